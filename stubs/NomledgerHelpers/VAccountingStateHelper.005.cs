// Stand-in for the host's accounting helpers (NomledgerHelpers): the company's accounting context
// (finance setup, financial years, base currency), read from the store.
using System.Linq;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;

namespace NomledgerHelpers
{
    public partial class VAccountingStateHelper
    {
        public CompanyShort GetCompany() { return GetCompanyShort(); }

        /// <summary>The company's finance setup; a company without one cannot be worked with.</summary>
        public FinanceSetup GetFinanceSetup()
        {
            CompanyShort c = GetCompanyShort();
            FinanceSetup s = c == null ? null : Store.Where<FinanceSetup>(f => f.OIDCompany == c.ObjectID).FirstOrDefault();
            if (s == null) throw new VException("Accounting", "Für die Firma ist keine Finanzbuchhaltung eingerichtet.", 1, false);
            return s;
        }

        public FinanceSetup GetFinanceSetupShort() { return GetFinanceSetup(); }

        /// <summary>The financial year holding today.</summary>
        public FinancialYear GetFinancialYear()
        {
            VDate today = VDate.Today();
            FinancialYear y = FinancialYear.GetFinancialYears(GetCompanyShort()).FirstOrDefault(f => f.From <= today && today <= f.Until);
            if (y == null) throw new VException("Accounting", "Kein aktuelles Geschäftsjahr.", 2, false);
            return y;
        }

        /// <summary>The company's latest financial year.</summary>
        public FinancialYear GetLastFinancialYear()
        {
            FinancialYear y = FinancialYear.GetFinancialYears(GetCompanyShort()).LastOrDefault();
            if (y == null) throw new VException("Accounting", "Kein Geschäftsjahr.", 3, false);
            return y;
        }

        public VCurrency GetBaseCurrency() { return GetFinanceSetup().GetBaseCurrency(); }
    }
}
