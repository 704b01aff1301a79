// Stand-in for the host's grid (VarCom10.VGrid): its events, through which a frame decides what a cell shows and
// whether it may be edited and hears of changes, and the column, row and value helpers that the parts call.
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
    public delegate void OnCheckBoxClickEvent(object sender, int col, int row, bool state);
    public delegate void OnCanEditCellEvent(object sender, int col, int row, ref bool canEdit);
    public delegate void OnFormatCellEvent(int col, int row, ref VCellFormatter formatter);
    public delegate void OnComboChangeEvent(object sender, int col, int row, int itemIndex, ref string value);
    public delegate void OnGetEditWideTextEvent(object sender, int col, int row, ref string value);
    public delegate void OnGetEditorTypeEvent(int col, int row, ref TEditorType editor);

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
        public event OnCheckBoxClickEvent OnCheckBoxClick;
        public event OnCanEditCellEvent OnCanEditCell;
        public event OnFormatCellEvent VOnFormatCell;
        public event OnComboChangeEvent OnComboChange;
        public event OnGetEditWideTextEvent OnGetEditWideText;
        public event OnGetEditorTypeEvent OnGetEditorType;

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

        /// <summary>Appends a row; clone copies the last row's formatting (the stand-in's rows share it).</summary>
        public int AppendRow(bool clone) { return AppendRow(); }

        public VString GetCellValueAsVString(int col, int row) { return new VString(GetCellValueAsString(col, row)); }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            // A tick has no editor, whatever the handlers allow: a click (or Space) flips it (OnCellClick); an editor over it would flip it once more.
            bool tick = e.RowIndex >= 0 && e.ColumnIndex >= 0 && IsTickCell(e.ColumnIndex, e.RowIndex);
            if (tick) e.Cancel = true;
            if (OnCanEditCell != null)
            {
                bool canEdit = true;
                OnCanEditCell(this, e.ColumnIndex, e.RowIndex, ref canEdit);
                if (!canEdit) e.Cancel = true;
                else if (OnGetEditWideText != null) { string v = GetCellValueAsString(e.ColumnIndex, e.RowIndex); OnGetEditWideText(this, e.ColumnIndex, e.RowIndex, ref v); }
            }
            base.OnCellBeginEdit(e);
            if (tick) e.Cancel = true;
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            if (VOnFormatCell != null && e.RowIndex >= 0 && e.Value != null)
            {
                VCellFormatter f = null;
                VOnFormatCell(e.ColumnIndex, e.RowIndex, ref f);
                if (f != null) { e.Value = f.Format(e.Value); e.FormattingApplied = true; }
            }
            base.OnCellFormatting(e);
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            if (mFilling || e.RowIndex < 0) return;
            object v = GetCellValue(e.ColumnIndex, e.RowIndex);
            if (OnCheckBoxClick != null && (v is bool || v is string && bool.TryParse((string)v, out bool _)))
                OnCheckBoxClick(this, e.ColumnIndex, e.RowIndex, GetCellValueAsBool(e.ColumnIndex, e.RowIndex));
            if (OnComboChange != null)
            {
                string s = GetCellValueAsString(e.ColumnIndex, e.RowIndex);
                TTntStringList items = GetCellComboItems(e.ColumnIndex, e.RowIndex);
                OnComboChange(this, e.ColumnIndex, e.RowIndex, items == null ? -1 : items.IndexOf(s), ref s);
            }
        }
    }
}
