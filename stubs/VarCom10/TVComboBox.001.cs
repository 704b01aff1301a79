// Stand-in for the host's GUI framework (VarCom10): TVComboBox.001.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using BaseWrapper;
using NomledgerWrapper;
using FrameworkWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace VarCom10
{
    public partial class TVComboBox
    {
        public System.Drawing.Color AdditionalColor { get; set; }
        public char Delimiter { get; set; }
        public int DropDownColumns { get; set; }
        public int ItemIndex { get { return SelectedIndex; } set { SelectedIndex = value; } }
        public string LicenseCode { get; set; }
        public bool Required { get; set; }
        public System.Drawing.Color RequiredColor { get; set; }
        public void Clear() { Items.Clear(); }
    }
}
