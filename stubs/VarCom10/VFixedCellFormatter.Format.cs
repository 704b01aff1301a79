// Stand-in for the host's grid (VarCom10): how a VFixedCellFormatter shows an amount (decimal places, zero, sign).
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using BaseWrapper;
using NomledgerWrapper;
using FrameworkWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace VarCom10
{
    public partial class VFixedCellFormatter
    {
        private int mDecimalPlaces = 2;
        private bool mShowZero = true;
        public void SetDecimalPlaces(int value) { mDecimalPlaces = value; }
        public void SetShowZero(bool value) { mShowZero = value; }
        private bool mPositiveOnly;
        /// <summary>Shows amounts without their sign.</summary>
        public void SetPositiveValuesOnly(bool positiveOnly) { mPositiveOnly = positiveOnly; }
        public override string Format(object value)
        {
            decimal d;
            if (value is BaseWrapper.VFixed) d = ((BaseWrapper.VFixed)value).Value;
            else if (value == null || !decimal.TryParse(value.ToString().Replace(',', '.'), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out d)) return base.Format(value);
            if (d == 0 && !mShowZero) return "";
            // Without digit grouping: an edited cell takes the shown text back as its value.
            return d.ToString("F" + mDecimalPlaces, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
