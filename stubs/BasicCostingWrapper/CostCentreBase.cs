// Stand-in for the host's costing business layer (BasicCostingWrapper): CostCentreBase, a cost centre.
using System;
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

    /// <summary>A cost centre with its default cost unit and analysis-code presets.</summary>
    public partial class CostCentreBase : CopyableBoBase
    {
        public string OidCompany;
        public string Code = "";
        public LocalizedString Description = new LocalizedString();
        public CostUnitShort DefaultCostUnit;
        public bool IsCostUnitObligatory;
        public List<CostTypeBaseShort> AccountingRules = new List<CostTypeBaseShort>();
        public CostCentreIdentifier Identifier = new CostCentreIdentifier();
        public List<AnalysisCodePreset> AnalysisCodePresets = new List<AnalysisCodePreset>();
        public CostCentreBase() { }
        public CostCentreBase(object other) : base(other) { }
        /// <summary>The company's cost centre with the code (an empty one when there is none).</summary>
        public static CostCentreBase GetCostCentreBaseByCode(string code, string companyOid)
        {
            CostCentreBase c = Store.All<CostCentreBase>().Find(x => x.Code == (code ?? "").Trim() && (x.OidCompany == null || x.OidCompany == companyOid));
            return c == null ? new CostCentreBase() : new CostCentreBase(c);
        }
        public override string ToString() { return Code; }
    }
}
