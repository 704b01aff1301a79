// Stand-in for the host's costing business layer (BasicCostingWrapper): CostUnit, a cost unit with its presets.
using System;
using System.Collections.Generic;
using BaseWrapper;
using FrameworkWrapper;

namespace BasicCostingWrapper
{
    public partial class CostUnit : CostUnitShort
    {
        public CostUnit() { }
        public CostUnit(object other) : base(other) { }
        public CostUnitShort CostUnitShort { get { return new CostUnitShort(this); } }
        public List<AnalysisCodePreset> AnalysisCodePresets = new List<AnalysisCodePreset>();
    }
}
