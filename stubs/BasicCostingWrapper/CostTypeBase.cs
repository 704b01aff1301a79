// Stand-in for the host's costing business layer (BasicCostingWrapper): CostTypeBase.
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
    public partial class CostTypeBase : CopyableBoBase
    {
        public CostTypeBase() { }
        public CostTypeBase(object other) : base(other) { }
        public System.Collections.Generic.List<FrameworkWrapper.AnalysisCodePreset> AnalysisCodePresets;
    }
}
