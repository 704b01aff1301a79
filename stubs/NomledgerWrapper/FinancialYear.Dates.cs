// Stand-in for the host's financial year (NomledgerWrapper): its first and last day, whether it holds a date,
// whether it is closed, and taking over another year's dates.
using BaseWrapper;

namespace NomledgerWrapper
{
    public partial class FinancialYear
    {
        /// <summary>A closed year takes no more postings.</summary>
        public bool Closed;

        public VDate GetStartDate() { return new VDate(From); }
        public VDate GetYearEndDate() { return new VDate(Until); }
        /// <summary>Does the year hold the date?</summary>
        public bool Contains(VDate date) { return date != null && !date.IsEmpty() && date >= From && date <= Until; }
        public void Assign(FinancialYear other) { if (other == null) return; ObjectID = other.ObjectID; Company = other.Company; Name = other.Name; From = other.From; Until = other.Until; }
        public VDate GetFrom() { return From; }
        public VDate GetUntil() { return Until; }
    }
}
