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
        public FinanceSetup GetFinanceSetup() { return FinanceSetup.GetFinanceSetup(mCompany); }
        public FinanceSetupShort GetFinanceSetupShort() { return GetFinanceSetup(); }
        /// <summary>The financial year set, else the company's year holding today.</summary>
        public FinancialYear GetFinancialYear() { return mFinancialYear ?? FinancialYear.GetFinancialYear(mCompany, VDate.Today()); }
        public void SetFinancialYear(FinancialYear year) { mFinancialYear = year; }
        public VCurrency GetBaseCurrency() { FinanceSetup s = GetFinanceSetup(); return s == null ? null : s.GetBaseCurrency(); }
        public Jurisdiction GetJurisdiction() { return Jurisdiction.For(mCompany == null ? JurisdictionEnum.DE : mCompany.Jurisdiction); }
    }
}
