// Stand-in for the host's accounting helpers (NomledgerHelpers): the company's latest financial year, and the latest
// one that is not closed.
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

        /// <summary>The company's latest financial year.</summary>
        public FinancialYear GetLastFinancialYear()
        {
            FinancialYear y = FinancialYear.GetFinancialYears(GetCompanyShort()).LastOrDefault();
            if (y == null) throw new VException("Accounting", "Kein Geschäftsjahr.", 3, false);
            return y;
        }
    }
}
