// Stand-in for the host's business layer (BaseWrapper): the wrapper's string type.
using System;

namespace BaseWrapper
{
    /// <summary>A string as the business layer hands it out.</summary>
    public partial class VString : IDisposable, IComparable<VString>
    {
        private readonly string mValue;
        public VString() { mValue = ""; }
        public VString(string value) { mValue = value ?? ""; }
        public VString(VString other) { mValue = other == null ? "" : other.mValue; }
        public static implicit operator string(VString s) { return s == null ? null : s.mValue; }
        public static implicit operator VString(string s) { return new VString(s); }
        public string op_Implicit() { return mValue; }
        public bool IsEmpty() { return mValue.Length == 0; }
        public int CompareTo(VString other) { return string.CompareOrdinal(mValue, other == null ? "" : other.mValue); }
        public override bool Equals(object obj) { return obj != null && mValue == obj.ToString(); }
        public override int GetHashCode() { return mValue.GetHashCode(); }
        public override string ToString() { return mValue; }
        public void Dispose() { }
    }
}
