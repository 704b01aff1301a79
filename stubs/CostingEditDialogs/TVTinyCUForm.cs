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
        public string HierarchyOid;
        public string CodeFrom;
        public string CodeTo;
        public string CompanyOid;
        public bool WithDebitor;
        public bool WithValid;
        public bool WithValues;
        public DateTime ValidFrom;
        public DateTime ValidTo;
        /// <summary>Whether the person asked for the hierarchy search instead (not offered by the stand-in).</summary>
        public bool IsCallHierarchyDialog { get; set; }

        public void DefaultParameter(string text, string oidCompany) { mText = text; mOidCompany = oidCompany; }

        public DialogResult ShowForm(bool forced)
        {
            DialogResult r;
            string company = mOidCompany ?? CompanyOid;
            CostUnitShort cu = PickDialog.Pick("Kostenträger", Store.Where<CostUnitShort>(c => c.OidCompany == company).OrderBy(c => c.Code).ToList(), c => c.Code, c => c.Name, mText ?? CodeFrom, forced, out r);
            if (r == DialogResult.OK) mSelected = cu;
            return r;
        }

        public CostUnitShort GetSelectedCU() { return mSelected; }
    }
}
