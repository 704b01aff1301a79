// Stand-in for the host's costing business layer (BasicCostingWrapper): CostUnitShort.
using System;
using System.Collections.Generic;
using BaseWrapper;

namespace BasicCostingWrapper
{
    public partial class CostUnitShort : BoBase { }
}
