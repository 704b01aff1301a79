// Stand-in for the host's costing business layer (BasicCostingWrapper): CostCentreBase.
using System;
using System.Collections.Generic;
using BaseWrapper;

namespace BasicCostingWrapper
{
    public partial class CostCentreBase : BoBase { }
}
