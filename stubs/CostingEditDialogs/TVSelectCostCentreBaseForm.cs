// Stand-in for the host's costing dialogs (CostingEditDialogs): TVSelectCostCentreBaseForm.
using System;
using System.Collections.Generic;
using BaseWrapper;
using VarCom10;

namespace CostingEditDialogs
{
    public partial class TVSelectCostCentreBaseForm : VarCom10.TVForm { }
}
