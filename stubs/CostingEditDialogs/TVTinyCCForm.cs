// Stand-in for the host's costing dialogs (CostingEditDialogs): TVTinyCCForm.
using System;
using System.Collections.Generic;
using BaseWrapper;
using VarCom10;

namespace CostingEditDialogs
{
    public partial class TVTinyCCForm : VarCom10.TVForm { }
}
