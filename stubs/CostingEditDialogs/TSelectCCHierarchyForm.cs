// Stand-in for the host's costing dialogs (CostingEditDialogs): TSelectCCHierarchyForm, the cost type search.
using System;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using BasicCostingWrapper;
using VarCom10;

namespace CostingEditDialogs
{
    public partial class TSelectCCHierarchyForm : VarCom10.TVForm
    {
        /// <summary>Picks one cost type of the company from the filter's code on, the list opening on the one oid holds; oid holds the choice.</summary>
        public bool GetSingleCostTypeBaseWithFilter(ref string oid, CompanyShort company, CostTypeBaseFilter filter, bool showForced)
        {
            DialogResult r;
            CostTypeBase current = Store.Find<CostTypeBase>(oid);
            CostTypeBase ct = PickDialog.Pick("Kostenart", CostTypeBase.GetCostTypeBases(company == null ? null : company.ObjectID), c => c.CatCode, c => c.Name, filter == null ? "" : filter.FromCode, showForced, out r, current == null ? null : current.CatCode);
            if (r != DialogResult.OK || ct == null) return false;
            oid = ct.ObjectID;
            return true;
        }
    }
}
