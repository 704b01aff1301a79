// Stand-in for the host's nominal ledger business layer (NomledgerWrapper): FinancialYear members that part 004 calls.
using BaseWrapper;

namespace NomledgerWrapper
{
    public partial class FinancialYear
    {
        /// <summary>Does the year hold the date?</summary>
        public bool Contains(VDate date) { return date != null && !date.IsEmpty() && date >= From && date <= Until; }
    }
}
