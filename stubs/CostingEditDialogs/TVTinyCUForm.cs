// Stand-in for the host's costing dialogs (CostingEditDialogs): TVTinyCUForm, the small cost unit search.
using System;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using BasicCostingWrapper;
using VarCom10;

namespace CostingEditDialogs
{
    public partial class TVTinyCUForm : VarCom10.TVForm
    {
        private string mText, mOidCompany;
        private CostUnitShort mSelected;
        /// <summary>Whether the person asked for the hierarchy search instead (not offered by the stand-in).</summary>
        public bool IsCallHierarchyDialog { get; set; }

        public void DefaultParameter(string text, string oidCompany) { mText = text; mOidCompany = oidCompany; }

        public DialogResult ShowForm(bool forced)
        {
            DialogResult r;
            CostUnitShort cu = PickDialog.Pick("Kostenträger", Store.Where<CostUnitShort>(c => c.OidCompany == mOidCompany).OrderBy(c => c.Code).ToList(), c => c.Code, c => c.Name, mText, forced, out r);
            if (r == DialogResult.OK) mSelected = cu;
            return r;
        }

        public CostUnitShort GetSelectedCU() { return mSelected; }
    }
}
