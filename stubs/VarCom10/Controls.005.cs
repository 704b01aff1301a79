// Stand-in for the host's control library (VarCom10): designer properties the bank statement posting part sets.
using System.Drawing;
using System.Windows.Forms;

namespace VarCom10
{
    public partial class TVDateField
    {
        /// <summary>Sets an empty date (VDate.EMPTYDATE) or the open end (VDate.MAXDATE).</summary>
        public void SetDate(int kind) { SetVDate(new BaseWrapper.VDate(kind)); }
    }

    public partial class VGrid
    {
        /// <summary>Sets a cell; the flag (the host's "multi-line") does not change what is shown.</summary>
        public void SetCellValue(int col, int row, object value, bool multiLine) { SetCellValue(col, row, value); }
    }

}
