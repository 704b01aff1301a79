/*
 * Builds and binds the comparison list's value table and charts a sum row. The constructor
 * registers the fixed texts and the 39 column headers with the translator. GetBos reads the
 * selected filter and rows from the data source and creates a fresh DataTable of 39 columns. It
 * fills one table row per business object through FillTableData, binds the table to the grid, then
 * sets each column's header and visibility from the filter. GridCellChanging records the current
 * row in mPos unless mIsFillGrid is set. MakeSumChartMirror reads mBos and mTable together, so it
 * needs GetBos to have run first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VWE.Framework.Base.Data;
using VarCom10;
using BaseWrapper;
using BasicCostingWrapper;
using CostingStringLists;
using CostingAnalyseStringLists;
using FrameworkWrapper;

namespace VCostingAnalysis
{
    /// <summary>
    /// The comparison list's construction and loading: a value table with the cost type columns,
    /// the left and right values, their variances, the business year totals and the carry-overs,
    /// bound to the grid; and the chart of a sum row.
    /// </summary>
    public partial class CostingAnalysisComparisonListState
    {
        /// <summary>The columns of the value table.</summary>
        public static class ColumnIndex
        {
            /// <summary>
            /// These indexes serve the value table, the grid columns and mColHeaderStringList
            /// alike. By GetBos's visibility rules, 13–18 are the variances, 19–26 the
            /// business-year totals, 27–32 their variances and 33–38 the carry-overs.
            /// </summary>
            public const int LEFT_VALUE_FIX_C = 5;
            public const int LEFT_VALUE_VAR_C = 6;
            public const int LEFT_VALUE_C = 7;
            public const int LEFT_QUANTITY_C = 8;
            public const int RIGHT_VALUE_FIX_C = 9;
            public const int RIGHT_VALUE_VAR_C = 10;
            public const int RIGHT_VALUE_C = 11;
            public const int RIGHT_QUANTITY_C = 12;
            public const int LEFT_TOTAL_FIX_C = 19;
            public const int LEFT_TOTAL_VAR_C = 20;
            public const int LEFT_TOTAL_C = 21;
            public const int LEFT_QUANTITY_TOTAL_C = 22;
            public const int RIGHT_TOTAL_FIX_C = 23;
            public const int RIGHT_TOTAL_VAR_C = 24;
            public const int RIGHT_TOTAL_C = 25;
            public const int RIGHT_QUANTITY_TOTAL_C = 26;
            /// <summary>
            /// Must equal the number of headers added in the constructor (39), because GetBos reads
            /// mColHeaderStringList.Strings[i] for every generated grid column.
            /// </summary>
            public const int COLUMN_COUNT = 39;
        }

        /// <summary>The column holding a row's name; it is empty in the sum row.</summary>
        private const int INDEX_OF_COL_NAME = 0;

        public CostingAnalysisComparisonListState(TVCostingAnalysisComparisonListPanel frame, CostingAnalysisController controller, DataSource<AnalyseFilter, List<ComparisonAnalysis>> dataSource)
            : base(controller)
        {
            mFrame = frame;
            mController = controller;
            mDataSource = dataSource;
            mGrid = frame.ComparisonGrid;
            mDelimiter = " ";
            mIsFolderOpenArr = new List<bool>();
            mCTBTypeStringList = new CTBTypeStringListActual();
            mBwaTypStringList = new BwaTypStringList();
            mTextString = new TTntStringList();
            mTextString.Add("Keine Daten");
            mTextString.Add("Gesamtsumme: ");
            mTextString.Add("");
            mTextString.Add("Die Summenzeile einer Hierarchie hat keine Einzelbewegungen.");
            mTextString.Add("Für Budgetwerte gibt es keine Einzelbewegungen.");
            mSumTextStringList = new TTntStringList();
            mSumTextStringList.Add("Gesamtsumme");
            mColHeaderStringList = new TTntStringList();
            // The headers are added in column order. GetBos finds the fix and variable columns by
            // looking for "fix" or "variabel" in these texts, so changing a header can change
            // which columns the filter hides.
            foreach (string header in new[] { "Kostenart", "Typ", "Ebene", "Messgröße", "Mengeneinheit",
                "Links fix", "Links variabel", "Links", "Links Menge", "Rechts fix", "Rechts variabel", "Rechts", "Rechts Menge",
                "Abw. fix", "Abw. variabel", "Abweichung", "Abw. % fix", "Abw. % variabel", "Abw. %",
                "GJ links fix", "GJ links variabel", "GJ links", "GJ links Menge", "GJ rechts fix", "GJ rechts variabel", "GJ rechts", "GJ rechts Menge",
                "GJ Abw. fix", "GJ Abw. variabel", "GJ Abweichung", "GJ Abw. % fix", "GJ Abw. % variabel", "GJ Abw. %",
                "Vortrag links fix", "Vortrag links variabel", "Vortrag links", "Vortrag rechts fix", "Vortrag rechts variabel", "Vortrag rechts" })
            {
                mColHeaderStringList.Add(header);
            }
            mAdditionalHeaderInfo = new TTntStringList();
            GetTranslator().Register(mTextString, "mTextString");
            GetTranslator().Register(mSumTextStringList, "mSumTextStringList");
            GetTranslator().Register(mColHeaderStringList, "mColHeaderStringList");
        }

        /// <summary>The rows of the comparison state's analysis, written into a new value table that the grid shows.</summary>
        public override SortableBindingList<ComparisonAnalysis> GetBos()
        {
            // The grid is unbound before the table is replaced, so the old table is no longer
            // attached while the new one is built.
            mGrid.DataSource = null;
            mFilter = mDataSource.GetSelected();
            mCurrency = new VCurrency(mFilter.Currency);
            // A null result becomes an empty list, so the grid still gets its columns and headers,
            // just without rows.
            mBos = new SortableBindingList<ComparisonAnalysis>(mDataSource.GetSelectedData() ?? new List<ComparisonAnalysis>());
            mTable = new DataTable();
            for (int i = 0; i < ColumnIndex.COLUMN_COUNT; i++)
            {
                // Columns c0–c4 (name, type, level, measure, unit) hold text. Every column from
                // LEFT_VALUE_FIX_C (5) up to c38 holds decimals.
                mTable.Columns.Add("c" + i, i < ColumnIndex.LEFT_VALUE_FIX_C ? typeof(string) : typeof(decimal));
            }
            foreach (ComparisonAnalysis bo in mBos)
            {
                // Rows are written in mBos order. MakeSumChartMirror reads mTable.Rows[i] next to
                // mBos[i], so it relies on the two lining up.
                FillTableData(bo, -1);
            }
            mGrid.Columns.Clear();
            // Clearing the columns and generating them from the table gives exactly one grid
            // column per table column, so grid index i matches header index i.
            mGrid.AutoGenerateColumns = true;
            mGrid.DataSource = mTable;
            bool fixAndVar = mFilter.IsWithFixAndVar;
            // Quantity columns need both a quantity selection other than NONE and WithQuantities.
            bool quantities = mFilter.CostQuantitySelection != CostQuantitySelectionEnum.NONE && mFilter.WithQuantities;
            bool variances = mFilter.Comparison.IsWithVariance;
            for (int i = 0; i < mGrid.Columns.Count; i++)
            {
                DataGridViewColumn column = mGrid.Columns[i];
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                column.HeaderText = mColHeaderStringList.Strings[i];
                // For example, "Links fix" and "GJ Abw. % variabel" both count here and are hidden
                // when IsWithFixAndVar is false.
                bool isFixOrVar = column.HeaderText.Contains("fix") || column.HeaderText.Contains("variabel");
                // Columns 3 and 4 (measure and unit) are hidden with the four quantity value
                // columns.
                bool isQuantity = i == 3 || i == 4 || i == ColumnIndex.LEFT_QUANTITY_C || i == ColumnIndex.RIGHT_QUANTITY_C || i == ColumnIndex.LEFT_QUANTITY_TOTAL_C || i == ColumnIndex.RIGHT_QUANTITY_TOTAL_C;
                bool isVariance = (i >= 13 && i <= 18) || (i >= 27 && i <= 32);
                bool isCarryOver = i >= 33;
                // Column 2 (level) is always hidden. The carry-overs 33–38 show only with an
                // opening balance on a TIME_LINE program type. With variances off, 13–18 and 27–32
                // are hidden.
                column.Visible = i != 2 && (!isFixOrVar || fixAndVar) && (!isQuantity || quantities) && (!isVariance || variances)
                    && (!isCarryOver || (mFilter.IsWithOpeningBalance && mFilter.AnalyseProgramType == AnalyseProgramTypeEnum.TIME_LINE));
            }
            return mBos;
        }

        /// <summary>The row's position is kept for expanding a group, except while rows are being inserted.</summary>
        public void GridCellChanging(int row, int col)
        {
            // While mIsFillGrid is set, the code opening groups sets mPos itself, and grid events
            // must not overwrite it.
            if (!mIsFillGrid)
            {
                mPos = row;
            }
        }

        /// <summary>Charts a sum row: the left side against the right side for each row of the first level.</summary>
        private void MakeSumChartMirror(int row)
        {
            if (mBos == null || row < 0 || row >= mBos.Count)
            {
                return;
            }
            // The row argument only decides whether a chart is drawn at all. The chart always
            // covers every row of depth 1.
            List<int> rows = Enumerable.Range(0, mBos.Count).Where(i => mBos[i].Depth == 1).ToList();
            // Labels come from the name column of the matching table rows.
            List<string> labels = rows.Select(i => Convert.ToString(mTable.Rows[i][INDEX_OF_COL_NAME])).ToList();
            Dictionary<string, IList<decimal>> series = new Dictionary<string, IList<decimal>>();
            // There are two series, keyed by the "Links" and "Rechts" headers (columns 7 and 11),
            // each holding one amount per first-level row.
            series[mColHeaderStringList.Strings[ColumnIndex.LEFT_VALUE_C]] = rows.Select(i => mBos[i].LeftValue.Amount).ToList();
            series[mColHeaderStringList.Strings[ColumnIndex.RIGHT_VALUE_C]] = rows.Select(i => mBos[i].RightValue.Amount).ToList();
            mFrame.chartControl.ShowSeries(mSumTextStringList.Strings[0], labels, series);
        }
    }
}
