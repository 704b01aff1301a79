// Stand-in for the host's costing dialogs (CostingEditDialogs): TSelectCCHierarchyForm.
using System;
using System.Collections.Generic;
using BaseWrapper;
using VarCom10;

namespace CostingEditDialogs
{
    public partial class TSelectCCHierarchyForm : VarCom10.TVForm { }
}
