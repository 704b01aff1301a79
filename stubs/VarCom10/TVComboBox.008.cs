// Stand-in for the host's control library (VarCom10): members the entry documents (parts 007, 008) use.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
    public partial class TVComboBox
    {
        public Color AdditionalColor { get; set; }
        public char Delimiter { get; set; }
        public int DropDownColumns { get; set; }
        public int ItemIndex { get { return SelectedIndex; } set { if (value < Items.Count) SelectedIndex = value; } }
        public string LicenseCode { get; set; }
        public int OldIndex { get; set; }
        public bool Required { get; set; }
        public Color RequiredColor { get; set; }
    }
}
