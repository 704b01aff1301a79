// Stand-in for the host's costing business layer (BasicCostingWrapper): CostCentreBase.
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
    public partial class CostCentreBase : CopyableBoBase
    {
        public CostCentreBase(object other) : base(other) { }
        public BasicCostingWrapper.CostUnitShort DefaultCostUnit;
        public bool IsCostUnitObligatory;
        public System.Collections.Generic.List<BasicCostingWrapper.CostTypeBaseShort> AccountingRules;
        public object Identifier;
    }
}
