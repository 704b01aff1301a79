// Stand-in for the host's memo control (VarCom10.TVMemo): a multi-line edit.
using System.Drawing;
using System.Windows.Forms;

namespace VarCom10
{
    public partial class TVMemo : TextBox
    {
        public TVMemo() { Multiline = true; ScrollBars = ScrollBars.Vertical; }
        public bool Required { get; set; }
        public Color RequiredColor { get; set; }
        public int MaxLines { get; set; }
        public bool UseMaxDBSize { get; set; }
    }
}
