// Stand-in for the host's string wrapper (BaseWrapper).
using System;

namespace BaseWrapper
{
    public partial class VString : IDisposable
    {
        private string mValue;
        public VString(string value) { mValue = value ?? ""; }
        public override string ToString() { return mValue; }
        public void Dispose() { }
    }
}
