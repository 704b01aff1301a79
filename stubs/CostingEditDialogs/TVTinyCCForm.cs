// Stand-in for the host's costing dialogs (CostingEditDialogs): TVTinyCCForm, the small cost centre search.
using System;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using BasicCostingWrapper;
using VarCom10;

namespace CostingEditDialogs
{
    public partial class TVTinyCCForm : VarCom10.TVForm
    {
        private string mText, mOidCompany;
        private CostCentreBase mSelected;

        public void DefaultParameter(string text, string oidCompany) { mText = text; mOidCompany = oidCompany; }

        public DialogResult ShowForm(bool forced)
        {
            DialogResult r;
            CostCentreBase cc = PickDialog.Pick("Kostenstelle", Store.Where<CostCentreBase>(c => c.OidCompany == mOidCompany).OrderBy(c => c.Code).ToList(), c => c.Code, c => c.Name, mText, forced, out r);
            if (r == DialogResult.OK) mSelected = cc;
            return r;
        }

        public CostCentreBase GetSelectedCC() { return mSelected; }
    }
}
