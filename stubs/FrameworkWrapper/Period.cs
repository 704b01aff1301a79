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
        public Period(Period other) { StubCopy006.Fields(this, other); }
        public Interval GetInterval() { return new Interval { From = From, To = To }; }
        public string GetLocalDescription() { return Number + " (" + From + " - " + To + ")"; }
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
