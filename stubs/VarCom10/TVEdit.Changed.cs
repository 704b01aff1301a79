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
        /// <summary>True when the text differs from what it was when the field was last left.</summary>
        public bool IsChanged() { return Text != mLeftText; }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); mLeftText = Text; }
    }

    public partial class TVNumberField
    {
        public decimal GetDecimal() { return GetFixed().Value; }
    }
}
