// Stand-in for the host's costing business layer (BasicCostingWrapper): CostUnit.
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
    public partial class CostUnit : CopyableBoBase
    {
        public CostUnit() { }
        public CostUnit(object other) : base(other) { }
        public object CostUnitShort;
        public System.Collections.Generic.List<FrameworkWrapper.AnalysisCodePreset> AnalysisCodePresets;
    }
}
