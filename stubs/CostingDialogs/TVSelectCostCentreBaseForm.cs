// Stand-in for the host's costing dialogs (CostingDialogs): picks a cost centre of the company.
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using BasicCostingWrapper;
using VCashbookDialogs;

namespace CostingDialogs
{
    public partial class TVSelectCostCentreBaseForm : TVSelectionDialog<CostCentreBase>
    {
        public BasicCostingWrapper.CostCentreBase SelectedCostCentreBase;
        public TVSelectCostCentreBaseForm() { Text = "Kostenstelle wählen"; }
        protected override string Describe(CostCentreBase c) { return c.Code + "  " + c.Name; }
        public DialogResult ShowForm(CostCentreBaseFilter filter, CompanyShort company, bool mustShow)
        {
            DialogResult r = Select(filter.Find(), filter.FromCode, mustShow, false);
            SelectedCostCentreBase = First;
            return r;
        }
        public BasicCostingWrapper.CostCentreBase GetSelectedCostCentreBase() { return SelectedCostCentreBase; }
        /// <summary>The company's centres allowed for the cost type (those whose rules name it, or that name none).</summary>
        public DialogResult ShowAllowedCostCenters(string costTypeOid, VDate date, string code, CompanyShort company, bool mustShow)
        {
            DialogResult r = Select(Store.Where<CostCentreBase>(c => company != null && c.OidCompany == company.ObjectID && (c.AccountingRules.Count == 0 || c.AccountingRules.Exists(t => t.ObjectID == costTypeOid))).OrderBy(c => c.Code).ToList(), code, mustShow, false);
            SelectedCostCentreBase = First;
            return r;
        }
    }
}
