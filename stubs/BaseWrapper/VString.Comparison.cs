// Stand-in for the host's string wrapper (BaseWrapper): members the bank statement posting part calls.
using System;

namespace BaseWrapper
{
    public partial class VString : IComparable<VString>
    {
        public VString(VString other) : this(other == null ? "" : other.ToString()) { }
        public bool IsEmpty() { return mValue.Length == 0; }
        public int CompareTo(VString other) { return string.CompareOrdinal(mValue, other == null ? "" : other.mValue); }
    }
}
