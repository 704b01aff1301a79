// Stand-in for the host's costing dialogs (CostingDialogs): picks a cost centre of the company.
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
        public void ShowAllowedCostCenters(object a0, object a1, object a2, object a3, object a4) {}
    }
}
