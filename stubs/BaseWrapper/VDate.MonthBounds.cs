// Stand-in for the host's business layer base (BaseWrapper): month bounds of a date.
namespace BaseWrapper
{
    public partial class VDate
    {
        public VDate GetFirstDayOfMonth() { return IsEmpty() ? new VDate(VDate.EMPTYDATE) : new VDate(GetYear(), GetMonth(), 1); }
        public VDate GetLastDayOfMonth() { return IsEmpty() ? new VDate(VDate.EMPTYDATE) : new VDate(GetYear(), GetMonth(), System.DateTime.DaysInMonth(GetYear(), GetMonth())); }
    }
}
