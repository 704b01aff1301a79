// Stand-in for the host's GUI framework (VarCom10): the amount formatter's settings that 004 calls.
using System.Globalization;

namespace VarCom10
{
    public partial class VFixedCellFormatter
    {
        private int mDecimalPlaces = 2;
        private bool mShowZero;
        /// <summary>Digits after the point (the host passes the currency's negated places).</summary>
        public void SetDecimalPlaces(int places) { mDecimalPlaces = places < 0 ? -places : places; }
        public void SetShowZero(bool show) { mShowZero = show; }

        public override string Format(object value)
        {
            decimal d;
            if (value is BaseWrapper.VFixed) d = ((BaseWrapper.VFixed)value).Value;
            else if (value is decimal) d = (decimal)value;
            else if (value is double) d = (decimal)(double)value;
            else if (value is int) d = (int)value;
            else return base.Format(value);
            if (d == 0 && !mShowZero) return "";
            return d.ToString("N" + mDecimalPlaces, CultureInfo.InvariantCulture);
        }
    }
}
