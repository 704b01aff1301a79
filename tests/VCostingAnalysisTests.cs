/*
 * Drives the costing analysis documents through the main form as a user would, then checks the
 * grids, charts, dialogs, export file and jump requests that result. The constructor empties the
 * static Store and the message dialog records and seeds one company with a 2026 costing year, a
 * plan variant, two cost types, two cost centres, a cost unit, four postings and three
 * hierarchies, so each test starts from the same data. Tests open a document by name, fill its
 * search page through RunPeriod or RunComparison, and run DetailAction to reach the period or
 * comparison page. DetailAction again drills down to single postings, and BackAction steps back
 * one page. Grid cells are read as strings and amounts are rounded to whole numbers, so assertions
 * compare plain text.
 */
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
    /// <summary>
    /// xUnit builds a fresh instance for each test and calls Dispose after it, so the constructor's
    /// seeding and the main form belong to one test only.
    /// </summary>
    public class VCostingAnalysisTests : IDisposable
    {
        /// <summary>
        /// Shown at the end of the constructor and disposed in Dispose; every document is opened
        /// through it.
        /// </summary>
        private readonly Start.MainForm mMain = new Start.MainForm();
        /// <summary>
        /// Set by Open. Every helper and property below reads through it, so each test must call
        /// Open before using them.
        /// </summary>
        private TVCostingAnalysisForm mDoc;

        public VCostingAnalysisTests()
        {
            // Store and TVMessageDialog are used through their types, so their contents outlive a
            // test instance. Clearing them first stops earlier tests' records, answers and shown
            // messages from leaking into the assertions.
            Store.Clear();
            TVMessageDialog.Answers.Clear();
            TVMessageDialog.Shown.Clear();
            Store.Add(new CompanyShort { ObjectID = "1", Name = "Muster GmbH" });
            // The year covers all of 2026, so the monthly period indexes used by the tests map to
            // months: 0 is 01/2026, 1 is 02/2026 and 2 is 03/2026.
            Interval year = new Interval { ObjectID = "iv26", From = new VDate(2026, 1, 1), To = new VDate(2026, 12, 31) };
            Store.Add(year);
            // SecondaryCurrencies is why the currency combo offers USD after EUR. DirectCosting is
            // set on the year that the marginal costing comparison reads.
            Store.Add(new CostingYear { ObjectID = "cy26", OidCompany = "1", Code = "2026", Interval = year, DirectCosting = true, SecondaryCurrencies = "USD" });
            Store.Add(new PlanVariant { ObjectID = "pv", OidCostingYear = "cy26", Code = "PLAN26" });
            Store.Add(new CostTypeBase { ObjectID = "ct40", OidCompany = "1", CatCode = "4000", Name = "Löhne" });
            Store.Add(new CostTypeBase { ObjectID = "ct45", OidCompany = "1", CatCode = "4500", Name = "Miete" });
            Store.Add(new CostCentreBase { ObjectID = "cc1", OidCompany = "1", Code = "100", Name = "Verwaltung" });
            Store.Add(new CostCentreBase { ObjectID = "cc2", OidCompany = "1", Code = "200", Name = "Fertigung" });
            Store.Add(new CostUnitShort { ObjectID = "cu1", OidCompany = "1", Code = "PA", Name = "Produkt A" });
            // The actual postings give every expected amount. January has 1000 on 4000, fixed part
            // 400. February has 200 on 4000 and 800 on 4500. So January reads 1000/0/1000,
            // February 200/800/1000 and the row totals 1200/800/2000.
            Posting("ct40", "cc2", "cu1", new VDate(2026, 1, 10), 1000, 400, "ACT", "R-1");
            // No cost unit, so cost unit PA sees only the January 1000, while the company and cost
            // centre 200 also see these 200.
            Posting("ct40", "cc2", "", new VDate(2026, 2, 10), 200, 0, "ACT", "R-2");
            Posting("ct45", "cc1", "", new VDate(2026, 2, 20), 800, 800, "ACT", "R-3");
            // The plan posting has an empty reference and variant pv. Only the plan valuation
            // shows its 1500 in January; the actual analyses leave it out.
            Posting("ct40", "cc2", "cu1", new VDate(2026, 1, 31), 1500, 400, "PLAN", "", "pv");
            // Each array is a group code followed by member ids. PERS holds cost type 4000 and
            // RAUM holds 4500, so collapsed group rows read "PERS PERS Name" and "RAUM RAUM Name".
            Hierarchy("hkoa", HierarchyTypeEnum.CostType, "KOA", new[] { "PERS", "ct40" }, new[] { "RAUM", "ct45" });
            Hierarchy("hkst", HierarchyTypeEnum.CostCenter, "KST", new[] { "GK", "cc1" }, new[] { "PROD", "cc2" });
            Hierarchy("hktr", HierarchyTypeEnum.CostUnit, "KTR", new[] { "PRODUKTE", "cu1" });
            // A top group above GK and PROD, so typing ALL in the group analyses takes both cost
            // centres.
            HierarchyGroup all = new HierarchyGroup { ObjectID = "hkstALL", OidHierarchy = "hkst", Code = "ALL", Name = "Alle", Type = HierarchyTypeEnum.CostCenter };
            Store.Add(all);
            // Hangs every group entry of the cost centre hierarchy under ALL. This runs after
            // Hierarchy has already added those groups without a parent.
            foreach (HierarchyEntry e in Store.Where<HierarchyEntry>(x => x.OidHierarchy == "hkst" && x.IsGroup)) e.OidParent = all.ObjectID;
            // ALL's own group entry, with no parent, so it sits at the top of the tree.
            Store.Add(new HierarchyEntry { OidHierarchy = "hkst", Group = all });
            mMain.Show();
        }

        public void Dispose() { mMain.Dispose(); }

        /// <summary>
        /// Every posting belongs to company "1". The fixed part goes to AmountFix, and the variant
        /// stays empty unless a plan variant is passed.
        /// </summary>
        private static void Posting(string costType, string costCentre, string costUnit, VDate date, decimal amount, decimal fix, string kind, string reference, string variant = "")
        {
            Store.Add(new CostPosting { OidCompany = "1", OidCostType = costType, OidCostCentre = costCentre, OidCostUnit = costUnit, Date = date, Amount = amount, AmountFix = fix, Kind = kind, ReferenceNumber = reference, OidVariant = variant });
        }

        /// <summary>A hierarchy with one group a member list each: { group code, member ids... }.</summary>
        private static void Hierarchy(string oid, HierarchyTypeEnum type, string code, params string[][] groups)
        {
            // One hierarchy record per call. The groups below carry the same hierarchy id and
            // type.
            Store.Add(new CostingHierarchy { ObjectID = oid, OidCompany = "1", Code = code, Type = type });
            foreach (string[] g in groups)
            {
                // The group id joins the hierarchy id and group code, for example "hkoaRAUM",
                // which a test later reuses as a parent id. The name is the code plus " Name".
                HierarchyGroup group = new HierarchyGroup { ObjectID = oid + g[0], OidHierarchy = oid, Code = g[0], Name = g[0] + " Name", Type = type };
                Store.Add(group);
                // The group's own entry has no parent. The member entries that follow point to it
                // through OidParent.
                Store.Add(new HierarchyEntry { OidHierarchy = oid, Group = group });
                foreach (string member in g.Skip(1)) Store.Add(new HierarchyEntry { OidHierarchy = oid, OidParent = group.ObjectID, OidMember = member });
            }
        }

        /// <summary>
        /// Both properties read through mDoc each time, so they follow a document that was closed
        /// and opened again.
        /// </summary>
        private TVCostingAnalysisSearchDetailFrame Search { get { return mDoc.SearchFrame; } }
        private DBGrid PeriodGrid { get { return mDoc.PeriodFrame.VCostingAnalysisPeriodListPanel1.Grid; } }

        /// <summary>
        /// The cast throws InvalidCastException if the named document is not a
        /// TVCostingAnalysisForm.
        /// </summary>
        private void Open(string name) { mDoc = (TVCostingAnalysisForm)mMain.OpenDocument(name); }

        /// <summary>Monthly periods from .. until (indexes of the months), then on to the analysis.</summary>
        private void RunPeriod(int from, int until)
        {
            // Distribution index 0 is the monthly distribution; later tests see it as "MONAT". The
            // from and until indexes are then month indexes of 2026.
            Search.DistributionComboBox.SelectByUser(0);
            Search.PeriodFromComboBox.SelectByUser(from);
            Search.PeriodComboBox.SelectByUser(until);
            // Execute returns true even when the analysis refuses the input; callers check the
            // active page or the messages for that.
            Assert.True(mMain.Execute("DetailAction"));
        }

        private List<string> Column(DBGrid grid, int col)
        {
            // Reads one column top to bottom. Convert.ToString turns a null cell value into an
            // empty string, which Amounts keeps as it is.
            return Enumerable.Range(0, grid.RowCount).Select(r => Convert.ToString(grid[col, r].Value)).ToList();
        }

        /// <summary>Clicks a control as a person does (a check box changes its state first).</summary>
        private static void Click(System.Windows.Forms.Control control)
        {
            // Invokes the protected OnClick, so the control's click handlers run without a mouse.
            // On a CheckBox this also toggles Checked, as a real click does.
            typeof(System.Windows.Forms.Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Keeps empty cells and rounds the rest to whole numbers. For example, a cell reading
        /// 880.00 becomes "880", so assertions do not depend on decimal places.
        /// </summary>
        private static List<string> Amounts(List<string> values) { return values.Select(v => v == "" ? "" : decimal.Parse(v).ToString("0")).ToList(); }

        /// <summary>Types into the search page's object field as a person does.</summary>
        private void TypeObject(string text) { Search.DynamicVEditPanel.TypeText(text); }

        /// <summary>
        /// Casts the period panel's state so tests can call its cell click and double-click
        /// handlers directly.
        /// </summary>
        private CostingAnalysisPeriodListState PeriodList { get { return (CostingAnalysisPeriodListState)mDoc.PeriodFrame.VCostingAnalysisPeriodListPanel1.GetState(); } }
        private DBGrid ComparisonGrid { get { return mDoc.ComparisonPanel.VCostingAnalysisComparisonListPanel1.ComparisonGrid; } }
        private DBGrid DetailGrid { get { return mDoc.DetailFrame.Grid; } }

        [Fact]
        public void PeriodAnalysisOfCompanyShowsOneColumnPerMonth()
        {
            Open("TVCostingAnalysisCompanyForm");
            // January to March. Column 0 holds the row labels, columns 5 to 7 the months and
            // column 8 the row total.
            RunPeriod(0, 2);
            Assert.Equal(TVCostingAnalysisForm.PERIOD_PAGE, mDoc.PageControl.ActivePageIndex);
            Assert.Equal(new[] { "4000 Löhne", "4500 Miete", "Gesamtsumme" }, Column(PeriodGrid, 0));
            Assert.Equal(new[] { "1000", "0", "1000" }, Amounts(Column(PeriodGrid, 5)));
            Assert.Equal(new[] { "200", "800", "1000" }, Amounts(Column(PeriodGrid, 6)));
            Assert.Equal(new[] { "1200", "800", "2000" }, Amounts(Column(PeriodGrid, 8)));
            // The until period chosen with the keys (Up: February) is taken as a click's is.
            Assert.True(mMain.Execute("BackAction"));
            // Raises KeyDown with Up on the until combo, moving it from March to February. The
            // rerun must then end before March, so column 7 no longer shows 03/2026.
            typeof(System.Windows.Forms.Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Search.PeriodComboBox, new object[] { new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Up) });
            Assert.True(mMain.Execute("DetailAction"));
            Assert.NotEqual("03/2026", PeriodGrid.Columns[7].HeaderText);
        }

        [Fact]
        public void CostCentreAnalysisTakesTheTypedCostCentreAndRefusesAnUnknownOne()
        {
            Open("TVCostingAnalysisCostCentreForm");
            // No cost centre has code 999. The analysis must show the message and stay on the
            // search page instead of opening the period page.
            TypeObject("999");
            RunPeriod(0, 1);
            Assert.Contains("Select a cost centre first.", TVMessageDialog.Shown);
            Assert.Equal(TVCostingAnalysisForm.SEARCH_PAGE, mDoc.PageControl.ActivePageIndex);
            TypeObject("200");
            // The button on the typed cost centre lists all, opening on it: OK keeps it.
            string shown = null, noDialogs = Environment.GetEnvironmentVariable("HOST_NO_DIALOGS");
            Environment.SetEnvironmentVariable("HOST_NO_DIALOGS", null);
            // Runs when the message loop goes idle during the modal selection window. It finds the
            // visible window titled "Kostenstelle", records its selected item and item count, and
            // presses its accept button to close it.
            EventHandler user = (o, e) =>
            {
                System.Windows.Forms.Form f = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(x => x.Text == "Kostenstelle" && x.Visible);
                if (f == null) return;
                System.Windows.Forms.ListBox l = f.Controls.OfType<System.Windows.Forms.ListBox>().Single();
                // Expected "200  Fertigung/2": the window opens on the typed cost centre and lists
                // both cost centres.
                shown = l.SelectedItem + "/" + l.Items.Count;
                f.AcceptButton.PerformClick();
            };
            // Attached only around the button click and removed in finally even if the click
            // throws, so it cannot act on windows in later tests.
            System.Windows.Forms.Application.Idle += user;
            try { Search.DynamicVEditPanel.PerformButtonClick(); }
            finally { System.Windows.Forms.Application.Idle -= user; Environment.SetEnvironmentVariable("HOST_NO_DIALOGS", noDialogs); }
            Assert.Equal("200  Fertigung/2", shown);
            Assert.True(mMain.Execute("DetailAction"));
            Assert.Equal(TVCostingAnalysisForm.PERIOD_PAGE, mDoc.PageControl.ActivePageIndex);
            Assert.Equal("200", mDoc.PeriodFrame.GroupCodeEdit.Text);
            Assert.Equal(new[] { "4000 Löhne", "4500 Miete", "Gesamtsumme" }, Column(PeriodGrid, 0));
            Assert.Equal(new[] { "1000", "0", "1000" }, Amounts(Column(PeriodGrid, 5)));
            // An unknown code typed after an analysis is refused as well, not taken for the object analysed
            // before; so in the cost unit and the group search.
            foreach (string document in new[] { "", "TVCostingAnalysisCostUnitForm", "TVCostingAnalysisCCGroupForm" })
            {
                if (document != "")
                {
                    mDoc.Close();
                    Open(document);
                    // PA is the cost unit's code; ALL is the top cost centre group added in the
                    // constructor.
                    TypeObject(document == "TVCostingAnalysisCostUnitForm" ? "PA" : "ALL");
                    RunPeriod(0, 1);
                }
                Assert.True(mMain.Execute("BackAction"));
                TypeObject("999");
                Assert.True(mMain.Execute("DetailAction"));
                Assert.Equal(TVCostingAnalysisForm.SEARCH_PAGE, mDoc.PageControl.ActivePageIndex);
            }
        }

        [Fact]
        public void SearchTakesTheCostTypeAndTheCurrency()
        {
            // With rate 1.10, the February rent of 800 becomes 800 × 1.10 = 880 in both its own
            // row and the sum row.
            Store.Add(new Currency { Code = "USD", Rate = 1.10m });
            Open("TVCostingAnalysisCompanyForm");
            // The exit commits the typed code before the button opens the list.
            Search.CostTypeBaseEditPanel.TypeText("4500");
            Search.CostTypeBaseEditPanel.PerformExit();
            // The button lists all cost types, opening on the one chosen: OK keeps it.
            string noDialogs = Environment.GetEnvironmentVariable("HOST_NO_DIALOGS");
            Environment.SetEnvironmentVariable("HOST_NO_DIALOGS", null);
            // The null-conditional does nothing on idle calls before the "Kostenart" window is
            // visible.
            EventHandler user = (o, e) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f.Text == "Kostenart" && f.Visible)?.AcceptButton.PerformClick();
            System.Windows.Forms.Application.Idle += user;
            try { Search.CostTypeBaseEditPanel.PerformButtonClick(); }
            finally { System.Windows.Forms.Application.Idle -= user; Environment.SetEnvironmentVariable("HOST_NO_DIALOGS", noDialogs); }
            Assert.Equal("4500", Search.CostTypeBaseEditPanel.Text);
            Assert.Equal(new[] { "EUR", "USD" }, Search.CurrencyComboBox.Items.Cast<string>());
            Search.CurrencyComboBox.SelectedIndex = 1;
            RunPeriod(0, 2);
            // Only cost type 4500 is analysed, so just its row and the sum row remain.
            Assert.Equal(new[] { "4500 Miete", "Gesamtsumme" }, Column(PeriodGrid, 0));
            Assert.Equal(new[] { "01/2026", "02/2026", "03/2026" }, new[] { 5, 6, 7 }.Select(c => PeriodGrid.Columns[c].HeaderText));
            Assert.Equal("USD", mDoc.PeriodFrame.CurrencyEdit.Text);
            // The amounts are converted by the rate held for the currency.
            Assert.Equal(new[] { "880", "880" }, Amounts(Column(PeriodGrid, 6)));
            // So are its single postings.
            PeriodGrid.CurrentCell = PeriodGrid[6, 0];
            Assert.True(mMain.Execute("DetailAction"));
            Assert.Equal(new[] { "880" }, Amounts(new List<string> { mDoc.DetailFrame.VNumberFieldGesamtsumme.Text }));
        }

        [Fact]
        public void NextAnalysisStartsFromTheLastOnesSettings()
        {
            // For each document, runs February to March, closes, and reopens. The reopened search
            // page must show the monthly distribution and both months again without any selection.
            foreach (string document in new[] { "TVCostingAnalysisCompanyForm", "TVCostingAnalysisCostCentreForm" })
            {
                Open(document);
                TypeObject("200");
                RunPeriod(1, 2);
                mDoc.Close();
                Open(document);
                Assert.Equal("MONAT", Search.DistributionComboBox.Text);
                Assert.Equal("02/2026", Search.PeriodFromComboBox.Text);
                Assert.Equal("03/2026", Search.PeriodComboBox.Text);
                TypeObject("200");
                // No RunPeriod here: the restored settings alone must give February in column 5
                // and March in column 6.
                Assert.True(mMain.Execute("DetailAction"));
                Assert.Equal(new[] { "02/2026", "03/2026" }, new[] { 5, 6 }.Select(c => PeriodGrid.Columns[c].HeaderText));
                mDoc.Close();
            }
        }

        [Fact]
        public void PeriodFromAfterUntilIsRefusedByTheAnalysis()
        {
            Open("TVCostingAnalysisCompanyForm");
            // From March until January. The analysis must show the no-periods message and leave
            // the period grid empty.
            RunPeriod(2, 0);
            Assert.Contains("Keine Perioden für die Auswertung", TVMessageDialog.Shown);
            Assert.Equal(0, PeriodGrid.RowCount);
        }

        [Fact]
        public void CompanyWithoutBusinessYearsGivesNoAnalysis()
        {
            // Company 2 has no costing year and no hierarchy. Company 3 and the extra KST2 for
            // company 1 make the second hierarchy index valid only for company 1.
            Store.Add(new CompanyShort { ObjectID = "2", Name = "Beispiel AG" });
            // A company with fewer hierarchies than the place chosen before gets its first one.
            Store.Add(new CompanyShort { ObjectID = "3", Name = "Dritte AG" });
            Store.Add(new CostingHierarchy { ObjectID = "hkst2", OidCompany = "1", Code = "KST2", Type = HierarchyTypeEnum.CostCenter });
            Store.Add(new CostingHierarchy { ObjectID = "hkst3", OidCompany = "3", Code = "KST3", Type = HierarchyTypeEnum.CostCenter });
            Open("TVCostingAnalysisCCGroupForm");
            // The second hierarchy of company 1 is chosen. Switching to company 3, which has one
            // hierarchy, must fall back to its first, KST3.
            Search.HierarchicComboBox.SelectByUser(1);
            mDoc.FirmaComboBox.SelectedIndex = 2;
            Assert.Equal("KST3", Search.HierarchicComboBox.Text);
            // Company 2 empties both the year and hierarchy lists, and the analysis must then
            // refuse with the hierarchy message.
            mDoc.FirmaComboBox.SelectedIndex = 1;
            Assert.Equal(0, Search.YearComboBox.Items.Count);
            Assert.Equal(0, Search.HierarchicComboBox.Items.Count);
            TypeObject("GK");
            Assert.True(mMain.Execute("DetailAction"));
            Assert.Contains("The selected company does not have any hierarchies.", TVMessageDialog.Shown);
            Assert.Equal(TVCostingAnalysisForm.SEARCH_PAGE, mDoc.PageControl.ActivePageIndex);
        }

        [Fact]
        public void HierarchyRowsExpandAndCollapse()
        {
            Open("TVCostingAnalysisCompanyForm");
            // Grouping index 1 groups rows by the cost type hierarchy. The sum row comes first and
            // the groups start collapsed.
            Search.GroupComboBox.SelectByUser(1);
            RunPeriod(0, 2);
            Assert.Equal(new[] { "Gesamtsumme", "PERS PERS Name", "RAUM RAUM Name" }, Column(PeriodGrid, 0));
            PeriodGrid.CurrentCell = PeriodGrid[0, 1];
            // Clicking PERS's row opens it below itself. Its totals equal its only member: 1200
            // for PERS and 4000, 800 for RAUM, 2000 overall. A second click on the same row closes
            // it again.
            PeriodList.GridClickCell(1);
            Assert.Equal(new[] { "Gesamtsumme", "PERS PERS Name", "4000 Löhne", "RAUM RAUM Name" }, Column(PeriodGrid, 0));
            Assert.Equal(new[] { "2000", "1200", "1200", "800" }, Amounts(Column(PeriodGrid, 8)));
            PeriodGrid.CurrentCell = PeriodGrid[0, 1];
            PeriodList.GridClickCell(1);
            Assert.Equal(new[] { "Gesamtsumme", "PERS PERS Name", "RAUM RAUM Name" }, Column(PeriodGrid, 0));
        }

        [Fact]
        public void OptionsOpenAllGroupsAndLeaveOutCostTypesWithoutPostings()
        {
            // Cost type 4900 is added under RAUM without postings. With both options on, every
            // group opens and 4900 is left out.
            Store.Add(new CostTypeBase { ObjectID = "ct49", OidCompany = "1", CatCode = "4900", Name = "Sonstige" });
            Store.Add(new HierarchyEntry { OidHierarchy = "hkoa", OidParent = "hkoaRAUM", OidMember = "ct49" });
            Open("TVCostingAnalysisCompanyForm");
            Search.GroupComboBox.SelectByUser(1);
            Search.IsDirectlyAllOpenVCheckBox.Checked = true;
            Search.IsOnlyCostTypesWithTransactionVCheckBox.Checked = true;
            RunPeriod(0, 2);
            Assert.Equal(new[] { "Gesamtsumme", "PERS PERS Name", "4000 Löhne", "RAUM RAUM Name", "4500 Miete" }, Column(PeriodGrid, 0));
        }

        [Fact]
        public void PlanAnalysisSwitchesBetweenActualAndPlan()
        {
            Open("TVCostingAnalysisCostCentreForm");
            TypeObject("200");
            // The valuation is chosen by item text rather than position. The period page then
            // names variant PLAN26.
            Search.ValuationComboBox.SelectByUser(Search.ValuationComboBox.Items.IndexOf("Plankostenvariante"));
            RunPeriod(0, 1);
            Assert.Equal("PLAN26", mDoc.PeriodFrame.BudgetOderPlanVarianteVEdit.Text);
            Assert.Equal(new[] { "1500", "0", "1500" }, Amounts(Column(PeriodGrid, 5)));
            // Area type 0 switches the same page to actual values (January 1000) and 1 back to
            // plan (1500), without going through the search page again.
            mDoc.PeriodFrame.AreaTypeComboBox.SelectByUser(0);
            Assert.Equal(new[] { "1000", "0", "1000" }, Amounts(Column(PeriodGrid, 5)));
            mDoc.PeriodFrame.AreaTypeComboBox.SelectByUser(1);
            Assert.Equal(new[] { "1500", "0", "1500" }, Amounts(Column(PeriodGrid, 5)));
        }

        [Fact]
        public void PeriodCellDrillsDownToItsSinglePostings()
        {
            Open("TVCostingAnalysisCompanyForm");
            RunPeriod(0, 2);
            // February of 4000 holds only posting R-2. Column 13 of the detail grid is the
            // reference number.
            PeriodGrid.CurrentCell = PeriodGrid[6, 0];
            Assert.True(mMain.Execute("DetailAction"));
            Assert.Equal(TVCostingAnalysisForm.DETAIL_PAGE, mDoc.PageControl.ActivePageIndex);
            Assert.Equal(1, DetailGrid.RowCount);
            Assert.Equal("R-2", Convert.ToString(DetailGrid[13, 0].Value));
            Assert.Equal("4000", mDoc.DetailFrame.CostTypeCodeEdit.Text);
            Assert.True(mMain.Execute("BackAction"));
            Assert.Equal(TVCostingAnalysisForm.PERIOD_PAGE, mDoc.PageControl.ActivePageIndex);
            Assert.Equal(3, PeriodGrid.RowCount);
            // Dates edited under a total are not carried to the next cell: its header shows the range its list holds.
            PeriodGrid.CurrentCell = PeriodGrid[8, 0];
            Assert.True(mMain.Execute("DetailAction"));
            Click(mDoc.DetailFrame.EditCheckBox);
            mDoc.DetailFrame.FromVDateField.SetDate(new DateTime(2026, 2, 1));
            Assert.True(mMain.Execute("ReloadAction"));
            Assert.Equal(new[] { "R-2" }, Column(DetailGrid, 13));
            Assert.True(mMain.Execute("BackAction"));
            PeriodGrid.CurrentCell = PeriodGrid[8, 2];
            Assert.True(mMain.Execute("DetailAction"));
            Assert.Equal(new DateTime(2026, 1, 1), mDoc.DetailFrame.FromVDateField.GetDate());
            Assert.Equal(new[] { "R-1", "R-2", "R-3" }, Column(DetailGrid, 13).OrderBy(r => r));
            Assert.True(mMain.Execute("BackAction"));
            Assert.True(mMain.Execute("BackAction"));
            Assert.Equal(TVCostingAnalysisForm.SEARCH_PAGE, mDoc.PageControl.ActivePageIndex);
            // Two steps back reach the search page. February alone puts 200/800/1000 in the first
            // month column.
            RunPeriod(1, 1);
            Assert.Equal(new[] { "02/2026" }, new[] { PeriodGrid.Columns[5].HeaderText });
            Assert.Equal(new[] { "200", "800", "1000" }, Amounts(Column(PeriodGrid, 5)));
        }
    

        /// <summary>Left side: January; right side: February, or the month given, in the valuation given (monthly periods of 2026).</summary>
        private void RunComparison(int right = 1, string rightValuation = null)
        {
            Search.ListTypeComboBox.SelectByUser(1);
            Search.DistributionLeftComboBox.SelectByUser(0);
            Search.PeriodLeftFromComboBox.SelectByUser(0);
            Search.PeriodLeftComboBox.SelectByUser(0);
            Search.DistributionRightComboBox.SelectByUser(0);
            Search.PeriodRightFromComboBox.SelectByUser(right);
            Search.PeriodRightComboBox.SelectByUser(right);
            if (rightValuation != null) Search.ValuationRightComboBox.SelectByUser(Search.ValuationRightComboBox.Items.IndexOf(rightValuation));
            Search.VarianceCheckBox.Checked = true;
            Assert.True(mMain.Execute("DetailAction"));
        }

        [Fact]
        public void ComparisonSetsLeftAgainstRightWithVariances()
        {
            Open("TVCostingAnalysisCompanyForm");
            RunComparison();
            Assert.Equal(TVCostingAnalysisForm.COMPARISON_PAGE, mDoc.PageControl.ActivePageIndex);
            // In the comparison, the sum row has an empty label.
            Assert.Equal(new[] { "4000 Löhne", "4500 Miete", "" }, Column(ComparisonGrid, 0));
            Assert.Equal(new[] { "1000", "0", "1000" }, Amounts(Column(ComparisonGrid, CostingAnalysisComparisonListState.ColumnIndex.LEFT_VALUE_C)));
            Assert.Equal(new[] { "200", "800", "1000" }, Amounts(Column(ComparisonGrid, CostingAnalysisComparisonListState.ColumnIndex.RIGHT_VALUE_C)));
            // Column 15 is the variance, right minus left: 200 − 1000 = −800, 800 − 0 = 800 and
            // 1000 − 1000 = 0.
            Assert.Equal(new[] { "-800", "800", "0" }, Amounts(Column(ComparisonGrid, 15)));
            Assert.True(ComparisonGrid.Columns[15].Visible);
            // The current cell is set to the sum row before the chart tab is opened. The series
            // must then hold one value per cost type for each side.
            ComparisonGrid.CurrentCell = ComparisonGrid[0, 2];
            mDoc.ComparisonPanel.VCostingAnalysisComparisonListPanel1.VPageControl1.SelectedIndex = 1;
            VBusinessGraphics.ChartControl chart = mDoc.ComparisonPanel.VCostingAnalysisComparisonListPanel1.chartControl;
            Assert.Equal(new decimal[] { 1000, 0 }, chart.Series["Links"]);
            Assert.Equal(new decimal[] { 200, 800 }, chart.Series["Rechts"]);
        }

        [Fact]
        public void ComparisonCellDrillsDownToItsSinglePostings()
        {
            Open("TVCostingAnalysisCompanyForm");
            RunComparison();
            // Right side (February) of 4500 holds only R-3.
            ComparisonGrid.CurrentCell = ComparisonGrid[CostingAnalysisComparisonListState.ColumnIndex.RIGHT_VALUE_C, 1];
            Assert.True(mMain.Execute("DetailAction"));
            Assert.Equal(TVCostingAnalysisForm.DETAIL_PAGE, mDoc.PageControl.ActivePageIndex);
            Assert.Equal(1, DetailGrid.RowCount);
            Assert.Equal("R-3", Convert.ToString(DetailGrid[13, 0].Value));
            // A right side of another valuation lists its own postings: cost centre 200, actual against plan.
            mDoc.Close();
            Open("TVCostingAnalysisCostCentreForm");
            TypeObject("200");
            // Left side is January actual, right side January plan, for cost centre 200.
            RunComparison(0, "Plankostenvariante");
            // The user clicks the sum row, then double-clicks the right side's cell of 4000: the grid stays put between the clicks.
            ClickCell(ComparisonGrid, CostingAnalysisComparisonListState.ColumnIndex.LEFT_VALUE_C, 2, 1);
            ClickCell(ComparisonGrid, CostingAnalysisComparisonListState.ColumnIndex.RIGHT_VALUE_C, 0, 2);
            Assert.Equal(CostingAnalysisComparisonListState.ColumnIndex.RIGHT_VALUE_C, ComparisonGrid.CurrentCell.ColumnIndex);
            Assert.True(mMain.Execute("DetailAction"));
            Assert.Equal(new[] { "1500" }, Amounts(Column(DetailGrid, 10)));
        }

        /// <summary>Clicks (2: double-clicks) the cell where the grid shows it; the mouse stays where it pressed first.</summary>
        private static void ClickCell(DBGrid grid, int col, int row, int clicks)
        {
            // Each press lands 5 pixels inside the cell's displayed rectangle. The press count
            // passed on the second press makes it a double click. Only mouse-down is raised.
            System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(col, row, false);
            for (int click = 1; click <= clicks; click++)
            {
                System.Windows.Forms.MouseEventArgs press = new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, click, cell.X + 5, cell.Y + 5, 0);
                typeof(System.Windows.Forms.DataGridView).GetMethod("OnMouseDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(grid, new object[] { press });
            }
        }

        [Fact]
        public void GroupAnalysisWithAllCostCentresListsEachCostCentre()
        {
            Open("TVCostingAnalysisCCGroupForm");
            // Company 1 has a single cost centre hierarchy.
            Assert.Equal(new[] { "KST" }, Search.HierarchicComboBox.Items.Cast<string>());
            TypeObject("ALL");
            // Click rather than setting Checked, so the box's click handlers run; the assertion
            // checks the toggle really happened.
            Click(Search.CheckBoxAllCostCentres);
            Assert.True(Search.CheckBoxAllCostCentres.Checked);
            RunPeriod(0, 2);
            Assert.Equal("ALL", mDoc.PeriodFrame.GroupCodeEdit.Text);
            // Each cost centre in ALL gets its own block of header, cost types and sum. Row 2 is
            // 4500 under 100, whose February cell holds only R-3.
            Assert.Equal(new[] { "100 Verwaltung", "4000 Löhne", "4500 Miete", "Gesamtsumme", "200 Fertigung", "4000 Löhne", "4500 Miete", "Gesamtsumme" }, Column(PeriodGrid, 0));
            PeriodGrid.CurrentCell = PeriodGrid[6, 2];
            PeriodList.GridDblClickCell();
            Assert.Equal(1, DetailGrid.RowCount);
            Assert.Equal("R-3", Convert.ToString(DetailGrid[13, 0].Value));
            // A quantity column, before the periods, opens no single postings.
            Assert.True(mMain.Execute("BackAction"));
            Assert.True(mMain.Execute("BackAction"));
            // With quantities on, column 3 lies before the first month column. Double-clicking it
            // must open an empty detail list.
            Search.CostQuantitySelectionVComboBox.SelectByUser(1);
            Search.WithQuantitiesVCheckBox.Checked = true;
            RunPeriod(0, 2);
            PeriodGrid.CurrentCell = PeriodGrid[3, 1];
            PeriodList.GridDblClickCell();
            Assert.Equal(0, DetailGrid.RowCount);
        }

        [Fact]
        public void GroupNavigatorReloadsTheChosenGroup()
        {
            Open("TVCostingAnalysisCCGroupForm");
            TypeObject("ALL");
            RunPeriod(0, 2);
            Assert.Equal(new[] { "1200", "800", "2000" }, Amounts(Column(PeriodGrid, 8)));
            // The button opens the group navigator. Selecting GK reloads the grid for cost centre
            // 100 only: 0/800/800. Clicking the button again must dispose the navigator.
            Click(mDoc.PeriodFrame.GroupNameBtn);
            TFormSelectGroup navigator = System.Windows.Forms.Application.OpenForms.OfType<TFormSelectGroup>().Single();
            TreeNodeFind(navigator, "GK");
            Assert.Equal(new[] { "0", "800", "800" }, Amounts(Column(PeriodGrid, 8)));
            Click(mDoc.PeriodFrame.GroupNameBtn);
            Assert.True(navigator.IsDisposed);
            // A navigator closed as a window stays closed when the user drills down and comes back.
            Click(mDoc.PeriodFrame.GroupNameBtn);
            // This time the navigator is closed as a window. A drill-down and back must still
            // return to the period page.
            System.Windows.Forms.Application.OpenForms.OfType<TFormSelectGroup>().Single().Close();
            PeriodGrid.CurrentCell = PeriodGrid[5, 0];
            Assert.True(mMain.Execute("DetailAction"));
            Assert.True(mMain.Execute("BackAction"));
            Assert.Equal(TVCostingAnalysisForm.PERIOD_PAGE, mDoc.PageControl.ActivePageIndex);
        }

        private static void TreeNodeFind(TFormSelectGroup navigator, string code)
        {
            // Only the children of the first root node are searched. Every match is selected in
            // turn, so the last match wins, and no match leaves the selection unchanged.
            foreach (System.Windows.Forms.TreeNode node in navigator.TntTreeView1.Nodes[0].Nodes)
                if (node.Text.StartsWith(code)) navigator.TntTreeView1.SelectedNode = node;
        }

        [Fact]
        public void ChartTabShowsTheSumRow()
        {
            Open("TVCostingAnalysisCompanyForm");
            RunPeriod(0, 2);
            // Row 2 is the sum row. The chart must show three month labels with 1000, 1000 and 0.
            PeriodGrid.CurrentCell = PeriodGrid[0, 2];
            mDoc.PeriodFrame.VCostingAnalysisPeriodListPanel1.VPageControl1.SelectedIndex = 1;
            VBusinessGraphics.ChartControl chart = mDoc.PeriodFrame.VCostingAnalysisPeriodListPanel1.chartControl;
            Assert.Equal(3, chart.Labels.Count);
            Assert.Equal(new decimal[] { 1000, 1000, 0 }, chart.Series["Gesamtsumme"]);
        }

        [Fact]
        public void ExportWritesTheHeaderAndTheRows()
        {
            Open("TVCostingAnalysisCompanyForm");
            RunPeriod(0, 2);
            // The export writes to the temp folder, in a file named after the grid. The check
            // expects the valuation's name in the header and a quoted row label.
            DBGridDefaultMenuStrip.ExportFolder = System.IO.Path.GetTempPath();
            ((DBGridDefaultMenuStrip)PeriodGrid.ContextMenuStrip).Export(PeriodGrid);
            string text = System.IO.File.ReadAllText(System.IO.Path.Combine(DBGridDefaultMenuStrip.ExportFolder, PeriodGrid.Name + ".csv"));
            Assert.Contains("Istkostenrechnung", text);
            Assert.Contains("\"4500 Miete\"", text);
        }

        [Fact]
        public void JumpToTheBookingJournalOnlyWhereTheApplicationAllowsIt()
        {
            Open("TVCostingAnalysisCCGroupForm");
            TypeObject("ALL");
            RunPeriod(0, 2);
            PeriodGrid.CurrentCell = PeriodGrid[5, 0];
            Assert.True(mMain.Execute("DetailAction"));
            // Without a config entry, the jump stays disabled even with a posting selected.
            DetailGrid.CurrentCell = DetailGrid[0, 0];
            mDoc.UpdateVActions();
            Assert.False(mDoc.JumpAction.Enabled);
            // The loop below changes this same instance's Application before each document.
            ConfigEntry config = new ConfigEntry { Application = "Dorveren" };
            Store.Add(config);
            JumpsFromTheFirstPosting();
            mDoc.Close();
            // The other drill-downs jump from their selected posting wherever they offer the jump: the cost
            // centre's and cost unit's details in the Infor application, the others in any.
            foreach (string document in new[] { "TVCostingAnalysisCompanyForm", "TVCostingAnalysisCostCentreForm", "TVCostingAnalysisCostUnitForm" })
            {
                // The company form is given one application value and the cost centre and cost
                // unit forms the other. Each must still allow the jump from its period and
                // comparison drill-downs.
                config.Application = document == "TVCostingAnalysisCompanyForm" ? "Dorveren" : "Infor";
                Open(document);
                // Both the period cell and the comparison's left cell lie in January of 4000,
                // whose first posting is R-1.
                TypeObject(document == "TVCostingAnalysisCostUnitForm" ? "PA" : "200");
                RunPeriod(0, 2);
                PeriodGrid.CurrentCell = PeriodGrid[5, 0];
                Assert.True(mMain.Execute("DetailAction"));
                JumpsFromTheFirstPosting();
                Assert.True(mMain.Execute("BackAction"));
                Assert.True(mMain.Execute("BackAction"));
                RunComparison();
                ComparisonGrid.CurrentCell = ComparisonGrid[CostingAnalysisComparisonListState.ColumnIndex.LEFT_VALUE_C, 0];
                Assert.True(mMain.Execute("DetailAction"));
                JumpsFromTheFirstPosting();
                mDoc.Close();
            }
        }

        /// <summary>
        /// Selects the first detail row, refreshes the action states, and clears earlier requests,
        /// so the jump must record exactly one request, for R-1. Callers must therefore have R-1 as
        /// their first detail row.
        /// </summary>
        private void JumpsFromTheFirstPosting()
        {
            DetailGrid.CurrentCell = DetailGrid[0, 0];
            mDoc.UpdateVActions();
            Store.Requests.Clear();
            Assert.True(mDoc.JumpAction.DoExecute());
            Assert.Equal(new[] { "jump booking journal R-1" }, Store.Requests);
        }
    

        [Fact]
        public void CostUnitComparisonDrillsDownToItsSinglePostings()
        {
            Open("TVCostingAnalysisCostUnitForm");
            TypeObject("PA");
            RunComparison();
            // Cost unit PA has only the January posting of 1000.
            Assert.Equal(new[] { "1000", "0", "1000" }, Amounts(Column(ComparisonGrid, CostingAnalysisComparisonListState.ColumnIndex.LEFT_VALUE_C)));
            ComparisonGrid.CurrentCell = ComparisonGrid[CostingAnalysisComparisonListState.ColumnIndex.LEFT_VALUE_C, 0];
            Assert.True(mMain.Execute("DetailAction"));
            Assert.Equal("PA", mDoc.DetailFrame.CodeEdit.Text);
            Assert.Equal("R-1", Convert.ToString(DetailGrid[13, 0].Value));
            // A right side in marginal costing lists the postings' variable part, from a month's cell and from
            // the cost unit group's business year alike.
            foreach (string document in new[] { "TVCostingAnalysisCostUnitForm", "TVCostingAnalysisCUGroupForm" })
            {
                mDoc.Close();
                Open(document);
                TypeObject(document == "TVCostingAnalysisCostUnitForm" ? "PA" : "PRODUKTE");
                // In marginal costing, the right side lists the variable part: 1000 − 400 = 600.
                // This shows in column 10, with the fixed 400 and the variable 600 in columns 11
                // and 12.
                RunComparison(0, "Grenzplankostenrechnung");
                // The cost unit takes the right month cell, and the group takes the right side's
                // total cell, which covers its business year.
                ComparisonGrid.CurrentCell = ComparisonGrid[document == "TVCostingAnalysisCostUnitForm" ? CostingAnalysisComparisonListState.ColumnIndex.RIGHT_VALUE_C : CostingAnalysisComparisonListState.ColumnIndex.RIGHT_TOTAL_C, 0];
                Assert.True(mMain.Execute("DetailAction"));
                Assert.Equal(new[] { "600" }, Amounts(Column(DetailGrid, 10)));
                // Amount fix and Amount var: the posting's fixed part and its variable part, the amount itself.
                Assert.Equal(new[] { "400", "600" }, Amounts(new[] { 11, 12 }.Select(c => Convert.ToString(DetailGrid[c, 0].Value)).ToList()));
                // The sum row's right cell lists the right side's postings of every cost type.
                Assert.True(mMain.Execute("BackAction"));
                // The last row is the sum row; its right cell must also list just the 600.
                ComparisonGrid.CurrentCell = ComparisonGrid[CostingAnalysisComparisonListState.ColumnIndex.RIGHT_VALUE_C, ComparisonGrid.RowCount - 1];
                Assert.True(mMain.Execute("DetailAction"));
                Assert.Equal(new[] { "600" }, Amounts(Column(DetailGrid, 10)));
            }
        }

        [Fact]
        public void CostUnitGroupPeriodAnalysis()
        {
            Open("TVCostingAnalysisCUGroupForm");
            // Company 1 has a single cost unit hierarchy.
            Assert.Equal(new[] { "KTR" }, Search.HierarchicComboBox.Items.Cast<string>());
            TypeObject("PRODUKTE");
            RunPeriod(0, 2);
            Assert.Equal(new[] { "1000", "0", "1000" }, Amounts(Column(PeriodGrid, 5)));
            PeriodGrid.CurrentCell = PeriodGrid[5, 0];
            // January of the cost unit group holds only R-1, which the double-click opens.
            PeriodList.GridDblClickCell();
            Assert.Equal("R-1", Convert.ToString(DetailGrid[13, 0].Value));
        }
    }
}
