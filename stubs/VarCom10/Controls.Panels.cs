// Stand-in for the host's control library (VarCom10): designer properties and members that part 004 sets and calls.
using System.Drawing;
using System.Windows.Forms;

namespace VarCom10
{
    public partial class TVPanel
    {
        /// <summary>Like the host's panel, it shows its caption.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!string.IsNullOrEmpty(Text)) TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }

        protected override void OnTextChanged(System.EventArgs e) { base.OnTextChanged(e); Invalidate(); }
    }
}

namespace NomledgerComponents
{
    public partial class TVTransactionDateFinancialYearPanel
    {
        /// <summary>Designer positions of the panel's two editors (date, year); each has its caption to its left.</summary>
        public int Left0 { get { return DateField.Left; } set { DateField.Left = value; DateLabel.Left = value - DateLabel.Width - 4; } }
        public int Left1 { get { return YearComboBox.Left; } set { YearComboBox.Left = value; YearLabel.Left = value - YearLabel.Width - 4; } }
        public int Top0 { get { return DateField.Top; } set { DateField.Top = value; DateLabel.Top = value + 3; } }
        public int Top1 { get { return YearComboBox.Top; } set { YearComboBox.Top = value; YearLabel.Top = value + 3; } }
        public int Width0 { get { return DateField.Width; } set { DateField.Width = value; } }
        public int Width1 { get { return YearComboBox.Width; } set { YearComboBox.Width = value; } }
    }
}
