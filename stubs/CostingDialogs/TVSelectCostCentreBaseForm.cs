// Stand-in for the host's costing dialogs (CostingDialogs): TVSelectCostCentreBaseForm.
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
    public partial class TVSelectCostCentreBaseForm : TVForm
    {
        public BasicCostingWrapper.CostCentreBase SelectedCostCentreBase;
        public BasicCostingWrapper.CostCentreBase GetSelectedCostCentreBase() { return SelectedCostCentreBase; }
        public void ShowAllowedCostCenters(object a0, object a1, object a2, object a3, object a4) {}
        public void ShowForm(object a0, object a1, object a2) {}
    }
}
