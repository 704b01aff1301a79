// Stand-in for the host's grid (VarCom10): a cell formatter's settings (length, input required), and the
// formatter of a cell with a detail.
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
    public partial class VCellFormatter
    {
        public int MaxLength;
        public void SetMaxLength(int value) { MaxLength = value; }
        public bool InputRequired { get; private set; }
        public void SetInputRequired(bool b) { InputRequired = b; }
    }

    /// <summary>A cell holding a value that has a detail (lookup) behind it.</summary>
    public partial class VDetailCellFormatter : VCellFormatter { }
}
