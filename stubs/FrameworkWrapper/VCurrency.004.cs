// Stand-in for the host's framework business layer (FrameworkWrapper): VCurrency, a currency from the store.
using System;
using System.Linq;
using BaseWrapper;

namespace FrameworkWrapper
{
    public partial class VCurrency : BoBase
    {
        /// <summary>The companies' base currency.</summary>
        public bool Base;

        /// <summary>The stored currency with this code (an unknown code gives a currency of that code with two places).</summary>
        public static VCurrency GetCurrencyByCode(string code)
        {
            VCurrency c = Store.All<VCurrency>().FirstOrDefault(x => x.Code == code);
            return c != null ? new VCurrency(c) : new VCurrency { Code = code ?? "" };
        }

        public static VCurrency GetBaseCurrency()
        {
            VCurrency c = Store.All<VCurrency>().FirstOrDefault(x => x.Base);
            return c != null ? new VCurrency(c) : new VCurrency { Code = "EUR", Base = true };
        }

        /// <summary>The amount rounded to the currency's places.</summary>
        public decimal RoundAmountClient(decimal amount) { return Math.Round(amount, -DecimalPlaces, MidpointRounding.AwayFromZero); }
        public override string ToString() { return Code; }
    }
}
