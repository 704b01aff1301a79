// Stand-in members of the host's message box used by part 003.
using System.Windows.Forms;

namespace VarCom10
{
    public static partial class TVMessageDialog
    {
        public static void ShowMessage(string text) { MessageDlg(text, MessageBoxIcon.Information, MessageBoxButtons.OK, 0); }
    }
}
