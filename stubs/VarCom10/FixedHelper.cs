// Stand-in for the host's GUI framework (VarCom10): FixedHelper, amounts as the grids show them.
using System.Globalization;

namespace VarCom10
{
    public static partial class FixedHelper
    {
        /// <summary>Two decimal places at least; with thousands: grouped digits.</summary>
        public static string GetViewFixed(decimal value, bool thousands) { return value.ToString(thousands ? "#,##0.00##" : "0.00##", CultureInfo.CurrentCulture); }
    }
}
