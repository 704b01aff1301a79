// Stand-in for the host's costing dialogs (CostingDialogs): TVTinyCUForm, the choice of a cost unit.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using BasicCostingWrapper;

namespace CostingDialogs
{
    public partial class TVTinyCUForm : CostingPickForm
    {
        public TVTinyCUForm() : base("Cost units") { }
        public string HierarchyOid, CodeFrom, CodeTo, CompanyOid;
        public bool WithDebitor, WithValid, WithValues, IsCallHierarchyDialog;
        public DateTime ValidFrom, ValidTo;
        public CostUnitShort GetSelectedCU() { return Selected as CostUnitShort; }
        public DialogResult ShowForm(bool mustShow) { return Pick(Store.All<CostUnitShort>(), u => u.Code, CodeFrom, mustShow); }
    }
}
