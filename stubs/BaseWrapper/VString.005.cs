// Stand-in for the host's string wrapper (BaseWrapper): members the bank statement posting part calls.
using System;

namespace BaseWrapper
{
    public partial class VString : IComparable<VString>
    {
        public VString() : this("") { }
        public VString(VString other) : this(other == null ? "" : other.ToString()) { }
        public static implicit operator string(VString s) { return s == null ? null : s.mValue; }
        public string op_Implicit() { return mValue; }
        public void op_Assign(VString other) { mValue = other == null ? "" : other.mValue; }
        public bool IsEmpty() { return mValue.Length == 0; }
        public int CompareTo(VString other) { return string.CompareOrdinal(mValue, other == null ? "" : other.mValue); }
        public override bool Equals(object obj) { return obj != null && mValue == obj.ToString(); }
        public override int GetHashCode() { return mValue.GetHashCode(); }
    }
}
