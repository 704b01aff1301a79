// Stand-in for the host's business layer for the nominal ledger (NomledgerWrapper): TaxCodeShort.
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
    /// <summary>A tax code of a company with its rates over time.</summary>
    public partial class TaxCodeShort : CopyableBoBase
    {
        public string OidCompany;
        public VString Code = new VString();
        public bool InputTax, OutputTax, RitenutaTax, SplitPaymentTax, EcPurchase, Manual, UseTax, Confirmation;
        /// <summary>The code's rates (TaxRate.OidTaxCode names the code).</summary>
        public List<TaxRate> Rates { get { return Store.All<TaxRate>().FindAll(r => r.OidTaxCode == ObjectID); } }
        public TaxCodeShort() { }
        public TaxCodeShort(object other) : base(other) { }
        public VString GetCode() { return Code; }
        public bool IsInputTax() { return InputTax; }
        public bool IsOutputTax() { return OutputTax; }
        public bool IsRitenutaTax() { return RitenutaTax; }
        public bool IsSplitPaymentTax() { return SplitPaymentTax; }
        public bool IsEcPurchase() { return EcPurchase; }
        public bool IsManual() { return Manual; }
        public bool IsUseTax(bool withEcPurchase) { return UseTax || (withEcPurchase && EcPurchase); }
        public bool GetConfirmation() { return Confirmation; }
        /// <summary>The rate valid on the date (the latest that starts on or before it; the first when none does).</summary>
        public TaxRate GetTaxRate(VDate date)
        {
            TaxRate best = null;
            foreach (TaxRate r in Rates)
                if ((r.ValidFrom == null || r.ValidFrom.IsEmpty() || r.ValidFrom <= date) && (best == null || best.ValidFrom == null || (r.ValidFrom != null && r.ValidFrom > best.ValidFrom))) best = r;
            return best ?? (Rates.Count > 0 ? Rates[0] : new TaxRate());
        }
        /// <summary>The tax codes of a company (codes without a company serve every company).</summary>
        public static List<TaxCodeShort> GetTaxCodeShorts(string companyOid)
        {
            List<TaxCodeShort> l = Store.All<TaxCodeShort>().FindAll(t => t.OidCompany == null || t.OidCompany == companyOid);
            l.Sort((a, b) => string.CompareOrdinal(a.Code, b.Code));
            return l;
        }
        public override string ToString() { return Code == null ? "" : Code.ToString(); }
    }
}
