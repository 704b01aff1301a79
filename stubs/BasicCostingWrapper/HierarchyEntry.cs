// Stand-in for the host's costing business layer (BasicCostingWrapper): HierarchyEntry, an entry
// under a group of a costing hierarchy: a sub-group or a member (cost type, cost centre, cost unit).
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace BasicCostingWrapper
{
    public partial class HierarchyEntry : BoBase
    {
        public string OidHierarchy;
        /// <summary>The group the entry stands under; empty at the top of the hierarchy.</summary>
        public string OidParent = "";
        /// <summary>The sub-group, when the entry is a group.</summary>
        public HierarchyGroup Group;
        /// <summary>The member, when the entry is no group.</summary>
        public string OidMember;

        public bool IsGroup { get { return Group != null; } }
        public HierarchyGroup HierarchyGroup { get { return Group; } }

        public static List<HierarchyEntry> GetHierarchyEntriesForParent(string oidParent, string oidHierarchy)
        {
            return Store.Where<HierarchyEntry>(e => e.OidHierarchy == oidHierarchy && (e.OidParent ?? "") == (oidParent ?? ""));
        }

        /// <summary>The members under a group and all its sub-groups.</summary>
        public static List<string> GetMembersBelow(string oidGroup, string oidHierarchy)
        {
            List<string> result = new List<string>();
            foreach (HierarchyEntry e in GetHierarchyEntriesForParent(oidGroup, oidHierarchy))
                if (e.IsGroup) result.AddRange(GetMembersBelow(e.Group.ObjectID, oidHierarchy)); else result.Add(e.OidMember);
            return result;
        }
    }
}
