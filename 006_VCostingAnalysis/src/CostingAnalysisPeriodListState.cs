/*
 * Builds and drives a grid of period cost analysis rows: each PeriodAnalysis in mBos gets a
 * matching row in mTable, filled by FillTableData, with label and unit text first, then the
 * per-period values, then the totals and carry-over columns. Clicking a group row opens or closes
 * it in place: the rows below it are removed from mBos and mTable together, or new rows are
 * inserted after mPos by ToggleRow. Cell formatting and cell images read the same mBos index as
 * the grid row, so the two lists must stay the same length and order. A double click records the
 * column and cost-centre choices on the controller before moving to the next page.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Drawing;

using VWE.Framework.Base.Data;
using VWE.Framework.Base.Controls;

using BasicCostingWrapper;
using BaseWrapper;
using VarCom10;
using CostingStringLists;
using VCostingHelper;
using FrameworkWrapper;

namespace VCostingAnalysis
{
    public partial class CostingAnalysisPeriodListState : DBListState<PeriodAnalysis, EmptyData>
    {
        public static String STATE_ID = "CostingAnalysisPeriodListState";

        private TTntStringList mTextString;
        /// <summary>
        /// Placed between a code and its description in the first grid column.
        /// </summary>
        private string mDelimiter;
        private TVCostingAnalysisPeriodListPanel mFrame;
        private CostingAnalysisController mController;
        private DataSource<AnalyseFilter, CostingAnalysisPeriodData> mDataSource;
        private VCurrency mCurrency;
        private AnalyseFilter mFilter;
        private TTntStringList mColHeaderStringListBB;

        private TTntStringList mSumTextStringList;

        private TTntStringList newColHeaderStringList;

        private TTntStringList mAdditionalHeaderInfo;

        private CTBTypeStringList mCTBTypeStringList;

        private Boolean mIsLoaded;

        private bool mIsFolderOpenArr;
        private bool mIsFillGrid;
        /// <summary>
        /// Column index of the first total column. The eight fixed columns after the period values
        /// start here: total, fix, var, quantity total, then carry-over total, fix, var and
        /// quantity.
        /// </summary>
        private int mLastDynamicCol;
        /// <summary>
        /// Indexes of the columns that hold quantities. Rebuilt by each FillTableData call that
        /// gets past the cost-centre header case, and read by Grid_CellFormatting to pick number
        /// formats and colours.
        /// </summary>
        private List<int> mQuantityCols;
        private int mDynFirstColumns;
        /// <summary>
        /// Grid rows, kept index for index with mBos.
        /// </summary>
        private DataTable mTable;
        /// <summary>
        /// Row index that ToggleRow inserts after; it moves forward one row per inserted item.
        /// </summary>
        private int mPos;

        public override TVTranslator GetTranslator()
        {
            return mFrame.Translator;
        }

        public override void FillData()
        {
        }

        public void FillTableData(PeriodAnalysis bo, int pos)
        {
            // The guard scope wraps the whole fill and is left on every return path.
            using (Guard guard = new Guard(mDocumentController)) 
            {
                DataRow row = mTable.NewRow();
                // In all-cost-centres mode, a Depth of -1000 marks a cost-centre header row. It
                // only carries OidParent text in column 0, which SearchCC later parses.
                if (bo.Depth == -1000 && mController.GetAllCostCentresState())
                {
                    row[0] = bo.OidParent;
                    mTable.Rows.Add(row);
                    return;
                }

                // Cleared before the columns are filled, so the list only describes the row filled
                // last.
                mQuantityCols.Clear();
                // Column 2 stays empty for rows with Depth 0 or below. PageControlChanged uses
                // this to spot sum rows.
                if (bo.Depth > 0) row[2] = Convert.ToString(bo.Depth);
                if (bo.HasKoaGroup)
                {
                    row[0] = bo.KoaGroup.Code + mDelimiter + bo.KoaGroup.Description.GetString();
                    row[1] = "";
                    row[3] = "";
                    row[4] = "";
                }
                else
                {
                    switch (bo.Depth)
                    {
                        // Outside all-cost-centres mode, a -1000 row only sets the first column
                        // header and adds no grid row.
                        case -1000:
                            mGrid.Columns[0].HeaderText = bo.OidParent;
                            return;
                        case int depth when depth < 1:
                            row[0] = mSumTextStringList.Strings[0];
                            break;
                        default:
                            row[0] = bo.Koa.CostTypeBaseShortObj.CatCode + mDelimiter + bo.Koa.CostTypeBaseShortObj.LocalDescription;
                            row[1] = mCTBTypeStringList.Strings[mCTBTypeStringList.GetIndex(bo.Koa.CTBType)];
                            String code = bo.CodeCostingQuantity;
                            String descr = bo.DescriptionCostingQuantity.GetString();
                            String addText = "";
                            // The separator is used only when both parts are present. Code "KG"
                            // with description "Kilogram" gives "KG - Kilogram"; with an empty
                            // description it gives just "KG".
                            if (!String.IsNullOrEmpty(code) && !String.IsNullOrEmpty(descr))
                            {
                                addText = " - ";
                            }
                            String text = code + addText + descr;
                            row[3] = text;

                            code = bo.CodeQuantityUnit;
                            descr = bo.DescriptionQuantityUnit.GetString();
                            // addText is set in both branches because it may still hold " - " from
                            // the costing quantity text above.
                            if (!String.IsNullOrEmpty(code) && !String.IsNullOrEmpty(descr))
                            {
                                addText = " - ";
                            }
                            else
                            {
                                addText = "";
                            }
                            text = code + addText + descr;
                            row[4] = text;
                            break;

                    }
                }
                // Period values start at column 5, after the five label and text columns.
                int counter = 5;
                for (int i = 0; i < bo.Values.Count; i++, counter++) 
                {
                    if (bo.Values[i].ColumnType == AnalyseColumnEnum.QUANTITY)
                    {
                        mQuantityCols.Add(counter);
                        Decimal amount = bo.Values[i].Amount;
                        row[counter] = amount;
                    }
                    else
                    {
                        Decimal amount = bo.Values[i].Amount;
                        row[counter] = amount;
                    }
                }

                // Starts one column before mLastDynamicCol so that the pre-increment puts the
                // total at mLastDynamicCol. For example, with mLastDynamicCol 17, total goes to
                // 17, quantity total to 20 and carry-over quantity to 24.
                counter = mLastDynamicCol - 1;
                Decimal total = bo.Total;
                row[++counter] = total;

                Decimal totalFix = bo.TotalFix;
                row[++counter] = totalFix;

                Decimal totalVar = bo.TotalVar;
                row[++counter] = totalVar;

                Decimal quantityTotal = bo.QuantityTotal;
                row[++counter] = quantityTotal;
                // The quantity total is formatted as a quantity only when a cost quantity
                // selection is active.
                if (mFilter.CostQuantitySelection != CostQuantitySelectionEnum.NONE)
                {
                    mQuantityCols.Add(counter);
                }

                Decimal carryOverTotal = bo.CarryOverTotal;
                row[++counter] = carryOverTotal;

                Decimal carryOverfix = bo.CarryOverfix;
                row[++counter] = carryOverfix;

                Decimal carryOvervar = bo.CarryOvervar;
                row[++counter] = carryOvervar;

                Decimal carryOverQuantity = bo.CarryOverQuantity;
                row[++counter] = carryOverQuantity;

                if (mFilter.CostQuantitySelection != CostQuantitySelectionEnum.NONE)
                {
                    mQuantityCols.Add(counter);
                }

                // A negative pos appends the row; otherwise the row is inserted at the same index
                // its object got in mBos.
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

        public SortableBindingList<PeriodAnalysis> GetBosWithoutLoading()
        {
            return (SortableBindingList<PeriodAnalysis>)mBos;
        }

        public void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            String unitCode;
            // Ignores header rows and any row index that mBos does not cover yet.
            if (mBos == null || e.RowIndex < 0 || mBos.Count <= e.RowIndex) return;
            if (e.ColumnIndex >= 5)
            {
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // The number of decimals comes from the currency, ignoring its sign. Two places
                // give the format "N2".
                short decs = Math.Abs(mCurrency.DecimalPlaces);
                e.CellStyle.Format = "N" + decs;
                if (mQuantityCols.Contains(e.ColumnIndex))
                {
                    // Quantity cells use the row's own decimal places. Values above 20 fall back
                    // to 2, so 3 with unit KG gives "###,##0.000 KG".
                    int quDecs = Math.Abs(mBos[e.RowIndex].QUDecimalPlaces);
                    if (quDecs > 20) quDecs = 2;
                    unitCode = "###,##0";
                    if (quDecs > 0) unitCode += ("." + new String('0', quDecs));
                    unitCode += (" " + mBos[e.RowIndex].CodeQuantityUnit);
                    e.CellStyle.Format = unitCode;

                }
                if (mQuantityCols.Contains(e.ColumnIndex))
                {
                    // Quantity columns get a base background colour, and even rows override it
                    // with a lighter shade.
                    Color cellColor = Color.FromArgb(255, 210, 44);
                    e.CellStyle.BackColor = cellColor;
                    if (e.RowIndex % 2 == 0)
                    {   // even
                        Color rowColor = Color.FromArgb(253, 232, 147);
                        e.CellStyle.BackColor = rowColor;
                    }

                }

            }
        }

        public override void RetrieveData()
        {
        }

        public override string GetId()
        {
            return STATE_ID;
        }

        public override void UpdateActions()
        {
            mController.GetVDocument().UpdateVActions();
        }


        /// <summary>
        /// Reloads the data first, then refreshes the actions, and only then marks the state as
        /// loaded.
        /// </summary>
        public override void CompanySelectionChanged(Int32 index)
        {
            Load();
            UpdateActions();
            SetIsLoaded(true);
        }


        [return: MarshalAs(UnmanagedType.U1)]
        public override Boolean IsCompanySelectable()
        {

            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override Boolean IsDeleteable()
        {

            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override Boolean IsCreateable()
        {

            return false;
        }

        public string SearchCC()
        {
            string result = "";
            // Walks up from the current row to the nearest cost-centre header row (Depth -1000).
            // It returns the header text before the first space, trimmed: "4711 Production" gives
            // "4711". If no header is found, it returns an empty string.
            int ii = mGrid.CurrentRow.Index;
            while (ii > -1)
            {
                if (mBos[ii].Depth == -1000)
                {
                    String searchCCode = mBos[ii].OidParent;
                    int spaceIndex = searchCCode.IndexOf(" ");
                    if (spaceIndex > 0)
                    {
                        searchCCode = searchCCode.Remove(spaceIndex, searchCCode.Length - spaceIndex);
                    }
                    result = searchCCode.Trim();
                    break;
                }
                else ii--;
            }
            return result;
        }

        public void GridDblClickCell()
        {
            using (VWaitCursor tmp = new VWaitCursor())
            {

                int colIndex = mGrid.CurrentCell.ColumnIndex;
                int rowIndex = mGrid.CurrentCell.RowIndex;
                byte tmpLdSchWith = 0;
                // The four columns from mLastDynamicCol+4 to +7 are the carry-over columns. A
                // double click on one of them turns on the opening balance column on the
                // controller.
                if ((colIndex == mLastDynamicCol + 4) || (colIndex == mLastDynamicCol + 5) ||
                   (colIndex == mLastDynamicCol + 6) || (colIndex == mLastDynamicCol + 7))
                {
                    tmpLdSchWith = 1;
                }

                // This flag is set before the empty-list checks, so it is recorded even when
                // nothing else happens.
                mController.SetWithOpeningBalanceCol(tmpLdSchWith != 0);
                if (mBos == null) return;
                if (mBos.Count == 0) return;
                if (mController.GetAllCostCentresState())
                {

                    PeriodAnalysis selected = mBos[mGrid.CurrentRow.Index];
                    // Header rows themselves do not open a detail page.
                    if (selected.Depth == -1000) return;
                    String code;
                    code = SearchCC();
                    CostCentreBase cc;
                    cc = null;
                    // If the cost centre cannot be resolved by its code, the exception is handled
                    // and navigation stops.
                    try
                    {
                        cc = CostCentreBase.GetCostCentreBaseByCode(code, mController.GetCurrentCompany().ObjectID);
                    }
                    catch (VException ex)
                    {
                        GeneralExceptionHandler(ex);
                        return;
                    }
                    mController.SetOidCostCentre(cc.ObjectID);
                    byte tmpdepth;
                    // Rows with Depth below 1 are sum rows, so the controller is told to use the
                    // all-cost-centres sum.
                    if (selected.Depth < 1)
                    {
                        tmpdepth = 1;
                    }
                    else
                    {
                        tmpdepth = 0;
                    }
                    mController.SetAllCostCentresSum(tmpdepth != 0);
                }
                // Yearly periods show a message instead of navigating.
                if (mFilter.Period.Type == AnalyseBwaEnum.YEAR)
                {
                    TVMessageDialog.MessageDlg(mTextString.Strings[0], MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                    return;
                }
                if (IsStateEnabled(StateNavigation.NEXT_STATE) == false) return;

                // With an account hierarchy, the first row cannot be opened and a message is
                // shown.
                if (mFilter.HasKoaHierarchie && rowIndex == 0)
                {
                    TVMessageDialog.MessageDlg(mTextString.Strings[3], MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                    return;
                }
                mController.NextPage();
            }
        }
        
        public void GridClickCell(int row)
        {
            PeriodAnalysis bo = null;
            if (mBos == null) return;
            if (mBos.Count == 0) return;
            bo = GetSelected();
            int startindex;
            int currDepth = bo.Depth;
            int currTabIdx = mGrid.CurrentCell.RowIndex;
            startindex = currTabIdx;
            // Only group rows at Depth 1 or deeper can be opened or closed.
            if (bo.HasKoaGroup && bo.Depth >= 1) // für Zeile 0 keine Struktur mit ein/ausklappen
            {
                if (bo.IsFolderAndOpen == true) // wechsel zu Zu
                {
                    // Closing removes every following row that is deeper than this group. Rows are
                    // removed from mTable and mBos at the same index so the two stay aligned, and
                    // the loop stops at the first row of equal or lesser depth.
                    startindex = startindex + 1;
                    while (startindex < mBos.Count)
                    {
                        if (mBos[startindex].Depth <= currDepth)
                        {
                            break;
                        }
                        mTable.Rows.RemoveAt(startindex);
                        mBos.RemoveAt(startindex);
                    }
                }
                else
                {
                    // Opening sets mPos to this row so that ToggleRow inserts the group's new rows
                    // directly below it. mIsFillGrid stays true while the controller handles the
                    // request.
                    mIsFillGrid = true;
                    mPos = mGrid.CurrentCell.RowIndex; // current
                    String tmpSearchOidGrp = bo.KoaGroup.ObjectID;
                    mController.ToggleRow(ref tmpSearchOidGrp, false);
                    mIsFillGrid = false;
                }
                // The open flag is flipped after both branches, so the branches above read the
                // state from before the click.
                byte tmpOpenKoaGrp;
                if (!bo.IsFolderAndOpen)
                {
                    tmpOpenKoaGrp = 1;
                }
                else
                {
                    tmpOpenKoaGrp = 0;
                }
                bo.IsFolderAndOpen = tmpOpenKoaGrp != 0;
            }
        }


        /// <paramref name="stateId">StateId of the Datastate</paramref>
        [return: MarshalAs(UnmanagedType.U1)]
        public override Boolean IsStateEnabled(Int32 stateId)
        {

            if (stateId == StateNavigation.NEXT_STATE)
            {
                // Navigation forward needs rows, a current cell, and a column at index 3 or
                // higher.
                if (mBos == null || mBos.Count <= 0) return false;
                if (mGrid.CurrentCell == null) return false;
                if (mGrid.CurrentCell.ColumnIndex < 3) return false;
                int tmpCosQun = 1;
                // The last column, or the last two when a cost quantity selection is active,
                // always allow navigation. With 25 columns and no selection, column 24 qualifies;
                // with a selection, columns 23 and 24 qualify.
                if (mFilter.CostQuantitySelection != CostQuantitySelectionEnum.NONE) tmpCosQun = 2;
                if (mGrid.CurrentCell.ColumnIndex > mGrid.Columns.Count - tmpCosQun - 1) return true;

                int tmpEndCostsOffset;
                tmpEndCostsOffset = 1;  // nur total als letzte Spalte
                // Otherwise, the last column, or the last three when direct costing is on and the
                // filter shows fix and var, block navigation. Any other column from 3 upward
                // allows it.
                if (VCostingHelper.CostingHelper.IsDirectCostingEnabled(mController.GetCurrentCompany().ObjectID, mFilter.Period.CostingYear.ObjectID) && mFilter.IsWithFixAndVar)
                {
                    tmpEndCostsOffset = 3;  // variable, fixed und total
                }
                if (mGrid.CurrentCell.ColumnIndex >= mGrid.Columns.Count - tmpEndCostsOffset) return false;
                return true;

            }

            if (stateId == StateNavigation.PREVIOUS_STATE)
            {
                return true;
            }
            return base.IsStateEnabled(stateId);
        }

        public void ToggleRow(List<PeriodAnalysis> newItems, [MarshalAs(UnmanagedType.U1)] bool recursively)
        {
            PeriodAnalysis newBo = null;
            newBo = null;
            for (int ii = 0; ii < newItems.Count; ii++)
            {
                newBo = newItems[ii];
                // Each item goes right after the previous insertion, at the same index in mBos and
                // mTable, so the new rows keep their order below the opened group.
                mPos = mPos + 1;
                mBos.Insert(mPos, newBo);
                FillTableData(newBo, mPos);
                // When the filter wants everything open, a new group is marked open and its
                // expansion is requested at once. mPos still points at that group, so its rows
                // come before the next item.
                if ((mFilter.IsDirectlyAllOpen) && (newBo.HasKoaGroup))
                {
                    newBo.IsFolderAndOpen = true;
                    String oidGrp = newBo.KoaGroup.ObjectID;

                    mController.ToggleRow(ref oidGrp, recursively);
                }
            }
        }

        public DBGrid GetGrid()
        {
            return mGrid;
        }

        public void PageControlChanged()
        {
            // Acts only on the chart tab when the grid has rows.
            if (mFrame.VPageControl1.SelectedIndex != 1) return; //POChart Tab 
            if (mFrame.Grid.RowCount == 0) return; //no data
            // An empty depth column marks a sum row, so a click on its first cell mirrors that sum
            // into the chart.
            if ((String.IsNullOrEmpty(mFrame.Grid[2, mFrame.Grid.CurrentCell.RowIndex].Value.ToString())) && mFrame.Grid.CurrentCell.ColumnIndex == 0)
            {
                MakeSumChartMirror(mFrame.Grid.CurrentCell.RowIndex);
            }
        }

        public void Grid_DrawImageInCell(object sender, DrawImageInCellEventArgs e)
        {
            PeriodAnalysis bo = null;
            ImageList imageList = null;
            // Images are drawn only in column 0. In all-cost-centres mode, header rows get none.
            if (e.ColumnIndex != 0 || e.RowIndex < 0) return;
            bo = mBos[e.RowIndex];
            if (bo.Depth == -1000 && mController.GetAllCostCentresState()) return;
            imageList = mFrame.GetImageList();


            e.CellImage = imageList.Images[46];
            // Indentation is one image width per level below 1. With 16-pixel images, a Depth 3
            // row is shifted by 32 pixels.
            e.DrawOffset = e.CellImage.Width * (bo.Depth - 1);
            if (bo.HasKoaGroup)
            {
                // Group rows show an open or a closed folder image depending on IsFolderAndOpen.
                if (bo.IsFolderAndOpen == true)
                {
                    e.CellImage = imageList.Images[24];
                }
                else
                {
                    e.CellImage = imageList.Images[23];
                }
            }
            else
            {
                // Non-group rows with Depth below 1 are drawn without indentation and use their
                // own image.
                if (bo.Depth < 1)
                {
                    e.DrawOffset = 0;
                    e.CellImage = imageList.Images[89];
                }
                if (bo.Depth > 0)
                {
                    e.CellImage = imageList.Images[7];
                }
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private Boolean IsLoaded()
        {
            
            return mController.MustNotLoadAgain();

        }

        private void SetIsLoaded([MarshalAs(UnmanagedType.U1)] Boolean value)
        {
            mIsLoaded = value;
        }

        private static void DisposeIfDisposable(object item)
        {
            // Objects that are not IDisposable, and null, are skipped.
            IDisposable disposable = item as IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }
        }

        private void DisposeStringLists()
        {
            DisposeIfDisposable(mColHeaderStringListBB);
            DisposeIfDisposable(mSumTextStringList);
            DisposeIfDisposable(newColHeaderStringList);
            DisposeIfDisposable(mCTBTypeStringList);
            DisposeIfDisposable(mAdditionalHeaderInfo);
            DisposeIfDisposable(mTextString);
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            if (disposing)
            {
                // The finally block makes sure the base class is disposed even if disposing a
                // string list throws.
                try
                {
                    DisposeStringLists();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // The string lists are disposed only on the explicit disposing path.
                base.Dispose(false);
            }
        }

    }
}
