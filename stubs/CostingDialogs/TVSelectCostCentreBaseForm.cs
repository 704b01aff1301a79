// Stand-in for the host's costing dialogs (CostingDialogs): TVSelectCostCentreBaseForm, the choice of a cost centre.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using BasicCostingWrapper;
using CostingEditDialogs;

namespace CostingDialogs
{
    /// <summary>A code that names exactly one centre is taken without the dialog unless it must show.</summary>
    public partial class TVSelectCostCentreBaseForm : TVForm
    {
        private CostCentreBase mSelected;
        public CostCentreBase GetSelectedCostCentreBase() { return mSelected; }
        /// <summary>The centres allowed for the cost type (those whose rules name it, or that name none).</summary>
        public DialogResult ShowAllowedCostCenters(string costTypeOid, VDate date, string code, CompanyShort company, bool mustShow)
        {
            return Pick(Of(company).FindAll(c => c.AccountingRules.Count == 0 || c.AccountingRules.Exists(t => t.ObjectID == costTypeOid)), code, mustShow);
        }
        public DialogResult ShowForm(CostCentreBaseFilter filter, CompanyShort company, bool mustShow) { return Pick(Of(company), filter.FromCode, mustShow); }
        private DialogResult Pick(List<CostCentreBase> centres, string code, bool mustShow)
        {
            DialogResult r;
            CostCentreBase c = PickDialog.Pick("Kostenstellen", centres, x => x.Code, x => x.Name, code, mustShow, out r);
            if (r == DialogResult.OK) mSelected = c;
            return r;
        }
        private static List<CostCentreBase> Of(CompanyShort company) { return Store.All<CostCentreBase>().Where(c => company != null && c.OidCompany == company.ObjectID).OrderBy(c => c.Code).ToList(); }
    }
}
