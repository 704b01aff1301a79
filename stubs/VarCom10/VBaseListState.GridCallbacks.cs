// Stand-in for the host's state framework (VarCom10): grid callbacks of VBaseListState that the nominal ledger overrides.
using System.Windows.Forms;

namespace VarCom10
{
    public partial class VBaseListState
    {
        public virtual DataGridViewContentAlignment GridGetAlignment(int col, int row) { return DataGridViewContentAlignment.MiddleLeft; }
        /// <summary>The grid asks for a new row after the given one (the user left the last row).</summary>
        public virtual void GridAutoAddRow(int row) { }
        public virtual void GridAutoInsertRow(int row) { }
        public virtual void GridAutoDeleteRow(int row) { }
        public virtual void GridIsColumnHideable(int col, ref bool hideable) { }
        public virtual bool GridCanSortColumn(int col) { return false; }
        public virtual void GridSortingFinished(int col) { }
        /// <summary>Saving a list: the host's list states route Save through DoSave.</summary>
        public virtual void DoSave() { }
        public virtual bool ShouldDelete() { return IsValid(); }
        public virtual void DoDelete() { }
        public virtual bool DoIsFirstItem() { return IsFirstItem(); }
        public virtual void DoFirstItem() { FirstItem(); }
    }
}
