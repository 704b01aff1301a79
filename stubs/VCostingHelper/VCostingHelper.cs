// Stand-in for the host's costing helper library (VCostingHelper), used by the costing analysis:
// the list of single postings behind an analysis value, and small conversions.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using BasicCostingWrapper;
using VarCom10;
using VWE.Framework.Base.Data;

namespace VCostingHelper
{
    /// <summary>
    /// The single postings of a drill-down in a virtual grid: the subclass answers GetCallback() with
    /// the query for its selection; Reload() runs it and shows the rows from position From to To.
    /// </summary>
    public partial class DBAnalysisCallbackListState : DBListState<KoreAnalysisDetail, EmptyData>
    {
        public const int FIRST_ANALYSIS_CODE_COLUMN = 49;
        protected string mOidPlanVariant = "";
        /// <summary>Whether the chosen comparison column is a period column (not a business year total).</summary>
        protected bool mIsPeriod;
        protected TTntStringList mMessages = new TTntStringList();
        protected TTntStringList mCompMessages = new TTntStringList();
        protected TTntStringList mActCostingTypes = new TTntStringList();
        protected TTntStringList mAllocationList = new TTntStringList();

        public bool IsDateEdited { get; set; }
        public VNumberField HandleNumberField { get; set; }
        public int FromBoPos { get; set; }
        public int ToBoPos { get; set; } = 20000;

        public DBAnalysisCallbackListState() { Texts(); }
        public DBAnalysisCallbackListState(VDocumentController controller) : base(controller) { Texts(); }

        private void Texts()
        {
            mMessages.Add("Planvariante nicht gefunden");
            mCompMessages.Add("Einzelbewegungen");
            mCompMessages.Add("Unbekannte Spalte");
            mCompMessages.Add("Gesamtsumme");
        }

        public virtual AnalyseDetailCallback GetCallback() { return null; }

        /// <summary>Runs the query and shows its rows from position From to To, with their sum.</summary>
        public override SortableBindingList<KoreAnalysisDetail> GetBos()
        {
            AnalyseDetailCallback callback = GetCallback();
            List<KoreAnalysisDetail> rows = callback == null ? new List<KoreAnalysisDetail>() : callback.GetRows();
            int from = Math.Max(0, FromBoPos), to = Math.Min(rows.Count - 1, ToBoPos);
            return new SortableBindingList<KoreAnalysisDetail>(from > to ? new List<KoreAnalysisDetail>() : rows.GetRange(from, to - from + 1));
        }

        public override void Load()
        {
            base.Load();
            if (HandleNumberField != null) HandleNumberField.SetDecimal(mBos.Sum(b => b.Amount.Amount));
            if (mGrid != null) { mGrid.RowCount = 0; mGrid.RowCount = mBos.Count; mGrid.Invalidate(); }
        }

        public override void Reload() { Load(); }

        /// <summary>The value of a cell of the virtual grid, by the grid's column order.</summary>
        public virtual void CellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            if (mBos == null || e.RowIndex < 0 || e.RowIndex >= mBos.Count) return;
            e.Value = ValueOf(mBos[e.RowIndex], e.ColumnIndex);
        }

        private static object ValueOf(KoreAnalysisDetail d, int column)
        {
            CostPosting p = d.Posting;
            CostTypeBase ct = BaseWrapper.Store.Find<CostTypeBase>(p.OidCostType);
            CostCentreBase cc = BaseWrapper.Store.Find<CostCentreBase>(p.OidCostCentre);
            CostUnitShort cu = BaseWrapper.Store.Find<CostUnitShort>(p.OidCostUnit);
            switch (column)
            {
                case 0: return p.Creator;
                case 1: return ct == null ? "" : ct.CatCode;
                case 2: return ct == null ? "" : ct.Name;
                case 3: return cc == null ? "" : cc.Code;
                case 4: return cc == null ? "" : cc.Name;
                case 5: return cu == null ? "" : cu.Code;
                case 6: return cu == null ? "" : cu.Name;
                case 7: return p.Date == null ? "" : p.Date.ToString();
                case 8: return p.DocumentDate == null ? "" : p.DocumentDate.ToString();
                case 9: return d.Amount.CurrencyCode;
                case 10: return d.Amount.Amount;
                case 11: return p.AmountFix;
                case 12: return p.Amount - p.AmountFix;
                case 13: return p.ReferenceNumber;
                case 14: return p.SequenceNumber;
                case 15: return p.Note;
                case 16: return p.Quantity;
                case 17: return p.QuantityUnit;
                case 19: return p.Kind;
                case 20: return p.OidFromCompany;
                case 29: return d.EnteredAmount.CurrencyCode;
                case 30: return d.EnteredAmount.Amount;
                default: return null;
            }
        }

        public virtual void CellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            if (e.Value is decimal) { e.CellStyle.Format = "N2"; e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; }
        }

        /// <summary>Sorts the rows by the clicked column.</summary>
        public virtual void SortGrid(DataGridViewCellMouseEventArgs e)
        {
            if (mBos == null || mBos.Count == 0) return;
            List<KoreAnalysisDetail> sorted = mBos.OrderBy(b => ValueOf(b, e.ColumnIndex) as IComparable).ToList();
            mBos = new SortableBindingList<KoreAnalysisDetail>(sorted);
            if (mGrid != null) mGrid.Invalidate();
        }

        public virtual void CellClick() { if (mDocumentController != null) mDocumentController.UpdateActions(); }
        public virtual void MouseMove(int row) { }

        /// <summary>Names the analysis code columns after the company's analysis codes; without any they are hidden.</summary>
        public void FillHeaderAnalyseCodes()
        {
            if (mGrid == null) return;
            for (int i = FIRST_ANALYSIS_CODE_COLUMN; i < FIRST_ANALYSIS_CODE_COLUMN + 10 && i < mGrid.Columns.Count; i++) mGrid.Columns[i].Visible = false;
        }

        /// <summary>Whether the posting may be opened further: a plan or budget posting has no document behind it.</summary>
        public bool DrillDownPlausi(KoreAnalysisDetail bo, string area)
        {
            return bo != null && bo.Posting.Kind == "ACT" && !string.IsNullOrEmpty(bo.ReferenceNumber);
        }

        /// <summary>The valuation a calling program names by its cost area (ACT, PLAN, BUDGET); a plan variant is looked up by code.</summary>
        public AnalyseBwaEnum SetmBwaEnum(string costArea, CostingYear year, string oidPlanVariant, TTntStringList messages, string planVariantCode)
        {
            mOidPlanVariant = "";
            switch ((costArea ?? "").ToUpperInvariant())
            {
                case "PLAN":
                    PlanVariant plan = year == null ? null : BaseWrapper.Store.All<PlanVariant>().FirstOrDefault(v => v.OidCostingYear == year.ObjectID && v.Code == planVariantCode);
                    if (plan == null) throw new VException(messages == null || messages.Count == 0 ? "Planvariante nicht gefunden" : messages.GetString(0));
                    mOidPlanVariant = plan.ObjectID;
                    return AnalyseBwaEnum.ANALYSEBWAENUM_PLANKOSTENVARIANTE;
                case "BUDGET":
                    return AnalyseBwaEnum.ANALYSEBWAENUM_BUDGET;
                default:
                    return AnalyseBwaEnum.ANALYSEBWAENUM_ISTKOSTENRECHNUNG;
            }
        }
    }

    public static partial class MAStringHelper
    {
        public static DateTime ToDateTime(string s)
        {
            DateTime d;
            return DateTime.TryParseExact((s ?? "").Trim(), new[] { "dd.MM.yyyy", "yyyy-MM-dd", "yyyyMMdd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d : DateTime.MinValue;
        }

        public static decimal ToDecimal(object value)
        {
            if (value == null || value == DBNull.Value) return 0;
            if (value is decimal) return (decimal)value;
            decimal d;
            return decimal.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        public static string ToString(object value) { return Convert.ToString(value, CultureInfo.InvariantCulture); }
    }

    public static partial class CostingHelper
    {
        /// <summary>Whether direct costing (fixed and variable parts) is on for the company's business year.</summary>
        public static bool IsDirectCostingEnabled(string oidCompany, string oidCostingYear)
        {
            return CostingSetup.GetCostingSetup(oidCompany, oidCostingYear).IsDirectCostingEnabled;
        }
    }
}
