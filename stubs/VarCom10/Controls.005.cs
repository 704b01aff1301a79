// Stand-in for the host's control library (VarCom10): designer properties the bank statement posting part sets.
using System.Drawing;
using System.Windows.Forms;

namespace VarCom10
{
    public partial class TVComboBox
    {
        public bool Required { get; set; }
        public Color RequiredColor { get; set; }
        public Color AdditionalColor { get; set; }
        public string LicenseCode { get; set; }
        public int DropDownColumns { get; set; }
        public char Delimiter { get; set; }
        public int OldIndex { get; set; }
        public int ItemIndex { get { return SelectedIndex; } set { if (value < Items.Count) SelectedIndex = value; } }
    }

    public partial class TVPanel
    {
        public bool ShowBorderFrame { get { return BorderStyle != BorderStyle.None; } set { BorderStyle = value ? BorderStyle.FixedSingle : BorderStyle.None; } }
    }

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

    public partial class SharedImageList1 : ForwardSoftware.Windows.Forms.SharedImageLists { }

    public partial class TVCheckBox
    {
        public Control VLabel { get; set; }
    }
}
