// Stand-in for the host's costing business layer (BasicCostingWrapper): CostingQuantityShort.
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
    public partial class CostingQuantityShort : CopyableBoBase
    {
        public CostingQuantityShort() { }
        public CostingQuantityShort(object other) : base(other) { }
        public string OidQuantityUnit;
        public object Code;
    }
}
