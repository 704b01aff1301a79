// Stand-in for the host's GUI framework (VarCom10): the border style a designer sets on TVHelpInfo.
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
    public partial class TVHelpInfo
    {
        public BorderStyle BorderStyle { get; set; }
    }
}
