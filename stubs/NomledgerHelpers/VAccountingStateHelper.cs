// Stand-in for the host's accounting helpers (NomledgerHelpers): the current company's accounting
// context (finance setup, financial years, base currency), read from the store.
using System;
using System.Linq;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;

namespace NomledgerHelpers
{
    public partial class VAccountingStateHelper : IDisposable
    {
        private CompanyShort mCompany;

        public VAccountingStateHelper() { }

        /// <summary>True when the company differs from the one held (the caller then takes it over).</summary>
        public bool CheckCompany(CompanyShort company)
        {
            if (company == null) return mCompany != null;
            return mCompany == null || mCompany.ObjectID != company.ObjectID;
        }

        public void SetCompanyShort(CompanyShort company) { mCompany = company == null ? null : new CompanyShort(company); }
        public CompanyShort GetCompanyShort() { return mCompany; }
        public CompanyShort GetCompany() { return mCompany; }

        /// <summary>The company's finance setup; a company without one cannot be worked with.</summary>
        public FinanceSetup GetFinanceSetup()
        {
            FinanceSetup s = mCompany == null ? null : Store.Where<FinanceSetup>(f => f.OIDCompany == mCompany.ObjectID).FirstOrDefault();
            if (s == null) throw new VException("Accounting", "Für die Firma ist keine Finanzbuchhaltung eingerichtet.", 1, false);
            return s;
        }

        public FinanceSetup GetFinanceSetupShort() { return GetFinanceSetup(); }

        /// <summary>The financial year holding today.</summary>
        public FinancialYear GetFinancialYear()
        {
            VDate today = VDate.Today();
            FinancialYear y = mCompany == null ? null : Store.Where<FinancialYear>(f => f.OIDCompany == mCompany.ObjectID && f.From <= today && today <= f.Until).FirstOrDefault();
            if (y == null) throw new VException("Accounting", "Kein aktuelles Geschäftsjahr.", 2, false);
            return y;
        }

        /// <summary>The company's latest financial year.</summary>
        public FinancialYear GetLastFinancialYear()
        {
            FinancialYear y = mCompany == null ? null : Store.Where<FinancialYear>(f => f.OIDCompany == mCompany.ObjectID).OrderBy(f => f.From).LastOrDefault();
            if (y == null) throw new VException("Accounting", "Kein Geschäftsjahr.", 3, false);
            return y;
        }

        public VCurrency GetBaseCurrency() { return GetFinanceSetup().GetBaseCurrency(); }
        public void Dispose() { }
    }
}
