// Stand-in for the host's nominal ledger dialogs (VNomledgerDialogs): TVNominalLedgerItemMediumField.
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
    public partial class TVNominalLedgerItemMediumField : TVNominalLedgerItemShortField
    {
        public void SetNominalLedgerItemMedium(NominalLedgerItemMedium account) { SetNominalLedgerItemShort(account); }
        public void GetNominalLedgerItemMedium(ref NominalLedgerItemMedium account) { NominalLedgerItem item = Find(); account = item == null ? new NominalLedgerItemMedium() : new NominalLedgerItemMedium(item); }
    }
}
