// Stand-in for the host's business layer for the nominal ledger (NomledgerWrapper): NominalAccountSelection.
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
    /// <summary>Which accounts a report or allocation covers: a code range, single accounts, categories, tax codes, analysis codes.</summary>
    public partial class NominalAccountSelection : IDisposable
    {
        public VString NominalAccountFrom = new VString(), NominalAccountTo = new VString();
        public List<NominalLedgerItemShort> NLAccounts = new List<NominalLedgerItemShort>();
        public List<AccountTypeUnion> Category = new List<AccountTypeUnion>();
        public List<TaxCodeShort> TaxCodesAccount = new List<TaxCodeShort>();
        public List<string> AnalysisCodesNLA = new List<string>();
        public NominalAccountSelection() { }
        public NominalAccountSelection(NominalAccountSelection other) { Assign(other); }
        public void Assign(NominalAccountSelection o)
        {
            if (o == null) return;
            NominalAccountFrom = new VString(o.NominalAccountFrom); NominalAccountTo = new VString(o.NominalAccountTo);
            NLAccounts = new List<NominalLedgerItemShort>(o.NLAccounts); Category = o.Category.ConvertAll(c => new AccountTypeUnion(c));
            TaxCodesAccount = new List<TaxCodeShort>(o.TaxCodesAccount); AnalysisCodesNLA = new List<string>(o.AnalysisCodesNLA);
        }
        public VString GetNominalAccountFrom() { return NominalAccountFrom; }
        public void SetNominalAccountFrom(VString value) { NominalAccountFrom = new VString(value); }
        public VString GetNominalAccountTo() { return NominalAccountTo; }
        public void SetNominalAccountTo(VString value) { NominalAccountTo = new VString(value); }
        public List<NominalLedgerItemShort> GetNLAccounts() { return new List<NominalLedgerItemShort>(NLAccounts); }
        public void SetNLAccounts(List<NominalLedgerItemShort> value) { NLAccounts = value == null ? new List<NominalLedgerItemShort>() : new List<NominalLedgerItemShort>(value); }
        public List<AccountTypeUnion> GetCategory() { return Category; }
        public void SetCategory(List<AccountTypeUnion> value) { Category = value == null ? new List<AccountTypeUnion>() : value.ConvertAll(c => new AccountTypeUnion(c)); }
        public List<TaxCodeShort> GetTaxCodesAccount() { return new List<TaxCodeShort>(TaxCodesAccount); }
        public void SetTaxCodesAccount(List<TaxCodeShort> value) { TaxCodesAccount = value == null ? new List<TaxCodeShort>() : new List<TaxCodeShort>(value); }
        public List<string> GetAnalysisCodesNLA() { return new List<string>(AnalysisCodesNLA); }
        public void SetAnalysisCodesNLA(List<string> value) { AnalysisCodesNLA = value == null ? new List<string>() : new List<string>(value); }
        public void Dispose() { }
    }
}
