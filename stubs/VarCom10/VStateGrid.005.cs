// Stand-in for the host's grid (VarCom10): a tick that a click flips on a state's grid is reported to
// the state's GridCheckBoxClick with its new value, as the host's grid does.
using System.Windows.Forms;

namespace VarCom10
{
    public partial class VStateGrid
    {
        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            object before = e.RowIndex >= 0 && e.ColumnIndex >= 0 ? GetCellValue(e.ColumnIndex, e.RowIndex) : null;
            base.OnCellClick(e);
            if (before is bool && mState != null && !before.Equals(GetCellValue(e.ColumnIndex, e.RowIndex))) mState.GridCheckBoxClick(e.ColumnIndex, e.RowIndex, !(bool)before);
        }
    }
}
