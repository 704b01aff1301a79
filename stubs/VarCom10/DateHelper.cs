// Stand-in for the host's date helper (VarCom10.DateHelper): dates as the user sees them.
using System;
using BaseWrapper;

namespace VarCom10
{
    public static partial class DateHelper
    {
        public static string GetViewDate(DateTime date) { return date == DateTime.MinValue ? "" : date.ToString("dd.MM.yyyy"); }
        public static string GetViewDate(VDate date) { return date == null ? "" : date.ToString(); }
    }
}
