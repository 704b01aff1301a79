// Stand-in for the host's GUI framework (VarCom10): TVEdit.001.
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
    public partial class TVEdit
    {
        public bool Required { get; set; }
        public System.Drawing.Color RequiredColor { get; set; }
    }
}
