// Stand-in for the host's message box (VarCom10): members the account statements part calls.
using System.Windows.Forms;

namespace VarCom10
{
    public static partial class TVMessageDialog
    {
        public static void ShowMessage(string text) { MessageDlg(text, MessageBoxIcon.Information, MessageBoxButtons.OK, 0); }
    }
}
