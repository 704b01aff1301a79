// Stand-in for the host's business layer base (BaseWrapper): VFixed's conversions, equality and the host's named
// operators (assigning, rounding).
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using VarCom10;
using NomledgerWrapper;
using FrameworkWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace BaseWrapper
{
    public partial class VFixed
    {
        public decimal ToDecimal() { return Value; }
        public void op_Assign(VFixed other) { Value = other == null ? 0 : other.Value; }
        public void Assign(VFixed other) { op_Assign(other); }
        /// <summary>The amount rounded to the given number of decimal places.</summary>
        public VFixed op_Subscript(int decimals) { return new VFixed(Math.Round(Value, decimals, MidpointRounding.AwayFromZero)); }
        public VFixed abs() { return new VFixed(Math.Abs(Value)); }
        public static implicit operator VFixed(decimal d) { return new VFixed(d); }
        public static implicit operator VFixed(int i) { return new VFixed(i); }
        public static explicit operator decimal(VFixed f) { return f == null ? 0 : f.Value; }
        public static bool operator ==(VFixed a, VFixed b) { if (ReferenceEquals(a, null) || ReferenceEquals(b, null)) return ReferenceEquals(a, b); return a.Value == b.Value; }
        public static bool operator !=(VFixed a, VFixed b) { return !(a == b); }
        public override bool Equals(object obj) { VFixed o = obj as VFixed; return !ReferenceEquals(o, null) && o.Value == Value; }
        public override int GetHashCode() { return Value.GetHashCode(); }
    }
}
