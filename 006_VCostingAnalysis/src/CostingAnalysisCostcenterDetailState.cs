/*
 * Drives the detail view of single postings for one cell of a cost-centre period analysis, or for
 * codes passed in as controller parameters. Initialize fills the header with the cost centre and
 * cost type, derives mSumRow and mSum from the selected row and column, sets the date range, and
 * shows columns 11 and 12 only when direct costing is on. GetCallback then uses those flags to
 * choose between a query by date range and a query by period, so it depends on Initialize having
 * run first. A double click passes the posting's company to the controller and opens the next
 * page.
 */
using System;
using VCostingHelper;
using VarCom10;
using BasicCostingWrapper;
using VWE.Framework.Base.Controls;
using System.Windows.Forms;
using BaseWrapper;
using VarCom10.Events;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VCostingAnalysis
{
    public class CostingAnalysisCostcenterDetailState : DBAnalysisCallbackListState
    {
        public static String STATE_ID = "CostingAnalysisCostcenterDetailState";

        /// <summary>
        /// Cell context from the data source: grid position, period analyses, cost centre, amount,
        /// currency and date range. Initialize overwrites the date range when a period column is
        /// selected.
        /// </summary>
        private CostingAnalysisPeriodData mSelectedData = null;

        /// <summary>
        /// Set in Initialize for the sum row and for columns past the periods. It enables date
        /// editing and makes GetCallback query by date range.
        /// </summary>
        private bool mSum = false;

        /// <summary>
        /// Set in Initialize: row 0 for hierarchical data, otherwise the last row.
        /// </summary>
        private bool mSumRow = false;

        /// <summary>
        /// Recomputed on every GetCallback, from parameters or from the selected period.
        /// </summary>
        private AnalyseBwaEnum mBwaEnum;

        private TVCostingAnalysisUniversalDetailFrame mFrame;

        private CostingAnalysisController mController;

        private DataSource<AnalyseFilter, CostingAnalysisPeriodData> mDataSource;

        private readonly AnalyseFilter mFilter;

        private AnalyseDetailCallback mCallback = null;


        /// <summary>
        /// Only stores its arguments and takes the frame's grid as the base grid; the selection is
        /// read later, in Initialize.
        /// </summary>
        public CostingAnalysisCostcenterDetailState(TVCostingAnalysisUniversalDetailFrame frame, CostingAnalysisController controller, DataSource<AnalyseFilter, CostingAnalysisPeriodData> dataSource)
            : base(controller)
        {
            mFrame = frame;
            mController = controller;
            mDataSource = dataSource;
            mGrid = frame.Grid;
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // Managed disposal releases the selected data first, and the finally still disposes
            // the base if that throws.
            if (disposing)
            {
                try
                {
                    this.ReleaseSelectedData();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        public override TVTranslator GetTranslator()
        {
            TVTranslator result = this.mFrame.Translator;
            return result;
        }

        /// <summary>
        /// Takes the selected cell of the period analysis: the cost type row, whether it is the sum
        /// row or a total column (then the dates may be edited), and shows its single postings.
        /// </summary>
        public override void Initialize()
        {
            CostingSetup costingSetup = new CostingSetup(CostingSetup.GetCostingSetup(this.mController.GetCurrentCompany().ObjectID, ""));
            // The edit box is not cleared here, so when it is already checked the date fields keep
            // their dates instead of taking them from the selection.
            base.IsDateEdited = this.mFrame.EditCheckBox.Checked;
            base.HandleNumberField = this.mFrame.VNumberFieldGesamtsumme;
            this.mFrame.FromBoNumberField.SetInt(0);
            this.mFrame.ToBoNumberField.SetInt(20000);
            this.mFrame.CostunitTypeEdit.Visible = false;
            this.mFrame.TypeLabel.Visible = false;
            this.mFrame.SetState(this);
            this.mSelectedData = this.mDataSource.GetSelectedData();
            this.mFrame.Area_PlanVariant_VEdit.Text = this.mSelectedData.AreaPlanVariant;
            // The cost centre header is filled only when the selection carries a cost centre.
            if (this.mSelectedData.mCostCentre != null)
            {
                this.mFrame.CodeEdit.Text = this.mSelectedData.mCostCentre.Code;
                this.mFrame.DescriptionEdit.Text = this.mSelectedData.mCostCentre.Description.GetString();
                this.mFrame.HeadEdit.Text = this.mSelectedData.mCostCentre.Head;
            }
            // Only columns 11 and 12 depend on direct costing here; no currency columns are
            // touched.
            this.mGrid.Columns[11].Visible = costingSetup.IsDirectCostingEnabled;
            this.mGrid.Columns[12].Visible = costingSetup.IsDirectCostingEnabled;
            int row = this.mSelectedData.mGridRow;
            int col = this.mSelectedData.mGridCol;
            // Column n maps to period value n-1, so a negative row or a column below 1 skips the
            // cell setup.
            if (row >= 0 && col > 0)
            {
                PeriodAnalysis periodAnalysis = this.mSelectedData.mPeriodAnalyses[row];
                if (periodAnalysis.HasKoaGroup)
                {
                    this.mFrame.CostTypeCodeEdit.Text = periodAnalysis.KoaGroup.Code;
                    this.mFrame.CostTypeDescriptionEdit.Text = periodAnalysis.KoaGroup.Description.GetString();
                }
                else if (periodAnalysis.Koa != null)
                {
                    this.mFrame.CostTypeCodeEdit.Text = periodAnalysis.Koa.CostTypeBaseShortObj.CatCode;
                    this.mFrame.CostTypeDescriptionEdit.Text = periodAnalysis.Koa.CostTypeBaseShortObj.LocalDescription;
                }
                // With 12 periods and 10 flat rows, row 9 column 4 and row 2 column 13 are sums,
                // while row 2 column 4 is not.
                this.mSumRow = this.mSelectedData.isHierarchy ? row == 0 : row + 1 >= this.mSelectedData.mPeriodAnalyses.Count;
                this.mSum = this.mSumRow || col > periodAnalysis.Values.Count;
                // Any period column, sum row or not, copies its interval into the selection, so
                // the fields below show that period. A total column keeps the selection's own
                // range.
                if (col <= periodAnalysis.Values.Count)
                {
                    this.mSelectedData.mFromDate = (DateTime)periodAnalysis.Values[col - 1].Period.GetInterval().GetDateFrom().ToDateTime();
                    this.mSelectedData.mToDate = (DateTime)periodAnalysis.Values[col - 1].Period.GetInterval().GetDateTo().ToDateTime();
                }
                this.mFrame.EditLabel.Visible = this.mSum;
                this.mFrame.EditCheckBox.Visible = this.mSum;
                this.mFrame.FromVDateField.Enabled = this.mSum;
                this.mFrame.UntilVDateField2.Enabled = this.mSum;
                if (!base.IsDateEdited)
                {
                    this.mFrame.FromVDateField.SetDate(this.mSelectedData.mFromDate);
                    this.mFrame.UntilVDateField2.SetDate(this.mSelectedData.mToDate);
                }
            }
            this.mFrame.VNumberFieldGesamtsumme.SetDecimal(this.mSelectedData.mAmount);
            this.mFrame.CurrencyEdit.Text = this.mSelectedData.currencyCode;
            base.FillHeaderAnalyseCodes();
            this.Reload();
            this.mController.UpdateActions();
        }
        public override string GetId()
        {
            String result = CostingAnalysisCostcenterDetailState.STATE_ID;
            return result;
        }

        /// <summary>
        /// Drill-down from a posting. It returns early when no rows are loaded or DrillDownPlausi
        /// rejects the posting; otherwise the posting's company id, or an empty string, goes to the
        /// controller before the next page opens. The wait cursor is disposed on every exit.
        /// </summary>
        public override void GridDblClickCell()
        {
            VWaitCursor vWaitCursor = null;
            vWaitCursor = new VWaitCursor();
            try
            {
                if (base.mBos == null)
                {
                    return;
                }
                if (base.mBos.Count < 1)
                {
                    return;
                }
                if (!base.DrillDownPlausi(this.GetSelected(), this.mFrame.Area_PlanVariant_VEdit.Text))
                {
                    return;
                }
                if (this.GetSelected().OidFromCompany != "")
                {
                    this.mController.CurrentObjectDetails.OIDCompany = this.GetSelected().OidFromCompany;
                }
                else
                {
                    this.mController.CurrentObjectDetails.OIDCompany = "";
                }
                this.mController.NextPage();
            }
            finally
            {
                vWaitCursor.Dispose();
            }
        }

        /// <summary>
        /// Marshalled as a one-byte boolean. Besides the current, valid and not-new conditions, it
        /// also needs the application configuration check to pass.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsJumpEnabled()
        {
            int result;
            if (this.IsCurrentState() && base.IsValid() && !this.GetSelected().IsNew() && Config.GetConfig().IsInforApplication())
            {
                result = 1;
            }
            else
            {
                result = 0;
            }
            return result != 0;
        }

        /// <summary>
        /// Same flow as the company detail state, but the queries are made for the selected cost
        /// centre. It returns null for an invalid cell or after a VException, which is shown.
        /// </summary>
        public override AnalyseDetailCallback GetCallback()
        {
            String oidCostType = null;
            PeriodAnalysis periodAnalysis = null;
            AnalyseDetailCallback analyseDetailBo = null;
            DateTime d;
            DateTime dUntilDate;
            AnalyseDetailCallback result;
            CostingYear cy = null;
            String oidPeriod = null;
            base.FromBoPos = this.mFrame.FromBoNumberField.GetInt();
            base.ToBoPos = this.mFrame.ToBoNumberField.GetInt();
            base.IsDateEdited = this.mFrame.EditCheckBox.Checked;
            analyseDetailBo = null;
            if (this.mController.HasParameter())
            {
                String parameterName = "CostingYear";
                cy = CostingYear.GetCostingYearByCode(this.mDocumentController.GetCurrentCompany().ObjectID, this.mController.GetParameterValue(ref parameterName));
                oidPeriod = cy.ObjectID;
                parameterName = "PlanVariant";
                String costAreaParameter = "CostArea";
                this.mBwaEnum = base.SetmBwaEnum(this.mController.GetParameterValue(ref costAreaParameter), cy, this.mOidPlanVariant, this.mMessages, this.mController.GetParameterValue(ref parameterName));
                parameterName = "FromDate";
                // These dates are parsed with Convert.ToDateTime, which uses the current culture.
                DateTime periodFrom = Convert.ToDateTime(this.mController.GetParameterValue(ref parameterName));
                parameterName = "ToDate";
                DateTime periodTill = Convert.ToDateTime(this.mController.GetParameterValue(ref parameterName));
                parameterName = "SubCostType";
                String costTypeParameter = "CostType";
                String costCentreParameter = "CostCentre";
                // Query by codes: the cost centre, cost type and sub cost type parameters with the
                // parsed date range.
                analyseDetailBo = KoreAnalysisDetail.GetAnalyseDetailForCostCentreByCode(this.mDocumentController.GetCurrentCompany().ObjectID, this.mController.GetParameterValue(ref costCentreParameter), this.mController.GetParameterValue(ref costTypeParameter), this.mController.GetParameterValue(ref parameterName), periodFrom, periodTill, this.mBwaEnum, this.mOidPlanVariant);
                result = analyseDetailBo;
            }
            else
            {
                int gridRow = this.mSelectedData.mGridRow;
                int gridCol = this.mSelectedData.mGridCol;
                if (gridRow < 0 || gridCol < 1)
                {
                    result = null;
                }
                else
                {
                    periodAnalysis = this.mSelectedData.mPeriodAnalyses[gridRow];
                    bool hasKoaGroup = periodAnalysis.HasKoaGroup;
                    oidCostType = null;
                    // A group row queries by its group id, a sum row without a group by an empty
                    // id, and any other row by its cost type id.
                    if (this.mSumRow)
                    {
                        if (hasKoaGroup)
                        {
                            oidCostType = periodAnalysis.KoaGroup.ObjectID;
                        }
                        else
                        {
                            oidCostType = "";
                        }
                    }
                    else
                    {
                        if (hasKoaGroup)
                        {
                            oidCostType = periodAnalysis.KoaGroup.ObjectID;
                        }
                        else
                        {
                            oidCostType = periodAnalysis.Koa.ObjectID;
                        }
                    }
                    // Only the plan-variant analysis type keeps a plan variant id; for any other
                    // type it is cleared.
                    this.mBwaEnum = this.mDataSource.GetSelected().Period.Type;
                    if (this.mBwaEnum == AnalyseBwaEnum.ANALYSEBWAENUM_PLANKOSTENVARIANTE)
                    {
                        PlanVariant plan = this.mDataSource.GetSelected().Period.Plan;
                        this.mOidPlanVariant = plan.ObjectID;
                    }
                    else
                    {
                        this.mOidPlanVariant = "";
                    }
                    if (this.mSum)
                    {
                        d = default(DateTime);
                        dUntilDate = default(DateTime);
                        if (this.mSum)
                        {
                            d = this.mSelectedData.mFromDate;
                            dUntilDate = this.mSelectedData.mToDate;
                        }
                        // Reads the check box directly. It matches IsDateEdited, which was set
                        // from the box at the start of this call.
                        if (this.mFrame.EditCheckBox.Checked)
                        {
                            d = (DateTime)this.mFrame.FromVDateField.GetDate();
                            dUntilDate = (DateTime)this.mFrame.UntilVDateField2.GetDate();
                        }
                        try
                        {
                            analyseDetailBo = KoreAnalysisDetail.GetAnalyseDetailForCostCentreByDate(this.mSelectedData.mCostCentre.ObjectID, oidCostType, hasKoaGroup, this.mDataSource.GetSelected().Currency.ObjectID, d, dUntilDate, this.mSumRow, this.mBwaEnum, this.mOidPlanVariant);
                        }
                        catch (VException ex)
                        {
                            this.mDocumentController.ShowException(ex);
                        }
                    }
                    else
                    {
                        try
                        {
                            // A single cell queries by the clicked period, using value n-1 for
                            // column n.
                            analyseDetailBo = KoreAnalysisDetail.GetAnalyseDetailForCostCentre(this.mSelectedData.mCostCentre.ObjectID, oidCostType, hasKoaGroup, this.mDataSource.GetSelected().Currency.ObjectID, periodAnalysis.Values[gridCol - 1].Period, this.mBwaEnum, this.mOidPlanVariant);
                        }
                        catch (VException ex)
                        {
                            this.mDocumentController.ShowException(ex);
                        }
                    }
                    result = analyseDetailBo;
                }
            }
            return result;
        }

        /// <summary>
        /// Disposes the selected data only when it implements IDisposable.
        /// </summary>
        private void ReleaseSelectedData()
        {
            IDisposable disposable = this.mSelectedData as IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }
        }
    }
}
