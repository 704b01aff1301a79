// Stand-in for the host's business layer for the nominal ledger (NomledgerWrapper): TaxRate.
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
    /// <summary>A tax rate in percent, valid from a date.</summary>
    public partial class TaxRate : CopyableBoBase
    {
        public string OidTaxCode;
    public decimal Rate;
        public VDate ValidFrom;
        public VString LocalizedDescription = new VString();
        public bool ActTaxation, InputTaxDeduction;
        public TaxRate() { }
        public TaxRate(object other) : base(other) { }
        public decimal GetRate() { return Rate; }
        public VDate GetValidFrom() { return ValidFrom ?? new VDate(VDate.EMPTYDATE); }
        public VString GetLocalizedDescription() { return LocalizedDescription ?? new VString(); }
        public bool GetActTaxation() { return ActTaxation; }
        public bool IsInputTaxDeduction() { return InputTaxDeduction; }
    }
}
