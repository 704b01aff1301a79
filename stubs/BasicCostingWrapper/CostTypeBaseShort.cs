// Stand-in for the host's costing business layer (BasicCostingWrapper): CostTypeBaseShort.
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
    public partial class CostTypeBaseShort : CopyableBoBase
    {
        public CostTypeBaseShort() { }
        public CostTypeBaseShort(object other) : base(other) { }
        public bool IsEqual(BasicCostingWrapper.CostTypeBaseShort a0) { return default(bool); }
        public CostAccount Account;
        public object CCentreRules;
        public bool CCPresetFix;
        public static List<CostTypeBaseShort> GetCostTypeBaseShorts(CompanyShort company) { return Store.All<CostTypeBaseShort>(); }
        public object CUnitRules;
        public bool CUPresetFix;
        public string OidCostingQuantity;
        public string Code;
        public LocalizedString Description;
    }
}
