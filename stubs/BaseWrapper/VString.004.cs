// Stand-in for the host's business layer base (BaseWrapper): VString, the host's string type.
using System;

namespace BaseWrapper
{
    public partial class VString : IDisposable
    {
        private readonly string mValue;
        public VString() { mValue = ""; }
        public VString(string value) { mValue = value ?? ""; }
        public string op_Implicit() { return mValue; }
        public static implicit operator string(VString s) { return s == null ? null : s.mValue; }
        public override string ToString() { return mValue; }
        public void Dispose() { }
    }
}
