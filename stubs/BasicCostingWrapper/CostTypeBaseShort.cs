// Stand-in for the host's costing business layer (BasicCostingWrapper): CostTypeBaseShort, a cost type.
using System;
using System.Collections.Generic;
using BaseWrapper;
using FrameworkWrapper;

namespace BasicCostingWrapper
{
    /// <summary>A cost type: its code, names and the rules for the cost centre and cost unit of a split.</summary>
    public partial class CostTypeBaseShort : CopyableBoBase
    {
        public string Code = "";
        public LocalizedString Description = new LocalizedString();
        public string LocalDescription = "";
        public string CatCode = "";
        public CostAccount Account;
        public CTBRulesEnum CCentreRules = CTBRulesEnum.Select;
        public CTBRulesEnum CUnitRules = CTBRulesEnum.Select;
        public bool CCPresetFix, CUPresetFix;
        public string OidPresetCC, OidPresetCU, OidCostingQuantity;
        public CostTypeBaseShort() { }
        public CostTypeBaseShort(object other) : base(other) { }
        public bool IsEqual(CostTypeBaseShort other) { return other != null && other.ObjectID == ObjectID; }
        public static List<CostTypeBaseShort> GetCostTypeBaseShorts(CompanyShort company) { return Store.All<CostTypeBaseShort>(); }
        public static List<CostTypeBaseShort> GetCostTypeBaseShorts(CostTypeBaseFilter filter) { return Store.All<CostTypeBaseShort>().FindAll(t => string.IsNullOrEmpty(filter.FromCode) || t.Code.StartsWith(filter.FromCode)); }
        public override string ToString() { return Code; }
    }
}
