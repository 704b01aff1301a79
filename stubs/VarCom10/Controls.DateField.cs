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

}
