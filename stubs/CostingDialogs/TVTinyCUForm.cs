// Stand-in for the host's costing dialogs (CostingDialogs): TVTinyCUForm.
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
    public partial class TVTinyCUForm : TVForm
    {
        public object SelectedCU;
        public object GetSelectedCU() { return SelectedCU; }
        public string HierarchyOid;
        public string CodeFrom;
        public string CodeTo;
        public string CompanyOid;
        public bool WithDebitor;
        public bool WithValid;
        public bool WithValues;
        public System.DateTime ValidFrom;
        public System.DateTime ValidTo;
        public DialogResult ShowForm(bool a0) { return default(DialogResult); }
        public bool IsCallHierarchyDialog;
    }
}
