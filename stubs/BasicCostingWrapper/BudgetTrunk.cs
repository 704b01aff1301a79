// Stand-in for the host's costing business layer (BasicCostingWrapper): BudgetTrunk, a budget made of
// a trunk and its supplements.
using System;
using System.Collections.Generic;
using BaseWrapper;

namespace BasicCostingWrapper
{
    public partial class BudgetTrunk : BoBase
    {
        public string OidCostingYear;
        public string Code;
        public bool IsSupplement;
        public int SupplementCount;
        public BudgetTrunk() { }
        public BudgetTrunk(BudgetTrunk other) { FieldCopy.Fields(this, other); }

        /// <summary>The budgets of the business years from .. to; withSupplements adds the supplements as entries of their own.</summary>
        public static List<BudgetTrunk> GetBudgets(string oidFromYear, string oidToYear, bool withSupplements)
        {
            return Store.Where<BudgetTrunk>(b => (b.OidCostingYear == oidFromYear || b.OidCostingYear == oidToYear) && (withSupplements || !b.IsSupplement || b.SupplementCount > 0));
        }
    }
}
