// Stand-in for the host's costing business layer (BasicCostingWrapper): CostingQuantity.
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
    public partial class CostingQuantity : CopyableBoBase
    {
        public CostingQuantity() { }
        public CostingQuantity(object other) : base(other) { }
        public static CostingQuantity GetCostingQuantity(string a0) { return default(CostingQuantity); }
        public System.Collections.Generic.List<FrameworkWrapper.AnalysisCodePreset> AnalysisCodePresets;
    }
}
