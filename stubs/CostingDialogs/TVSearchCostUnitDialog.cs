// Stand-in for the host's costing dialogs (CostingDialogs): TVSearchCostUnitDialog, the search for a cost unit.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using BasicCostingWrapper;

namespace CostingDialogs
{
    public partial class TVSearchCostUnitDialog : TVForm
    {
        public VDocumentController DocumentController;
        public void SetDocumentController(VDocumentController value) { DocumentController = value; }
    }
}
