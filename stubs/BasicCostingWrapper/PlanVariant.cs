// Stand-in for the host's costing business layer (BasicCostingWrapper): PlanVariant, a plan of costs for a business year.
using System;
using BaseWrapper;

namespace BasicCostingWrapper
{
    public partial class PlanVariant : BoBase
    {
        public string OidCostingYear;
        public string Code;
        public string Name;
        public PlanVariant() { }
        public PlanVariant(PlanVariant other) { FieldCopy.Fields(this, other); }
    }
}
