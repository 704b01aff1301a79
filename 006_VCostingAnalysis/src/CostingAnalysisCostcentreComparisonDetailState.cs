/*
 * Shows the detail list behind one cell the user picked in the cost-centre comparison grid.
 * Initialize takes the selected comparison data from the parent state, fills the header fields,
 * and shows or hides column groups according to the costing setup. It then calls
 * GetPeriodValueOfColumn, which turns the clicked column into shared flags (side, period, business
 * year, sum row), the date fields, the total and the plan variant OID. GetCallback later reads
 * those flags and the date fields to choose between a date-range query and a period query.
 * Initialize must run first, because GetCallback reads mParentData without a null check.
 */
using System;
using System.Collections.Generic;
using BaseWrapper;
using BasicCostingWrapper;
using System.Windows.Forms;
using VCostingHelper;
using VarCom10;
using FrameworkWrapper;
using System.Runtime.InteropServices;

namespace VCostingAnalysis
{
    public class CostingAnalysisCostcentreComparisonDetailState : DBAnalysisCallbackListState
    {
        /// <summary>
        /// Identifier that GetId returns for this state.
        /// </summary>
        public static string STATE_ID = "CostingAnalysisCostcentreComparisonDetailState";

        /// <summary>
        /// Parent grid state that supplies the selected cell, its comparison and its currency.
        /// </summary>
        private CostingAnalysisCostcenterComparisonState mParent;
        /// <summary>
        /// Selection data taken from the parent in Initialize; this state owns it and disposes it.
        /// </summary>
        private CostingAnalysisComparisonData mParentData;
        /// <summary>
        /// Set by GetPeriodValueOfColumn: which side of the comparison the column belongs to, and
        /// whether it is a business-year column.
        /// </summary>
        private bool mIsLeft, mIsBusinessYear;
        /// <summary>
        /// True when the selected row is the total row: the first row in hierarchy mode, otherwise
        /// the last row.
        /// </summary>
        private bool mSumRow;
        /// <summary>
        /// Type of the comparison side. It is set in GetPeriodValueOfColumn and set again in the
        /// period branch of GetCallback.
        /// </summary>
        private BasicCostingWrapper.AnalyseBwaEnum mBwaEnum;
        /// <summary>
        /// Value of the clicked cell; the period branch of GetCallback queries by its Period.
        /// </summary>
        private AnalysePeriodValue mAnalysePeriodValue;
        private TVCostingAnalysisUniversalDetailFrame mFrame;
        private CostingAnalysisController mController;
        private readonly AnalyseFilter mFilter;
        private AnalyseDetailCallback mCallback;


        /// <summary>
        /// Only stores references and takes the grid from the frame; nothing is loaded until
        /// Initialize runs.
        /// </summary>
        public CostingAnalysisCostcentreComparisonDetailState(TVCostingAnalysisUniversalDetailFrame frame, CostingAnalysisController controller, CostingAnalysisCostcenterComparisonState parent)
            : base(controller)
        {
            mFrame = frame;
            mController = controller;
            mParent = parent;
            mGrid = frame.Grid;
        }


        /// <summary>
        /// Owned objects are released inside try, so base.Dispose(true) still runs if one of them
        /// throws.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    mActCostingTypes?.Dispose();
                    mCompMessages?.Dispose();
                    mParentData?.Dispose();
                    mAllocationList?.Dispose();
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
            return mFrame.Translator;
        }

        public override void Initialize()
        {
            CostingSetup costingSetup = null;
            List<VCurrency> currenciesList = null;
            ComparisonAnalysis ca = null;
            String objCostingSetup = null;

            int col, row;
            objCostingSetup = mController.GetCurrentCompany().ObjectID;
            costingSetup = new CostingSetup(CostingSetup.GetCostingSetup(objCostingSetup, ""));
            // The check box decides whether the user's own dates replace the computed ones.
            IsDateEdited = mFrame.EditCheckBox.Checked;
            HandleNumberField = mFrame.VNumberFieldGesamtsumme;
            // Default position range; GetCallback reads these fields back into FromBoPos and
            // ToBoPos on every call.
            mFrame.FromBoNumberField.SetInt(0);
            mFrame.ToBoNumberField.SetInt(20000);
            mFrame.SetState(this);
            mFrame.CostunitTypeEdit.Visible = false;
            mFrame.TypeLabel.Visible = false;

            // Any earlier selection data is disposed before it is replaced, so a repeated
            // Initialize releases the previous object.
            if (mParentData != null)
            {
                mParentData?.Dispose();
                mParentData = null;
            }

            mParentData = mParent.GetSelectedDataForDetail();

            mFrame.Area_PlanVariant_VEdit.Text = mParentData.AreaPlanVariant;

            mFrame.CodeEdit.Text = mParentData.mCostCentre.Code;
            mFrame.DescriptionEdit.Text = mParentData.mCostCentre.Description.GetString();
            mFrame.HeadEdit.Text = mParentData.mCostCentre.Head;
            // Columns 11, 12, 31 and 32 are shown only when direct costing is enabled.
            switch (costingSetup.IsDirectCostingEnabled)
            {
                case false:
                    mGrid.Columns[11].Visible = false;
                    mGrid.Columns[12].Visible = false;
                    mGrid.Columns[31].Visible = false;
                    mGrid.Columns[32].Visible = false;
                    break;
                default:
                    mGrid.Columns[11].Visible = true;
                    mGrid.Columns[12].Visible = true;
                    mGrid.Columns[31].Visible = true;
                    mGrid.Columns[32].Visible = true;
                    break;
            }

            // Each secondary currency owns a block of four columns starting at 33. With two
            // currencies, columns 33–40 are shown and 41–48 are hidden. Currencies beyond the
            // fourth get no columns.
            currenciesList = new List<VCurrency>(costingSetup.SecondaryCurrencies);
            for (int i = 0; i < 4; i++)
            {
                int j;
                j = i * 4;
                if (i < currenciesList.Count)
                {
                    mGrid.Columns[33 + j].Visible = true;
                    mGrid.Columns[34 + j].Visible = true;
                    mGrid.Columns[35 + j].Visible = true;
                    mGrid.Columns[36 + j].Visible = true;
                }
                else
                {
                    mGrid.Columns[33 + j].Visible = false;
                    mGrid.Columns[34 + j].Visible = false;
                    mGrid.Columns[35 + j].Visible = false;
                    mGrid.Columns[36 + j].Visible = false;
                };
            }

            // Without direct costing, the third and fourth column of each currency block are
            // hidden again, even for currencies the loop above showed. With direct costing, the
            // loop's visibility stays as it is.
            switch (costingSetup.IsDirectCostingEnabled)
            {
                case false:
                    mGrid.Columns[35].Visible = false;
                    mGrid.Columns[36].Visible = false;
                    mGrid.Columns[39].Visible = false;
                    mGrid.Columns[40].Visible = false;
                    mGrid.Columns[43].Visible = false;
                    mGrid.Columns[44].Visible = false;
                    mGrid.Columns[47].Visible = false;
                    mGrid.Columns[48].Visible = false;
                    break;
            }

            col = mParentData.mGridCol;
            row = mParentData.mGridRow;
            // Both conditions must hold: a real row (row >= 0) and a column after the first (col >
            // 0). Otherwise the cost type fields stay empty and GetPeriodValueOfColumn is skipped,
            // so the flags keep their earlier values.
            if (!((row < 0) | (col <= 0)))
            {
                ca = mParentData.mComparisonAnalyses[row];
                var hasKoaGroup = ca.HasKoaGroup;

                // A row holds either a cost type group or a single cost type, and the header shows
                // whichever one it has.
                if (hasKoaGroup)
                {
                    mFrame.CostTypeCodeEdit.Text = ca.KoaGroup.Code;
                    mFrame.CostTypeDescriptionEdit.Text = ca.KoaGroup.Description.GetString();
                }
                else
                {
                    mFrame.CostTypeCodeEdit.Text = ca.Koa.CostTypeBaseShortObj.CatCode;
                    mFrame.CostTypeDescriptionEdit.Text = ca.Koa.CostTypeBaseShortObj.Description.GetString();
                };
                GetPeriodValueOfColumn(ca, col, row);
                // Columns 1 and 2 are shown only for the total row or for a group row.
                if ((mSumRow || hasKoaGroup))
                {
                    mGrid.Columns[1].Visible = true;
                    mGrid.Columns[2].Visible = true;
                }
                else
                {
                    mGrid.Columns[1].Visible = false;
                    mGrid.Columns[2].Visible = false;
                }
            }

            // Reload runs last, after the flags, dates and range fields above have been set.
            FillHeaderAnalyseCodes();
            Reload();
            mController.UpdateActions();
        }

        public override string GetId()
        {
            return STATE_ID;
        }

        public override void GridDblClickCell()
        {
            // The wait cursor stays up until the method returns, including the early returns.
            using (var waitCursor = new VWaitCursor())
            {
                // An empty list or a failed plausibility check ends the double-click without
                // moving to another page.
                if (mBos == null || mBos.Count < 1) return;

                if (!DrillDownPlausi(GetSelected(), mFrame.Area_PlanVariant_VEdit.Text))
                {
                    return;
                }

                // The company OID is set from the row or cleared, so the next page never keeps the
                // OID of an earlier row.
                if (GetSelected().OidFromCompany != "")
                {
                    mController.CurrentObjectDetails.OIDCompany = GetSelected().OidFromCompany;
                }
                else
                {
                    mController.CurrentObjectDetails.OIDCompany = "";
                }
                mController.NextPage();
            }
        }

        public bool IsJumpEnabled()
        {
            // Short-circuit order matters: GetSelected is only called once the state is current
            // and valid.
            return IsCurrentState() && IsValid() && !GetSelected().IsNew();
        }

        /// <summary>
        /// Builds the query for the detail list. It returns null when no cell is selected or when
        /// the backend call throws a VException, which is shown to the user.
        /// </summary>
        public override AnalyseDetailCallback GetCallback()
        {
            
            ComparisonAnalysis comp = null;
            String objId = null;
            DateTime dateFrom;
            DateTime dateTo;
            AnalyseDetailCallback callback = null;

            // The range and the edit flag are read again from the frame on every call, so user
            // edits take effect at once.
            FromBoPos = mFrame.FromBoNumberField.GetInt();
            ToBoPos = mFrame.ToBoNumberField.GetInt();
            IsDateEdited = mFrame.EditCheckBox.Checked;
            int col, row;
            col = mParentData.mGridCol;
            row = mParentData.mGridRow;
            // Same guard as in Initialize: no row, or the first column, gives no callback.
            if (row < 0 || col < 1)
            {
                return null;
            }
            comp = mParentData.mComparisonAnalyses[row];
            var hasKoaGroup = comp.HasKoaGroup;
            objId = null;
            if (hasKoaGroup)
            {
                objId = comp.KoaGroup.ObjectID;
            }
            else
            {
                objId = comp.Koa.ObjectID;
            }

            callback = null;
            // Business-year columns and the total row are queried by date range; every other cell
            // is queried by its period.
            if (mIsBusinessYear || mSumRow)
            {
                // Both dates are overwritten below, because the condition that follows is true
                // whenever mIsBusinessYear is false.
                dateFrom = new DateTime();
                dateTo = new DateTime();
                if (mIsBusinessYear)
                {
                    if (mIsLeft)
                    {
                        dateFrom = mParentData.mFromLeftBYDate;
                        dateTo = mParentData.mToLeftBYDate;
                    }
                    else
                    {
                        dateFrom = mParentData.mFromRightBYDate;
                        dateTo = mParentData.mToRightBYDate;
                    }
                }

                // This is true unless the column is a business-year column, since
                // GetPeriodValueOfColumn never sets the period and business-year flags together.
                // For example, column 3 on the total row gives mFromLeftDate and mToLeftDate.
                // Column 17 keeps the business-year dates set above.
                if ((mIsPeriod || !mIsPeriod && !mIsBusinessYear))
                {
                    if (mIsLeft)
                    {
                        dateFrom = mParentData.mFromLeftDate;
                        dateTo = mParentData.mToLeftDate;
                    }
                    else
                    {
                        dateFrom = mParentData.mFromRightDate;
                        dateTo = mParentData.mToRightDate;
                    }
                }


                // Dates the user typed replace both the business-year dates and the side's dates.
                if (mFrame.EditCheckBox.Checked)
                {
                    dateFrom = (DateTime)mFrame.FromVDateField.GetDate();
                    dateTo = (DateTime)mFrame.UntilVDateField2.GetDate();
                }
                try
                {
                    callback = KoreAnalysisDetail.GetAnalyseDetailForCostCentreByDate(mParentData.mCostCentre.ObjectID, objId, hasKoaGroup, mParent.GetSelected().Currency.ObjectID, dateFrom, dateTo, mSumRow, mBwaEnum, mOidPlanVariant);
                }
                catch (VException exception)
                {
                    mDocumentController.ShowException(exception);
                }
            }
            else
            {
                // The side's type is taken again here, so the period query uses the left or right
                // comparison type.
                mBwaEnum = mIsLeft ? mParent.GetSelected().Comparison.LeftSide.Type : mParent.GetSelected().Comparison.RightSide.Type;

                try
                {
                    // mAnalysePeriodValue.Period is only reached here for non-business-year cells,
                    // whose value came from the row's comparison data.
                    callback = KoreAnalysisDetail.GetAnalyseDetailForCostCentre(mParentData.mCostCentre.ObjectID, objId, hasKoaGroup, mParent.GetSelected().Currency.ObjectID, this.mAnalysePeriodValue.Period, mBwaEnum, mOidPlanVariant);
                }
                catch (VException exception)
                {
                    mDocumentController.ShowException(exception);
                }
            }
            return callback;
        }

        /// <summary>
        /// Turns the clicked grid column into the state's flags, the cell value, the displayed
        /// dates and total, and the plan variant of the side. The row decides whether the cell is
        /// in the total row.
        /// </summary>
        public void GetPeriodValueOfColumn(ComparisonAnalysis ca, int col, int row)
        {
            AnalysePeriodValue analysePeriodValue = null;
            PlanVariant spSideDef = null, pv = null;
            if (mParentData.isHierarchy)
            {
                mSumRow = row == 0;
            }
            else
            {
                // For example, with 5 analyses, row 4 gives 4 + 1 >= 5, so it is the total row.
                mSumRow = row + 1 >= mParentData.mComparisonAnalyses.Count;
            }
            if (mSumRow)
            {
                // The total row has no single cost centre, so the code field shows a message text.
                mFrame.CodeEdit.Text = mCompMessages.Strings[2];
            }
            // Only the total row lets the user override the date range.
            mFrame.EditLabel.Visible = mSumRow;
            mFrame.EditCheckBox.Visible = mSumRow;
            mFrame.FromVDateField.Enabled = mSumRow;
            mFrame.UntilVDateField2.Enabled = mSumRow;

            // The flags are reset on each call, so a cell picked earlier cannot leave its side or
            // kind behind.
            mIsLeft = false;
            mIsBusinessYear = false;
            mIsPeriod = false;
            analysePeriodValue = new AnalysePeriodValue();
            // Grid columns 1–4 are the left side's fix, variable, period value and quantities, and
            // columns 5–8 are the same for the right side. Columns 17/18 and 21/22 are the left
            // and right business-year columns. For example, col 3 becomes case 2: the left period
            // value, with dates from its period interval unless the user edits them.
            switch (col - 1)
            {
                case 0:
                    mIsLeft = true;
                    mAnalysePeriodValue = ca.LeftValueFix;
                    break;
                case 1:
                    mIsLeft = true;
                    mAnalysePeriodValue = ca.LeftValueVar;
                    break;
                case 2:
                    mIsLeft = true;
                    mIsPeriod = true;
                    mAnalysePeriodValue = ca.LeftValue;
                    if (!mFrame.EditCheckBox.Checked)
                    {
                        mFrame.FromVDateField.SetDate(mAnalysePeriodValue.Period.GetInterval().GetDateFrom());
                        mFrame.UntilVDateField2.SetDate(mAnalysePeriodValue.Period.GetInterval().GetDateTo());
                    }
                    break;
                case 3:
                    mIsLeft = true;
                    mAnalysePeriodValue = ca.LeftPeriodQuantities;
                    break;
                case 4:
                    mIsLeft = false;
                    mAnalysePeriodValue = ca.RightValueFix;
                    break;
                case 5:
                    mIsLeft = false;
                    mAnalysePeriodValue = ca.RightValueVar;
                    break;
                case 6:
                    mIsLeft = false;
                    mIsPeriod = true;
                    mAnalysePeriodValue = ca.RightValue;
                    if (!mFrame.EditCheckBox.Checked)
                    {
                        mFrame.FromVDateField.SetDate(mAnalysePeriodValue.Period.GetInterval().GetDateFrom());
                        mFrame.UntilVDateField2.SetDate(mAnalysePeriodValue.Period.GetInterval().GetDateTo());
                    }
                    break;
                case 7:
                    mIsLeft = false;
                    mAnalysePeriodValue = ca.RightPeriodQuantities;
                    break;
                // Business-year columns use an AnalysePeriodValue built here instead of one from
                // the row; their dates come from the business-year range.
                case 16:
                    mIsLeft = true;
                    mIsBusinessYear = true;
                    mAnalysePeriodValue = analysePeriodValue;
                    if (!mFrame.EditCheckBox.Checked)
                    {
                        mFrame.FromVDateField.SetDate(mParentData.mFromLeftBYDate);
                        mFrame.UntilVDateField2.SetDate(mParentData.mToLeftBYDate);
                    }
                    break;
                case 17:
                    mIsLeft = true;
                    mIsBusinessYear = true;
                    mAnalysePeriodValue = new AnalysePeriodValue(analysePeriodValue);
                    if (!mFrame.EditCheckBox.Checked)
                    {
                        mFrame.FromVDateField.SetDate(mParentData.mFromLeftBYDate);
                        mFrame.UntilVDateField2.SetDate(mParentData.mToLeftBYDate);
                    }
                    break;
                case 20:
                    mIsLeft = false;
                    mIsBusinessYear = true;
                    mAnalysePeriodValue = analysePeriodValue;
                    if (!mFrame.EditCheckBox.Checked)
                    {
                        mFrame.FromVDateField.SetDate(mParentData.mFromRightBYDate);
                        mFrame.UntilVDateField2.SetDate(mParentData.mToRightBYDate);
                    }
                    break;
                case 21:
                    mIsLeft = false;
                    mIsBusinessYear = true;
                    mAnalysePeriodValue = new AnalysePeriodValue(analysePeriodValue);
                    if (!mFrame.EditCheckBox.Checked)
                    {
                        mFrame.FromVDateField.SetDate(mParentData.mFromRightBYDate);
                        mFrame.UntilVDateField2.SetDate(mParentData.mToRightBYDate);
                    }
                    break;
                // An unmapped column shows a message with the column number and falls back to the
                // blank value, so GetCallback still has an object to read.
                default:
                    MessageBox.Show(string.Concat(string.Concat(mCompMessages.Strings[1], " "), Convert.ToString(col)));
                    mAnalysePeriodValue = analysePeriodValue;
                    break;
            }

            // The total first comes from the parent's detail data. Fix, variable and quantity
            // columns then overwrite it with the cell's own amount below.
            mFrame.VNumberFieldGesamtsumme.SetDecimal(mParent.GetSelectedDataForDetail().mAmount);
            // This branch covers fix, variable, quantity and unmapped columns. They take their
            // dates from the side's plain range rather than a period or business year.
            if (!(mIsBusinessYear | mIsPeriod))
            {

                if (mIsLeft)
                {
                    if (!mFrame.EditCheckBox.Checked)
                    {
                        mFrame.FromVDateField.SetDate(mParentData.mFromLeftDate);
                        mFrame.UntilVDateField2.SetDate(mParentData.mToLeftDate);
                    }

                    var value = mAnalysePeriodValue.Amount;
                    mFrame.VNumberFieldGesamtsumme.SetDecimal(value);
                }
                else
                {
                    if (!mFrame.EditCheckBox.Checked)
                    {
                        mFrame.FromVDateField.SetDate(mParentData.mFromRightDate);
                        mFrame.UntilVDateField2.SetDate(mParentData.mToRightDate);
                    }
                    var value = mAnalysePeriodValue.Amount;
                    mFrame.VNumberFieldGesamtsumme.SetDecimal(value);
                }

            }

            // The plan variant OID is filled only when the side is a plan cost variant. Otherwise
            // it is cleared, so an OID from an earlier cell does not reach the query.
            if (!mIsLeft)
            {
                mBwaEnum = mParent.GetSelected().Comparison.RightSide.Type;
                if (mBwaEnum == AnalyseBwaEnum.ANALYSEBWAENUM_PLANKOSTENVARIANTE)
                {
                    pv = mParent.GetSelected().Comparison.RightSide.Plan;
                    mOidPlanVariant = pv.ObjectID;
                }
                else
                {
                    mOidPlanVariant = "";
                }
            }
            else
            {
                mBwaEnum = mParent.GetSelected().Comparison.LeftSide.Type;
                if (mBwaEnum == AnalyseBwaEnum.ANALYSEBWAENUM_PLANKOSTENVARIANTE)
                {
                    spSideDef = mParent.GetSelected().Comparison.LeftSide.Plan;
                    mOidPlanVariant = spSideDef.ObjectID;
                }
                else
                {
                    mOidPlanVariant = "";
                }
            }
        }
    }
}
