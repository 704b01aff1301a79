// Stand-in for the host's costing dialogs (CostingEditDialogs): TVSelectCostCentreBaseForm, the cost centre search form.
using System;
using VarCom10;

namespace CostingEditDialogs
{
    public partial class TVSelectCostCentreBaseForm : VarCom10.TVForm { }
}
