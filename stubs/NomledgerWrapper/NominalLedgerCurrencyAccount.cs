// Stand-in for the host's business layer for the nominal ledger (NomledgerWrapper): NominalLedgerCurrencyAccount.
using System;
using System.Collections.Generic;
using BaseWrapper;
using System.Windows.Forms;
using VarCom10;
using FrameworkWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace NomledgerWrapper
{
    /// <summary>The rounding, realized and posted gain and loss accounts a ledger uses for one currency.</summary>
    public partial class NominalLedgerCurrencyAccount : CopyableBoBase
    {
        public string OidLedger;
        public VCurrency Currency;
        public NominalLedgerItemShort RoundingAccount, RealizedGainAccount, RealizedLossAccount, PostedGainAccount, PostedLossAccount;
        public NominalLedgerCurrencyAccount() { }
        public NominalLedgerCurrencyAccount(object other) : base(other) { }
        public VCurrency GetCurrency() { return Currency; }
        public NominalLedgerItemShort GetRoundingAccount() { return RoundingAccount; }
        public bool HasRoundingAccount() { return RoundingAccount != null; }
        public void SetRoundingAccount(NominalLedgerItemShort value) { RoundingAccount = value; }
        public void ClearRoundingAccount() { RoundingAccount = null; }
        public NominalLedgerItemShort GetRealizedGainAccount() { return RealizedGainAccount; }
        public bool HasRealizedGainAccount() { return RealizedGainAccount != null; }
        public void SetRealizedGainAccount(NominalLedgerItemShort value) { RealizedGainAccount = value; }
        public void ClearRealizedGainAccount() { RealizedGainAccount = null; }
        public NominalLedgerItemShort GetRealizedLossAccount() { return RealizedLossAccount; }
        public bool HasRealizedLossAccount() { return RealizedLossAccount != null; }
        public void SetRealizedLossAccount(NominalLedgerItemShort value) { RealizedLossAccount = value; }
        public void ClearRealizedLossAccount() { RealizedLossAccount = null; }
        public NominalLedgerItemShort GetPostedGainAccount() { return PostedGainAccount; }
        public bool HasPostedGainAccount() { return PostedGainAccount != null; }
        public void SetPostedGainAccount(NominalLedgerItemShort value) { PostedGainAccount = value; }
        public void ClearPostedGainAccount() { PostedGainAccount = null; }
        public NominalLedgerItemShort GetPostedLossAccount() { return PostedLossAccount; }
        public bool HasPostedLossAccount() { return PostedLossAccount != null; }
        public void SetPostedLossAccount(NominalLedgerItemShort value) { PostedLossAccount = value; }
        public void ClearPostedLossAccount() { PostedLossAccount = null; }

        /// <summary>One row per currency: the stored accounts of the ledger, or an empty row.</summary>
        public static List<NominalLedgerCurrencyAccount> GetNominalLedgerCurrencyAccounts(NominalLedger ledger)
        {
            List<NominalLedgerCurrencyAccount> l = new List<NominalLedgerCurrencyAccount>();
            if (ledger == null) return l;
            foreach (VCurrency c in VCurrency.GetCurrencies())
            {
                NominalLedgerCurrencyAccount stored = Store.All<NominalLedgerCurrencyAccount>().Find(a => a.OidLedger == ledger.ObjectID && a.Currency != null && a.Currency.Code == c.Code);
                l.Add(stored != null ? new NominalLedgerCurrencyAccount(stored) : new NominalLedgerCurrencyAccount { OidLedger = ledger.ObjectID, Currency = c });
            }
            return l;
        }

        public void Commit(NominalLedger ledger) { OidLedger = ledger.ObjectID; Commit(); }
    }
}
