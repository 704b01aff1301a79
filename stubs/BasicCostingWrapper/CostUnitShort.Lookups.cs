// Stand-in for the host's costing business layer (BasicCostingWrapper): CostUnitShort members the costing analysis calls.
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace BasicCostingWrapper
{
    public partial class CostUnitShort
    {
        public string OidCompany;
        public string Code;
        public string Name;
        public string Manager;
        /// <summary>The cost unit's type, an index into the cost unit type list.</summary>
        public int Type;
        public CostUnitShort() { }
        public CostUnitShort(CostUnitShort other) { FieldCopy.Fields(this, other); }
        public LocalizedString Description { get { return new LocalizedString(Name); } }

        public static CostUnitShort GetCostUnitShort(string oid)
        {
            CostUnitShort cu = Store.Find<CostUnitShort>(oid);
            if (cu == null) throw new VException("Kostenträger nicht gefunden");
            return cu;
        }
    }
}
