// Stand-in for the host's GUI framework (VarCom10): StateEvents.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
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
    public static partial class StateEvents
    {
        public const int CHECKCOMPANY_EVENT = 1;
    }
}
