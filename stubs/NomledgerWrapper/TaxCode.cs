// Stand-in for the host's business layer for the nominal ledger (NomledgerWrapper): TaxCode.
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
    /// <summary>A tax code together with the rate that applies to a posting.</summary>
    public partial class TaxCode : CopyableBoBase
    {
        public TaxCodeShort TaxCodeShort;
        public TaxRate TaxRate;
        public TaxCode() { }
        public TaxCode(object other) : base(other) { }
        public TaxCode(TaxCodeShort code, TaxRate rate) { TaxCodeShort = code; TaxRate = rate; ObjectID = code == null ? null : code.ObjectID; }
        public TaxCodeShort GetTaxCodeShort() { return TaxCodeShort; }
        public TaxRate GetTaxRate() { return TaxRate ?? new TaxRate(); }
        public TaxRate GetRate() { return GetTaxRate(); }
        public void Assign(TaxCode other) { CopyFrom(other); }
        public override string ToString() { return TaxCodeShort == null ? "" : TaxCodeShort.ToString(); }
    }
}
