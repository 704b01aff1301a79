// Stand-in for the host's grid (VarCom10): the grid events and members that 004 calls.
using System.Windows.Forms;

namespace VarCom10
{
    public partial class VGrid
    {
        /// <summary>Rows kept below the data (a totals line); an empty grid holds one data row and these.</summary>
        public int FixedRows { get; set; }

        public void SetCellValue(int col, int row, object value, bool hint) { SetCellValue(col, row, value); }

        /// <summary>
        /// May the user change the cell? Not in a read-only grid or column; then OnCanEditCell and the
        /// CellBeginEdit handlers decide, as for an editor.
        /// </summary>
        protected virtual bool CanEditCell(int col, int row)
        {
            bool can = !ReadOnly && !Columns[col].ReadOnly;
            if (OnCanEditCell != null) OnCanEditCell(this, col, row, ref can);
            DataGridViewCellCancelEventArgs e = new DataGridViewCellCancelEventArgs(col, row) { Cancel = !can };
            base.OnCellBeginEdit(e);
            return !e.Cancel;
        }

        /// <summary>A tick cell: it holds a tick, or its formatter shows one.</summary>
        protected bool IsTickCell(int col, int row) { return GetCellValue(col, row) is bool || Rows[row].Cells[col] is DataGridViewCheckBoxCell || CellFormatterAt(col, row) is VBoolCellFormatter; }

        protected virtual VCellFormatter CellFormatterAt(int col, int row) { VCellFormatter f = null; if (VOnFormatCell != null) VOnFormatCell(col, row, ref f); return f; }

        /// <summary>A right click opens the context menu on the rows selected, as the host's grid: it selects no other row and flips no tick (Mono's grid does both as the button goes down).</summary>
        protected override void OnMouseDown(MouseEventArgs e) { if (e.Button != MouseButtons.Right) base.OnMouseDown(e); }

        /// <summary>A (left) click on a tick cell that may be changed flips it, as a user's change (OnCellValueChanged reports it).</summary>
        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            base.OnCellClick(e);
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !IsTickCell(e.ColumnIndex, e.RowIndex) || !CanEditCell(e.ColumnIndex, e.RowIndex)) return;
            Rows[e.RowIndex].Cells[e.ColumnIndex].Value = !GetCellValueAsBool(e.ColumnIndex, e.RowIndex);
        }

        /// <summary>Space flips a tick cell as a click does (a check box cell flips itself).</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            DataGridViewCell c = CurrentCell;
            if (e.KeyData == Keys.Space && c != null && !IsCurrentCellInEditMode && !(c is DataGridViewCheckBoxCell) && IsTickCell(c.ColumnIndex, c.RowIndex) && CanEditCell(c.ColumnIndex, c.RowIndex))
            { c.Value = !GetCellValueAsBool(c.ColumnIndex, c.RowIndex); e.Handled = true; return; }
            base.OnKeyDown(e);
        }
    }

    public partial class VStateGrid
    {
        protected override bool CanEditCell(int col, int row) { return mState != null && mState.GridIsCellEditable(col, row); }

        /// <summary>
        /// Writes a cell; outside a state's fill (a Guard), a changed value is reported to the state
        /// as an edit, as the host's grid does.
        /// </summary>
        public new void SetCellValue(int col, int row, object value)
        {
            object old = GetCellValue(col, row);
            base.SetCellValue(col, row, value);
            if (mState == null || !IsRowIndexValid(row) || Text(old) == Text(value)) return;
            VDocumentController c = mState.GetDocumentController();
            if (c != null && c.IsInUpdate()) return;
            if (row != mState.GetPosition()) ChangedRows.Add(row);
            mState.GridDataChanged(col, row);
        }

        /// <summary>Rows other than the current one whose cells were changed since the last save.</summary>
        public readonly System.Collections.Generic.HashSet<int> ChangedRows = new System.Collections.Generic.HashSet<int>();

        /// <summary>A cell's value as text; an amount by its value, so 480 and 480.00 (decimal, VFixed) are one value.</summary>
        private static string Text(object value)
        {
            if (value is BaseWrapper.VFixed) value = ((BaseWrapper.VFixed)value).Value;
            if (value is decimal) value = (double)(decimal)value;
            return System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
