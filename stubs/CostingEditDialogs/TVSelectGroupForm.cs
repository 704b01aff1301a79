// Stand-in for the host's costing dialogs (CostingEditDialogs): TVSelectGroupForm.
using System;
using System.Collections.Generic;
using BaseWrapper;
using VarCom10;

namespace CostingEditDialogs
{
    public partial class TVSelectGroupForm : VarCom10.TVForm { }
}
