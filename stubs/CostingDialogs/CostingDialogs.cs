// Stand-in for the host's costing dialogs (CostingDialogs): pick a cost centre or a cost unit.
using System.Windows.Forms;
using BaseWrapper;
using BasicCostingWrapper;
using VCashbookDialogs;

namespace CostingDialogs
{
    public partial class TVSelectCostCentreBaseForm : TVSelectionDialog<CostCentreBase>
    {
        public TVSelectCostCentreBaseForm() { Text = "Kostenstelle wählen"; }
        protected override string Describe(CostCentreBase c) { return c.Code + "  " + c.Name; }
        public DialogResult ShowForm(CostCentreBaseFilter filter, CompanyShort company, bool mustShow) { return Select(filter.Find(), filter.FromCode, mustShow, false); }
        public CostCentreBase GetSelectedCostCentreBase() { return First; }
    }

    public partial class TVSearchCostUnitDialog : TVSelectionDialog<CostUnitShort>
    {
        public TVSearchCostUnitDialog() { Text = "Kostenträger wählen"; }
        protected override string Describe(CostUnitShort c) { return c.Code + "  " + c.Name; }
        public DialogResult ShowForm(CostUnitFilter filter, object parent, bool mustShow, bool a) { return Select(filter.Find(), filter.FromCode, mustShow, false); }
        public CostUnitShort GetSelectedCostunit() { return First; }
    }
}
