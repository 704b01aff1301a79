// Stand-in for the host's financial year (NomledgerWrapper): members the account statements part calls.
using BaseWrapper;

namespace NomledgerWrapper
{
    public partial class FinancialYear
    {
        /// <summary>A closed year takes no more postings.</summary>
        public bool Closed;

        public FinancialYear() { }
        public FinancialYear(FinancialYear other)
        {
            if (other == null) return;
            ObjectID = other.ObjectID; Company = other.Company; Name = other.Name; From = new VDate(other.From); Until = new VDate(other.Until); Closed = other.Closed;
        }

        public VDate GetStartDate() { return new VDate(From); }
        public VDate GetYearEndDate() { return new VDate(Until); }
    }
}
