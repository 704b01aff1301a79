// Stand-in for the host's costing dialogs (CostingDialogs): TSelectCCHierarchyForm.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using BasicCostingWrapper;
using NomledgerWrapper;
using FrameworkWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace CostingDialogs
{
    public partial class TSelectCCHierarchyForm : TVForm { }
}
