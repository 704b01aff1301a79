// Stand-in for the host's costing business layer (BasicCostingWrapper): CostAccount.
using System;
using System.Collections.Generic;
using BaseWrapper;
using System.Windows.Forms;
using VarCom10;
using NomledgerWrapper;
using FrameworkWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace BasicCostingWrapper
{
    public partial class CostAccount : BoBase
    {
        public object CostTypeBaseShortsForCA;
        public object GetCostTypeBaseShortsForCA() { return CostTypeBaseShortsForCA; }
        public object Code;
    }
}
