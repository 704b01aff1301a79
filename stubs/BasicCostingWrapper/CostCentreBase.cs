// Stand-in for the host's costing business layer (BasicCostingWrapper): CostCentreBase, a cost centre.
using System.Collections.Generic;
using BaseWrapper;
using FrameworkWrapper;

namespace BasicCostingWrapper
{
    /// <summary>How a cost centre is identified; IsCostUnitFix: its default cost unit may not be changed.</summary>
    public partial class CostCentreIdentifier
    {
        public bool IsCostUnitFix;
    }

    /// <summary>A cost centre with its default cost unit, the cost types it allows and its analysis-code presets.</summary>
    public partial class CostCentreBase : CopyableBoBase
    {
        public CostCentreBase(object other) : base(other) { }
        public CostUnitShort DefaultCostUnit;
        public bool IsCostUnitObligatory;
        public List<CostTypeBaseShort> AccountingRules = new List<CostTypeBaseShort>();
        public CostCentreIdentifier Identifier = new CostCentreIdentifier();
        public List<AnalysisCodePreset> AnalysisCodePresets = new List<AnalysisCodePreset>();
        public override string ToString() { return Code; }
    }
}
