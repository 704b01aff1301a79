// Stand-in for the host's control library (VarCom10): amounts between the screen and the business layer.
using System.Globalization;
using BaseWrapper;

namespace VarCom10
{
    public static partial class FixedHelper
    {
        /// <summary>An amount typed by the user ("1.234,50" or "1234.50"); empty or invalid text is zero.</summary>
        public static VFixed GetDbFixed(string text)
        {
            string s = (text ?? "").Trim();
            if (s.Contains(",") && s.Contains(".")) s = s.IndexOf(',') > s.IndexOf('.') ? s.Replace(".", "").Replace(',', '.') : s.Replace(",", "");
            else s = s.Replace(',', '.');
            decimal d;
            return new VFixed(decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0);
        }

        public static VFixed GetViewFixed(VFixed value) { return new VFixed(value); }
        /// <summary>Two decimal places at least; with thousands: grouped digits.</summary>
        public static string GetViewFixed(decimal value, bool thousands) { return value.ToString(thousands ? "#,##0.00##" : "0.00##", CultureInfo.CurrentCulture); }
    }
}
