// Stand-in for the host's business layer base (BaseWrapper): DateHelper formats dates for display.
namespace BaseWrapper
{
    public static partial class DateHelper
    {
        /// <summary>The date as shown to the user; an empty date shows as "".</summary>
        public static string GetViewDate(VDate date) { return date == null ? "" : date.ToString(); }
    }
}
