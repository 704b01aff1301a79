// Stand-in for the host's GUI framework (VarCom10): NetHelpers.001.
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
    public static partial class NetHelpers
    {
        /// <summary>True inside a forms designer; the program never runs in one.</summary>
        public static bool Designing() { return System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime; }
    }
}
