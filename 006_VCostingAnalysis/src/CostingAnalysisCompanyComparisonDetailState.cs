/*
 * Shows the detail bookings behind one cell that the user picked in a company comparison grid. The
 * parent state supplies the selected data: the row and column, the comparison analyses, the left
 * and right dates and the company. Initialize configures the frame and grid columns, then calls
 * GetPeriodValueOfColumn to turn the clicked column into side, period and plan variant fields.
 * GetCallback later reads those fields to fetch the rows, so Initialize must run before any
 * reload. A double-click on a detail row drills down to the next page.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using VarCom10;

using BaseWrapper;
using FrameworkWrapper;
using BasicCostingWrapper;

using VFrameworkComponents;

using VCostingHelper;
using VCostingBaseDialogs;

namespace VCostingAnalysis
{
    /// <summary>
    /// Works as a list state on a detail frame; most of its working fields are set by
    /// GetPeriodValueOfColumn and read back by GetCallback.
    /// </summary>
    public class CostingAnalysisCompanyComparisonDetailState : DBAnalysisCallbackListState
    {
        public static string STATE_ID = "CostingAnalysisCompanyComparisonDetailState";
        private CostingAnalysisCompanyComparisonState mParent;
        private CostingAnalysisComparisonData mParentData;
        /// <summary>
        /// True when the clicked column belongs to the left side of the comparison; false for the
        /// right side.
        /// </summary>
        private bool mIsLeft;
        private bool mIsBusinessYear;
        /// <summary>
        /// True when the selected parent row is the sum row. This changes which columns are shown,
        /// which cost type ID is sent and whether dates can be edited.
        /// </summary>
        private bool mSumRow;
        private AnalyseBwaEnum mBwaEnum;
        private AnalysePeriodValue mAnalysePeriodValue;
        private TVCostingAnalysisUniversalDetailFrame mFrame;
        private CostingAnalysisController mController;


        /// <summary>
        /// Takes the grid from the frame so base-class code works on the frame's grid. No data is
        /// loaded until Initialize.
        /// </summary>
        public CostingAnalysisCompanyComparisonDetailState(TVCostingAnalysisUniversalDetailFrame frame, CostingAnalysisController controller, CostingAnalysisCompanyComparisonState parent)
            : base(controller)
        {
            mFrame = frame;
            mController = controller;
            mParent = parent;
            mGrid = frame.Grid;
        }

        protected override void Dispose(bool disposing)
        {
            // On a managed dispose, the messages and the parent data are released first. The
            // finally block still disposes the base if releasing them throws.
            if (disposing)
            {
                try
                {
                    this.ReleaseMessagesAndParentData();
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

        /// <summary>
        /// Disposes each of the two objects only if it is non-null and implements IDisposable. The
        /// fields are not cleared here.
        /// </summary>
        void ReleaseMessagesAndParentData()
        {
            if (mCompMessages != null)
            {
                IDisposable disposable = mCompMessages as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            if (mParentData != null)
            {
                IDisposable disposable = mParentData as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }
        public override TVTranslator GetTranslator()
        {
            TVTranslator result;
            result = mFrame.Translator;
            return result;
        }
        /// <summary>
        /// Sets up the frame for the parent's current selection and then reloads. The calls to
        /// FillHeaderAnalyseCodes, Reload and UpdateActions come last, so they see the column and
        /// date state set up above.
        /// </summary>
        public override void Initialize()
        {
            string oidLeft;
            CostingSetup costingSetup = null;
            List<VCurrency> currencies = null;
            ComparisonAnalysis ca = null;
            oidLeft = null;
            oidLeft = mController.GetCurrentCompany().ObjectID;
            // Costing setup is read for the controller's current company. It decides the
            // direct-costing and secondary-currency columns below.
            costingSetup = new CostingSetup(CostingSetup.GetCostingSetup(oidLeft, ""));

            IsDateEdited = mFrame.EditCheckBox.Checked;
            HandleNumberField = mFrame.VNumberFieldGesamtsumme;

            // The booking position range is reset to 0..20000 on every initialize; GetCallback
            // reads these fields back into FromBoPos and ToBoPos.
            mFrame.FromBoNumberField.SetInt(0);
            mFrame.ToBoNumberField.SetInt(20000);

            mFrame.SetState(this);

            mFrame.CostunitTypeEdit.Visible = false;
            mFrame.TypeLabel.Visible = false;

            // Any parent data from an earlier initialize is disposed before a fresh copy is
            // fetched, so re-entering the state does not keep the old object alive.
            if (mParentData != null)
            {
                IDisposable disposable = mParentData as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
                mParentData = null;
            }
            mParentData = mParent.GetSelectedDataForDetail();

            mFrame.Area_PlanVariant_VEdit.Text = mParentData.AreaPlanVariant;

            int rowIndex = mParentData.mGridRow;
            int colIndex = mParentData.mGridCol;
            if (costingSetup.IsDirectCostingEnabled)
            {
                mGrid.Columns[11].Visible = true;
                mGrid.Columns[12].Visible = true;
                mGrid.Columns[31].Visible = true;
                mGrid.Columns[32].Visible = true;

            }
            else
            {
                mGrid.Columns[11].Visible = false;
                mGrid.Columns[12].Visible = false;
                mGrid.Columns[31].Visible = false;
                mGrid.Columns[32].Visible = false;
            }

            // Each secondary currency owns a block of four columns starting at 33, and at most
            // four blocks exist. For example, i = 1 covers 37..40. With two currencies, blocks
            // 33..36 and 37..40 are shown and 41..48 are hidden.
            currencies = new List<VCurrency>(costingSetup.SecondaryCurrencies);
            for (int i = 0; i < 4; i++)
            {
                int colStartingIndex = i * 4;
                if (i < currencies.Count)
                {
                    mGrid.Columns[colStartingIndex + 33].Visible = true;
                    mGrid.Columns[colStartingIndex + 34].Visible = true;
                    mGrid.Columns[colStartingIndex + 35].Visible = true;
                    mGrid.Columns[colStartingIndex + 36].Visible = true;

                }
                else
                {
                    mGrid.Columns[colStartingIndex + 33].Visible = false;
                    mGrid.Columns[colStartingIndex + 34].Visible = false;
                    mGrid.Columns[colStartingIndex + 35].Visible = false;
                    mGrid.Columns[colStartingIndex + 36].Visible = false;
                }

            }

            // Without direct costing, the last two columns of every currency block (35/36, 39/40,
            // 43/44, 47/48) are hidden again, even in blocks just made visible. Two currencies
            // then leave only 33, 34, 37 and 38.
            if (!costingSetup.IsDirectCostingEnabled)
            {
                mGrid.Columns[35].Visible = false;
                mGrid.Columns[36].Visible = false;
                mGrid.Columns[39].Visible = false;
                mGrid.Columns[40].Visible = false;
                mGrid.Columns[43].Visible = false;
                mGrid.Columns[44].Visible = false;
                mGrid.Columns[47].Visible = false;
                mGrid.Columns[48].Visible = false;
            }

            // The detail only makes sense for a real cell. A negative row or column 0 skips the
            // cost type and period setup, and GetCallback then returns null for the same
            // condition.
            if (rowIndex >= 0 && colIndex > 0)
            {
                ca = new ComparisonAnalysis(mParentData.mComparisonAnalyses[rowIndex]);

                bool isKOAGroup = ca.HasKoaGroup;

                if (isKOAGroup)
                {
                    mFrame.CostTypeCodeEdit.Text = ca.KoaGroup.Code;
                    mFrame.CostTypeDescriptionEdit.Text = ca.KoaGroup.Description.GetString();
                }
                else
                {
                    mFrame.CostTypeCodeEdit.Text = ca.Koa.CostTypeBaseShortObj.CatCode;
                    mFrame.CostTypeDescriptionEdit.Text = ca.Koa.CostTypeBaseShortObj.LocalDescription;
                }
                // Must run after the cost type code is filled in: for the sum row it overwrites
                // that code. It also sets mSumRow, which the column check just below reads.
                this.GetPeriodValueOfColumn(ca, colIndex, rowIndex);

                // Columns 1 and 2 are shown only when the detail can span several cost types, that
                // is for the sum row or a cost type group.
                if (mSumRow || isKOAGroup)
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

            base.FillHeaderAnalyseCodes();
            Reload();
            mController.UpdateActions();
        }
        public override string GetId()
        {
            string result;
            result = STATE_ID;
            return result;
        }
        /// <summary>
        /// Builds the query from the fields set by GetPeriodValueOfColumn and the booking range in
        /// the frame. A VException is shown to the user, and the method then returns null instead
        /// of a callback.
        /// </summary>
        public override AnalyseDetailCallback GetCallback()
        {
            string oidKoa;
            DateTime dtFrom, dtUntil;
            AnalyseDetailCallback result;
            ComparisonAnalysis selComparisonAnalysis = null;
            oidKoa = null;
            FromBoPos = mFrame.FromBoNumberField.GetInt();
            ToBoPos = mFrame.ToBoNumberField.GetInt();
            IsDateEdited = mFrame.EditCheckBox.Checked;
            result = null;
            int rowIndex = mParentData.mGridRow;
            int colIndex = mParentData.mGridCol;
            if (rowIndex < 0 || colIndex < 1)
            {
                result = null;
                return result;
            }
            selComparisonAnalysis = new ComparisonAnalysis(mParentData.mComparisonAnalyses[rowIndex]);
            bool isKOAGroup = selComparisonAnalysis.HasKoaGroup;
            oidKoa = null;
            // For a group the group's ID is sent, whether or not it is the sum row. A plain sum
            // row sends an empty string instead of a cost type ID.
            if (mSumRow)
            {
                if (isKOAGroup)
                {
                    oidKoa = selComparisonAnalysis.KoaGroup.ObjectID;
                }
                else
                {
                    oidKoa = "";
                }
            }
            else
            {
                if (isKOAGroup)
                {
                    oidKoa = selComparisonAnalysis.KoaGroup.ObjectID;
                }
                else
                {
                    oidKoa = selComparisonAnalysis.Koa.ObjectID;
                }
            }

            // The date-based query is used for business-year columns and for the sum row. Any
            // other cell is queried by the period of its stored analysis value.
            if (mIsBusinessYear || mSumRow)
            {
                dtFrom = new DateTime(0);
                dtUntil = new DateTime(0);
                if (mIsBusinessYear)
                {
                    if (mIsLeft)
                    {
                        dtFrom = mParentData.mFromLeftBYDate;
                        dtUntil = mParentData.mToLeftBYDate;
                    }
                    else
                    {
                        dtFrom = mParentData.mFromRightBYDate;
                        dtUntil = mParentData.mToRightBYDate;
                    }
                }
                // The two column flags are never both set, so for a business-year column this
                // block is skipped and the business-year dates stay. For a sum row on a fix,
                // variable or quantity column, neither flag is set and the left or right
                // comparison dates are used.
                if (mIsPeriod || ( !mIsPeriod && !mIsBusinessYear))
                {
                    if (mIsLeft)
                    {
                        dtFrom = mParentData.mFromLeftDate;
                        dtUntil = mParentData.mToLeftDate;
                    }
                    else
                    {
                        dtFrom = mParentData.mFromRightDate;
                        dtUntil = mParentData.mToRightDate;
                    }
                }
                // Dates typed by the user with the edit box checked override every date chosen
                // above.
                if (IsDateEdited)
                {
                    dtFrom = mFrame.FromVDateField.GetDate();
                    dtUntil = mFrame.UntilVDateField2.GetDate();
                }

                try
                {
                    // The currency is taken from the parent's current selection, not from the
                    // parent data copy.
                    result = KoreAnalysisDetail.GetAnalyseDetailForCompanyByDate(mParentData.mCompany.ObjectID, oidKoa, isKOAGroup, mParent.GetSelected().Currency.ObjectID, dtFrom, dtUntil, mSumRow, this.mBwaEnum, mOidPlanVariant);

                }
                catch (VException verror)
                {
                    mDocumentController.ShowException(verror);

                }
            }
            else
            {
                try
                {
                    result = KoreAnalysisDetail.GetAnalyseDetailForCompany(mParentData.mCompany.ObjectID, oidKoa, isKOAGroup, mParent.GetSelected().Currency.ObjectID, this.mAnalysePeriodValue.Period, mBwaEnum, mOidPlanVariant);
                }
                catch (VException verror)
                {
                    mDocumentController.ShowException(verror);

                }
            }
            return result;

        }
        /// <summary>
        /// The wait cursor stays up for the whole handler, including the early returns. Nothing
        /// happens when the list is empty or the drill-down check rejects the row for the shown
        /// area or plan variant.
        /// </summary>
        public override void GridDblClickCell()
        {
            using (VWaitCursor wc = new VWaitCursor())
            {
                if (mBos == null || mBos.Count < 1)
                    return;

                if (!this.DrillDownPlausi(this.GetSelected(), mFrame.Area_PlanVariant_VEdit.Text))
                    return;

                // Both branches copy the row's company ID into the controller, so NextPage opens
                // the detail for that company.
                if (GetSelected().OidFromCompany != "")
                    mController.CurrentObjectDetails.OIDCompany = GetSelected().OidFromCompany;
                else
                    mController.CurrentObjectDetails.OIDCompany = "";

                mController.NextPage();
            }
        }
        /// <summary>
        /// Maps a grid cell onto the state fields that GetCallback uses: sum row, side, period or
        /// business-year mode, the analysis value, the analysis type and the plan variant. It also
        /// updates the date fields, total amount and currency in the frame.
        /// </summary>
        public void GetPeriodValueOfColumn(ComparisonAnalysis ca, int col, int row)
        {
            AnalysePeriodValue analysePeriodValue = null;
            PlanVariant planLeft = null;
            PlanVariant planRight = null;
            planLeft = null;
            planRight = null;
            // In a hierarchy the sum row is the first row. Otherwise it is the last one: with 5
            // analyses, row 4 gives 4 + 1 >= 5, so it is the sum row.
            if (mParentData.isHierarchy)
            {
                mSumRow = row == 0 ? true : false;
            }
            else
            {
                mSumRow = row + 1 >= mParentData.mComparisonAnalyses.Count ? true : false;
            }

            if(mSumRow)
            {
                mFrame.CostTypeCodeEdit.Text = mCompMessages.Strings[2];
            }

            // Only the sum row lets the user edit the date range; for other rows the date fields
            // are just shown.
            mFrame.EditLabel.Visible = mSumRow;
            mFrame.EditCheckBox.Visible = mSumRow;

            mFrame.FromVDateField.Enabled = mSumRow;
            mFrame.UntilVDateField2.Enabled = mSumRow;

            mIsLeft = false;
            mIsBusinessYear = false;
            mIsPeriod = false;
            analysePeriodValue = new AnalysePeriodValue();

            // The column index is shifted by one, then the switch maps it. Shifted 0..3 are left
            // fix, variable, value and quantities, and 4..7 are the same on the right. 16/17 and
            // 20/21 are the left and right business-year columns. For example, column 3 gives case
            // 2: the left value in period mode, with its period interval as the dates.
            switch (col - 1)
            {
                case 0:
                    mIsLeft = true;
                    mAnalysePeriodValue = new AnalysePeriodValue(ca.LeftValueFix);
                    break;
                case 1:
                    mIsLeft = true;
                    mAnalysePeriodValue = new AnalysePeriodValue(ca.LeftValueVar);
                    break;
                case 2:
                    mIsLeft = true;
                    mIsPeriod = true;
                    mAnalysePeriodValue = new AnalysePeriodValue(ca.LeftValue);
                    if (!IsDateEdited)
                    {
                        mFrame.FromVDateField.SetDate(mAnalysePeriodValue.Period.GetInterval().GetDateFrom());
                        mFrame.UntilVDateField2.SetDate(mAnalysePeriodValue.Period.GetInterval().GetDateTo());
                    }
                    break;
                case 3:
                    mIsLeft = true;
                    mAnalysePeriodValue = new AnalysePeriodValue(ca.LeftPeriodQuantities);
                    break;
                case 4:
                    mIsLeft = false;
                    mAnalysePeriodValue = new AnalysePeriodValue(ca.RightValueFix);
                    break;
                case 5:
                    mIsLeft = false;
                    mAnalysePeriodValue = new AnalysePeriodValue(ca.RightValueVar);
                    break;
                case 6:
                    mIsLeft = false;
                    mIsPeriod = true;
                    mAnalysePeriodValue = new AnalysePeriodValue(ca.RightValue);
                    if (!IsDateEdited)
                    {
                        mFrame.FromVDateField.SetDate(mAnalysePeriodValue.Period.GetInterval().GetDateFrom());
                        mFrame.UntilVDateField2.SetDate(mAnalysePeriodValue.Period.GetInterval().GetDateTo());
                    }
                    break;
                case 7:
                    mIsLeft = false;
                    mAnalysePeriodValue = new AnalysePeriodValue(ca.RightPeriodQuantities);
                    break;
                // Business-year columns carry no stored analysis value, so an empty one is copied.
                // Their dates come from the parent's business-year range.
                case 16:
                    mIsLeft = true;
                    mIsBusinessYear = true;
                    mAnalysePeriodValue = new AnalysePeriodValue(analysePeriodValue);
                    if (!IsDateEdited)
                    {
                        mFrame.FromVDateField.SetDate(mParentData.mFromLeftBYDate);
                        mFrame.UntilVDateField2.SetDate(mParentData.mToLeftBYDate);
                    }
                    break;
                case 17:
                    mIsLeft = true;
                    mIsBusinessYear = true;
                    mAnalysePeriodValue = new AnalysePeriodValue(analysePeriodValue);
                    if (!IsDateEdited)
                    {
                        mFrame.FromVDateField.SetDate(mParentData.mFromLeftBYDate);
                        mFrame.UntilVDateField2.SetDate(mParentData.mToLeftBYDate);
                    }
                    break;
                case 20:
                    mIsLeft = false;
                    mIsBusinessYear = true;
                    mAnalysePeriodValue = new AnalysePeriodValue(analysePeriodValue);
                    if (!IsDateEdited)
                    {
                        mFrame.FromVDateField.SetDate(mParentData.mFromRightBYDate);
                        mFrame.UntilVDateField2.SetDate(mParentData.mToRightBYDate);
                    }
                    break;
                case 21:
                    mIsLeft = false;
                    mIsBusinessYear = true;
                    mAnalysePeriodValue = new AnalysePeriodValue(analysePeriodValue);
                    if (!IsDateEdited)
                    {
                        mFrame.FromVDateField.SetDate(mParentData.mFromRightBYDate);
                        mFrame.UntilVDateField2.SetDate(mParentData.mToRightBYDate);
                    }
                    break;
                // An unmapped column shows a message with the column number and falls back to an
                // empty value, so the fields below still have something to read.
                default:
                    MessageBox.Show(mCompMessages.Strings[1] + " " + MAStringHelper.ToString(col));
                    mAnalysePeriodValue = new AnalysePeriodValue(analysePeriodValue);
                    break;

            }
            // The parent's amount is the default total. For fix, variable and quantity columns, it
            // is replaced just below by the amount of the chosen analysis value.
            mFrame.VNumberFieldGesamtsumme.SetDecimal(mParentData.mAmount);
            mFrame.CurrencyEdit.Text = mParentData.currencyCode;

             // Neither flag is set only for fix, variable and quantity columns. They take the
             // parent's left or right comparison dates unless the user has edited the dates.
             if (!mIsBusinessYear &&!mIsPeriod)
             {
                 if (mIsLeft)
                 {
                     if (!IsDateEdited)
                     {
                         mFrame.FromVDateField.SetDate(mParentData.mFromLeftDate);
                         mFrame.UntilVDateField2.SetDate(mParentData.mToLeftDate);
                     }

                     decimal dAmount = this.mAnalysePeriodValue.Amount;
                     mFrame.VNumberFieldGesamtsumme.SetDecimal(dAmount);

                 }
                 else
                 {
                     if (!IsDateEdited)
                     {
                         mFrame.FromVDateField.SetDate(mParentData.mFromRightDate);
                         mFrame.UntilVDateField2.SetDate(mParentData.mToRightDate);
                     }
                     decimal dAmount = this.mAnalysePeriodValue.Amount;
                     mFrame.VNumberFieldGesamtsumme.SetDecimal(dAmount);
                }
            }

            // The analysis type and plan variant come from the side of the parent's selected
            // comparison that the column belongs to. A plan variant ID is kept only for the plan
            // cost variant type; otherwise an empty string is stored.
            if (!mIsLeft)
            {
                mBwaEnum = mParent.GetSelected().Comparison.RightSide.Type;
                if (mBwaEnum == AnalyseBwaEnum.ANALYSEBWAENUM_PLANKOSTENVARIANTE)
                {
                    planRight = mParent.GetSelected().Comparison.RightSide.Plan;
                    mOidPlanVariant = planRight.ObjectID;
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
                    planLeft = mParent.GetSelected().Comparison.LeftSide.Plan;
                    mOidPlanVariant = planLeft.ObjectID;
                }
                else
                {
                    mOidPlanVariant = "";
                }
            }
        }
        /// <summary>
        /// Jumping is allowed only while this state is current and valid, and the selected row is
        /// not new.
        /// </summary>
        public bool IsJumpEnabled()
        {
            return IsCurrentState() && IsValid() && !GetSelected().IsNew();
        }
    }
}
