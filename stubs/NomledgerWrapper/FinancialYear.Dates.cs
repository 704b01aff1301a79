// Stand-in for the host's financial year (NomledgerWrapper): members the account statements part calls.
using BaseWrapper;

namespace NomledgerWrapper
{
    public partial class FinancialYear
    {
        /// <summary>A closed year takes no more postings.</summary>
        public bool Closed;

        public VDate GetStartDate() { return new VDate(From); }
        public VDate GetYearEndDate() { return new VDate(Until); }
    }
}
