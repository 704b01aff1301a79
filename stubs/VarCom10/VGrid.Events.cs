// Stand-in for the host's GUI framework (VarCom10): VGrid.001.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using BaseWrapper;
using NomledgerWrapper;
using FrameworkWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace VarCom10
{
    public partial class VGrid
    {
        private int mLastRow = -1, mLastCol = -1;
        private TTntStringList mComboItems;
        public bool Sortable { get; set; }
        public bool AdvancedInsert { get; set; }
            public event OnCellChangingEvent OnCellChanging;
        public event OnRowChangingEvent OnRowChanging;
                public event OnCellValidateEvent OnCellValidate;
            public event OnGetAlignmentEvent OnGetAlignment;
        public event OnGetFormatTypeEvent OnGetFormatType;

        public int GetColumnCount() { return ColumnCount; }
        public bool IsSelected(int col, int row) { return IsRowIndexValid(row) && (Rows[row].Selected || (col >= 0 && col < ColumnCount && Rows[row].Cells[col].Selected)); }
        public void InsertColumn(int col) { Columns.Insert(Math.Min(col, ColumnCount), new DataGridViewTextBoxColumn()); }
        public void RemoveColumn(int col) { if (col >= 0 && col < ColumnCount) Columns.RemoveAt(col); }
        public void MoveColumn(int from, int to) { if (from < 0 || from >= ColumnCount || to < 0 || to >= ColumnCount) return; DataGridViewColumn c = Columns[from]; Columns.RemoveAt(from); Columns.Insert(to, c); }
        /// <summary>The items a combo cell of the grid offers.</summary>
        public void AssignComboItems(TTntStringList items) { mComboItems = items; }
        public TTntStringList GetComboItems() { return mComboItems; }
        public void SortByColumn(int col) { if (col >= 0 && col < ColumnCount && Columns[col].SortMode != DataGridViewColumnSortMode.NotSortable) Sort(Columns[col], System.ComponentModel.ListSortDirection.Ascending); }
        public void OptimizeColumns() { AutoResizeColumns(); }
            public bool IsFirstRowIndex(int row) { return row <= 0; }
        public bool IsLastRowIndex(int row) { return row >= Rows.Count - 1; }
        public void FocusNextEditableCell(int col, int row) { SelectCellAt(col, row); }
        public void AddCellImage(int col, int row, int imageIndex) { if (IsRowIndexValid(row) && col >= 0 && col < ColumnCount) Rows[row].Cells[col].Tag = imageIndex; }
        public void AddMultiImage(int col, int row, int imageIndex, CellHAlign h, CellVAlign v) { AddCellImage(col, row, imageIndex); }

        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            if (OnCellValidate != null && IsCurrentCellInEditMode && !mFilling)
            {
                string value = e.FormattedValue == null ? "" : e.FormattedValue.ToString();
                bool valid = true;
                OnCellValidate(this, e.ColumnIndex, e.RowIndex, ref value, ref valid);
                if (!valid) e.Cancel = true;
            }
            base.OnCellValidating(e);
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (mFilling || CurrentCell == null) return;
            int row = CurrentCell.RowIndex, col = CurrentCell.ColumnIndex;
            bool allow = true;
            if (row != mLastRow && OnRowChanging != null) OnRowChanging(this, mLastRow, row, ref allow);
            if (OnCellChanging != null) OnCellChanging(this, mLastRow, mLastCol, row, col, ref allow);
            mLastRow = row; mLastCol = col;
        }

        public TEditorType GetEditorType(int col, int row) { TEditorType t = TEditorType.EdEdit; if (OnGetEditorType != null) OnGetEditorType(col, row, ref t); return t; }
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && OnGetAlignment != null) { DataGridViewContentAlignment a = e.CellStyle.Alignment; OnGetAlignment(this, e.ColumnIndex, e.RowIndex, ref a); e.CellStyle.Alignment = a; }
            // A check box cell gets no editor (a click flips its value): it shows its value, not the toggle Mono keeps for an editor.
            IDataGridViewEditingCell box = e.RowIndex >= 0 && e.ColumnIndex >= 0 ? Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewCheckBoxCell : null;
            if (box != null) box.EditingCellValueChanged = false;
            base.OnCellPainting(e);
        }

        public VFormatType GetFormatType(int col, int row, ref int decimals) { VFormatType f = VFormatType.ftNone; if (OnGetFormatType != null) OnGetFormatType(col, row, ref f, ref decimals); return f; }
    }
}
