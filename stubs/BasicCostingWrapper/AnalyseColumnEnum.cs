// Stand-in for the host's costing business layer (BasicCostingWrapper): AnalyseColumnEnum.
using System;
using System.Collections.Generic;
using BaseWrapper;

namespace BasicCostingWrapper
{
    public enum AnalyseColumnEnum { }
}
