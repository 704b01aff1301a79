// Stand-in for the host's currency (FrameworkWrapper): a currency by its ISO code.
using System;

namespace FrameworkWrapper
{
    public partial class VCurrency : IDisposable
    {
        public readonly string Code;
        public VCurrency(string code) { Code = code ?? ""; }
        public override string ToString() { return Code; }
        public void Dispose() { }
    }
}
