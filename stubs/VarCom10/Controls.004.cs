// Stand-in for the host's control library (VarCom10): designer properties and members that part 004 sets and calls.
using System.Drawing;
using System.Windows.Forms;

namespace VarCom10
{
    public partial class TVPanel
    {
        public bool ShowBorderFrame { get { return BorderStyle != BorderStyle.None; } set { BorderStyle = value ? BorderStyle.FixedSingle : BorderStyle.None; } }
    }


}

namespace NomledgerComponents
{
    public partial class TVTransactionDateFinancialYearPanel
    {
        /// <summary>Designer positions of the panel's two parts (date, year).</summary>
        public int Left0 { get; set; }
        public int Left1 { get; set; }
        public int Top0 { get; set; }
        public int Top1 { get; set; }
        public int Width0 { get; set; }
        public int Width1 { get; set; }
    }
}

namespace VFrameworkComponents
{
    public partial class VExtendedAnalysisCodeSelectionPanel
    {
        /// <summary>Designer positions of the panel's grid.</summary>
        public int Height0 { get; set; }
        public int Left0 { get; set; }
        public int Top0 { get; set; }
        public int Width0 { get; set; }
    }
}

namespace BaseWrapper
{
    public partial class VFixed
    {
        public void op_Assign(VFixed other) { Value = other == null ? 0 : other.Value; }
        public decimal ToDecimal() { return Value; }
    }
}
