// Stand-in for the host's control library (VarCom10): a multi-line edit.
using System.Drawing;
using System.Windows.Forms;

namespace VarCom10
{
    public partial class TVMemo : TextBox
    {
        public TVMemo() { Multiline = true; }
        public int MaxLines { get; set; }
        public bool Required { get; set; }
        public Color RequiredColor { get; set; }
    }
}
