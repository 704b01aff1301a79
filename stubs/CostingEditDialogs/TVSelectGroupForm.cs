// Stand-in for the host's costing dialogs (CostingEditDialogs): TVSelectGroupForm, the search for a group of a costing hierarchy.
using System;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using BasicCostingWrapper;
using VarCom10;

namespace CostingEditDialogs
{
    public partial class TVSelectGroupForm : VarCom10.TVForm
    {
        private HierarchyGroup mSelected;

        /// <summary>Picks a group of the hierarchy by the code typed.</summary>
        public DialogResult ShowForm(CostingHierarchy hierarchy, string text, bool forced)
        {
            DialogResult r;
            HierarchyGroup g = PickDialog.Pick("Gruppe", HierarchyGroup.GetHierarchyGroups(hierarchy == null ? null : hierarchy.ObjectID), x => x.Code, x => x.Name, text, forced, out r);
            if (r == DialogResult.OK) mSelected = g;
            return r;
        }

        public HierarchyGroup GetSelectedGroup() { return mSelected; }
    }
}
