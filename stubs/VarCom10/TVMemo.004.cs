// Stand-in for the host's GUI framework (VarCom10): TVMemo, a multi-line edit.
using System.Windows.Forms;

namespace VarCom10
{
    public partial class TVMemo : TextBox
    {
        public TVMemo() { Multiline = true; }
    }
}
