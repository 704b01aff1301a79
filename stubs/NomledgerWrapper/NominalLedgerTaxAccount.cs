// Stand-in for the host's business layer for the nominal ledger (NomledgerWrapper): NominalLedgerTaxAccount.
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
    /// <summary>The accounts a ledger posts one tax code to, for one company.</summary>
    public partial class NominalLedgerTaxAccount : CopyableBoBase
    {
        public string OidLedger, OidCompany;
        public TaxCodeShort TaxCodeShort;
        public NominalLedgerItemShort InputTaxAccount, NotDueInputTaxAccount, OutputTaxAccount, NotDueOutputTaxAccount, RitenutaTaxAccount, NotDueRitenutaTaxAccount,
            OutputTaxPrepaymentAccount, InputTaxPrepaymentAccount, TransitoryRevenueAccount, TransitoryPurchaseAccount, SalesNationalAccount, NonDeductibleInputTaxAccount;
        public TransitoryPresetEnum TransitoryPreset;
        public SequenceNoShort OutputTaxRegister;
        public NominalLedgerTaxAccount() { }
        public NominalLedgerTaxAccount(object other) : base(other) { }
        public TaxCodeShort GetTaxCodeShort() { return TaxCodeShort; }
        /// <summary>The tax code's rate valid today.</summary>
        public TaxRate GetTaxRate() { return TaxCodeShort == null ? new TaxRate() : TaxCodeShort.GetTaxRate(VDate.Today()); }
        public NominalLedgerItemShort GetInputTaxAccount() { return InputTaxAccount; }
        public bool HasInputTaxAccount() { return InputTaxAccount != null; }
        public void SetInputTaxAccount(NominalLedgerItemShort value) { InputTaxAccount = value; }
        public void ClearInputTaxAccount() { InputTaxAccount = null; }
        public NominalLedgerItemShort GetNotDueInputTaxAccount() { return NotDueInputTaxAccount; }
        public bool HasNotDueInputTaxAccount() { return NotDueInputTaxAccount != null; }
        public void SetNotDueInputTaxAccount(NominalLedgerItemShort value) { NotDueInputTaxAccount = value; }
        public void ClearNotDueInputTaxAccount() { NotDueInputTaxAccount = null; }
        public NominalLedgerItemShort GetOutputTaxAccount() { return OutputTaxAccount; }
        public bool HasOutputTaxAccount() { return OutputTaxAccount != null; }
        public void SetOutputTaxAccount(NominalLedgerItemShort value) { OutputTaxAccount = value; }
        public void ClearOutputTaxAccount() { OutputTaxAccount = null; }
        public NominalLedgerItemShort GetNotDueOutputTaxAccount() { return NotDueOutputTaxAccount; }
        public bool HasNotDueOutputTaxAccount() { return NotDueOutputTaxAccount != null; }
        public void SetNotDueOutputTaxAccount(NominalLedgerItemShort value) { NotDueOutputTaxAccount = value; }
        public void ClearNotDueOutputTaxAccount() { NotDueOutputTaxAccount = null; }
        public NominalLedgerItemShort GetRitenutaTaxAccount() { return RitenutaTaxAccount; }
        public bool HasRitenutaTaxAccount() { return RitenutaTaxAccount != null; }
        public void SetRitenutaTaxAccount(NominalLedgerItemShort value) { RitenutaTaxAccount = value; }
        public void ClearRitenutaTaxAccount() { RitenutaTaxAccount = null; }
        public NominalLedgerItemShort GetNotDueRitenutaTaxAccount() { return NotDueRitenutaTaxAccount; }
        public bool HasNotDueRitenutaTaxAccount() { return NotDueRitenutaTaxAccount != null; }
        public void SetNotDueRitenutaTaxAccount(NominalLedgerItemShort value) { NotDueRitenutaTaxAccount = value; }
        public void ClearNotDueRitenutaTaxAccount() { NotDueRitenutaTaxAccount = null; }
        public NominalLedgerItemShort GetOutputTaxPrepaymentAccount() { return OutputTaxPrepaymentAccount; }
        public bool HasOutputTaxPrepaymentAccount() { return OutputTaxPrepaymentAccount != null; }
        public void SetOutputTaxPrepaymentAccount(NominalLedgerItemShort value) { OutputTaxPrepaymentAccount = value; }
        public void ClearOutputTaxPrepaymentAccount() { OutputTaxPrepaymentAccount = null; }
        public NominalLedgerItemShort GetInputTaxPrepaymentAccount() { return InputTaxPrepaymentAccount; }
        public bool HasInputTaxPrepaymentAccount() { return InputTaxPrepaymentAccount != null; }
        public void SetInputTaxPrepaymentAccount(NominalLedgerItemShort value) { InputTaxPrepaymentAccount = value; }
        public void ClearInputTaxPrepaymentAccount() { InputTaxPrepaymentAccount = null; }
        public NominalLedgerItemShort GetTransitoryRevenueAccount() { return TransitoryRevenueAccount; }
        public bool HasTransitoryRevenueAccount() { return TransitoryRevenueAccount != null; }
        public void SetTransitoryRevenueAccount(NominalLedgerItemShort value) { TransitoryRevenueAccount = value; }
        public void ClearTransitoryRevenueAccount() { TransitoryRevenueAccount = null; }
        public NominalLedgerItemShort GetTransitoryPurchaseAccount() { return TransitoryPurchaseAccount; }
        public bool HasTransitoryPurchaseAccount() { return TransitoryPurchaseAccount != null; }
        public void SetTransitoryPurchaseAccount(NominalLedgerItemShort value) { TransitoryPurchaseAccount = value; }
        public void ClearTransitoryPurchaseAccount() { TransitoryPurchaseAccount = null; }
        public NominalLedgerItemShort GetSalesNationalAccount() { return SalesNationalAccount; }
        public bool HasSalesNationalAccount() { return SalesNationalAccount != null; }
        public void SetSalesNationalAccount(NominalLedgerItemShort value) { SalesNationalAccount = value; }
        public void ClearSalesNationalAccount() { SalesNationalAccount = null; }
        public NominalLedgerItemShort GetNonDeductibleInputTaxAccount() { return NonDeductibleInputTaxAccount; }
        public bool HasNonDeductibleInputTaxAccount() { return NonDeductibleInputTaxAccount != null; }
        public void SetNonDeductibleInputTaxAccount(NominalLedgerItemShort value) { NonDeductibleInputTaxAccount = value; }
        public void ClearNonDeductibleInputTaxAccount() { NonDeductibleInputTaxAccount = null; }
        public TransitoryPresetEnum GetTransitoryPreset() { return TransitoryPreset; }
        public void SetTransitoryPreset(TransitoryPresetEnum value) { TransitoryPreset = value; }
        public SequenceNoShort GetOutputTaxRegister() { return OutputTaxRegister; }
        public bool HasOutputTaxRegister() { return OutputTaxRegister != null; }
        public void SetOutputTaxRegister(SequenceNoShort value) { OutputTaxRegister = value; }
        public void ClearOutputTaxRegister() { OutputTaxRegister = null; }

        /// <summary>One row per tax code of the company: the stored accounts, or an empty row for a code without them.</summary>
        public static List<NominalLedgerTaxAccount> GetNominalLedgerTaxAccounts(NominalLedger ledger, VDate date, string companyOid)
        {
            List<NominalLedgerTaxAccount> l = new List<NominalLedgerTaxAccount>();
            if (ledger == null) return l;
            foreach (TaxCodeShort t in TaxCodeShort.GetTaxCodeShorts(companyOid))
            {
                NominalLedgerTaxAccount stored = Store.All<NominalLedgerTaxAccount>().Find(a => a.OidLedger == ledger.ObjectID && a.OidCompany == companyOid && a.TaxCodeShort != null && a.TaxCodeShort.ObjectID == t.ObjectID);
                l.Add(stored != null ? new NominalLedgerTaxAccount(stored) : new NominalLedgerTaxAccount { OidLedger = ledger.ObjectID, OidCompany = companyOid, TaxCodeShort = t });
            }
            return l;
        }

        /// <summary>Stores the row for the ledger and company.</summary>
        public void Commit(NominalLedger ledger, string companyOid)
        {
            OidLedger = ledger.ObjectID;
            OidCompany = companyOid;
            Commit();
        }
    }
}
