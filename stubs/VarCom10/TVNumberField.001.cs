// Stand-in for the host's GUI framework (VarCom10): TVNumberField.001.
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
    public partial class TVNumberField
    {
        public bool EmptyValueAllowed { get; set; }
        public bool IntegerOnly { get; set; }
        public int MinDigits { get; set; }
        public bool ShowThousandSeparator { get; set; }
        public bool PositiveValuesOnly { get; set; }
    }
}
