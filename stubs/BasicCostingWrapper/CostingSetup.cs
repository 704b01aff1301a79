// Stand-in for the host's costing business layer (BasicCostingWrapper): CostingSetup.
using System;
using System.Collections.Generic;
using BaseWrapper;

namespace BasicCostingWrapper
{
    public partial class CostingSetup { }
}
