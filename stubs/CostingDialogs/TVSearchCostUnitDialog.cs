// Stand-in for the host's costing dialogs (CostingDialogs): picks a cost unit of the company.
using System.Windows.Forms;
using BasicCostingWrapper;
using VCashbookDialogs;

namespace CostingDialogs
{
    public partial class TVSearchCostUnitDialog : TVSelectionDialog<CostUnitShort>
    {
        public object DocumentController;
        public TVSearchCostUnitDialog() { Text = "Kostenträger wählen"; }
        public void SetDocumentController(object value) { DocumentController = value; }
        protected override string Describe(CostUnitShort c) { return c.Code + "  " + c.Name; }
        public DialogResult ShowForm(CostUnitFilter filter, object parent, bool mustShow, bool a) { return Select(filter.Find(), filter.FromCode, mustShow, false); }
        public CostUnitShort GetSelectedCostunit() { return First; }
    }
}
