// Stand-in for the host's GUI framework (VarCom10): DBListState, a list state whose rows stand in a
// data-bound grid (DBGrid); GetBos() loads them, the selected row is the grid's current row.
using System;
using System.Collections.Generic;
using BaseWrapper;
using VWE.Framework.Base.Controls;
using VWE.Framework.Base.Data;

namespace VarCom10
{
    public partial class DBListState<BoT, DataT> : VBaseListState, DataSource<BoT, DataT>
    {
        public SortableBindingList<BoT> mBos;
        public new DBGrid mGrid;

        public DBListState() { }
        public DBListState(VDocumentController controller) : base(controller) { }

        public virtual SortableBindingList<BoT> GetBos() { return mBos ?? new SortableBindingList<BoT>(); }

        /// <summary>Loads the rows anew.</summary>
        public virtual void Load()
        {
            mBos = GetBos() ?? new SortableBindingList<BoT>();
            mChanged = false;
            if (mDocumentController != null) mDocumentController.UpdateActions();
        }

        public override void Initialize() { if (mBos == null) Load(); }
        public override int GetCount() { return mBos == null ? 0 : mBos.Count; }
        public override bool IsValid() { return IsValid(CurrentRow()); }
        public override bool IsReloadable() { return true; }
        public override void ReloadImpl() { Load(); }

        private int CurrentRow() { return mGrid == null || mGrid.CurrentCell == null ? -1 : mGrid.CurrentCell.RowIndex; }

        public virtual BoT GetSelected() { int row = CurrentRow(); return IsValid(row) ? mBos[row] : default(BoT); }
        public virtual DataT GetSelectedData() { return default(DataT); }

        /// <summary>Selects the row of the object in the grid.</summary>
        public virtual void SetSelectedBo(BoT bo)
        {
            int row = mBos == null ? -1 : mBos.IndexOf(bo);
            if (mGrid != null && row >= 0 && row < mGrid.RowCount && mGrid.ColumnCount > 0) mGrid.CurrentCell = mGrid[0, row];
        }
    }
}
