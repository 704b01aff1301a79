// Stand-in for the host's business layer for the nominal ledger (NomledgerWrapper): CalculateTaxReturnData.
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
    /// <summary>The result of a tax calculation: net amount, total tax and the tax per rate.</summary>
    public partial class CalculateTaxReturnData : IDisposable
    {
        public VFixed NetAmount = new VFixed(0), TaxAmount = new VFixed(0);
        public List<VFixed> TaxAmounts = new List<VFixed>();
        public CalculateTaxReturnData() { }
        public CalculateTaxReturnData(CalculateTaxReturnData other) { if (other != null) { NetAmount = new VFixed(other.NetAmount); TaxAmount = new VFixed(other.TaxAmount); TaxAmounts = other.TaxAmounts.ConvertAll(t => new VFixed(t)); } }
        public VFixed GetNetAmount() { return NetAmount; }
        public VFixed GetTaxAmount() { return TaxAmount; }
        public List<VFixed> GetTaxAmounts() { return TaxAmounts; }
        public void Dispose() { }
    }
}
