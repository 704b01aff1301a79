/*
 * Drives the comparison detail panel. It registers its translation string lists with the panel's
 * translator, then creates the comparison list state, adds it to the controller and attaches it to
 * the list panel. Clicks and row toggling are forwarded to that list state, with child rows looked
 * up in the filter's full set of comparison analyses. GetSelectedDataForDetail copies the panel's
 * dates, variant texts, check boxes and current cell into a new CostingAnalysisComparisonData, and
 * the Excel header text is built from the same panel fields. Dispose releases the list state and
 * string lists before the base state.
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
    /// Acts as the data source of the comparison list state it creates, since the constructor
    /// passes this to that state.
    /// </summary>
    public class CostingAnalysisComparisonDetailState<BoT> : CostingAnalysisDetailState<BoT>, VarCom10.DataSource<AnalyseFilter, List<BasicCostingWrapper.ComparisonAnalysis>> where BoT : BWBoInterface
    {
        public TVComparisonDetailPanel mFrame;
        /// <summary>
        /// These five fields index into mComparisonStrings and must match the order in which the
        /// constructor adds its five strings; for example, index 1 reads the second entry.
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

        public CostingAnalysisComparisonDetailState(TVComparisonDetailPanel form, CostingAnalysisController anController, DataSource<BoT, AnalyseFilter> dataSource)
            : base(anController, dataSource)
        {
            // Set first because GetTranslator reads the panel, and every Register call below goes
            // through it.
            mFrame = form;

            mBUDGETVARIANTE_LINKS = 0;
            mBUDGETVARIANTE_RECHTS = 1;
            mPLANVARIANTE_LINKS = 2;
            mPLANVARIANTE_RECHTS = 3;
            mBESCHREIBUNG = 4;

            mDataValues = null;
            mComparisonStrings = new TTntStringList();
            mGroupStrings = new TTntStringList();

            // If any step fails, the base state is disposed before the exception is rethrown, so
            // its resources are released even though the caller never receives the object.
            try
            {
                mGroupStrings.Add("CCGroup");
                mGroupStrings.Add("CUGroup");
                mGroupStrings.Add("CostCentre");
                mGroupStrings.Add("CostType");
                mGroupStrings.Add("CostUnit");
                GetTranslator().Register(mGroupStrings, "GroupStrings");

                mDataValues = new List<ComparisonAnalysis>();
                // The list state is built with this state as its data source, then registered with
                // the controller and bound to the list panel.
                mCostingAnalysisComparisonListState = new CostingAnalysisComparisonListState(mFrame.VCostingAnalysisComparisonListPanel1, mController, this);

                mController.AddState(mCostingAnalysisComparisonListState);
                mFrame.VCostingAnalysisComparisonListPanel1.SetState(mCostingAnalysisComparisonListState);

                // The position of each string here is what the index fields set above refer to.
                mComparisonStrings.Add("Budgetvariante, links");
                mComparisonStrings.Add("Budgetvariante, rechts");
                mComparisonStrings.Add("Planvariante, links");
                mComparisonStrings.Add("Planvariante, rechts");
                mComparisonStrings.Add("Beschreibung");

                mCostingAreaLeftText = "";
                mCostingAreaRightText = "";
                mCostingArea = new BwaTypStringList();

                GetTranslator().Register(mComparisonStrings, "mComparisonStrings");
                GetTranslator().Register((VStringList)mBwaStrings, "mBwaStrings");
                GetTranslator().Register((VStringList)mCostingArea, "mBwaStringList");

                // All three carry-over boxes start unchecked; GetSelectedDataForDetail later
                // copies whatever state they are in.
                mFrame.CarriedForwardLeftCheckBox.Checked = false;
                mFrame.CarriedForwardRightCheckBox.Checked = false;
                mFrame.OptionalCarryOverCheckBox.Checked = false;

                mFrame.ToolPanel.Visible = false;
            }
            catch (System.Exception)
            {
                base.Dispose(true);
                throw;
            }
        }

        private void Cleanup()
        {
            // Disposes the list state first, then unregisters the comparison strings from the
            // translator before disposing them. The string list is disposed only if its type
            // implements IDisposable.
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

        public virtual List<ComparisonAnalysis> GetSelectedData()
        {
            return mDataValues;
        }

        /// <summary>
        /// Builds a new snapshot on each call. The data list is shared by reference, the rows come
        /// from the list state without loading, and everything else is read from the panel's
        /// current field values.
        /// </summary>
        public virtual CostingAnalysisComparisonData GetSelectedDataForDetail()
        {
            CostingAnalysisComparisonData selectedData = null;

            selectedData = new CostingAnalysisComparisonData();

            selectedData.mDataValues = mDataValues;
            selectedData.mComparisonAnalyses = mCostingAnalysisComparisonListState.GetBosWithoutLoading();
            // Without a current cell, row and column keep their default of -1. The column index is
            // shifted down by four, so column 6 gives 2 and column 4 gives 0.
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
            // Joins both sides' area text and variant. For example, left text A with variant P1
            // and right text B with variant P2 gives "A: P1/B:P2", where only the left colon is
            // followed by a space.
            selectedData.AreaPlanVariant = mCostingAreaLeftText + ": " + mFrame.BudgetOderPlanVarianteLinksVEdit.Text + "/" + mCostingAreaRightText + ":" + mFrame.PlanOderBudgetVarianteRechtsVEdit.Text;
            selectedData.isCarriedForwardLeft = mFrame.CarriedForwardLeftCheckBox.Checked;
            selectedData.isCarriedForwardRight = mFrame.CarriedForwardRightCheckBox.Checked;
            selectedData.isOptionalCarryOver = mFrame.OptionalCarryOverCheckBox.Checked;
            // Any text in the hierarchy code box counts as a hierarchy comparison.
            selectedData.isHierarchy = (!string.IsNullOrEmpty(mFrame.KostenHierarchieCodeVEdit.Text));
            // Requires mFilter and its Currency to be set when this is called.
            selectedData.currencyCode = mFilter.Currency.Code;

            return selectedData;
        }

        public override void OnClick()
        {
            mCostingAnalysisComparisonListState.OnClick();
        }

        /// <summary>
        /// Looks up the children of the given parent among all of the filter's comparison analyses
        /// and has the list state expand or collapse them. A VException goes to the state's
        /// exception handler instead of propagating, but other exceptions still propagate.
        /// </summary>
        public virtual void ToggleRow(string oidParent, bool recursively)
        {
            List<BasicCostingWrapper.ComparisonAnalysis> parent;
            try
            {
                parent = BasicCostingWrapper.ComparisonAnalysis.GetChildComparisonAnalysis(oidParent, mFilter.GetAllComparisonAnalyses());

                mCostingAnalysisComparisonListState.ToggleRow(parent, recursively);
            }
            catch (BaseWrapper.VException e)
            {
                ((VState)this).LoadExceptionHandler(e);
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
        /// Overridden to do nothing, so in this class mDataValues stays the empty list created in
        /// the constructor.
        /// </summary>
        protected override void LoadDataValues() { return; }

        protected override void InitializeListState()
        {
            // The hierarchy panel is hidden before the list state initializes.
            mFrame.VPanelKstKtrHierarchy.Visible = false;

            mCostingAnalysisComparisonListState.Initialize();

        }

        /// <summary>
        /// Builds the header text attached to the grid's Excel export from label and value pairs,
        /// joined by mDelim and separated by mKomma.
        /// </summary>
        protected override void ExportAddtionalExcelInfo()
        {
            string grpString;
            string grpValString;

            grpString = "";
            grpValString = "";
            // Group code, description and head are included only for these four program types; for
            // any other type grpString stays empty.
            if (mFilter.AnalyseProgramType == AnalyseProgramTypeEnum.Kostenartengruppe
                || mFilter.AnalyseProgramType == AnalyseProgramTypeEnum.Kostenstellengruppe
                || mFilter.AnalyseProgramType == AnalyseProgramTypeEnum.Kostenträgergruppe
                || mFilter.AnalyseProgramType == AnalyseProgramTypeEnum.Kostenstellenhierarchie)
            {
                grpString = mFrame.GruppeLabel.Text + mDelim + mFrame.GroupCodeEdit.Text + mKomma + mFrame.BeschreibungGruppeLabel.Text + mDelim + mFrame.BeschreibungGruppeEdit.Text + mKomma + mFrame.HeadLabel.Text + mDelim + mFrame.HeadEdit.Text + mKomma;
            }

            // Hierarchy code and description and both evaluation types come first. After a newline
            // come the left and right variant labels from mComparisonStrings, each followed by its
            // value.
            grpValString = mFrame.HierarchieVLabel.Text + mDelim + mFrame.KostenHierarchieCodeVEdit.Text + mDelim + mFrame.BeschreibungHierarchieLabel.Text + mDelim +  mFrame.BeschreibungHierarchieVEdit.Text + mKomma + mFrame.AuswertungsArtLinksVLabel.Text + mDelim + mFrame.AuswertungsartLinksVEdit.Text + mKomma + mFrame.AuswertungsArtRechtsVLabel.Text + mDelim + mFrame.AuswertungsartRechtsVEdit.Text + mKomma + "\n" + mComparisonStrings.Strings[mBUDGETVARIANTE_LINKS] + mDelim + mFrame.BudgetOderPlanVarianteLinksVEdit.Text + mComparisonStrings.Strings[mBUDGETVARIANTE_RECHTS] + mDelim + mFrame.PlanOderBudgetVarianteRechtsVEdit.Text;

            mFrame.VCostingAnalysisComparisonListPanel1.ComparisonGrid.AdditionalExcelInfo = grpString + grpValString;
        }

        /// <summary>
        /// When disposing, base.Dispose runs in finally, so the base state is released even if
        /// Cleanup throws. The other path skips Cleanup entirely.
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
