// Stand-in for the host's costing dialogs (CostingEditDialogs): TVTinyCUForm.
using System;
using System.Collections.Generic;
using BaseWrapper;
using VarCom10;

namespace CostingEditDialogs
{
    public partial class TVTinyCUForm : VarCom10.TVForm { }
}
