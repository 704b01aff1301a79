// Stand-in for the host's nominal ledger dialogs (VNomledgerDialogs): TVNominalLedgerItemShortField.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using NomledgerWrapper;
using FrameworkWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace VNomledgerDialogs
{
    /// <summary>An account entered by its code; the code is looked up in the ledger of the finance setup.</summary>
    public partial class TVNominalLedgerItemShortField : UserControl
    {
        protected readonly TextBox mEdit = new TextBox { Dock = DockStyle.Fill };
        protected FinanceSetupShort mSetup;
        protected NominalAccountFilter mFilter;
        public TVNominalLedgerItemShortField() { Height = 24; Controls.Add(mEdit); }
        public void SetFinanceSetupShort(FinanceSetupShort setup) { mSetup = setup; }
        public void SetNominalAccountFilter(NominalAccountFilter filter) { mFilter = filter; }
        public void SetNominalLedgerItemShort(NominalLedgerItemShort account) { mEdit.Text = account == null || account.Code == null ? "" : account.Code.ToString(); }
        /// <summary>The account whose code is entered (a new, empty one when none is).</summary>
        public void GetNominalLedgerItemShort(ref NominalLedgerItemShort account) { NominalLedgerItem item = Find(); account = item == null ? new NominalLedgerItemShort() : new NominalLedgerItemShort(item); }
        protected NominalLedgerItem Find()
        {
            string code = mEdit.Text.Trim();
            if (code.Length == 0) return null;
            return Store.All<NominalLedgerItem>().Find(i => i.Code != null && i.Code.ToString() == code && (mSetup == null || mSetup.Ledger == null || i.OidLedger == mSetup.Ledger.ObjectID));
        }
    }
}
