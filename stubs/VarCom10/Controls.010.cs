// Stand-in for the host's control library (VarCom10): the designer properties and the few
// methods that the parts 010 and 011 set or call on the controls; they only keep their values.
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>A multi-line edit.</summary>
    public partial class TVMemo : TVEdit
    {
        public TVMemo() { Multiline = true; }
        public int MaxLines { get; set; }
        public bool UseMaxDBSize { get; set; }
    }

    public partial class TVCheckBox
    {
        public TVLabel VLabel { get; set; }
    }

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

        /// <summary>Fills the items again, keeping the selection.</summary>
        public void Reload()
        {
            int index = SelectedIndex;
            object[] items = new object[Items.Count];
            Items.CopyTo(items, 0);
            Items.Clear();
            Items.AddRange(items);
            SelectedIndex = index < Items.Count ? index : -1;
        }
    }
}
