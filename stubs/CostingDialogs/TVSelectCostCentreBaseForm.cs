// Stand-in for the host's costing dialogs (CostingDialogs): TVSelectCostCentreBaseForm, the choice of a cost centre.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using BasicCostingWrapper;

namespace CostingDialogs
{
    public partial class TVSelectCostCentreBaseForm : CostingPickForm
    {
        public TVSelectCostCentreBaseForm() : base("Cost centres") { }
        public CostCentreBase GetSelectedCostCentreBase() { return Selected as CostCentreBase; }
        /// <summary>The centres allowed for the cost type (those whose rules name it, or that name none).</summary>
        public DialogResult ShowAllowedCostCenters(string costTypeOid, VDate date, string code, CompanyShort company, bool mustShow)
        {
            List<CostCentreBase> l = Of(company).FindAll(c => c.AccountingRules.Count == 0 || c.AccountingRules.Exists(t => t.ObjectID == costTypeOid));
            return Pick(l, c => c.Code, code, mustShow);
        }
        public DialogResult ShowForm(CostCentreBaseFilter filter, CompanyShort company, bool mustShow) { return Pick(Of(company), c => c.Code, filter.FromCode, mustShow); }
        private static List<CostCentreBase> Of(CompanyShort company) { return Store.All<CostCentreBase>().FindAll(c => c.OidCompany == null || (company != null && c.OidCompany == company.ObjectID)); }
    }
}
