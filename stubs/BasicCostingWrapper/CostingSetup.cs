// Stand-in for the host's costing business layer (BasicCostingWrapper): CostingSetup.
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
    /// <summary>A company's cost accounting setup.</summary>
    public partial class CostingSetup : CopyableBoBase
    {
        public string OidCompany;
        public CostingSetup() { }
        public CostingSetup(object other) : base(other) { }
        public static CostingSetup GetCostingSetup(string companyOid, string module) { return Store.All<CostingSetup>().Find(c => c.OidCompany == companyOid); }
        public bool CostCentreRules;
    }
}
