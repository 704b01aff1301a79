// Stand-in for the host's costing business layer (BasicCostingWrapper): CostingHierarchy, a tree of
// groups of cost types, cost centres or cost units.
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace BasicCostingWrapper
{
    public partial class CostingHierarchy : BoBase
    {
        public string OidCompany;
        public string Code;
        public string Name;
        public HierarchyTypeEnum Type;
        public bool IsUpdated = true;
        public CostingHierarchy() { }
        public CostingHierarchy(CostingHierarchy other) { FieldCopy.Fields(this, other); }

        public static List<CostingHierarchy> GetCostingHierarchies(HierarchyTypeEnum type, string oidCompany)
        {
            return Store.Where<CostingHierarchy>(h => h.Type == type && h.OidCompany == oidCompany).OrderBy(h => h.Code).ToList();
        }
    }
}
