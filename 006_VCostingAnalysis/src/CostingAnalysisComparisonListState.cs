/*
 * Shows a comparison analysis as a tree-like grid of cost type groups and cost types, with left
 * and right side values, variances and optional carry-over columns. mBos holds the analysis rows
 * and mTable holds the matching grid rows; both lists stay index-aligned because every insert and
 * remove is applied to both at the same position. Opening a group asks the controller to toggle
 * the row. The ToggleRow overload here then inserts the returned children right after the shared
 * cursor mPos, filling a table row for each. Closing a group removes all following deeper rows.
 * Cell formatting and image drawing look up mBos by grid row index, and a double click on a value
 * column moves the controller to the next page.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using VWE.Framework.Base.Controls;
using VWE.Framework.Base.Data;
using VarCom10;
using BaseWrapper;
using BasicCostingWrapper;
using BasicCostingDialogStates;
using CostingAnalyseDialogStates;
using CostingHelper;
using CostingStringLists;
using CostingAnalyseStringLists;
using System.Data;
using System.Data.SqlClient;
using FrameworkWrapper;

namespace VCostingAnalysis
{
    public partial class CostingAnalysisComparisonListState : DBListState<ComparisonAnalysis, EmptyData>
    {
        #region Variables and Constants

        public static string STATE_ID = "CostingAnalysisComparisonListState";

        /// <summary>
        /// Message texts indexed by position, used for the hierarchy warning and the budget notice.
        /// </summary>
        private TTntStringList mTextString;

        private TTntStringList mColHeaderStringList;

        private TTntStringList mSumTextStringList;

        /// <summary>
        /// Text placed between a code and its description in the name column.
        /// </summary>
        private string mDelimiter;

        private BwaTypStringList mBwaTypStringList;
        private TTntStringList mAdditionalHeaderInfo;

        /// <summary>
        /// Shared analysis filter; it decides whether groups open automatically and whether
        /// carry-over columns are filled.
        /// </summary>
        private AnalyseFilter mFilter;

        private CTBTypeStringListActual mCTBTypeStringList;




        private TVCostingAnalysisComparisonListPanel mFrame;

        private CostingAnalysisController mController;

        private DataTable mTable;

        /// <summary>
        /// Insertion cursor: the grid index of the row after which the next child row is inserted.
        /// ToggleRow increments it before each insert.
        /// </summary>
        private int mPos;

        /// <summary>
        /// Set true while rows are being inserted through the controller and reset afterwards.
        /// </summary>
        private bool mIsFillGrid;

        private List<bool> mIsFolderOpenArr;

        private DataSource<AnalyseFilter, List<ComparisonAnalysis>> mDataSource;

        /// <summary>
        /// Currency of the data source's selected company, refreshed on every filled row and read
        /// by cell formatting for its decimal places.
        /// </summary>
        private VCurrency mCurrency;

        #endregion

        #region Cleanup

        private void localCleanup()
        {
            // Each list is unregistered from the translator before it is disposed.
            GetTranslator().UnRegister(mSumTextStringList);
            GetTranslator().UnRegister(mColHeaderStringList);
            GetTranslator().UnRegister(mBwaTypStringList);
            GetTranslator().UnRegister(mAdditionalHeaderInfo);
            GetTranslator().UnRegister(mCTBTypeStringList);

            // Only the lists that implement IDisposable are disposed.
            if (mAdditionalHeaderInfo is IDisposable)
                ((IDisposable)mAdditionalHeaderInfo).Dispose();
            if (mColHeaderStringList is IDisposable)
                ((IDisposable)mColHeaderStringList).Dispose();
            if (mBwaTypStringList is IDisposable)
                ((IDisposable)mBwaTypStringList).Dispose();
            if (mSumTextStringList is IDisposable)
                ((IDisposable)mSumTextStringList).Dispose();
            if (mCTBTypeStringList is IDisposable)
                ((IDisposable)mCTBTypeStringList).Dispose();
            if (mTextString is IDisposable)
                ((IDisposable)mTextString).Dispose();

        }

        #endregion

        #region GetTranslator()

        public override TVTranslator GetTranslator()
        {
            return mFrame.Translator;
        }

        #endregion

        #region Initialize

        public override void Initialize()
        {
            int i;
            ComparisonAnalysis koaActual = null;

            this.mFrame.SetState(this);

            mFrame.VPageControl1.ActivePage = mFrame.TntTabSheetValues;

            // Loading is skipped when the controller says the data must not be loaded again.
            if (!this.mController.MustNotLoadAgain())
            {
                this.Load();
            }
            if (mFilter.IsDirectlyAllOpen)
            {
                mIsFillGrid = true;
                // Walks from the last row down to index 1, so row 0 is never visited. Each open
                // group gets its children inserted after position i, so walking backwards leaves
                // the rows still to visit at their indices.
                for (i = this.mBos.Count - 1; i > 0; i--)
                {
                    koaActual = this.mBos[i];
                    if (koaActual.HasKoaGroup == true)
                    {
                        koaActual.IsFolderAndOpen = true;

                        // The current cell and mPos both point at the group row, so the children
                        // are inserted directly below it.
                        mGrid.CurrentCell = mGrid[0, i];

                        mPos = i;

                        string oid = koaActual.KoaGroup.ObjectID;

                        // The recursive flag lets nested groups open as well.
                        mController.ToggleRow(ref oid, true);

                    }
                }
                mIsFillGrid = false;
            }
            mController.UpdateActions();
        }

        #endregion

        #region FillData and FillGrids

        public override void FillData()
        {
        }

        /// <summary>
        /// Builds one grid row from an analysis item and appends it when pos is negative, otherwise
        /// inserts it at pos, which must match the item's index in mBos.
        /// </summary>
        public void FillTableData(BasicCostingWrapper.ComparisonAnalysis bo, int pos)
        {

            DataRow row;
            string lCodeQu;
            string lDescriptionQu;
            string lSeperator;
            string lQuantityString;

            row = mTable.NewRow();

            using (Guard aLock = new Guard(this.mDocumentController))
            {
                // The currency is reread for each row from the data source's selected company and
                // kept for cell formatting.
                mCurrency = new VCurrency(mDataSource.GetSelected().Currency);

                // The depth column stays empty for rows below depth 1.
                if (bo.Depth >= 1)
                {
                    row[2] = bo.Depth.ToString();

                }
                // Group rows show only the group code and description. Their type and quantity
                // columns stay empty, and the type column is set to an empty string.
                if (bo.HasKoaGroup == true)
                {
                    row[0] = bo.KoaGroup.Code + mDelimiter + bo.KoaGroup.Description.GetString();
                    row[1] = "";
                }
                else if (bo.Depth >= 1)
                {
                    // Cost type rows show the cost type code and local description joined by the
                    // delimiter, plus the type text looked up in the type list.
                    row[0] = bo.Koa.CostTypeBaseShortObj.CatCode + mDelimiter + bo.Koa.CostTypeBaseShortObj.LocalDescription;
                    row[1] = this.mCTBTypeStringList.Strings[mCTBTypeStringList.GetIndex(bo.Koa.CTBType)];


                    lCodeQu = bo.CodeCostingQuantity;
                    lDescriptionQu = bo.DescriptionCostingQuantity.GetString();
                    lSeperator = "";

                    // The " - " separator is used only when both parts are present. For example
                    // "KG" and "Kilogram" give "KG - Kilogram", while "KG" with an empty
                    // description gives just "KG".
                    if ((!string.IsNullOrEmpty(lCodeQu)) && (!string.IsNullOrEmpty(lDescriptionQu)))
                    {
                        lSeperator = " - ";
                    }

                    lQuantityString = lCodeQu + lSeperator + lDescriptionQu;


                    row[3] = lQuantityString;


                    lCodeQu = bo.CodeQuantityUnit;
                    lDescriptionQu = bo.DescriptionQuantityUnit.GetString();

                    // The separator is decided afresh because the first pair may already have set
                    // it to " - ".
                    if ((!string.IsNullOrEmpty(lCodeQu)) && (!string.IsNullOrEmpty(lDescriptionQu)))
                    {
                        lSeperator = " - ";
                    }
                    else
                    {
                        lSeperator = "";
                    }

                    lQuantityString = lCodeQu + lSeperator + lDescriptionQu;

                    row[4] = lQuantityString;

                }

                // Columns 5 to 32 are filled for every row: period values, totals and variances,
                // left side before right.
                row[5] = bo.LeftValueFix.Amount;
                row[6] = bo.LeftValueVar.Amount;
                row[7] = bo.LeftValue.Amount;
                row[8] = bo.LeftPeriodQuantities.Amount;

                row[9] = bo.RightValueFix.Amount;
                row[10] = bo.RightValueVar.Amount;
                row[11] = bo.RightValue.Amount;
                row[12] = bo.RightPeriodQuantities.Amount;

                row[13] = bo.VariancePeriodFix;
                row[14] = bo.VariancePeriodVar;
                row[15] = bo.VariancePeriod;
                row[16] = bo.VariancePeriodPercentFix;
                row[17] = bo.VariancePeriodPercentVar;
                row[18] = bo.VariancePeriodPercent;

                row[19] = bo.LeftTotalFix;
                row[20] = bo.LeftTotalVar;
                row[21] = bo.LeftTotal;
                row[22] = bo.LeftQuantityTotal;

                row[23] = bo.RightTotalFix;
                row[24] = bo.RightTotalVar;
                row[25] = bo.RightTotal;
                row[26] = bo.RightQuantityTotal;

                row[27] = bo.VarianceFix;
                row[28] = bo.VarianceVar;
                row[29] = bo.Variance;
                row[30] = bo.VariancePercentFix;
                row[31] = bo.VariancePercentVar;
                row[32] = bo.VariancePercent;

                // Carry-over columns 33 to 38 are filled only for a time-line analysis with
                // opening balance; otherwise they stay empty.
                if (mFilter.AnalyseProgramType == AnalyseProgramTypeEnum.TIME_LINE)
                {
                    if (mFilter.IsWithOpeningBalance)
                    {
                        row[33] = bo.LeftCarryOverfix;
                        row[34] = bo.LeftCarryOvervar;
                        row[35] = bo.LeftCarryOverTotal;
                        row[36] = bo.RightCarryOverfix;
                        row[37] = bo.RightCarryOvervar;
                        row[38] = bo.RightCarryOverTotal;
                    }
                }

                if (pos < 0)
                {
                    mTable.Rows.Add(row);
                }
                else
                {
                    mTable.Rows.InsertAt(row, pos);
                }

            }
        }

        public override void RetrieveData()
        {
        }

        #endregion

        public override String GetId()
        {
            return STATE_ID;
        }

        /// <summary>
        /// Switching company moves to the second tab page, reloads the rows and refreshes the
        /// available actions.
        /// </summary>
        public override void CompanySelectionChanged(Int32 index)
        {
            this.mFrame.VPageControl1.SelectedIndex = 1;
            Load();
            mController.UpdateActions();
        }

        public override Boolean IsCompanySelectable()
        {
            return false;
        }

        public override Boolean IsDeleteable()
        {
            return false;
        }

        public override Boolean IsCreateable()
        {
            return false;
        }

        public void OnClick()
        {

        }

        public SortableBindingList<ComparisonAnalysis> GetBosWithoutLoading()
        {
            return mBos;
        }

        /// <summary>
        /// Inserts each new item after the cursor mPos, in mBos and in the table at the same index.
        /// When all groups are to open directly, each group item is marked open and its own
        /// children are requested from the controller as well, which carries the recursive flag on.
        /// </summary>
        public void ToggleRow(List<ComparisonAnalysis> newItems, bool recursively)
        {
            ComparisonAnalysis koaActual = null;
            foreach (var item in newItems)
            {
                koaActual = item;
                // mPos is shared with any nested toggle triggered below, so children of a child
                // group are inserted before the next sibling.
                mPos++;
                mBos.Insert(mPos, koaActual);
                FillTableData(koaActual, mPos);
                if ((mFilter.IsDirectlyAllOpen) && (koaActual.HasKoaGroup == true))
                {
                    koaActual.IsFolderAndOpen = true;
                    string oid = koaActual.KoaGroup.ObjectID;
                    mController.ToggleRow(ref oid, recursively);
                }
            }

        }

        public void GridDblClickCell()
        {
            using (VWaitCursor waitCursor = new VWaitCursor())
            {
                // An empty list returns before the current cell is read.
                if ((mBos == null) || (mBos.Count == 0))
                {
                    return;
                }

                int lColIndex;
                int lRowIndex;

                lColIndex = this.mGrid.CurrentCell.ColumnIndex;
                lRowIndex = this.mGrid.CurrentCell.RowIndex;

                // With a hierarchy, row 0 cannot be drilled into; the user is warned instead.
                if ((mFilter.HasKoaHierarchie) && (lRowIndex == 0))
                {
                    TVMessageDialog.MessageDlg(mTextString.Strings[3], MessageBoxIcon.Warning, MessageBoxButtons.OK);
                    return;
                }

                using (Guard aLock = new Guard(this.mDocumentController))
                {

                    // Left value and left total columns switch the controller to the
                    // opening-balance column mode; every other column switches it off.
                    switch (lColIndex)
                    {
                        case ColumnIndex.LEFT_VALUE_FIX_C:
                        case ColumnIndex.LEFT_VALUE_VAR_C:
                        case ColumnIndex.LEFT_VALUE_C:
                        case ColumnIndex.LEFT_TOTAL_FIX_C:
                        case ColumnIndex.LEFT_TOTAL_VAR_C:
                        case ColumnIndex.LEFT_TOTAL_C:
                            this.mController.SetWithOpeningBalanceCol(true);
                            break;
                        default:
                            this.mController.SetWithOpeningBalanceCol(false);
                            break;
                    }

                    // A budget side has no drill-down for its value and total columns, so a notice
                    // is shown and navigation stops.
                    if (mFilter.Comparison.LeftSide.Type == AnalyseBwaEnum.ANALYSEBWAENUM_BUDGET)
                    {
                        if ((this.mGrid.CurrentCell.ColumnIndex == ColumnIndex.LEFT_VALUE_C) ||
                            (this.mGrid.CurrentCell.ColumnIndex == ColumnIndex.LEFT_TOTAL_C))
                        {
                            MessageBox.Show(mTextString.Strings[Module1.TEXT_BUDGET]);
                            return;
                        }
                    }

                    if (mFilter.Comparison.RightSide.Type == AnalyseBwaEnum.ANALYSEBWAENUM_BUDGET)
                    {
                        if ((this.mGrid.CurrentCell.ColumnIndex == ColumnIndex.RIGHT_VALUE_C) ||
                            (this.mGrid.CurrentCell.ColumnIndex == ColumnIndex.RIGHT_TOTAL_C))
                        {
                            MessageBox.Show(mTextString.Strings[Module1.TEXT_BUDGET]);
                            return;
                        }
                    }

                    // The next page opens only when IsStateEnabled accepts the current cell.
                    if (IsStateEnabled(StateNavigation.NEXT_STATE))
                    {
                        this.mController.NextPage();
                    }
                }
            }
        }

        #region Grid_Eventhandler

        public void ComparisonGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            string formatQu;

            int lQUDecPlaces;

            // Rows beyond the item list are left unformatted.
            if ((mBos == null) || (mBos.Count <= e.RowIndex))
            {
                return;
            }

            // Only value columns, at or after the first left fixed-value column, are formatted.
            // Amounts use the currency's absolute decimal places, so 2 gives the format "N2".
            if (e.ColumnIndex >= ColumnIndex.LEFT_VALUE_FIX_C)
            {
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                decimal decPlaces = Math.Abs(this.mCurrency.DecimalPlaces);
                e.CellStyle.Format = "N" + decPlaces;


                switch (e.ColumnIndex)
                {
                    case ColumnIndex.LEFT_QUANTITY_C:
                    case ColumnIndex.RIGHT_QUANTITY_C:
                    case ColumnIndex.LEFT_QUANTITY_TOTAL_C:
                    case ColumnIndex.RIGHT_QUANTITY_TOTAL_C:
                        // Quantity columns use the row's own decimal places. A count above 20 is
                        // replaced by 2, zero gives no decimal part, and the unit code is
                        // appended; 3 places with unit "kg" give "###,##0.000 kg".
                        lQUDecPlaces = System.Math.Abs(mBos[e.RowIndex].QUDecimalPlaces);

                        if (lQUDecPlaces > 20)
                        {
                            lQUDecPlaces = 2;
                        }
                        formatQu = "###,##0";
                        if (lQUDecPlaces > 0)
                        {
                            formatQu += "." + new String('0', lQUDecPlaces);
                        }

                        formatQu += " " + mBos[e.RowIndex].CodeQuantityUnit;
                        e.CellStyle.Format = formatQu;

                        break;
                }
                switch (e.ColumnIndex)
                {
                    

                    case ColumnIndex.LEFT_QUANTITY_C:
                    case ColumnIndex.RIGHT_QUANTITY_C:
                    case ColumnIndex.LEFT_QUANTITY_TOTAL_C:
                    case ColumnIndex.RIGHT_QUANTITY_TOTAL_C:
                        // DO NOTHING
                        break;

                    // Non-quantity value columns get a background color, with even-numbered rows
                    // given a second color so rows alternate.
                    default:
                        Color backColor = Color.FromArgb(255, 210, 44);
                        e.CellStyle.BackColor = backColor;
                        if (e.RowIndex % 2 == 0)
                        {
                            Color back2Color = Color.FromArgb(253, 232, 147);
                            e.CellStyle.BackColor = back2Color;
                        }
                        break;
                }
            }
        }

        public void ComparisonGrid_DrawImageInCell(object sender, DrawImageInCellEventArgs e)
        {
            ImageList imageList = null;

            ComparisonAnalysis currentLine;
            // Only the first column of real data rows gets an image.
            if (e.ColumnIndex != 0 || e.RowIndex < 0) // DO NOTHING IF NOT FIRST COLUMN
                return;

            currentLine = this.mBos[e.RowIndex];

            imageList = mFrame.GetImageList();

            // Default background
            e.CellImage = imageList.Images[ImageSharedIndex.EMPTY_BCK];
            // The indent is one image width per level below depth 1; with a 16-pixel image a
            // depth-3 row is drawn 32 pixels to the right.
            e.DrawOffset = e.CellImage.Width * (currentLine.Depth - 1);

            if (currentLine.HasKoaGroup) // Has child
            {
                // Group rows show an open or closed folder that follows their IsFolderAndOpen
                // flag.
                if (currentLine.IsFolderAndOpen)
                {
                    e.CellImage = imageList.Images[ImageSharedIndex.OPENEDFOLDER_16];
                }
                else
                {
                    e.CellImage = imageList.Images[ImageSharedIndex.CLOSEDFOLDER_16];
                }
            }
            else
            {
                // A non-group row at depth 0 or below is drawn without indent and with the group
                // image; deeper rows get the book image.
                if (currentLine.Depth < 1)
                {
                    e.DrawOffset = 0;
                    e.CellImage = imageList.Images[ImageSharedIndex.KOA_GROUP_16];
                }

                if (currentLine.Depth > 0)
                {
                    e.CellImage = imageList.Images[ImageSharedIndex.BOOK_16];
                }
            }
        }

        #endregion

        public override Boolean IsStateEnabled(int stateId)
        {
            // The next step needs loaded items and a current column from index 3 up to the last
            // grid column; the first three columns hold name, type and depth text.
            if (stateId == StateNavigation.NEXT_STATE)
            {
                if (mBos == null)
                {
                    return false;
                }

                if (mBos.Count <= 0)
                {
                    return false;
                }

                if (mGrid.CurrentCell.ColumnIndex < 3)
                {
                    return false;
                }

                if (mGrid.CurrentCell.ColumnIndex >= mGrid.Columns.Count)
                {
                    return false;
                }

                return true;
            }

            // Going back is always allowed.
            if (stateId == StateNavigation.PREVIOUS_STATE)
            {
                return true;
            }

            return base.IsStateEnabled(stateId);
        }

        public DBGrid GetGrid()
        {
            return mGrid;
        }

        public void PageControlChanged()
        {
            // Acts only on the second tab page and only when the grid has rows.
            if (mFrame.VPageControl1.SelectedIndex != 1 || mFrame.ComparisonGrid.RowCount == 0)
            {
                return;
            }

            // The sum chart is mirrored only when the name cell of the current row is empty and
            // that name column is the current column.
            if (String.IsNullOrEmpty(mFrame.ComparisonGrid[INDEX_OF_COL_NAME, mFrame.ComparisonGrid.CurrentCell.RowIndex].Value.ToString()) &&
                mFrame.ComparisonGrid.CurrentCell.ColumnIndex == INDEX_OF_COL_NAME)
            {
                MakeSumChartMirror(mFrame.ComparisonGrid.CurrentCell.RowIndex);
            }
        }

        public void GridClickCell(int row)
        {
            if (mBos == null || mBos.Count <= 0)
            {
                return;
            }

            // The selected item and the grid's current row are taken to be the same row.
            ComparisonAnalysis lData = GetSelected();

            int pos;
            int lDepth = lData.Depth;
            int lRow = mGrid.CurrentCell.RowIndex;

            pos = lRow;

            // Only group rows at depth 1 or more toggle; other clicks change nothing.
            if ((lData.HasKoaGroup == true) && (lData.Depth >= 1))
            {

                if (lData.IsFolderAndOpen == true)//have to close
                {
                    // delete
                    pos++;
                    // Closing removes every following row that is deeper than the group. For a
                    // depth-1 group at row 4, with rows 5 and 6 at depth 2 and row 7 at depth 1,
                    // rows 5 and 6 are removed and the loop stops at the former row 7.
                    while (pos < mBos.Count)
                    {
                        if (mBos[pos].Depth <= lDepth)
                        {
                            break;
                        }

                        // The row is removed from the table and from mBos at the same index so
                        // both stay aligned; pos is not advanced because the next row slides into
                        // it.
                        mTable.Rows.RemoveAt(pos);
                        mBos.RemoveAt(pos);
                    }
                }
                else // have to open
                {
                    mIsFillGrid = true;
                    // The cursor is set to the group row so the fetched children are inserted
                    // directly below it; opening here is not recursive.
                    mPos = mGrid.CurrentCell.RowIndex;

                    // fill
                    string oid = lData.KoaGroup.ObjectID;

                    mController.ToggleRow(ref oid, false);

                    mIsFillGrid = false;
                }

                // The open flag flips only after the rows have been added or removed, so it
                // matches what the grid now shows.
                lData.IsFolderAndOpen = !(lData.IsFolderAndOpen);
            }
        }

        #region IDisposable

        [HandleProcessCorruptedStateExceptions()]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The base disposal sits in finally so it still runs if unregistering or disposing
                // the string lists throws.
                try
                {
                    localCleanup();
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

        #endregion
    }
}
