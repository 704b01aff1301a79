// Stand-in for the host's costing business layer (BasicCostingWrapper): CostTypeBaseFilter.
using System;
using System.Collections.Generic;
using BaseWrapper;

namespace BasicCostingWrapper
{
    public partial class CostTypeBaseFilter { }
}
