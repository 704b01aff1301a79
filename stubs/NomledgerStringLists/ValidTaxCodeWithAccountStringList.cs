// Stand-in for the host's string lists of the nominal ledger (NomledgerStringLists): ValidTaxCodeWithAccountStringList,
// the tax codes of a company valid on a date, each with the tax account its ledger posts the code to.
using System;
using System.Collections.Generic;
using VarCom10;
using NomledgerWrapper;
using BaseWrapper;

namespace NomledgerStringLists
{
    /// <summary>One list entry: the tax code (with its rate on the tax date) and the account of the ledger.</summary>
    public partial class TaxCodeWithAccount
    {
        public TaxCode TaxCode;
        public NominalLedgerItemMedium Account;
        public TaxCode GetTaxCode() { return TaxCode; }
    }

    /// <summary>Index 0 is the empty entry ("no tax code"); the others are "code" strings.</summary>
    public partial class ValidTaxCodeWithAccountStringList : TTntStringList
    {
        private readonly CompanyShort mCompany;
        private readonly VDate mTaxDate;
        public bool WithManual;
        public bool InputTax;

        public ValidTaxCodeWithAccountStringList(CompanyShort company, VDate taxDate, bool inputTax)
        {
            mCompany = company;
            mTaxDate = taxDate ?? VDate.Today();
            InputTax = inputTax;
            Reload();
        }

        public void Reload()
        {
            Clear();
            Add("", null);
            FinanceSetup setup = FinanceSetup.GetFinanceSetup(mCompany);
            NominalLedger ledger = setup == null ? null : setup.GetLedger();
            foreach (NominalLedgerTaxAccount ta in NominalLedgerTaxAccount.GetNominalLedgerTaxAccounts(ledger, mTaxDate, mCompany == null ? null : mCompany.ObjectID))
            {
                TaxCodeShort code = ta.GetTaxCodeShort();
                NominalLedgerItemShort account = code.IsInputTax() ? ta.GetInputTaxAccount() : ta.GetOutputTaxAccount();
                Add(code.GetCode().ToString(), new TaxCodeWithAccount
                {
                    TaxCode = new TaxCode(code, code.GetTaxRate(mTaxDate)),
                    Account = NominalLedgerItemMedium.GetNominalLedgerItemMedium(account, mCompany)
                });
            }
        }

        private TaxCodeWithAccount Item(int index)
        {
            TaxCodeWithAccount item = GetObject(index) as TaxCodeWithAccount;
            if (item == null) throw new StringListException("ValidTaxCodeWithAccountStringList: no tax code at " + index);
            return item;
        }

        public new TaxCodeWithAccount GetObject(string s) { return GetObject(IndexOf(s)) as TaxCodeWithAccount ?? new TaxCodeWithAccount(); }
        public List<TaxCode> GetTaxCodes() { List<TaxCode> l = new List<TaxCode>(); for (int i = 1; i < Count; i++) l.Add(new TaxCode(Item(i).TaxCode)); return l; }
        public bool IsWithManual() { return WithManual; }
        public bool IsInputTax() { return InputTax; }
        public bool WithEcPurchase() { for (int i = 1; i < Count; i++) if (Item(i).TaxCode.GetTaxCodeShort().IsEcPurchase()) return true; return false; }
        public void GetTaxDate(ref VDate date) { date = new VDate(mTaxDate); }
        public void LocaleChanged() { Reload(); }
        public int GetIndexOf(TaxCodeShort code) { for (int i = 1; i < Count; i++) if (code != null && Item(i).TaxCode.ObjectID == code.ObjectID) return i; return -1; }
        public string GetStringOf(TaxCodeShort code) { return GetString(GetIndexOf(code)); }
        public int GetIndex(string s) { return IndexOf(s ?? ""); }
        public void GetTaxCode(ref TaxCode taxCode, int index) { taxCode = new TaxCode(Item(index).TaxCode); }
        public void GetTaxCodeByOid(ref TaxCode taxCode, string oid) { for (int i = 1; i < Count; i++) if (Item(i).TaxCode.ObjectID == oid) { taxCode = new TaxCode(Item(i).TaxCode); return; } throw new StringListException("ValidTaxCodeWithAccountStringList: no tax code " + oid); }
        public void GetTaxCodeByTaxRateOid(ref TaxCode taxCode, string oid) { for (int i = 1; i < Count; i++) if (Item(i).TaxCode.GetTaxRate().ObjectID == oid) { taxCode = new TaxCode(Item(i).TaxCode); return; } throw new StringListException("ValidTaxCodeWithAccountStringList: no tax rate " + oid); }
        public void GetTaxAccount(ref NominalLedgerItemMedium account, int index) { account = Item(index).Account == null ? null : new NominalLedgerItemMedium(Item(index).Account); }
        public TaxRate GetTaxRate(ref TaxRate taxRate, int index) { taxRate = new TaxRate(Item(index).TaxCode.GetTaxRate()); return taxRate; }
    }
}
