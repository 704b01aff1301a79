// Stand-in for the host's costing business layer (BasicCostingWrapper): CostUnitShort, a cost unit.
using System;
using System.Collections.Generic;
using BaseWrapper;
using FrameworkWrapper;

namespace BasicCostingWrapper
{
    public partial class CostUnitShort : CopyableBoBase
    {
        public string Code = "";
        public LocalizedString Description = new LocalizedString();
        public CostUnitShort() { }
        public CostUnitShort(object other) : base(other) { }
        public override string ToString() { return Code; }
    }
}
