// Stand-in for the host's business layer base (BaseWrapper): the open-end date where a date is expected, and assigning one date to another.
namespace BaseWrapper
{
    public partial class VDate
    {
        /// <summary>VDate.MAXDATE stands for the open-end date where a date is expected.</summary>
        public static implicit operator VDate(int kind) { return new VDate(kind); }
        /// <summary>Takes the other date's value into this instance.</summary>
        public void op_Assign(VDate other) { SetDate(other); }
    }
}
