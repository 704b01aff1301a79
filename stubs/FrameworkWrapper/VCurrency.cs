// Stand-in for the host's framework business layer (FrameworkWrapper): currencies by code and
// conversion rates.
using System;
using System.Linq;
using BaseWrapper;

namespace FrameworkWrapper
{
    public partial class VCurrency : BoBase
    {
        public string Code = "";
        public int DecimalPlaces = 2;
        /// <summary>The stored currency with the code (a new one with the code when none is stored).</summary>
        public static VCurrency GetCurrency(string code) { return Store.All<VCurrency>().FirstOrDefault(c => c.Code == code) ?? new VCurrency { Code = code ?? "" }; }
        public bool IsEqual(VCurrency other) { return other != null && other.Code == Code; }
        public decimal RoundAmount(decimal amount) { return Math.Round(amount, DecimalPlaces, MidpointRounding.AwayFromZero); }
        public override string ToString() { return Code; }
    }

    /// <summary>A rate between a currency and the base currency; an inverse rate is quoted the other way round.</summary>
    public partial class ConversionRate : IDisposable
    {
        public VFixed Rate = new VFixed(1);
        public bool InverseRate;
        public ConversionRate() { }
        public ConversionRate(VFixed rate, bool inverse) { Rate = new VFixed(rate); InverseRate = inverse; }
        public VFixed GetRate() { return Rate; }
        public void SetRate(VFixed v) { Rate = new VFixed(v); }
        public bool IsInverseRate() { return InverseRate; }
        public void Dispose() { }
    }
}
