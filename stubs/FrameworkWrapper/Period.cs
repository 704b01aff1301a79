// Stand-in for the host's framework business layer (FrameworkWrapper): Period, one period of a
// distribution of a business year (a month, a quarter, ...), and its date interval.
using System;
using System.Collections.Generic;
using BaseWrapper;

namespace FrameworkWrapper
{
    public partial class Period : BoBase
    {
        public VDate From;
        public VDate To;
        public PeriodTypeEnum Type;
        public int Number;
        public Period() { }
        public Period(Period other) { FieldCopy.Fields(this, other); }
        public Interval GetInterval() { return new Interval { From = From, To = To }; }
        /// <summary>The period's name: the month (01/2026), quarter (Q1/2026), half year (H1/2026) or year.</summary>
        public string GetLocalDescription()
        {
            int year = From == null ? 0 : From.GetYear();
            switch (Type)
            {
                case PeriodTypeEnum.MONAT: return From.GetMonth().ToString("00") + "/" + year;
                case PeriodTypeEnum.QUARTAL: return "Q" + Number + "/" + year;
                case PeriodTypeEnum.HALBJAHR: return "H" + Number + "/" + year;
                case PeriodTypeEnum.JAHR: return year.ToString();
                default: return From + " - " + To;
            }
        }
        public bool Contains(DateTime date) { return date >= From.GetDate() && date <= To.GetDate(); }
    }

    /// <summary>A date interval.</summary>
    public partial class Interval : BoBase
    {
        public VDate From;
        public VDate To;
        public VDate GetDateFrom() { return From; }
        public VDate GetDateTo() { return To; }
    }
}
