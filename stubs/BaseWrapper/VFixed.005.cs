// Stand-in for the host's business layer base (BaseWrapper): VFixed members the bank statement posting part calls.
using System;

namespace BaseWrapper
{
    public partial class VFixed
    {
        public decimal ToDecimal() { return Value; }
        public VFixed abs() { return new VFixed(Math.Abs(Value)); }
        public void op_Assign(VFixed other) { Value = other == null ? 0 : other.Value; }
        public void op_Assign(decimal value) { Value = value; }
        /// <summary>The amount rounded to the decimal places.</summary>
        public VFixed op_Subscript(int decimalPlaces) { return new VFixed(Math.Round(Value, Math.Max(0, Math.Min(28, decimalPlaces)), MidpointRounding.AwayFromZero)); }
        public static explicit operator decimal(VFixed f) { return f == null ? 0 : f.Value; }
        /// <summary>Amounts compare by value.</summary>
        public static bool operator ==(VFixed a, VFixed b) { if (ReferenceEquals(a, null) || ReferenceEquals(b, null)) return ReferenceEquals(a, b); return a.Value == b.Value; }
        public static bool operator !=(VFixed a, VFixed b) { return !(a == b); }
        public override bool Equals(object obj) { VFixed o = obj as VFixed; return !ReferenceEquals(o, null) && o.Value == Value; }
        public override int GetHashCode() { return Value.GetHashCode(); }
        public static bool operator ==(VFixed a, int b) { return !ReferenceEquals(a, null) && a.Value == b; }
        public static bool operator !=(VFixed a, int b) { return !(a == b); }
        public static bool operator <(VFixed a, int b) { return a.Value < b; }
        public static bool operator >(VFixed a, int b) { return a.Value > b; }
        public static bool operator <=(VFixed a, int b) { return a.Value <= b; }
        public static bool operator >=(VFixed a, int b) { return a.Value >= b; }
        public static VFixed operator *(VFixed a, int b) { return new VFixed(a.Value * b); }
    }
}
