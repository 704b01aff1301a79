// Stand-in for the host's framework business layer (FrameworkWrapper): a rate between a currency
// and the base currency, as the bank statement posting part names it (FrameworkWrapper.ConversionRate).
using System;
using BaseWrapper;

namespace FrameworkWrapper
{
    /// <summary>An inverse rate is quoted the other way round.</summary>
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
