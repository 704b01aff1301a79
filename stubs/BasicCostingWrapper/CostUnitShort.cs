// Stand-in for the host's costing business layer (BasicCostingWrapper): CostUnitShort, a cost unit.
using BaseWrapper;

namespace BasicCostingWrapper
{
    public partial class CostUnitShort : CopyableBoBase
    {
        public CostUnitShort(object other) : base(other) { }
        public override string ToString() { return Code; }
    }
}
