// Stand-in for the host's costing business layer (BasicCostingWrapper): BudgetVariant.
using System;
using System.Collections.Generic;
using BaseWrapper;

namespace BasicCostingWrapper
{
    public partial class BudgetVariant : BoBase { }
}
