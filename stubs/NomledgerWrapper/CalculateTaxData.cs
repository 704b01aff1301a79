// Stand-in for the host's business layer for the nominal ledger (NomledgerWrapper): CalculateTaxData.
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
    /// <summary>The input of a tax calculation: an amount (net or gross), the rates, discount and currency.</summary>
    public partial class CalculateTaxData : IDisposable
    {
        public VFixed Amount = new VFixed(0), Discount = new VFixed(0);
        public bool Gross, OutputTax, RappenRounding;
        public List<TaxRate> TaxRates = new List<TaxRate>();
        public VCurrency Currency;
        public void SetAmount(VFixed value) { Amount = new VFixed(value); }
        public void SetGross(bool value) { Gross = value; }
        public void SetOutputTax(bool value) { OutputTax = value; }
        public void SetRappenRounding(bool value) { RappenRounding = value; }
        public void SetDiscount(VFixed value) { Discount = new VFixed(value); }
        public void SetTaxRates(List<TaxRate> value) { TaxRates = value == null ? new List<TaxRate>() : new List<TaxRate>(value); }
        public void SetCurrency(VCurrency value) { Currency = value; }

        /// <summary>
        /// Splits the amount into net and tax: a gross amount holds net + tax, a net amount gets the tax added.
        /// Each rate's tax is rounded to the currency (to 0.05 with rappen rounding); a discount in percent reduces the base first.
        /// </summary>
        public static CalculateTaxReturnData CalculateTax(CalculateTaxData data, JurisdictionEnum jurisdiction)
        {
            decimal total = 0;
            foreach (TaxRate r in data.TaxRates) total += r.Rate;
            decimal amount = data.Amount.Value * (1 - data.Discount.Value / 100m);
            decimal net = data.Gross ? amount / (1 + total / 100m) : amount;
            CalculateTaxReturnData result = new CalculateTaxReturnData();
            decimal taxSum = 0;
            foreach (TaxRate r in data.TaxRates)
            {
                decimal tax = Round(net * r.Rate / 100m, data);
                result.TaxAmounts.Add(new VFixed(tax));
                taxSum += tax;
            }
            result.TaxAmount = new VFixed(taxSum);
            result.NetAmount = new VFixed(data.Gross ? Round(amount, data) - taxSum : Round(net, data));
            return result;
        }

        private static decimal Round(decimal value, CalculateTaxData data)
        {
            if (data.RappenRounding) return Math.Round(value * 20m, MidpointRounding.AwayFromZero) / 20m;
            return data.Currency == null ? Math.Round(value, 2, MidpointRounding.AwayFromZero) : data.Currency.RoundAmount(value);
        }

        public void Dispose() { }
    }
}
