// Stand-in for the host's costing dialogs (CostingDialogs): TVSearchCostUnitDialog.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using BasicCostingWrapper;

namespace CostingDialogs
{
    public partial class TVSearchCostUnitDialog : TVForm { }
}
