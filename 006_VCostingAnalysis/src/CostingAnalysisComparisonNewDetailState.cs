/*
 * Runs the comparison detail panel on top of CostingAnalysisNewDetailState for IBo objects, and
 * also fills the panel header from the filter. FillData reads the filter's left and right
 * comparison sides and writes each one through FillSide into its date fields and variant box. It
 * also stores the side type texts that GetSelectedDataForDetail later joins into AreaPlanVariant.
 * GetSelectedDataForDetail also records the current business object under whichever of four types
 * it has. Clicks and row toggling go to the comparison list state created in the constructor, and
 * Dispose releases that state and the string lists before the base.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VarCom10;
using CostingAnalyseStringLists;
using BaseWrapper;
using VFrameworkStringLists;
using BasicCostingWrapper;
using VWE.Framework.Base.Wrapper;
using VWE.Framework.Base.Data;
using VWE.Framework.Base.Exception;

namespace VCostingAnalysis
{
    /// <summary>
    /// Passes itself as the data source to the comparison list state it creates.
    /// </summary>
    public class CostingAnalysisComparisonNewDetailState<BoT> : CostingAnalysisNewDetailState<BoT>, VarCom10.DataSource<AnalyseFilter, List<BasicCostingWrapper.ComparisonAnalysis>> where BoT : IBo
    {
        public TVComparisonDetailPanel mFrame;
        /// <summary>
        /// These five fields are positions in mComparisonStrings, matching the order of the five
        /// Add calls in the constructor.
        /// </summary>
        protected short mBUDGETVARIANTE_LINKS;
        protected short mBUDGETVARIANTE_RECHTS;
        protected short mPLANVARIANTE_LINKS;
        protected short mPLANVARIANTE_RECHTS;
        protected short mBESCHREIBUNG;
        protected List<ComparisonAnalysis> mDataValues;
        protected CostingAnalysisComparisonListState mCostingAnalysisComparisonListState;
        protected TTntStringList mComparisonStrings;
        protected string mCostingAreaLeftText;
        protected string mCostingAreaRightText;
        protected BwaTypStringList mCostingArea;
        protected TTntStringList mGroupStrings;

        public virtual event EventHandler SelectedBoChanged;

        public CostingAnalysisComparisonNewDetailState(TVComparisonDetailPanel form, CostingAnalysisController anController, DataSource<BoT, AnalyseFilter> dataSource)
            : base(anController, dataSource)
        {
            // Assigned before anything else because GetTranslator returns the panel's translator,
            // and the Register calls below need it.
            mFrame = form;

            mBUDGETVARIANTE_LINKS = 0;
            mBUDGETVARIANTE_RECHTS = 1;
            mPLANVARIANTE_LINKS = 2;
            mPLANVARIANTE_RECHTS = 3;
            mBESCHREIBUNG = 4;

            mDataValues = null;
            mComparisonStrings = new TTntStringList();
            mGroupStrings = new TTntStringList();

            // A failure anywhere below disposes the base state and rethrows, so the base part is
            // not left holding resources for an object the caller never receives.
            try
            {
                mGroupStrings.Add("CCGroup");
                mGroupStrings.Add("CUGroup");
                mGroupStrings.Add("CostCentre");
                mGroupStrings.Add("CostType");
                mGroupStrings.Add("CostUnit");
                GetTranslator().Register(mGroupStrings, "GroupStrings");

                mDataValues = new List<ComparisonAnalysis>();
                // Built with this state as its data source, then registered with the controller
                // and bound to the list panel.
                mCostingAnalysisComparisonListState = new CostingAnalysisComparisonListState(mFrame.VCostingAnalysisComparisonListPanel1, mController, this);

                mController.AddState(mCostingAnalysisComparisonListState);
                mFrame.VCostingAnalysisComparisonListPanel1.SetState(mCostingAnalysisComparisonListState);

                // Added in the order the index fields expect: 0 is the left budget variant and 4
                // is the description.
                mComparisonStrings.Add("Budgetvariante, links");
                mComparisonStrings.Add("Budgetvariante, rechts");
                mComparisonStrings.Add("Planvariante, links");
                mComparisonStrings.Add("Planvariante, rechts");
                mComparisonStrings.Add("Beschreibung");

                // Empty until FillData sets them from the filter's side types;
                // GetSelectedDataForDetail uses whatever they hold at call time.
                mCostingAreaLeftText = "";
                mCostingAreaRightText = "";
                mCostingArea = new BwaTypStringList();

                GetTranslator().Register(mComparisonStrings, "mComparisonStrings");
                GetTranslator().Register((VStringList)mBwaStrings, "mBwaStrings");
                GetTranslator().Register((VStringList)mCostingArea, "mBwaStringList");

                // All three carry-over boxes start unchecked; their state is copied later into the
                // snapshot.
                mFrame.CarriedForwardLeftCheckBox.Checked = false;
                mFrame.CarriedForwardRightCheckBox.Checked = false;
                mFrame.OptionalCarryOverCheckBox.Checked = false;

                mFrame.ToolPanel.Visible = false;
            } catch(System.Exception)
            {
                base.Dispose(true);
                throw;
            }
        }

        private void Cleanup()
        {
            // Disposes the list state, then unregisters the comparison strings before disposing
            // them. The string list is disposed only if its type implements IDisposable, and the
            // costing area list only if it is not null.
            if (mCostingAnalysisComparisonListState != null)
            {
                mCostingAnalysisComparisonListState.Dispose();
            }
            GetTranslator().UnRegister(mComparisonStrings);
            (mComparisonStrings as IDisposable)?.Dispose();
            if (mCostingArea != null)
            {
                mCostingArea.Dispose();
            }
        }

        public override TVTranslator GetTranslator()
        {
            return mFrame.VTranslator1;
        }

        /// <summary>
        /// Writes the comparison's settings into the header: valuation, business year start, periods
        /// and budget or plan variant of each side, cost type hierarchy and currency.
        /// </summary>
        public override void FillData()
        {
            // With no filter, the header keeps whatever it showed before.
            if (mFilter == null)
            {
                return;
            }
            // The side type texts are also kept in fields so that GetSelectedDataForDetail can
            // reuse them in AreaPlanVariant.
            AnalyseFilterPeriod left = mFilter.Comparison.LeftSide;
            AnalyseFilterPeriod right = mFilter.Comparison.RightSide;
            mCostingAreaLeftText = mBwaStrings.GetString(left.Type);
            mCostingAreaRightText = mBwaStrings.GetString(right.Type);
            mFrame.AuswertungsartLinksVEdit.Text = mCostingAreaLeftText;
            mFrame.AuswertungsartRechtsVEdit.Text = mCostingAreaRightText;
            // Both sides go through the same routine and differ only in their target fields.
            FillSide(left, mFrame.GJLinksVDateField, mFrame.PeriodeLinksVonVDateField, mFrame.PeriodeLinksBisVDateField, mFrame.GjLinksVonVDateField, mFrame.FromPeriodLinksBisVDateField, mFrame.BudgetOderPlanVarianteLinksVEdit);
            FillSide(right, mFrame.GJRechtsVDateField, mFrame.PeriodeRechtsVonVDateField, mFrame.PeriodeRechtsBisVDateField, mFrame.GjRechtsVonVDateField, mFrame.FromPeriodRechtsBisVDateField, mFrame.PlanOderBudgetVarianteRechtsVEdit);
            // A missing hierarchy or currency shows an empty box. An empty hierarchy code later
            // makes isHierarchy false in the snapshot.
            mFrame.KostenHierarchieCodeVEdit.Text = mFilter.KoaHierarchie == null ? "" : mFilter.KoaHierarchie.Code;
            mFrame.BeschreibungHierarchieVEdit.Text = mFilter.KoaHierarchie == null ? "" : mFilter.KoaHierarchie.Name;
            mFrame.CurrencyEdit.Text = mFilter.Currency == null ? "" : mFilter.Currency.Code;
        }

        /// <summary>
        /// Fills one side. The costing year start goes into both year fields, and the end of the
        /// until period goes into both end fields. A missing interval or period gives an empty
        /// date, but side.CostingYear is read without a check, so it must not be null.
        /// </summary>
        private static void FillSide(AnalyseFilterPeriod side, TVDateField year, TVDateField from, TVDateField until, TVDateField yearFrom, TVDateField yearUntil, TVEdit variant)
        {
            VDate yearStart = side.CostingYear.Interval == null ? new VDate(VDate.EMPTYDATE) : side.CostingYear.Interval.GetDateFrom();
            VDate last = side.UntilPeriod == null ? new VDate(VDate.EMPTYDATE) : side.UntilPeriod.To;
            year.SetVDate(yearStart);
            // Shows the start of the from period, or an empty date when there is no from period.
            from.SetVDate(side.FromPeriod == null ? new VDate(VDate.EMPTYDATE) : side.FromPeriod.From);
            until.SetVDate(last);
            yearFrom.SetVDate(yearStart);
            yearUntil.SetVDate(last);
            // Plan takes precedence over BudgetTrunk, which takes precedence over Budget. For
            // example, no plan but a budget trunk with code X shows X, and none of the three
            // leaves the box empty.
            variant.Text = side.Plan != null ? side.Plan.Code : side.BudgetTrunk != null ? side.BudgetTrunk.Code : side.Budget != null ? side.Budget.Code : "";
        }

        public virtual List<ComparisonAnalysis> GetSelectedData()
        {
            return mDataValues;
        }

        /// <summary>
        /// Creates a new snapshot on every call. The data list is shared by reference, and the rows
        /// come from the list state without loading.
        /// </summary>
        public virtual CostingAnalysisComparisonData GetSelectedDataForDetail()
        {
            CostingAnalysisComparisonData selectedData = null;
            selectedData = new CostingAnalysisComparisonData();

            selectedData.mComparisonAnalyses = mCostingAnalysisComparisonListState.GetBosWithoutLoading();
            selectedData.mDataValues = mDataValues;
            // Each of these four fields receives mBo only when mBo is of that type, and is null
            // otherwise.
            selectedData.mCompany = (object)mBo as CompanyShort;
            selectedData.mCostCentre = (object)mBo as CostCentreBase;
            selectedData.mCostUnit = (object)mBo as CostUnitShort;
            selectedData.mGroup = (object)mBo as HierarchyGroup;
            // The row and column stay -1 with no current cell. Otherwise the column index is
            // reduced by four, so column 5 gives 1.
            if (mFrame.VCostingAnalysisComparisonListPanel1.ComparisonGrid.CurrentCell != null)
            {
                selectedData.mGridRow = mFrame.VCostingAnalysisComparisonListPanel1.ComparisonGrid.CurrentCell.RowIndex;
                selectedData.mGridCol = mFrame.VCostingAnalysisComparisonListPanel1.ComparisonGrid.CurrentCell.ColumnIndex - 4;
            }
            selectedData.mFromLeftDate = (DateTime)mFrame.PeriodeLinksVonVDateField.GetDate();
            selectedData.mToLeftDate = (DateTime)mFrame.PeriodeLinksBisVDateField.GetDate();
            selectedData.mFromRightDate = (DateTime)mFrame.PeriodeRechtsVonVDateField.GetDate();
            selectedData.mToRightDate = (DateTime)mFrame.PeriodeRechtsBisVDateField.GetDate();
            selectedData.mFromLeftBYDate = (DateTime)mFrame.GjLinksVonVDateField.GetDate();
            selectedData.mToLeftBYDate = (DateTime)mFrame.FromPeriodLinksBisVDateField.GetDate();
            selectedData.mFromRightBYDate = (DateTime)mFrame.GjRechtsVonVDateField.GetDate();
            selectedData.mToRightBYDate = (DateTime)mFrame.FromPeriodRechtsBisVDateField.GetDate();
            // Uses the side texts stored by FillData. With left A/P1 and right B/P2 this gives "A:
            // P1/B:P2".
            selectedData.AreaPlanVariant = mCostingAreaLeftText + ": " + mFrame.BudgetOderPlanVarianteLinksVEdit.Text + "/" + mCostingAreaRightText + ":" + mFrame.PlanOderBudgetVarianteRechtsVEdit.Text;
            selectedData.isCarriedForwardLeft = mFrame.CarriedForwardLeftCheckBox.Checked;
            selectedData.isCarriedForwardRight = mFrame.CarriedForwardRightCheckBox.Checked;
            selectedData.isOptionalCarryOver = mFrame.OptionalCarryOverCheckBox.Checked;
            // Any text in the hierarchy code box marks the snapshot as a hierarchy comparison.
            selectedData.isHierarchy = (!string.IsNullOrEmpty(mFrame.KostenHierarchieCodeVEdit.Text));
            // Unlike FillData, this does not check mFilter or its Currency, so both must be set.
            selectedData.currencyCode = mFilter.Currency.Code;

            return selectedData;
        }

        public override void OnClick()
        {
            mCostingAnalysisComparisonListState.OnClick();
        }

        /// <summary>
        /// The new modifier hides the inherited ToggleRow, so calls made through a
        /// CostingAnalysisNewDetailState reference reach the base version, not this one. A
        /// VException is handled by LoadExceptionHandler, and other exceptions propagate.
        /// </summary>
        public virtual new void ToggleRow(string oidParent, bool recursively)
        {
            List<BasicCostingWrapper.ComparisonAnalysis> parent;
            try
            {
                parent = BasicCostingWrapper.ComparisonAnalysis.GetChildComparisonAnalysis(oidParent, mFilter.GetAllComparisonAnalyses());

                mCostingAnalysisComparisonListState.ToggleRow(parent, recursively);
            }
            catch (BaseWrapper.VException e)
            {
                LoadExceptionHandler(e);
            }
        }

        public override bool IsValid()
        {
            return (base.IsValid());
        }

        public virtual void SetSelectedBo(AnalyseFilter value)
        {

        }

        /// <summary>
        /// Does nothing, so in this class mDataValues stays the empty list made in the constructor.
        /// </summary>
        protected override void LoadDataValues() { return; }

        protected override void InitializeListState()
        {
            // The hierarchy panel is hidden before the list state initializes.
            mFrame.VPanelKstKtrHierarchy.Visible = false;

            mCostingAnalysisComparisonListState.Initialize();

        }

        protected override void ExportAddtionalExcelInfo()
        {
            string grpString;
            string grpValString;

            grpString = "";
            grpValString = "";
            // Group code, description and head are included only for these four program types;
            // otherwise grpString stays empty.
            if (mFilter.AnalyseProgramType == AnalyseProgramTypeEnum.Kostenartengruppe
                || mFilter.AnalyseProgramType == AnalyseProgramTypeEnum.Kostenstellengruppe
                || mFilter.AnalyseProgramType == AnalyseProgramTypeEnum.Kostenträgergruppe
                || mFilter.AnalyseProgramType == AnalyseProgramTypeEnum.Kostenstellenhierarchie)
            {
                grpString = mFrame.GruppeLabel.Text + mDelim + mFrame.GroupCodeEdit.Text + mKomma + mFrame.BeschreibungGruppeLabel.Text + mDelim + mFrame.BeschreibungGruppeEdit.Text + mKomma + mFrame.HeadLabel.Text + mDelim + mFrame.HeadEdit.Text + mKomma;
            }

            // Hierarchy and both evaluation types come first. After a newline come the left and
            // right variant labels, taken from mComparisonStrings at the budget indexes, each with
            // its value.
            grpValString = mFrame.HierarchieVLabel.Text + mDelim + mFrame.KostenHierarchieCodeVEdit.Text + mDelim + mFrame.BeschreibungHierarchieLabel.Text + mDelim + mFrame.BeschreibungHierarchieVEdit.Text + mKomma + mFrame.AuswertungsArtLinksVLabel.Text + mDelim + mFrame.AuswertungsartLinksVEdit.Text + mKomma + mFrame.AuswertungsArtRechtsVLabel.Text + mDelim + mFrame.AuswertungsartRechtsVEdit.Text + mKomma + "\n" + mComparisonStrings.Strings[mBUDGETVARIANTE_LINKS] + mDelim + mFrame.BudgetOderPlanVarianteLinksVEdit.Text + mComparisonStrings.Strings[mBUDGETVARIANTE_RECHTS] + mDelim + mFrame.PlanOderBudgetVarianteRechtsVEdit.Text;

            mFrame.VCostingAnalysisComparisonListPanel1.ComparisonGrid.AdditionalExcelInfo = grpString + grpValString;
        }

        /// <summary>
        /// When disposing, Cleanup runs inside try and base.Dispose(true) in finally, so the base
        /// is always released; the other path skips Cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    Cleanup();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }

    }
    
}
