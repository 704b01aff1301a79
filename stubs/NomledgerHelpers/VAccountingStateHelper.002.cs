// Stand-in for the host's accounting helpers (NomledgerHelpers): the finance setup and the current
// financial year of the helper's company, read from the store.
using System.Collections.Generic;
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

        private FinancialYear mFinancialYear;

        private CompanyShort Company()
        {
            if (mCompany == null) throw new VAccountingStateHelperException("No company selected.");
            return mCompany;
        }

        public FinanceSetup GetFinanceSetup()
        {
            FinanceSetup setup = FinanceSetupShort.Of(Company());
            if (setup == null) throw new VAccountingStateHelperException("The company \"" + mCompany.GetName() + "\" has no finance setup.");
            return setup;
        }

        /// <summary>The company's setup; a company without one has no currencies.</summary>
        public FinanceSetupShort GetFinanceSetupShort() { return FinanceSetupShort.Of(Company()) ?? new FinanceSetupShort(); }

        /// <summary>The chosen financial year, else the company's year that holds today.</summary>
        public FinancialYear GetFinancialYear()
        {
            if (mFinancialYear != null && mFinancialYear.Company != null && mFinancialYear.Company.ObjectID == Company().ObjectID) return mFinancialYear;
            VDate today = VDate.Today();
            FinancialYear year = Years().FirstOrDefault(y => y.From <= today && today <= y.Until);
            if (year == null) throw new VException("No financial year contains " + today + ".");
            return year;
        }

        public void SetFinancialYear(FinancialYear year) { mFinancialYear = year == null ? null : new FinancialYear(year); }

        /// <summary>The latest financial year that is not closed, or null.</summary>
        public FinancialYear GetLastOpenFinancialYear(LedgerType ledger) { return Years().LastOrDefault(y => !y.Closed); }

        private List<FinancialYear> Years() { return FinancialYear.GetFinancialYears(Company()); }
    }
}
