// Stand-in for the host's accounting helpers (NomledgerHelpers): members the bank statement posting part calls.
using System.Linq;
using BaseWrapper;
using NomledgerWrapper;

namespace NomledgerHelpers
{
    public partial class VAccountingStateHelper
    {
        /// <summary>The company's latest financial year.</summary>
        public FinancialYear GetLastFinancialYear()
        {
            FinancialYear y = FinancialYear.GetFinancialYears(GetCompanyShort()).LastOrDefault();
            if (y == null) throw new VException("Accounting", "Kein Geschäftsjahr.", 3, false);
            return y;
        }
    }
}
