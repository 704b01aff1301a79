// Stand-in for the host's list states over data-bound grids (MAStates): MADBListState, a list state whose rows are
// business objects bound to a DBGrid (the grid shows and edits their members by name).
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;
using VarCom10;
using VWE.Framework.Base.Data;
using VWE.Framework.Base.Controls;

namespace MAStates
{
    public partial class MADBListState<BoT, DataT> : VBaseListState
    {
        public MADBListState() { }
        public MADBListState(VDocumentController controller) : base(controller) { }
        /// <summary>The grid the rows are bound to (hides the list state's VStateGrid).</summary>
        protected new DBGrid mGrid;
        /// <summary>The rows of the grid, bound to it by SetDataSource.</summary>
        protected SortableBindingList<BoT> mBos;
        /// <summary>The objects as GetBos read them; SetmBos binds them (the same list, not a copy).</summary>
        protected List<BoT> DataFromServer;
        private bool mNew;

        public virtual SortableBindingList<BoT> GetBos() { return mBos ?? new SortableBindingList<BoT>(); }
        public bool HasBos() { return mBos != null && mBos.Count > 0; }
        protected SortableBindingList<BoT> SetmBos() { mBos = SortableBindingList<BoT>.Over(DataFromServer ?? new List<BoT>()); return mBos; }

        /// <summary>Reads the rows and shows them.</summary>
        public virtual void Load() { mBos = GetBos(); mNew = false; mChanged = false; FillData(); }
        public virtual void FillFields() { }
        /// <summary>A new row is about to be added to the rows as read: the grid's list is bound to them again.</summary>
        public override void Create() { mNew = true; mBos = GetBos(); }
        public bool IsNew() { return mNew; }
        public bool IsChanged() { return mChanged; }
        public override int GetCount() { return mBos == null ? 0 : mBos.Count; }
        public override bool IsValid() { return mGrid != null && mGrid.CurrentCell != null && IsValid(mGrid.CurrentCell.RowIndex); }

        protected void GeneralExceptionHandler(VException e) { if (mDocumentController != null) mDocumentController.ShowException(e); else TVMessageDialog.ShowError(e.Message); }
        public string GetCellValueAsString(int col, int row)
        {
            if (mGrid == null || row < 0 || row >= mGrid.RowCount || col < 0 || col >= mGrid.ColumnCount) return "";
            object v = mGrid.GetBoundValue(col, row) ?? mGrid[col, row].Value;
            return v == null ? "" : v.ToString();
        }
        public void SelectCellAt(int col, int row) { if (mGrid != null && row >= 0 && row < mGrid.RowCount && mGrid.Columns[col].Visible) mGrid.CurrentCell = mGrid[col, row]; }
        public void SetFocus() { if (mGrid != null && mGrid.CanFocus) mGrid.Focus(); }
        /// <summary>Puts the cursor on the first cell of the row (the cost type code).</summary>
        public void SetStartPos(int row) { if (mGrid != null && mBos != null && mGrid.RowCount != mBos.Count) FillData(); SelectCellAt(1, row); }
        /// <summary>The text box of the cell being edited (null when no text cell is in edit).</summary>
        public TextBox GetPtrColumnTextBox() { return mGrid == null ? null : mGrid.EditingControl as TextBox; }
    }
}
