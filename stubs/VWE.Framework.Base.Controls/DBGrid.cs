// Stand-in for the host's data-bound grid library (VWE.Framework.Base.Controls): DBGrid.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using VWE.Framework.Base.Data;

namespace VWE.Framework.Base.Controls
{
    /// <summary>
    /// A grid over a list of objects: SetDataSource names, per column, the member of the object
    /// that the column shows (empty: the owner fills the cell in CellValueNeeded).
    /// </summary>
    public partial class DBGrid : DataGridView
    {
        private IList mList;
        private string[] mNames = new string[0];

        /// <summary>
        /// Editing starts with the first key (or F2), not as soon as a cell is entered: under Mono a grid that is
        /// editing a combo cell cannot change that column's choices.
        /// </summary>
        public new DataGridViewEditMode EditMode
        {
            get { return base.EditMode; }
            set { base.EditMode = value == DataGridViewEditMode.EditOnEnter ? DataGridViewEditMode.EditOnKeystrokeOrF2 : value; }
        }


        /// <summary>Asks the owner whether a cell may be edited (Cancel = read-only).</summary>
        public event DataGridViewCellCancelEventHandler CellIsEditable;
        /// <summary>The cell's detail (F4) was asked for.</summary>
        public event CellDetailsEventHandler CellDetails;
        public event CellInputRequiredHandler CellInputRequired;

        public void SetDataSource<T>(ref List<T> list, string[] names) { Bind(list ?? (list = new List<T>()), names); }
        public void SetDataSource<T>(ref SortableBindingList<T> list, string[] names) { Bind(list ?? (list = new SortableBindingList<T>()), names); }

        private void Bind(IList list, string[] names)
        {
            VirtualMode = true;
            mList = list;
            mNames = names ?? new string[0];
            RowCount = 0;
            RowCount = list.Count;
            Invalidate();
        }

        public IList GetDataSource() { return mList; }

        /// <summary>The value of the member named for the column, read from the row's object.</summary>
        public object GetBoundValue(int col, int row)
        {
            if (mList == null || row < 0 || row >= mList.Count || col < 0 || col >= mNames.Length || string.IsNullOrEmpty(mNames[col])) return null;
            object o = mList[row];
            if (o == null) return null;
            Type t = o.GetType();
            string n = mNames[col];
            PropertyInfo p = t.GetProperty(n);
            if (p != null) return p.GetValue(o, null);
            FieldInfo f = t.GetField(n);
            if (f != null) return f.GetValue(o);
            MethodInfo m = t.GetMethod(n, Type.EmptyTypes) ?? t.GetMethod("Get" + n, Type.EmptyTypes);
            return m == null ? null : m.Invoke(o, null);
        }

        protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            object v = GetBoundValue(e.ColumnIndex, e.RowIndex);
            if (v != null) e.Value = v;
            base.OnCellValueNeeded(e);
        }

        /// <summary>An edited cell writes its value back into the member of the row's object.</summary>
        protected override void OnCellValuePushed(DataGridViewCellValueEventArgs e)
        {
            base.OnCellValuePushed(e);
            if (mList == null || e.RowIndex < 0 || e.RowIndex >= mList.Count || e.ColumnIndex >= mNames.Length || string.IsNullOrEmpty(mNames[e.ColumnIndex])) return;
            object o = mList[e.RowIndex];
            PropertyInfo p = o.GetType().GetProperty(mNames[e.ColumnIndex]);
            if (p == null || !p.CanWrite) return;
            Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            object v = e.Value;
            if (v is string && t != typeof(string)) { decimal d; if (t == typeof(decimal) && !decimal.TryParse((string)v, out d)) return; }
            try { p.SetValue(o, v == null || t.IsInstanceOfType(v) ? v : Convert.ChangeType(v, t), null); } catch (FormatException) { }
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            CellIsEditable?.Invoke(this, e);
            // A choice with nothing to choose from is not edited.
            DataGridViewComboBoxColumn combo = Columns[e.ColumnIndex] as DataGridViewComboBoxColumn;
            if (combo != null && combo.Items.Count == 0) e.Cancel = true;
            base.OnCellBeginEdit(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (CurrentCell == null) return;
            if (e.KeyCode == Keys.F4) InvokeDetails(CurrentCell.ColumnIndex, CurrentCell.RowIndex, true);
            if (e.KeyCode == Keys.Enter) { EnterPressed = true; CellInputRequired?.Invoke(this, new DataGridViewCellEventArgs(CurrentCell.ColumnIndex, CurrentCell.RowIndex)); EnterPressed = false; }
        }

        /// <summary>
        /// A clicked cell is in view already. Mono scrolls it "into view" counting the hidden columns before it, so a
        /// grid with hidden columns moved under the mouse between the two clicks of a double-click (006's comparison:
        /// a right-side cell drilled into the left side's business year); the grid stays where it was.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            int offset = HorizontalScrollBar.Value;
            base.OnMouseDown(e);
            if (HorizontalScrollBar.Value == offset) return;
            HorizontalScrollBar.Value = offset;
            OnResize(EventArgs.Empty);
        }

        /// <summary>A right click (the one that opens the menu) ticks no check box (Mono's check box cell flips on any click of its content).</summary>
        private bool mRightClick;
        protected override void OnMouseClick(MouseEventArgs e) { mRightClick = e.Button == MouseButtons.Right; try { base.OnMouseClick(e); } finally { mRightClick = false; } }
        protected override void OnCellContentClick(DataGridViewCellEventArgs e) { if (!mRightClick) base.OnCellContentClick(e); }

        /// <summary>F4 reaches the grid also while a cell's editor has the keyboard (a combo box's editor keeps it).</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData != Keys.F4 || CurrentCell == null || !IsCurrentCellInEditMode || EditingControl is ComboBox) return base.ProcessCmdKey(ref msg, keyData);
            InvokeDetails(CurrentCell.ColumnIndex, CurrentCell.RowIndex, true);
            return true;
        }

        /// <summary>Raises CellDetails for a cell (the detail button or F4), with the text of its editor while it is edited.</summary>
        public CellDetailsEventArgs InvokeDetails(int col, int row, bool mustShow)
        {
            object v = IsCurrentCellInEditMode && CurrentCell.ColumnIndex == col && CurrentCell.RowIndex == row ? EditingControl.Text : this[col, row].Value;
            CellDetailsEventArgs a = new CellDetailsEventArgs { ColumnIndex = col, RowIndex = row, MustShow = mustShow, Value = v == null ? "" : v.ToString() };
            CellDetails?.Invoke(this, a);
            return a;
        }
    }
}
