// Stand-in for the host's costing business layer (BasicCostingWrapper): CostAccount.
using System;
using System.Collections.Generic;
using BaseWrapper;
using FrameworkWrapper;

namespace BasicCostingWrapper
{
    /// <summary>The cost account of a ledger account: the cost types it may be split on.</summary>
    public partial class CostAccount : BoBase
    {
        public string Code = "";
        public List<CostTypeBaseShort> GetCostTypeBaseShortsForCA() { return Store.All<CostTypeBaseShort>().FindAll(t => t.Account != null && t.Account.ObjectID == ObjectID); }
    }
}
