// Stand-in for the host's costing business layer (BasicCostingWrapper): HierarchyGroup, a group
// (node) of a costing hierarchy.
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace BasicCostingWrapper
{
    public partial class HierarchyGroup : BoBase
    {
        public string OidHierarchy;
        public string Code;
        public string Name;
        public string Head;
        public HierarchyTypeEnum Type;
        public HierarchyGroup() { }
        public HierarchyGroup(HierarchyGroup other) { FieldCopy.Fields(this, other); }

        public LocalizedString Description { get { return new LocalizedString(Name); } }
        /// <summary>The group as the hierarchy keeps it.</summary>
        public HierarchyGroup CostingGroupObject { get { return this; } }
        public bool IsEqual(HierarchyGroup other) { return other != null && other.ObjectID == ObjectID && other.Code == Code && other.Name == Name && other.Head == Head; }

        /// <summary>The groups of a hierarchy.</summary>
        public static List<HierarchyGroup> GetHierarchyGroups(string oidHierarchy) { return Store.Where<HierarchyGroup>(g => g.OidHierarchy == oidHierarchy).OrderBy(g => g.Code).ToList(); }
    }
}
