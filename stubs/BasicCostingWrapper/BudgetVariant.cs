// Stand-in for the host's costing business layer (BasicCostingWrapper): BudgetVariant, a budget of a business year (older kind).
using System;
using System.Collections.Generic;
using BaseWrapper;

namespace BasicCostingWrapper
{
    public partial class BudgetVariant : BoBase
    {
        public string OidCostingYear;
        public string Code;
        public BudgetVariant() { }
        public BudgetVariant(BudgetVariant other) { FieldCopy.Fields(this, other); }
        public static List<BudgetVariant> GetBudgetVariants(string oidCostingYear) { return Store.Where<BudgetVariant>(b => b.OidCostingYear == oidCostingYear); }
    }
}
