// Stand-in for the host's control library (VarCom10): members the entry documents (parts 007, 008) use.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
    public partial class TVEdit
    {
        private string mLeftText = "";
        public bool Required { get; set; }
        public Color RequiredColor { get; set; }
        /// <summary>True when the text differs from what it was when the field was last left.</summary>
        public bool IsChanged() { return Text != mLeftText; }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); mLeftText = Text; }
    }

    public partial class TVNumberField
    {
        public bool EmptyValueAllowed { get; set; }
        public bool IntegerOnly { get; set; }
        public int MinDigits { get; set; }
        public bool ShowThousandSeparator { get; set; }
        public decimal GetDecimal() { return GetFixed().Value; }
    }
}
