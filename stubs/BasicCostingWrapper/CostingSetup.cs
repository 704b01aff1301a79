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
        public CostingSetup(object other) : base(other) { }
        public bool CostCentreRules;
    }
}
