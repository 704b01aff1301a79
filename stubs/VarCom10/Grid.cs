// Stand-in for the host's grid (VarCom10.VGrid / VStateGrid): a DataGridView whose rows are
// filled by a list state, which also decides what may be edited and reacts to edits.
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
    public partial class VGrid : DataGridView
    {
        private int mUpdate;
        protected bool mFilling;
        /// <summary>The text the open editor began with.</summary>
        protected string mEditStart;
        /// <summary>While the state checks a left editor, moves to another cell wait until the grid has left it.</summary>
        protected bool mValidating;
        /// <summary>An edit the state refused or changed, and the value its cell keeps (Mono's CommitEdit takes the typed text whatever the editor then shows).</summary>
        protected bool mRefused;
        protected object mKept;

        public VGrid()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            RowHeadersVisible = false;
        }

        public object AdditionalExcelInfo { get; set; }
        public bool AdvanceOnEnter { get; set; }
        public StringCollection ColumnHidden { get; set; }
        private StringCollection mColumnHide;
        /// <summary>One "true"/"false" entry per column, as the host's grid keeps it.</summary>
        public StringCollection ColumnHide
        {
            get { if (mColumnHide == null) mColumnHide = new StringCollection(); while (mColumnHide.Count < ColumnCount) mColumnHide.Add("true"); return mColumnHide; }
            set { mColumnHide = value; }
        }
        public virtual bool EditorMode { get; set; }
        public int FixedCols { get; set; }
        public ImageList GridImages { get; set; }
        public bool ShowMaxMinDate { get; set; }
        public bool ShowZero { get; set; }
        public int VFixedColumns { get; set; }
        public bool VRowSelection { get; set; }

        public int RowsCount
        {
            get { return Rows.Count; }
            set
            {
                mFilling = true;
                if (value < Rows.Count)
                {
                    while (Rows.Count > value) Rows.RemoveAt(Rows.Count - 1);
                    // Mono keeps the rows scrolled away when the list shrinks, with no scroll bar left to bring them back: the current cell is set from the top again.
                    DataGridViewCell current = CurrentCell;
                    if (current != null && VerticalScrollingOffset > 0) { CurrentCell = this[current.ColumnIndex, 0]; MoveTo(current); }
                }
                else if (value > Rows.Count && ColumnCount > 0) Rows.Add(value - Rows.Count);
                mFilling = false;
            }
        }

        public int GetRowCount() { return Rows.Count; }
        public void BeginUpdate() { mUpdate++; mFilling = true; }
        public void EndUpdate() { if (mUpdate > 0) mUpdate--; mFilling = mUpdate > 0; Invalidate(); }
        public bool IsRowIndexValid(int row) { return row >= 0 && row < Rows.Count; }

        /// <summary>Writes a cell; the text just taken from a string list makes the cell remember that list.</summary>
        public void SetCellValue(int col, int row, object value)
        {
            TTntStringList list = TTntStringList.TakeLastRead(value);
            if (!IsRowIndexValid(row) || col < 0 || col >= ColumnCount) return;
            bool f = mFilling; mFilling = true;
            DataGridViewCell cell = Rows[row].Cells[col];
            cell.Value = value;
            mWritten = cell;
            if (list != null) { mCellLists.Remove(cell); mCellLists.Add(cell, list); }
            mWrittenEmpty.Remove(cell);
            if ("".Equals(value)) mWrittenEmpty.Add(cell, cell);
            // An editor open on the cell shows the new value (else leaving it would write back what it opened with),
            // and is opened again where the cell now offers another editor (a text editor opened on a new row before its list was known).
            if (IsCurrentCellInEditMode && CurrentCell == cell)
            {
                RefreshEdit();
                if (EditingControl != null && EditingControl.GetType() != cell.EditType) { EndEdit(); BeginEdit(true); }
                mEditStart = GetCellValueAsString(col, row);
                // Written while the state checks the editor being left: the cell keeps this value, not the text typed.
                if (mValidating) { mKept = value; mRefused = true; }
            }
            mFilling = f;
        }

        /// <summary>The cell the program wrote last.</summary>
        protected DataGridViewCell mWritten;

        /// <summary>The string list each cell's text was last written from.</summary>
        protected readonly System.Runtime.CompilerServices.ConditionalWeakTable<DataGridViewCell, TTntStringList> mCellLists = new System.Runtime.CompilerServices.ConditionalWeakTable<DataGridViewCell, TTntStringList>();

        /// <summary>The cells the program wrote "" into.</summary>
        protected readonly System.Runtime.CompilerServices.ConditionalWeakTable<DataGridViewCell, DataGridViewCell> mWrittenEmpty = new System.Runtime.CompilerServices.ConditionalWeakTable<DataGridViewCell, DataGridViewCell>();

        /// <summary>The items a cell offers in a drop-down list: those a frame assigns when it asks for a combo editor (OnGetEditorType).</summary>
        public virtual TTntStringList GetCellComboItems(int col, int row) { return GetEditorType(col, row) == TEditorType.EdCombo ? mComboItems : null; }

        /// <summary>Text columns get cells whose editor is a drop-down list where the grid offers items.</summary>
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            if (e.Column.CellTemplate != null && e.Column.CellTemplate.GetType() == typeof(DataGridViewTextBoxCell)) e.Column.CellTemplate = new VGridCell();
            base.OnColumnAdded(e);
        }

        /// <summary>A pick in a cell's drop-down list is taken at once, so its handlers run as the user picks; typing, or a choice made with the keys (Mono raises no TextChanged for it), marks the cell dirty.</summary>
        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            base.OnEditingControlShowing(e);
            e.Control.TextChanged -= EditorChanged;
            e.Control.TextChanged += EditorChanged;
            mEditorUnchanged = true;
            ComboBox box = e.Control as ComboBox;
            if (box == null) return;
            box.SelectionChangeCommitted -= ComboPicked;
            box.SelectionChangeCommitted += ComboPicked;
            box.SelectedIndexChanged -= EditorChanged;
            box.SelectedIndexChanged += EditorChanged;
        }

        private bool mEditorUnchanged;
        private void EditorChanged(object sender, EventArgs e) { if (sender == EditingControl) NotifyCurrentCellDirty(true); }

        /// <summary>The first change of the cell being edited raises CurrentCellDirtyStateChanged, as in WinForms (Mono only repaints).</summary>
        public override void NotifyCurrentCellDirty(bool dirty)
        {
            base.NotifyCurrentCellDirty(dirty);
            if (!dirty || !mEditorUnchanged || mFilling || !IsCurrentCellInEditMode) return;
            mEditorUnchanged = false;
            OnCurrentCellDirtyStateChanged(EventArgs.Empty);
        }

        private void ComboPicked(object sender, EventArgs e) { NotifyCurrentCellDirty(true); CommitEdit(DataGridViewDataErrorContexts.Commit); }

        /// <summary>Up and Down in a cell's drop-down list move in the list and stay on the row, as in WinForms (Mono did both).</summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e) { return (e.KeyData == Keys.Up || e.KeyData == Keys.Down) && EditingControl is ComboBox ? false : base.ProcessDataGridViewKey(e); }

        /// <summary>An editor not yet typed into is opened again where its cell has scrolled to (Mono leaves it where the cell was).</summary>
        protected override void OnScroll(ScrollEventArgs e) { base.OnScroll(e); if (IsCurrentCellInEditMode && mEditorUnchanged) { EndEdit(); BeginEdit(true); } }

        public object GetCellValue(int col, int row)
        {
            if (!IsRowIndexValid(row) || col < 0 || col >= ColumnCount) return null;
            return Rows[row].Cells[col].Value;
        }

        public string GetCellValueAsString(int col, int row)
        {
            object v = GetCellValue(col, row);
            return v == null ? "" : v.ToString();
        }

        public int GetCellValueAsInt(int col, int row)
        {
            object v = GetCellValue(col, row);
            if (v is int) return (int)v;
            int i; return int.TryParse(GetCellValueAsString(col, row).Trim(), out i) ? i : 0;
        }

        public bool GetCellValueAsBool(int col, int row)
        {
            object v = GetCellValue(col, row);
            if (v is bool) return (bool)v;
            bool b; return bool.TryParse(GetCellValueAsString(col, row), out b) && b;
        }

        public VDate GetCellValueAsVDate(int col, int row)
        {
            object v = GetCellValue(col, row);
            if (v is VDate) return new VDate((VDate)v);
            if (v is DateTime) return new VDate((DateTime)v);
            return VDate.Parse(GetCellValueAsString(col, row));
        }

        public VFixed GetCellValueAsFixed(int col, int row)
        {
            object v = GetCellValue(col, row);
            if (v is VFixed) return new VFixed((VFixed)v);
            decimal d;
            return new VFixed(decimal.TryParse(GetCellValueAsString(col, row).Replace(',', '.'), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0);
        }

        public void SelectRow(int row)
        {
            if (!IsRowIndexValid(row)) return;
            if (mValidating) { BeginInvoke((Action)(() => SelectRow(row))); return; }
            int col = CurrentCell != null ? CurrentCell.ColumnIndex : FirstVisibleColumn();
            if (col < 0) return;
            MoveTo(Rows[row].Cells[col]);
        }

        public void SelectCellAt(int col, int row)
        {
            if (mValidating) { BeginInvoke((Action)(() => SelectCellAt(col, row))); return; }
            if (IsRowIndexValid(row) && col >= 0 && col < ColumnCount && Columns[col].Visible) MoveTo(Rows[row].Cells[col]);
        }

        /// <summary>
        /// Makes a cell current as the program does. Mono scrolls to a column that stands behind hidden ones even where
        /// all columns fit, and then shows no scroll bar to bring the first ones back: the cell is then made current
        /// again from the first column as a click makes it, which does not scroll.
        /// </summary>
        private void MoveTo(DataGridViewCell cell)
        {
            CurrentCell = cell;
            if (CurrentCell != cell || HorizontalScrollingOffset == 0 || HorizontalScrollBar.Visible) return;
            int width = RowHeadersVisible ? RowHeadersWidth : 0;
            foreach (DataGridViewColumn c in Columns) if (c.Visible) width += c.Width;
            if (width > ClientSize.Width) return;
            bool f = mFilling; mFilling = true;
            DataGridViewCell first = this[FirstVisibleColumn(), cell.RowIndex];
            CurrentCell = first;
            SetCurrentCellAddressCore(cell.ColumnIndex, cell.RowIndex, true, false, true);
            first.Selected = false; cell.Selected = true;
            mFilling = f;
        }

        private int FirstVisibleColumn()
        {
            foreach (DataGridViewColumn c in Columns) if (c.Visible) return c.Index;
            return -1;
        }

        public int GetSelectedRowIndex() { return CurrentCell == null ? -1 : CurrentCell.RowIndex; }
        public int GetSelectedColumnIndex() { return CurrentCell == null ? -1 : CurrentCell.ColumnIndex; }
        /// <summary>Removes a row; where it was the edited one, the editor that opens on the next row is placed on it anew (Mono leaves it where that row was).</summary>
        public void RemoveRow(int row) { if (IsRowIndexValid(row)) { bool edited = IsCurrentCellInEditMode && CurrentCell.RowIndex == row; mFilling = true; Rows.RemoveAt(row); if (edited && IsCurrentCellInEditMode) { EndEdit(); BeginEdit(true); } mFilling = false; } }
        public int AppendRow() { mFilling = true; int r = Rows.Add(); mFilling = false; return r; }
        public void InsertRow(int row) { mFilling = true; Rows.Insert(row, 1); mFilling = false; }
        /// <summary>Clears the grid down to one empty row, which the callers fill first, and its fixed rows (a totals line).</summary>
        public void Empty() { if (IsCurrentCellInEditMode) { CancelEdit(); EndEdit(); } RowsCount = 0; RowsCount = 1 + FixedRows; }
        public void HideColumn(int col) { if (col >= 0 && col < ColumnCount) Columns[col].Visible = false; }
        public void UnHideColumn(int col) { if (col >= 0 && col < ColumnCount) Columns[col].Visible = true; }
        public void SetHeaderText(int col, string text) { if (col >= 0 && col < ColumnCount) Columns[col].HeaderText = text; }
        public void HideInplaceEdit() { if (IsCurrentCellInEditMode) EndEdit(); }
        public void ShowInplaceEdit() { if (mValidating) BeginInvoke((Action)(() => BeginEdit(true))); else BeginEdit(true); }
        public int CellToDataRowIndex(int row) { return row; }
        public int DataToCellRowIndex(int row) { return row; }
        public int ViewToDataRowIndex(int row) { return row; }
        public int DataToViewRowIndex(int row) { return row; }
        public int CellToDataColumnIndex(int col) { return col; }
        public int DataToCellColumnIndex(int col) { return col; }
        public int ViewToCellColumnIndex(int col) { return col; }
    }

    /// <summary>A grid that a list state drives.</summary>
    public partial class VStateGrid : VGrid
    {
        private VBaseListState mState;
        private bool mUntouched;

        /// <summary>The current row's values as the editor was switched off.</summary>
        private string[] mOffRow;
        private int mOffRowIndex;
        /// <summary>F4 leaves a lookup cell's editor unchecked: the typed code is looked up once, by F4's own lookup, and checked after it.</summary>
        private bool mDetailKey;

        /// <summary>
        /// Switched off, the editor leaves the current row to the program, which may write it (as after a pick);
        /// switched on again, the lookup cell the program wrote last, where that changed it, is looked up once, as a value typed into it is.
        /// </summary>
        public override bool EditorMode
        {
            get { return base.EditorMode; }
            set
            {
                string[] off = mOffRow;
                DataGridViewCell cell = mWritten;
                mOffRow = null; mWritten = null;
                base.EditorMode = value;
                if (!value && CurrentCell != null)
                {
                    mOffRowIndex = CurrentCell.RowIndex;
                    mOffRow = new string[ColumnCount];
                    for (int c = 0; c < ColumnCount; c++) mOffRow[c] = GetCellValueAsString(c, mOffRowIndex);
                }
                if (!value || off == null || cell == null || cell.RowIndex != mOffRowIndex || mState == null) return;
                string now = GetCellValueAsString(cell.ColumnIndex, cell.RowIndex), s = now;
                if (now == off[cell.ColumnIndex] || !IsLookupCell(cell.ColumnIndex, cell.RowIndex)) return;
                mState.GridDetailInvoked(cell.ColumnIndex, cell.RowIndex, ref s, false);
                if (s != now) SetCellValue(cell.ColumnIndex, cell.RowIndex, s);
            }
        }

        public void SetState(VBaseListState state) { mState = state; }
        public VBaseListState GetState() { return mState; }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (mState == null || e.RowIndex < 0 || e.Value == null) return;
            VCellFormatter f = mState.GridGetCellFormatter(e.ColumnIndex, e.RowIndex);
            if (f != null) { e.Value = f.Format(e.Value); e.FormattingApplied = true; }
            else if (e.Value is VDate || e.Value is VFixed) { e.Value = e.Value.ToString(); e.FormattingApplied = true; }
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            if (mState == null || !mState.GridIsCellEditable(e.ColumnIndex, e.RowIndex)) e.Cancel = true;
            base.OnCellBeginEdit(e);
            mEditStart = GetCellValueAsString(e.ColumnIndex, e.RowIndex);
            mRefused = false;
        }

        /// <summary>
        /// The state checks an edited value as the editor is left (Mono raises no CellParsing): a refused
        /// value gives way to the cell's old one, a changed one is taken. A code typed into a cell the state
        /// looks up, and not taken by the state itself (which writes the cell), is looked up as F4 does,
        /// without the list where it is unique; the cell the lookup wrote is then left again, so the state
        /// sees the looked-up value.
        /// </summary>
        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            base.OnCellValidating(e);
            if (e.Cancel || mState == null || mFilling || !IsCurrentCellInEditMode || EditingControl == null) return;
            string value = e.FormattedValue == null ? "" : e.FormattedValue.ToString();
            // Nothing typed (e.g. an editor that the program's move to the cell opened): nothing to check or save.
            mUntouched = value == mEditStart;
            if (mUntouched || (mDetailKey && IsLookupCell(e.ColumnIndex, e.RowIndex))) { mUntouched = true; return; }
            string typed = value, start = mEditStart;
            bool valid = true;
            mValidating = true;
            try
            {
                mState.GridEditorExit(e.ColumnIndex, e.RowIndex, ref value, ref valid);
                if (valid && value.Trim().Length > 0 && mEditStart == start && IsLookupCell(e.ColumnIndex, e.RowIndex))
                {
                    mState.GridDetailInvoked(e.ColumnIndex, e.RowIndex, ref value, false);
                    mState.GridEditorExit(e.ColumnIndex, e.RowIndex, ref value, ref valid);
                }
            }
            finally { mValidating = false; }
            if (!valid) { mKept = GetCellValue(e.ColumnIndex, e.RowIndex); mRefused = mUntouched = true; }
            else if (value != typed) { EditingControl.Text = value; mKept = value; mRefused = true; }
        }

        /// <summary>
        /// A cell the user changed: a pick from the cell's list is reported with its index, a tick
        /// flipped by a click or Space as a tick click, and every change as changed data.
        /// </summary>
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            if (mFilling || mUntouched || mState == null || e.RowIndex < 0) return;
            TTntStringList items = GetCellComboItems(e.ColumnIndex, e.RowIndex);
            if (items != null) { mState.GridComboBoxDataChanged(e.ColumnIndex, e.RowIndex, items.IndexOf(GetCellValueAsString(e.ColumnIndex, e.RowIndex))); return; }
            mState.GridDataChanged(e.ColumnIndex, e.RowIndex);
            object v = GetCellValue(e.ColumnIndex, e.RowIndex);
            if (v is bool) mState.GridCheckBoxClick(e.ColumnIndex, e.RowIndex, (bool)v);
        }

        protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
        {
            mUntouched = false;
            if (mRefused && IsRowIndexValid(e.RowIndex)) { bool f = mFilling; mFilling = true; Rows[e.RowIndex].Cells[e.ColumnIndex].Value = mKept; mFilling = f; }
            mRefused = false;
            base.OnCellEndEdit(e);
        }

        /// <summary>
        /// A cell keeps the list its text came from where the state handles a pick from it (overrides GridComboBoxDataChanged)
        /// or names the cells it lets be edited (overrides GridIsCellEditable): such a cell takes its values from that list.
        /// A cell the program wrote "" into (nothing chosen yet) offers the one list the other cells of its column came from.
        /// </summary>
        public override TTntStringList GetCellComboItems(int col, int row)
        {
            TTntStringList list, one = null;
            if (mState != null && IsRowIndexValid(row) && col >= 0 && col < ColumnCount
                && (StateDeclares("GridComboBoxDataChanged", typeof(int), typeof(int), typeof(int)) || StateDeclares("GridIsCellEditable", typeof(int), typeof(int))))
            {
                if (mCellLists.TryGetValue(Rows[row].Cells[col], out list)) return list;
                foreach (DataGridViewRow r in Rows) if (mCellLists.TryGetValue(r.Cells[col], out list)) { if (one != null && one != list) { one = null; break; } one = list; }
                if (one != null && mWrittenEmpty.TryGetValue(Rows[row].Cells[col], out _)) return one;
            }
            return base.GetCellComboItems(col, row);
        }

        private bool StateDeclares(string name, params Type[] args) { return mState.GetType().GetMethod(name, args).DeclaringType != typeof(VBaseListState); }

        protected override VCellFormatter CellFormatterAt(int col, int row) { return mState == null ? null : mState.GridGetCellFormatter(col, row); }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (!mFilling && mState != null && CurrentCell != null) mState.GridSetSelected(CurrentCell.RowIndex);
        }

        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            if (mState != null && e.RowIndex >= 0) mState.GridDblClickCell();
        }

        /// <summary>F4 reaches the grid also while a cell's editor has the keyboard (a combo box's editor keeps it).</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData != Keys.F4 || CurrentCell == null || EditingControl is ComboBox) return base.ProcessCmdKey(ref msg, keyData);
            InvokeDetail(CurrentCell.ColumnIndex, CurrentCell.RowIndex);
            return true;
        }

        /// <summary>
        /// A cell the state looks up (it has a GridDetailInvoked): one it gives a detail formatter, or any cell of a
        /// state that formats none (its GridDetailInvoked looks up only the columns it knows).
        /// </summary>
        private bool IsLookupCell(int col, int row)
        {
            VCellFormatter f = mState.GridGetCellFormatter(col, row);
            return StateDeclares("GridDetailInvoked", typeof(int), typeof(int), typeof(string).MakeByRefType(), typeof(bool))
                && (f is VDetailCellFormatter || f is VIntDetailCellFormatter || !StateDeclares("GridGetCellFormatter", typeof(int), typeof(int)));
        }

        /// <summary>
        /// The cell's detail button (F4): the state looks the value, or the code being typed, up and may change it; a lookup
        /// cell so written, or left with a typed code, is left (GridEditorExit), and keeps its old value where that refuses.
        /// </summary>
        public void InvokeDetail(int col, int row)
        {
            if (mState == null || !mState.GridIsCellEditable(col, row)) return;
            string start = GetCellValueAsString(col, row);
            if (IsCurrentCellInEditMode) { mDetailKey = true; try { EndEdit(); } finally { mDetailKey = false; } }
            string typed = GetCellValueAsString(col, row), s = typed;
            mState.GridDetailInvoked(col, row, ref s, true);
            bool valid = true;
            if ((s != typed || typed != start) && IsLookupCell(col, row)) { mState.GridEditorExit(col, row, ref s, ref valid); if (!valid) s = start; }
            if (s != typed) SetCellValue(col, row, s);
        }
    }

    public partial class VDataGridEditColumn : DataGridViewTextBoxColumn
    {
        public VDataGridEditColumn() { SortMode = DataGridViewColumnSortMode.NotSortable; CellTemplate = new VGridCell(); }
    }

    /// <summary>A text cell whose editor is a drop-down list of the items the grid offers for it (GetCellComboItems).</summary>
    public class VGridCell : DataGridViewTextBoxCell
    {
        private TTntStringList Items { get { VGrid g = DataGridView as VGrid; return g == null || RowIndex < 0 ? null : g.GetCellComboItems(ColumnIndex, RowIndex); } }

        public override Type EditType { get { return Items != null ? typeof(DataGridViewComboBoxEditingControl) : base.EditType; } }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            ComboBox box = DataGridView.EditingControl as ComboBox;
            TTntStringList items = Items;
            if (box == null || items == null) { base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle); return; }
            box.DropDownStyle = ComboBoxStyle.DropDownList;
            box.Items.Clear();
            foreach (string s in items.GetStrings()) box.Items.Add(s);
            box.SelectedIndex = items.IndexOf(Convert.ToString(initialFormattedValue));
        }
    }
}
