// Stand-in for the host's costing business layer (BasicCostingWrapper): ComparisonAnalysis.
using System;
using System.Collections.Generic;
using BaseWrapper;

namespace BasicCostingWrapper
{
    public partial class ComparisonAnalysis { }
}
