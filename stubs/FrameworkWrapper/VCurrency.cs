// Stand-in for the host's framework business layer (FrameworkWrapper): VCurrency.
using System;
using System.Collections.Generic;
using BaseWrapper;
using System.Windows.Forms;
using VarCom10;
using NomledgerWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace FrameworkWrapper
{
    /// <summary>A currency with its decimal places (the stored currencies of the application).</summary>
    public partial class VCurrency : Currency
    {
        public VCurrency(object other) { if (other != null) foreach (var f in GetType().GetFields()) { var o = other.GetType().GetField(f.Name); if (o != null && f.FieldType.IsAssignableFrom(o.FieldType)) f.SetValue(this, o.GetValue(other)); } }
        /// <summary>Rounds an amount to the currency's decimal places.</summary>
        public decimal RoundAmount(decimal amount) { return Math.Round(amount, Math.Abs((int)DecimalPlaces), MidpointRounding.AwayFromZero); }
        public bool IsEqual(VCurrency other) { return other != null && other.Code == Code; }
        public decimal RoundAmountClient(decimal amount) { return RoundAmount(amount); }
        /// <summary>The application's currencies.</summary>
        public static List<VCurrency> GetCurrencies() { return Store.All<Currency>().ConvertAll(c => c as VCurrency ?? new VCurrency(c)); }
        public string Description;
    }
}
