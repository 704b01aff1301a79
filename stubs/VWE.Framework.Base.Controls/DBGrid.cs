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

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            CellIsEditable?.Invoke(this, e);
            base.OnCellBeginEdit(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (CurrentCell == null) return;
            if (e.KeyCode == Keys.F4) InvokeDetails(CurrentCell.ColumnIndex, CurrentCell.RowIndex, true);
            if (e.KeyCode == Keys.Enter) { EnterPressed = true; CellInputRequired?.Invoke(this, new DataGridViewCellEventArgs(CurrentCell.ColumnIndex, CurrentCell.RowIndex)); EnterPressed = false; }
        }

        /// <summary>Raises CellDetails for a cell (the detail button or F4).</summary>
        public CellDetailsEventArgs InvokeDetails(int col, int row, bool mustShow)
        {
            CellDetailsEventArgs a = new CellDetailsEventArgs { ColumnIndex = col, RowIndex = row, MustShow = mustShow, Value = this[col, row].Value == null ? "" : this[col, row].Value.ToString() };
            CellDetails?.Invoke(this, a);
            return a;
        }
    }
}
