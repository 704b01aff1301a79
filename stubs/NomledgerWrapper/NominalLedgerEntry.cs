// Stand-in for the host's business layer for the nominal ledger (NomledgerWrapper): NominalLedgerEntry.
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
    /// <summary>One line of a split posting: account, debit or credit amount, tax codes, costing split, analysis codes.</summary>
    public partial class NominalLedgerEntry : CopyableBoBase
    {
        public NominalLedgerItemMedium Account;
        public VFixed Debit = new VFixed(0), Credit = new VFixed(0), BaseDebit = new VFixed(0), BaseCredit = new VFixed(0);
        public VFixed TaxAmount = new VFixed(0), BaseAmount = new VFixed(0), NetAmount = new VFixed(0), BaseNetAmount = new VFixed(0), Quantity;
        public VString Description = new VString();
        public TaxCode TaxCode;
        public List<TaxCode> TaxCodes = new List<TaxCode>();
        public List<ObjectID> OidTaxRates = new List<ObjectID>();
        public List<string> AnalysisCodes = new List<string>();
        public ActCosting CostingSplit;
        public CompanyShort RelatedCompany;
        public NominalEntryPreset Preset;
        public bool Gross, Discountable, DiscountForAssetAccounting, NonDeductibleInputTax, DownPayment, InverseTax;
        public int Deductible, PAEntry;
        public NominalLedgerEntry() { }
        public NominalLedgerEntry(object other) : base(other)
        {
            NominalLedgerEntry o = other as NominalLedgerEntry;
            if (o == null) return;
            TaxCodes = new List<TaxCode>(o.TaxCodes);
            OidTaxRates = new List<ObjectID>(o.OidTaxRates);
            AnalysisCodes = new List<string>(o.AnalysisCodes);
        }
        public NominalLedgerItemMedium GetAccount() { return Account; }
        public void SetAccount(NominalLedgerItemMedium value) { Account = value; }
        public VFixed GetDebit() { return Debit; }
        public VFixed GetCredit() { return Credit; }
        public bool IsDebit() { return Debit.Value != 0 || Credit.Value == 0; }
        /// <summary>The amount on its side (debit or credit).</summary>
        public VFixed GetAmount() { return Debit.Value != 0 ? Debit : Credit; }
        /// <summary>Sets the debit amount (the credit becomes zero) and its value in the base currency.</summary>
        public void SetDebit(VFixed amount, ConversionRate rate, VCurrency baseCurrency) { Debit = new VFixed(amount); Credit = new VFixed(0); BaseDebit = Convert(amount, rate, baseCurrency); BaseCredit = new VFixed(0); }
        public void SetCredit(VFixed amount, ConversionRate rate, VCurrency baseCurrency) { Credit = new VFixed(amount); Debit = new VFixed(0); BaseCredit = Convert(amount, rate, baseCurrency); BaseDebit = new VFixed(0); }
        private static VFixed Convert(VFixed amount, ConversionRate rate, VCurrency baseCurrency)
        {
            decimal v = amount == null ? 0 : amount.Value;
            if (rate != null && rate.Rate != null && rate.Rate.Value != 0) v = rate.IsInverseRate() ? v * rate.Rate.Value : v / rate.Rate.Value;
            return new VFixed(baseCurrency == null ? v : baseCurrency.RoundAmount(v));
        }
        /// <summary>The amount in the base currency, on the line's side.</summary>
        public VFixed GetBaseAmount() { return BaseDebit.Value != 0 ? BaseDebit : BaseCredit; }
        public VFixed GetNetAmount() { return NetAmount; }
        public void SetNetAmount(VFixed value) { NetAmount = new VFixed(value); }
        public void SetBaseNetAmount(VFixed value) { BaseNetAmount = new VFixed(value); }
        public void SetTaxAmount(VFixed value) { TaxAmount = new VFixed(value); }
        /// <summary>The line's tax; -1 until it is calculated.</summary>
        public VFixed GetTaxAmount() { return TaxAmount; }
        public VString GetDescription() { return Description; }
        public void SetDescription(VString value) { Description = new VString(value); }
        public TaxCode GetTaxCode() { return TaxCode; }
        public bool HasTaxCode() { return TaxCode != null; }
        /// <summary>The line's tax code; its rate is the one the tax is calculated with.</summary>
        public void SetTaxCode(TaxCode value) { TaxCode = value; OidTaxRates = value == null ? new List<ObjectID>() : new List<ObjectID> { new ObjectID(value.GetTaxRate().ObjectID) }; }
        public void ClearTaxCode() { TaxCode = null; OidTaxRates = new List<ObjectID>(); }
        public void SetTaxCodes(List<TaxCode> value) { TaxCodes = value == null ? new List<TaxCode>() : value.ConvertAll(t => new TaxCode(t)); }
        public List<ObjectID> GetOidTaxRates() { return OidTaxRates; }
        public List<string> GetAnalysisCodes() { return new List<string>(AnalysisCodes); }
        public string GetAnalysisCode(int index) { return index >= 0 && index < AnalysisCodes.Count ? AnalysisCodes[index] : ""; }
        public void SetAnalysisCode(VString code, uint index) { while (AnalysisCodes.Count <= index) AnalysisCodes.Add(""); AnalysisCodes[(int)index] = code; }
        public void ClearAnalysisCodes() { AnalysisCodes.Clear(); }
        public ActCosting GetCostingSplit() { return CostingSplit; }
        public bool HasCostingSplit() { return CostingSplit != null && CostingSplit.GetNumberOfCostingSplits() > 0; }
        public void SetCostingSplit(ActCosting value) { CostingSplit = value == null ? null : new ActCosting(value); }
        public void ClearCostingSplit() { CostingSplit = null; }
        public CompanyShort GetRelatedCompany() { return RelatedCompany; }
        public bool HasRelatedCompany() { return RelatedCompany != null; }
        public void SetRelatedCompany(CompanyShort value) { RelatedCompany = value; }
        public void ClearRelatedCompany() { RelatedCompany = null; }
        public void SetQuantity(VFixed value) { Quantity = value == null ? null : new VFixed(value); }
        public void ClearQuantity() { Quantity = null; }
        public void SetPreset(NominalEntryPreset value) { Preset = value; }
        public bool IsGross() { return Gross; }
        public void SetGross(bool value) { Gross = value; }
        public bool IsDiscountable() { return Discountable; }
        public void SetDiscountable(bool value) { Discountable = value; }
        public bool GetDiscountForAssetAccounting() { return DiscountForAssetAccounting; }
        public void SetDiscountForAssetAccounting(bool value) { DiscountForAssetAccounting = value; }
        public bool GetNonDeductibleInputTax() { return NonDeductibleInputTax; }
        public void SetNonDeductibleInputTax(bool value) { NonDeductibleInputTax = value; }
        public int GetDeductible() { return Deductible; }
        public void SetDeductible(int value) { Deductible = value; }
        public bool IsDownPayment() { return DownPayment; }
        public bool IsInverseTax() { return InverseTax; }
        public int IsPAEntry() { return PAEntry; }
        /// <summary>Takes the stored identity of the original line (its id), not its values.</summary>
        public void SetObjectStruct(NominalLedgerEntry other) { if (other != null) ObjectID = other.ObjectID; }
    }
}
