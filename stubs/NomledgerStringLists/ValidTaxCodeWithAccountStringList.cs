// Stand-in for the host's string lists of the nominal ledger (NomledgerStringLists): ValidTaxCodeWithAccountStringList.
using System;
using System.Collections.Generic;
using VarCom10;
using NomledgerWrapper;
using System.Windows.Forms;
using BaseWrapper;
using FrameworkWrapper;
using BasicCostingWrapper;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace NomledgerStringLists
{
    public partial class ValidTaxCodeWithAccountStringList : TTntStringList
    {
        public System.Collections.Generic.List<NomledgerWrapper.TaxCode> TaxCodes;
        public System.Collections.Generic.List<NomledgerWrapper.TaxCode> GetTaxCodes() { return TaxCodes; }
        public bool WithManual;
        public bool IsWithManual() { return WithManual; }
        public bool InputTax;
        public bool IsInputTax() { return InputTax; }
        public void GetTaxCodeByOid(ref object a0, string a1) {}
        public bool WithEcPurchase() { return default(bool); }
        public void GetTaxDate(ref object a0) {}
        public void LocaleChanged() {}
        public int GetIndexOf(TaxCodeShort a0) { return default(int); }
        public string GetStringOf(TaxCodeShort a0) { return default(string); }
        public void Reload() {}
        public int GetIndex(string a0) { return default(int); }
        public void GetTaxCode(ref object a0, int a1) {}
        public void GetTaxCodeByTaxRateOid(ref object a0, string a1) {}
        public void GetTaxAccount(ref object a0, int a1) {}
        public TaxRate GetTaxRate(ref object a0, int a1) { return default(TaxRate); }
    }
}
