// Stand-in for the host's nominal ledger dialogs (VNomledgerDialogs): TSelectTaxRatesDialog.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using NomledgerWrapper;
using FrameworkWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace VNomledgerDialogs
{
    /// <summary>Offers the tax codes a split line may use; the chosen ones go to the line.</summary>
    public partial class TSelectTaxRatesDialog : TVForm
    {
        private List<TaxCode> mSelectable = new List<TaxCode>();
        private readonly List<TaxCode> mSelected = new List<TaxCode>();
        private bool mWithManual;
        public void SetSelectableTaxCodes(List<TaxCode> codes) { mSelectable = codes ?? new List<TaxCode>(); }
        public void SetWithManual(bool value) { mWithManual = value; }
        public List<TaxCode> GetSelectableTaxCodes() { return mSelectable.FindAll(t => mWithManual || t.GetTaxCodeShort() == null || !t.GetTaxCodeShort().IsManual()); }
        public List<TaxCode> GetSelectedTaxCodes() { return new List<TaxCode>(mSelected); }
        public void SetSelectedTaxCodes(List<TaxCode> codes) { mSelected.Clear(); if (codes != null) mSelected.AddRange(codes); }
    }
}
