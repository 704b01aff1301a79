// Stand-in for the host's costing helper library (VCostingHelper), used by the costing analysis.
using System;
using System.Collections.Generic;
using BaseWrapper;
using VarCom10;

namespace VCostingHelper
{
    public partial class DBAnalysisCallbackListState : VBaseListState
    {
        public virtual BasicCostingWrapper.AnalyseDetailCallback GetCallback() { return null; }
    }
    public static partial class MAStringHelper { }
    public static partial class CostingHelper { }
}
