// Stand-in for the host's grid (VarCom10.VGrid): the events through which a frame decides what a
// cell shows and whether it may be edited, and the row and value helpers that part 011 calls.
using System.Windows.Forms;
using BaseWrapper;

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
        public event OnCheckBoxClickEvent OnCheckBoxClick;
        public event OnCanEditCellEvent OnCanEditCell;
        public event OnFormatCellEvent VOnFormatCell;
        public event OnComboChangeEvent OnComboChange;
        public event OnGetEditWideTextEvent OnGetEditWideText;
        public event OnGetEditorTypeEvent OnGetEditorType;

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
