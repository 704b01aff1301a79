using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using BasicCostingWrapper;
using FrameworkWrapper;
using VarCom10;
using VCostingAnalysis;
using VWE.Framework.Base.Controls;
using Xunit;

namespace Tests
{
    public class VCostingAnalysisTests : IDisposable
    {
        private readonly Start.MainForm mMain = new Start.MainForm();
        private TVCostingAnalysisForm mDoc;

        public VCostingAnalysisTests()
        {
            Store.Clear();
            TVMessageDialog.Answers.Clear();
            TVMessageDialog.Shown.Clear();
            Store.Add(new CompanyShort { ObjectID = "1", Name = "Muster GmbH" });
            Interval year = new Interval { ObjectID = "iv26", From = new VDate(2026, 1, 1), To = new VDate(2026, 12, 31) };
            Store.Add(year);
            Store.Add(new CostingYear { ObjectID = "cy26", OidCompany = "1", Code = "2026", Interval = year, DirectCosting = true });
            Store.Add(new PlanVariant { ObjectID = "pv", OidCostingYear = "cy26", Code = "PLAN26" });
            Store.Add(new CostTypeBase { ObjectID = "ct40", OidCompany = "1", CatCode = "4000", Name = "Löhne" });
            Store.Add(new CostTypeBase { ObjectID = "ct45", OidCompany = "1", CatCode = "4500", Name = "Miete" });
            Store.Add(new CostCentreBase { ObjectID = "cc1", OidCompany = "1", Code = "100", Name = "Verwaltung" });
            Store.Add(new CostCentreBase { ObjectID = "cc2", OidCompany = "1", Code = "200", Name = "Fertigung" });
            Store.Add(new CostUnitShort { ObjectID = "cu1", OidCompany = "1", Code = "PA", Name = "Produkt A" });
            Posting("ct40", "cc2", "cu1", new VDate(2026, 1, 10), 1000, 400, "ACT", "R-1");
            Posting("ct40", "cc2", "", new VDate(2026, 2, 10), 200, 0, "ACT", "R-2");
            Posting("ct45", "cc1", "", new VDate(2026, 2, 20), 800, 800, "ACT", "R-3");
            Posting("ct40", "cc2", "cu1", new VDate(2026, 1, 31), 1500, 400, "PLAN", "", "pv");
            mMain.Show();
        }

        public void Dispose() { mMain.Dispose(); }

        private static void Posting(string costType, string costCentre, string costUnit, VDate date, decimal amount, decimal fix, string kind, string reference, string variant = "")
        {
            Store.Add(new CostPosting { OidCompany = "1", OidCostType = costType, OidCostCentre = costCentre, OidCostUnit = costUnit, Date = date, Amount = amount, AmountFix = fix, Kind = kind, ReferenceNumber = reference, OidVariant = variant });
        }

        private TVCostingAnalysisSearchDetailFrame Search { get { return mDoc.SearchFrame; } }
        private DBGrid PeriodGrid { get { return mDoc.PeriodFrame.VCostingAnalysisPeriodListPanel1.Grid; } }

        private void Open(string name) { mDoc = (TVCostingAnalysisForm)mMain.OpenDocument(name); }

        /// <summary>Monthly periods from .. until (indexes of the months), then on to the analysis.</summary>
        private void RunPeriod(int from, int until)
        {
            Search.DistributionComboBox.SelectByUser(0);
            Search.PeriodFromComboBox.SelectByUser(from);
            Search.PeriodComboBox.SelectByUser(until);
            Assert.True(mMain.Execute("DetailAction"));
        }

        private List<string> Column(DBGrid grid, int col)
        {
            return Enumerable.Range(0, grid.RowCount).Select(r => Convert.ToString(grid[col, r].Value)).ToList();
        }

        [Fact]
        public void PeriodAnalysisOfCompanyShowsOneColumnPerMonth()
        {
            Open("TVCostingAnalysisCompanyForm");
            RunPeriod(0, 2);
            Assert.Equal(TVCostingAnalysisForm.PERIOD_PAGE, mDoc.PageControl.ActivePageIndex);
            Assert.Equal(new[] { "4000 Löhne", "4500 Miete", "Gesamtsumme" }, Column(PeriodGrid, 0));
            Assert.Equal(new[] { "1000", "0", "1000" }, Column(PeriodGrid, 5).Select(v => decimal.Parse(v).ToString("0")));
            Assert.Equal(new[] { "200", "800", "1000" }, Column(PeriodGrid, 6).Select(v => decimal.Parse(v).ToString("0")));
            Assert.Equal(new[] { "1200", "800", "2000" }, Column(PeriodGrid, 8).Select(v => decimal.Parse(v).ToString("0")));
        }
    }
}
