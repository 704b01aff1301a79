// Stand-in for the host's costing business layer (BasicCostingWrapper): CostTypeBaseFilter, the filter of a cost type lookup
// (company, first code, type).
using System;
using System.Collections.Generic;
using BaseWrapper;

namespace BasicCostingWrapper
{
    public partial class CostTypeBaseFilter
    {
        public string FromCode = "";
        public string OidCompany;
        public CTBTypeEnum Type;
    }
}
