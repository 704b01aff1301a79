/*
 * Drives a detail view of single postings for one cell of a company-level period analysis, or for
 * a cost type and date range passed in as controller parameters. Initialize reads the selected
 * cell from the data source, works out from its row and column whether it is a sum row or a total
 * column, and sets the frame's date fields and grid column visibility from the costing setup
 * before calling Reload. GetCallback builds the detail query from the mSum and mSumRow flags that
 * Initialize leaves behind, so Initialize must run first. A double click on a posting passes its
 * company to the controller and moves to the next page.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using BasicCostingWrapper;
using BaseWrapper;
using FrameworkWrapper;
using System.Collections.Generic;
using VarCom10;
using VarCom10.Events;
using VWE.Framework.Base.Controls;
using VCostingHelper;
using System.Windows.Forms;

namespace VCostingAnalysis
{
    public class CostingAnalysisCompanyDetailState : DBAnalysisCallbackListState
    {
        /// <summary>
        /// Id this state reports through GetId; it is static and writable, so all instances share
        /// it.
        /// </summary>
        public static String STATE_ID = "CostingAnalysisCompanyDetailState";

        /// <summary>
        /// Cell context taken from the data source in Initialize: grid row and column, period
        /// analyses, amount, currency and the sum date range. Dispose disposes it if it is
        /// IDisposable.
        /// </summary>
        private CostingAnalysisPeriodData mSelectedData = null;

        /// <summary>
        /// True when the selected cell is on the sum row or in a column past the period columns; it
        /// enables the date fields and makes GetCallback query by date range.
        /// </summary>
        private bool mSum = false;

        /// <summary>
        /// True when the selected row is the sum row: row 0 for hierarchical data, otherwise the
        /// last row.
        /// </summary>
        private bool mSumRow = false;

        /// <summary>
        /// Analysis type passed to the detail queries; GetCallback recomputes it on each call,
        /// either from parameters or from the selected period.
        /// </summary>
        private AnalyseBwaEnum mBwaEnum;

        private TVCostingAnalysisUniversalDetailFrame mFrame;

        private CostingAnalysisController mController;

        private DataSource<AnalyseFilter, CostingAnalysisPeriodData> mDataSource;


        /// <summary>
        /// Only stores the frame, controller and data source and takes the frame's grid as the base
        /// grid; the selection is not read until Initialize.
        /// </summary>
        public CostingAnalysisCompanyDetailState(TVCostingAnalysisUniversalDetailFrame frame, CostingAnalysisController controller, DataSource<AnalyseFilter, CostingAnalysisPeriodData> dataSource)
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
            // Managed disposal releases the selected data first, and the finally makes sure the
            // base is still disposed if that release throws.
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

        public override void Initialize()
        {
            CostingSetup costingSetup = null;
            string objectID = this.mController.GetCurrentCompany().ObjectID;
            costingSetup = new CostingSetup(CostingSetup.GetCostingSetup(objectID, ""));
            // IsDateEdited mirrors the check box, so it is false from here until GetCallback reads
            // the box again.
            this.mFrame.EditCheckBox.Checked = false;
            base.IsDateEdited = this.mFrame.EditCheckBox.Checked;
            base.HandleNumberField = this.mFrame.VNumberFieldGesamtsumme;
            // Default posting position range; GetCallback reads these two fields back into
            // FromBoPos and ToBoPos.
            this.mFrame.FromBoNumberField.SetInt(0);
            this.mFrame.ToBoNumberField.SetInt(20000);
            this.mFrame.CostunitTypeEdit.Visible = false;
            this.mFrame.TypeLabel.Visible = false;
            // Parameter mode takes the cost type, the dates and the text "CostArea / PlanVariant"
            // from controller parameters, and hides the total field and the cost type description.
            // GetParameterValue takes the name by ref, so the same variable is reassigned before
            // each lookup.
            if (this.mController.HasParameter())
            {
                String parameterName = "CostType";
                this.mFrame.CostTypeCodeEdit.Text = this.mController.GetParameterValue(ref parameterName);
                parameterName = "FromDate";
                DateTime fromDate = MAStringHelper.ToDateTime(this.mController.GetParameterValue(ref parameterName));
                this.mFrame.FromVDateField.SetDate(fromDate);
                parameterName = "ToDate";
                DateTime toDate = MAStringHelper.ToDateTime(this.mController.GetParameterValue(ref parameterName));
                this.mFrame.UntilVDateField2.SetDate(toDate);
                parameterName = "PlanVariant";
                String costAreaParameter = "CostArea";
                this.mFrame.Area_PlanVariant_VEdit.Text = this.mController.GetParameterValue(ref costAreaParameter) + " / " + this.mController.GetParameterValue(ref parameterName);
                this.mFrame.VNumberFieldGesamtsumme.Visible = false;
                this.mFrame.GesamtsummeVLabel.Visible = false;
                this.mFrame.CostTypeDescriptionEdit.Visible = false;
            }
            this.mFrame.SetState(this);
            // SetState runs before this read. The selected data is read in both modes, and its row
            // and column decide the rest.
            this.mSelectedData = this.mDataSource.GetSelectedData();
            if (!this.mController.HasParameter())
            {
                // Without parameters, the area and plan variant text comes from the selection
                // instead.
                this.mFrame.Area_PlanVariant_VEdit.Text = this.mSelectedData.AreaPlanVariant;
            }
            bool isDirectCostingEnabled = costingSetup.IsDirectCostingEnabled;
            if (isDirectCostingEnabled)
            {
                this.mGrid.Columns[11].Visible = true;
                this.mGrid.Columns[12].Visible = true;
                this.mGrid.Columns[31].Visible = true;
                this.mGrid.Columns[32].Visible = true;
            }
            else
            {
                this.mGrid.Columns[11].Visible = false;
                this.mGrid.Columns[12].Visible = false;
                this.mGrid.Columns[31].Visible = false;
                this.mGrid.Columns[32].Visible = false;
            }
            // Up to four secondary currencies each get a block of four columns starting at 33, so
            // block i covers columns 33+4i to 36+4i. With two currencies, columns 33 to 40 show
            // and 41 to 48 are hidden; a fifth currency gets no columns.
            List<VCurrency> list = new List<VCurrency>(costingSetup.SecondaryCurrencies);
            for (int i = 0; i < 4; i++)
            {
                int blockOffset = i * 4;
                if (i < list.Count)
                {
                    this.mGrid.Columns[blockOffset + 33].Visible = true;
                    this.mGrid.Columns[blockOffset + 34].Visible = true;
                    this.mGrid.Columns[blockOffset + 35].Visible = true;
                    this.mGrid.Columns[blockOffset + 36].Visible = true;
                }
                else
                {
                    this.mGrid.Columns[blockOffset + 33].Visible = false;
                    this.mGrid.Columns[blockOffset + 34].Visible = false;
                    this.mGrid.Columns[blockOffset + 35].Visible = false;
                    this.mGrid.Columns[blockOffset + 36].Visible = false;
                }
            }
            // Without direct costing, the third and fourth column of every currency block are
            // hidden again, so with two currencies only 33, 34, 37 and 38 stay visible.
            if (!isDirectCostingEnabled)
            {
                this.mGrid.Columns[35].Visible = false;
                this.mGrid.Columns[36].Visible = false;
                this.mGrid.Columns[39].Visible = false;
                this.mGrid.Columns[40].Visible = false;
                this.mGrid.Columns[43].Visible = false;
                this.mGrid.Columns[44].Visible = false;
                this.mGrid.Columns[47].Visible = false;
                this.mGrid.Columns[48].Visible = false;
            }
            int mGridRow = this.mSelectedData.mGridRow;
            int mGridCol = this.mSelectedData.mGridCol;
            // The row must be valid and the column at least 1, because column n maps to period
            // value n-1. Otherwise the cell setup is skipped and the header and dates stay as set
            // above.
            if (mGridRow >= 0 && mGridCol > 0)
            {
                PeriodAnalysis periodAnalysis = this.mSelectedData.mPeriodAnalyses[mGridRow];
                // A row with a group shows the group's code and description; any other row shows
                // its single cost type.
                bool hasKoaGroup = periodAnalysis.HasKoaGroup;
                if (hasKoaGroup)
                {
                    this.mFrame.CostTypeCodeEdit.Text = periodAnalysis.KoaGroup.Code;
                    this.mFrame.CostTypeDescriptionEdit.Text = periodAnalysis.KoaGroup.Description.GetString();
                }
                else
                {
                    this.mFrame.CostTypeCodeEdit.Text = periodAnalysis.Koa.CostTypeBaseShortObj.CatCode;
                    this.mFrame.CostTypeDescriptionEdit.Text = periodAnalysis.Koa.CostTypeBaseShortObj.LocalDescription;
                }
                // Hierarchical data keeps its sum on row 0 and flat data on the last row: with 5
                // rows, row 4 gives 4 + 1 >= 5.
                if (this.mSelectedData.isHierarchy)
                {
                    this.mSumRow = (mGridRow == 0);
                }
                else
                {
                    this.mSumRow = (mGridRow + 1 >= this.mSelectedData.mPeriodAnalyses.Count);
                }
                // A sum row always counts as a sum. When the click was on a period column, that
                // period's interval replaces the selection's date range.
                if (this.mSumRow)
                {
                    this.mSum = true;
                    if (mGridCol <= periodAnalysis.Values.Count)
                    {
                        this.mSelectedData.mFromDate = (DateTime)periodAnalysis.Values[mGridCol - 1].Period.GetInterval().GetDateFrom().ToDateTime();
                        this.mSelectedData.mToDate = (DateTime)periodAnalysis.Values[mGridCol - 1].Period.GetInterval().GetDateTo().ToDateTime();
                    }
                }
                else
                {
                    // On other rows only a column past the periods is a sum: with 12 periods,
                    // column 13 gives true and column 3 gives false.
                    this.mSum = (mGridCol > periodAnalysis.Values.Count);
                }
                // Date editing is offered only for sums; a single-period cell keeps fixed dates.
                this.mFrame.EditLabel.Visible = this.mSum;
                this.mFrame.EditCheckBox.Visible = this.mSum;
                this.mFrame.FromVDateField.Enabled = this.mSum;
                this.mFrame.UntilVDateField2.Enabled = this.mSum;
                // The edit box is cleared on entry, so the dates come from the sum range or from
                // the clicked period.
                if (!base.IsDateEdited)
                {
                    if (this.mSum)
                    {
                        this.mFrame.FromVDateField.SetDate(this.mSelectedData.mFromDate);
                        this.mFrame.UntilVDateField2.SetDate(this.mSelectedData.mToDate);
                    }
                    else
                    {
                        DateTime dateFrom = (DateTime)periodAnalysis.Values[mGridCol - 1].Period.GetInterval().GetDateFrom().ToDateTime();
                        DateTime dateTo = (DateTime)periodAnalysis.Values[mGridCol - 1].Period.GetInterval().GetDateTo().ToDateTime();
                        this.mFrame.FromVDateField.SetDate(dateFrom);
                        this.mFrame.UntilVDateField2.SetDate(dateTo);
                    }
                }
                // Columns 1 and 2 show for sum rows, group rows and sum columns, and are hidden
                // for a single cost type in a single period.
                if (this.mSumRow || hasKoaGroup || this.mSum)
                {
                    this.mGrid.Columns[1].Visible = true;
                    this.mGrid.Columns[2].Visible = true;
                }
                else
                {
                    this.mGrid.Columns[1].Visible = false;
                    this.mGrid.Columns[2].Visible = false;
                }
            }
            // The cell's amount and currency fill the header in both modes. Reload then runs with
            // the state complete, followed by UpdateActions on the controller.
            this.mFrame.VNumberFieldGesamtsumme.SetDecimal(this.mSelectedData.mAmount);
            this.mFrame.CurrencyEdit.Text = this.mSelectedData.currencyCode;
            base.FillHeaderAnalyseCodes();
            this.Reload();
            this.mController.UpdateActions();
        }

        public override string GetId()
        {
            String result = CostingAnalysisCompanyDetailState.STATE_ID;
            return result;
        }

        /// <summary>
        /// Reads the position range and the edit box first, then queries either by the parameter
        /// codes or by the selected cell. It returns null when no valid cell is selected, or when
        /// the query throws a VException, which is shown through the document controller.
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
            base.FromBoPos = this.mFrame.FromBoNumberField.GetInt();
            base.ToBoPos = this.mFrame.ToBoNumberField.GetInt();
            base.IsDateEdited = this.mFrame.EditCheckBox.Checked;
            if (this.mController.HasParameter())
            {
                String parameterName = "CostingYear";
                // The costing year is looked up by its code parameter and goes into SetmBwaEnum
                // together with the cost area and plan variant parameters.
                cy = CostingYear.GetCostingYearByCode(this.mDocumentController.GetCurrentCompany().ObjectID, this.mController.GetParameterValue(ref parameterName));
                parameterName = "PlanVariant";
                String costAreaParameter = "CostArea";
                this.mBwaEnum = base.SetmBwaEnum(this.mController.GetParameterValue(ref costAreaParameter), cy, this.mOidPlanVariant, this.mMessages, this.mController.GetParameterValue(ref parameterName));
                parameterName = "FromDate";
                DateTime periodFrom = MAStringHelper.ToDateTime(this.mController.GetParameterValue(ref parameterName));
                parameterName = "ToDate";
                DateTime periodTo = MAStringHelper.ToDateTime(this.mController.GetParameterValue(ref parameterName));
                parameterName = "SubCostType";
                String costTypeParameter = "CostType";
                // Query by codes: cost type, sub cost type and the parsed date range for the
                // current company.
                analyseDetailBo = KoreAnalysisDetail.GetAnalyseDetailForCompanyByCode(this.mDocumentController.GetCurrentCompany().ObjectID, this.mController.GetParameterValue(ref costTypeParameter), this.mController.GetParameterValue(ref parameterName), periodFrom, periodTo, this.mBwaEnum, this.mOidPlanVariant);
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
                    // A group row always queries by the group id. A sum row without a group passes
                    // an empty id, and any other row passes its single cost type id.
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
                    // The analysis type follows the selected period. Only the plan-variant type
                    // carries a plan variant id; for every other type the id is cleared.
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
                    analyseDetailBo = null;
                    // Sums query by date range: the range stored by Initialize, or the frame's
                    // dates if the edit box was checked at the start of this call.
                    if (this.mSum)
                    {
                        d = default(DateTime);
                        dUntilDate = default(DateTime);
                        if (this.mSum)
                        {
                            d = this.mSelectedData.mFromDate;
                            dUntilDate = this.mSelectedData.mToDate;
                        }
                        if (base.IsDateEdited)
                        {
                            d = (DateTime)this.mFrame.FromVDateField.GetDate();
                            dUntilDate = (DateTime)this.mFrame.UntilVDateField2.GetDate();
                        }
                        try
                        {
                            analyseDetailBo = KoreAnalysisDetail.GetAnalyseDetailForCompanyByDate(this.mSelectedData.mCompany.ObjectID, oidCostType, hasKoaGroup, this.mDataSource.GetSelected().Currency.ObjectID, d, dUntilDate, this.mSumRow, this.mBwaEnum, this.mOidPlanVariant);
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
                            // A single cell queries by its clicked period, using value n-1 for
                            // column n.
                            analyseDetailBo = KoreAnalysisDetail.GetAnalyseDetailForCompany(this.mSelectedData.mCompany.ObjectID, oidCostType, hasKoaGroup, this.mDataSource.GetSelected().Currency.ObjectID, periodAnalysis.Values[gridCol - 1].Period, this.mBwaEnum, this.mOidPlanVariant);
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
        /// Drills into the selected posting. Nothing happens when no rows are loaded or
        /// DrillDownPlausi rejects the posting with the area and plan variant text; otherwise the
        /// posting's company id goes to the controller and the next page opens. The finally
        /// disposes the wait cursor on every exit, including the early returns.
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
                // A non-empty company id is passed on; otherwise the controller's id is set to an
                // empty string.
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
        /// Marshalled as a one-byte boolean. True only when this is the current state, the base
        /// reports it valid, and the selected posting is not new.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsJumpEnabled()
        {
            int result;
            if (this.IsCurrentState() && base.IsValid() && !this.GetSelected().IsNew())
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
        /// Disposes the selected data only when it implements IDisposable; the field keeps its
        /// reference afterwards.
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
