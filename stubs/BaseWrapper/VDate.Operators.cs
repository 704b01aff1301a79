// Stand-in for the host's date (BaseWrapper): a date from its text, the conversions to and from a date
// (the open-end date where a date is expected), and the host's named operators (comparing, assigning).
using System;

namespace BaseWrapper
{
    public partial class VDate
    {
        public VDate(string text) { if (!string.IsNullOrWhiteSpace(text)) SetDate(Parse(text)); }
        public bool op_LessThan(VDate other) { return this < other; }
        public bool op_GreaterThan(VDate other) { return this > other; }
        public bool op_Equality(VDate other) { return Equals(other); }
        public static explicit operator DateTime(VDate date) { return date == null ? DateTime.MinValue : date.GetDate(); }
        /// <summary>VDate.MAXDATE stands for the open-end date where a date is expected.</summary>
        public static implicit operator VDate(int kind) { return new VDate(kind); }
        /// <summary>Takes the other date's value into this instance.</summary>
        public void op_Assign(VDate other) { SetDate(other); }
    }
}
