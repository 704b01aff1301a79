// Stand-in for the host's accounting GUI helpers (FibuHelpers): GuiHelper.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;
using VarCom10;
using NomledgerWrapper;
using FrameworkWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace FibuHelpers
{
    public static partial class GuiHelper
    {
        public static void TranslateComponent(Control a0) {}
    }
}
