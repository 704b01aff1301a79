// Stand-in for the host's accounting helpers (NomledgerHelpers): members the account statements part calls.
using System.Linq;
using BaseWrapper;
using NomledgerWrapper;

namespace NomledgerHelpers
{
    public partial class VAccountingStateHelperException : VException
    {
        public VAccountingStateHelperException(string message) : base(message) { }
    }

    public partial class VAccountingStateHelper
    {
        public enum LedgerType { ENUM_NOMLEDGER, ENUM_SALESLEDGER, ENUM_PURCHASELEDGER }

        /// <summary>The latest financial year of the company that is not closed, or null.</summary>
        public FinancialYear GetLastOpenFinancialYear(LedgerType ledger) { return FinancialYear.GetFinancialYears(mCompany).LastOrDefault(y => !y.Closed); }
    }
}
