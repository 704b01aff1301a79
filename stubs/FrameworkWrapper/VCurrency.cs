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
    public partial class VCurrency : BoBase
    {
        public VCurrency() { }
        public VCurrency(object other) { if (other != null) foreach (var f in GetType().GetFields()) { var o = other.GetType().GetField(f.Name); if (o != null && f.FieldType.IsAssignableFrom(o.FieldType)) f.SetValue(this, o.GetValue(other)); } }
        public int DecimalPlaces;
        /// <summary>Rounds an amount to the currency's decimal places.</summary>
        public decimal RoundAmount(decimal amount) { return Math.Round(amount, DecimalPlaces, MidpointRounding.AwayFromZero); }
        public bool IsEqual(VCurrency other) { return other != null && other.Code == Code; }
        public decimal RoundAmountClient(decimal amount) { return RoundAmount(amount); }
        public static List<VCurrency> GetCurrencies() { return Store.All<VCurrency>(); }
        public override string ToString() { return Code; }
        public string Code;
        public string Description;
    }
}
