// Stand-in for the host's costing business layer (BasicCostingWrapper): BudgetTrunk.
using System;
using System.Collections.Generic;
using BaseWrapper;

namespace BasicCostingWrapper
{
    public partial class BudgetTrunk : BoBase { }
}
