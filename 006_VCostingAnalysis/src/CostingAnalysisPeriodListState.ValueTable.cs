/*
 * Builds the period list's value table and opens its groups. The constructor registers the texts
 * and the 13 base headers. Initialize loads only when the state is not loaded or has no rows, and
 * may then open every group through the controller. GetBos lays out five text columns, one decimal
 * column per period of the filter, then eight total and carry-over columns. It binds the table to
 * the grid and sets headers and visibility. MakeSumChartMirror charts one row's per-period values
 * and depends on mBos and mTable from GetBos.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VWE.Framework.Base.Data;
using BasicCostingWrapper;
using BaseWrapper;
using VarCom10;
using CostingStringLists;
using FrameworkWrapper;

namespace VCostingAnalysis
{
    /// <summary>
    /// The period list's construction and loading: a value table with the cost type columns, one
    /// column per period and the total columns, bound to the grid; and the chart of a sum row.
    /// </summary>
    public partial class CostingAnalysisPeriodListState
    {
        public CostingAnalysisPeriodListState(TVCostingAnalysisPeriodListPanel frame, CostingAnalysisController controller, DataSource<AnalyseFilter, CostingAnalysisPeriodData> dataSource)
            : base(controller)
        {
            mFrame = frame;
            mController = controller;
            mDataSource = dataSource;
            mGrid = frame.Grid;
            mDelimiter = " ";
            mQuantityCols = new List<int>();
            mCTBTypeStringList = new CTBTypeStringList();
            mTextString = new TTntStringList();
            mTextString.Add("Für eine Jahresbewertung gibt es keine Einzelbewegungen.");
            mTextString.Add("Keine Daten");
            mTextString.Add("Gesamtsumme: ");
            mTextString.Add("Die Summenzeile einer Hierarchie hat keine Einzelbewegungen.");
            mSumTextStringList = new TTntStringList();
            mSumTextStringList.Add("Gesamtsumme");
            mColHeaderStringListBB = new TTntStringList();
            // The first five entries title columns 0–4. The last eight title the columns from
            // mLastDynamicCol on, in this order: total, fix, variable, quantity, then the four
            // carry-over columns.
            foreach (string header in new[] { "Kostenart", "Typ", "Ebene", "Messgröße", "Mengeneinheit", "Gesamt", "Fix", "Variabel", "Menge", "Vortrag", "Vortrag fix", "Vortrag variabel", "Vortrag Menge" })
            {
                mColHeaderStringListBB.Add(header);
            }
            GetTranslator().Register(mTextString, "mTextString");
            GetTranslator().Register(mSumTextStringList, "mSumTextStringList");
            GetTranslator().Register(mColHeaderStringListBB, "mColHeaderStringListBB");
        }

        /// <summary>Loads the values anew unless the state is only shown again after a drill-down.</summary>
        public override void Initialize()
        {
            mFrame.SetState(this);
            // A state that is already loaded and still has rows keeps its data, so returning to it
            // does not reload it.
            if (!IsLoaded() || mBos == null)
            {
                Load();
                SetIsLoaded(true);
                if (mFilter.IsDirectlyAllOpen)
                {
                    // Every group is opened at once, from the last one up, as the comparison list does.
                    mIsFillGrid = true;
                    // The loop stops at index 1, so row 0 is never opened. It walks from the end,
                    // and mPos is set to each group row before ToggleRow is called for it.
                    for (int i = mBos.Count - 1; i > 0; i--)
                    {
                        PeriodAnalysis bo = mBos[i];
                        if (bo.HasKoaGroup && bo.Depth >= 1)
                        {
                            bo.IsFolderAndOpen = true;
                            mPos = i;
                            string oid = bo.KoaGroup.ObjectID;
                            mController.ToggleRow(ref oid, true);
                        }
                    }
                    // Clearing the flag lets GridCellChanging track the selected row again.
                    mIsFillGrid = false;
                }
            }
            mController.UpdateActions();
        }

        /// <summary>The rows of the period state's analysis, written into a new value table that the grid shows.</summary>
        public override SortableBindingList<PeriodAnalysis> GetBos()
        {
            mGrid.DataSource = null;
            mFilter = mDataSource.GetSelected();
            // A null value list becomes an empty one, so the table still gets its columns.
            List<PeriodAnalysis> values = mDataSource.GetSelectedData().mDataValues ?? new List<PeriodAnalysis>();
            mBos = new SortableBindingList<PeriodAnalysis>(values);
            mCurrency = new VCurrency(mFilter.Currency);
            List<Period> periods = mFilter.Period.GetPeriods();
            mTable = new DataTable();
            for (int i = 0; i < 5; i++)
            {
                mTable.Columns.Add("c" + i, typeof(string));
            }
            // For example, 12 periods give decimal columns c5–c24: periods at 5–16, then eight
            // fixed columns at 17–24.
            for (int i = 0; i < periods.Count + 8; i++)
            {
                mTable.Columns.Add("c" + (i + 5), typeof(decimal));
            }
            // mLastDynamicCol is the first column after the periods, which holds the total.
            mLastDynamicCol = 5 + periods.Count;
            foreach (PeriodAnalysis bo in mBos)
            {
                FillTableData(bo, -1);
            }
            mGrid.Columns.Clear();
            mGrid.AutoGenerateColumns = true;
            mGrid.DataSource = mTable;
            for (int i = 0; i < mGrid.Columns.Count; i++)
            {
                DataGridViewColumn column = mGrid.Columns[i];
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                // Columns past the periods map back onto base headers 5–12 through i -
                // mLastDynamicCol + 5. With 12 periods, column 17 gets "Gesamt" and column 24 gets
                // "Vortrag Menge".
                column.HeaderText = i < 5 ? mColHeaderStringListBB.Strings[i]
                    : i < mLastDynamicCol ? periods[i - 5].GetLocalDescription() : mColHeaderStringListBB.Strings[i - mLastDynamicCol + 5];
            }
            bool fixAndVar = mFilter.IsWithFixAndVar;
            bool quantities = mFilter.CostQuantitySelection != CostQuantitySelectionEnum.NONE && mFilter.WithQuantities;
            // The level column is always hidden. The measure and unit columns follow the quantity
            // setting.
            mGrid.Columns[2].Visible = false;
            mGrid.Columns[3].Visible = quantities;
            mGrid.Columns[4].Visible = quantities;
            mGrid.Columns[mLastDynamicCol + 1].Visible = fixAndVar;
            mGrid.Columns[mLastDynamicCol + 2].Visible = fixAndVar;
            mGrid.Columns[mLastDynamicCol + 3].Visible = quantities;
            for (int i = mLastDynamicCol + 4; i < mLastDynamicCol + 8; i++)
            {
                // All four carry-over columns need an opening balance. The carry-over total (+4)
                // needs nothing more, the fix and variable carry-overs (+5, +6) also need
                // fixAndVar, and the carry-over quantity (+7) also needs quantities.
                mGrid.Columns[i].Visible = mFilter.IsWithOpeningBalance && (i != mLastDynamicCol + 7 || quantities) && (i == mLastDynamicCol + 4 || i == mLastDynamicCol + 7 || fixAndVar);
            }
            return mBos;
        }

        /// <summary>The row's position is kept for expanding a group, except while rows are being inserted.</summary>
        public void GridCellChanging(int row, int col)
        {
            if (!mIsFillGrid)
            {
                mPos = row;
            }
        }

        /// <summary>Charts a sum row: its value in each period.</summary>
        private void MakeSumChartMirror(int row)
        {
            if (mBos == null || row < 0 || row >= mBos.Count)
            {
                return;
            }
            PeriodAnalysis bo = mBos[row];
            // The labels are the period names of this row's own values.
            List<string> labels = bo.Values.Select(v => v.Period.GetLocalDescription()).ToList();
            Dictionary<string, IList<decimal>> series = new Dictionary<string, IList<decimal>>();
            // The single series and the chart title both use the row's name from column 0.
            series[Convert.ToString(mTable.Rows[row][0])] = bo.Values.Select(v => v.Amount).ToList();
            mFrame.chartControl.ShowSeries(Convert.ToString(mTable.Rows[row][0]), labels, series);
        }
    }
}
