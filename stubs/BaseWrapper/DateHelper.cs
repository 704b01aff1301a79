// Stand-in for the host's business layer (BaseWrapper): dates as the user sees them.
namespace BaseWrapper
{
    public static partial class DateHelper
    {
        /// <summary>The date as shown; an empty date is a new stamp and shows as today.</summary>
        public static string GetViewDate(VDate date) { return (date == null || date.IsEmpty() ? VDate.Today() : date).ToString(); }
    }
}
