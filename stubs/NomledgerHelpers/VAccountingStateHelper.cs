// Stand-in for the host's accounting state helper (NomledgerHelpers): the company a document works
// on, its finance setup and its current financial year, read from the store.
using System;
using System.Linq;
using BaseWrapper;
using NomledgerWrapper;

namespace NomledgerHelpers
{
    public partial class VAccountingStateHelperException : VException
    {
        public VAccountingStateHelperException(string message) : base(message) { }
    }

    public partial class VAccountingStateHelper : IDisposable
    {
        public enum LedgerType { ENUM_NOMLEDGER, ENUM_SALESLEDGER, ENUM_PURCHASELEDGER }

        private CompanyShort mCompany;
        private FinancialYear mFinancialYear;

        /// <summary>A company can be worked on when it has a finance setup; otherwise the user is told.</summary>
        public bool CheckCompany(CompanyShort company)
        {
            if (company == null) return false;
            if (FinanceSetupShort.Of(company) != null) return true;
            VarCom10.TVMessageDialog.ShowError("The company \"" + company.GetName() + "\" has no finance setup.");
            return false;
        }

        public void SetCompanyShort(CompanyShort company)
        {
            if (mCompany == null || company == null || mCompany.ObjectID != company.ObjectID) mFinancialYear = null;
            mCompany = company;
        }

        public CompanyShort GetCompanyShort()
        {
            if (mCompany == null) throw new VAccountingStateHelperException("No company selected.");
            return mCompany;
        }

        public FinanceSetup GetFinanceSetup()
        {
            FinanceSetup setup = FinanceSetupShort.Of(GetCompanyShort());
            if (setup == null) throw new VAccountingStateHelperException("The company has no finance setup.");
            return setup;
        }

        public FinanceSetupShort GetFinanceSetupShort() { return GetFinanceSetup(); }

        /// <summary>The chosen financial year, else the company's year that holds today.</summary>
        public FinancialYear GetFinancialYear()
        {
            if (mFinancialYear != null) return mFinancialYear;
            VDate today = VDate.Today();
            FinancialYear year = Years().FirstOrDefault(y => y.StartDate <= today && today <= y.EndDate);
            if (year == null) throw new VException("No financial year contains " + today + ".");
            return year;
        }

        public void SetFinancialYear(FinancialYear year) { mFinancialYear = year == null ? null : new FinancialYear(year); }

        /// <summary>The latest financial year that is not closed.</summary>
        public FinancialYear GetLastOpenFinancialYear(LedgerType ledger)
        {
            FinancialYear year = Years().Where(y => !y.Closed).OrderBy(y => y.StartDate).LastOrDefault();
            if (year == null) throw new VException("The company has no open financial year.");
            return year;
        }

        private System.Collections.Generic.List<FinancialYear> Years()
        {
            string oid = GetCompanyShort().ObjectID;
            return Store.Where<FinancialYear>(y => y.Company != null && y.Company.ObjectID == oid);
        }

        public void Dispose() { }
    }
}
