// Stand-in for the host's date (BaseWrapper): members the account statements part calls.
namespace BaseWrapper
{
    public partial class VDate
    {
        public VDate(string text) { if (!string.IsNullOrWhiteSpace(text)) SetDate(Parse(text)); }
        public bool op_LessThan(VDate other) { return this < other; }
        public bool op_GreaterThan(VDate other) { return this > other; }
        public bool op_Equality(VDate other) { return Equals(other); }
    }
}
