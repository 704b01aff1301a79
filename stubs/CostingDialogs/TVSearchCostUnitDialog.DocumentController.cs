// Stand-in for the host's costing dialogs (CostingDialogs): TVSearchCostUnitDialog members the costing analysis calls.
using VarCom10;

namespace CostingDialogs
{
    public partial class TVSearchCostUnitDialog
    {
        private VDocumentController mDocumentController;
        public void SetDocumentController(VDocumentController controller) { mDocumentController = controller; }
    }
}
