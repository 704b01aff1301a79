// Stand-in for the host's accounting helpers (NomledgerHelpers): what depends on the helper's company.
using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;

namespace NomledgerHelpers
{
    public partial class VAccountingStateHelper
    {
        private FinancialYear mFinancialYear;
        public CompanyShort GetCompany() { return mCompany; }
        public bool HasExistingCompany() { return mCompany != null; }
        /// <summary>The company's finance setup; a company without one cannot be worked with (a VException,
        /// where its callers would otherwise meet a null). The short form and the base currency stay null for it.</summary>
        public FinanceSetup GetFinanceSetup()
        {
            FinanceSetup setup = FinanceSetup.GetFinanceSetup(mCompany);
            if (setup == null) throw new VException("Accounting", "Für die Firma ist keine Finanzbuchhaltung eingerichtet.", 1, false);
            return setup;
        }
        public FinanceSetupShort GetFinanceSetupShort() { return FinanceSetup.GetFinanceSetup(mCompany); }
        /// <summary>The financial year set, else the company's year holding today.</summary>
        public FinancialYear GetFinancialYear() { return mFinancialYear ?? FinancialYear.GetFinancialYear(mCompany, VDate.Today()); }
        public void SetFinancialYear(FinancialYear year) { mFinancialYear = year; }
        public VCurrency GetBaseCurrency() { FinanceSetup s = FinanceSetup.GetFinanceSetup(mCompany); return s == null ? null : s.GetBaseCurrency(); }
        public Jurisdiction GetJurisdiction() { return Jurisdiction.For(mCompany == null ? JurisdictionEnum.DE : mCompany.Jurisdiction); }
    }
}
