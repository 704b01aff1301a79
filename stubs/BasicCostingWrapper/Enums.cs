// Stand-in for the host's costing business layer (BasicCostingWrapper): enums and filters.
using System;
using System.Collections.Generic;
using BaseWrapper;
using FrameworkWrapper;

namespace BasicCostingWrapper
{
    public enum CostingUseEnum { Costcentre, Costtype, Costunit, Quantity }
    /// <summary>How a split's cost centre or unit is taken: chosen freely, preset by the cost type, or not used.</summary>
    public enum CTBRulesEnum { Select, Preset, None }
}
