// Stand-in for the host's finance setup (NomledgerWrapper): a company's ledger and currencies (records in the store).
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using FrameworkWrapper;

namespace NomledgerWrapper
{
    public partial class FinanceSetupShort : BoBase
    {
        public CompanyShort Company;
        public Ledger Ledger;
        public string BaseCurrency;
        /// <summary>Comma-separated currency codes.</summary>
        public string SecondaryCurrencies;

        public FinanceSetupShort() { }
        public FinanceSetupShort(FinanceSetupShort other)
        {
            if (other == null) return;
            ObjectID = other.ObjectID; Company = other.Company; Ledger = other.Ledger; BaseCurrency = other.BaseCurrency; SecondaryCurrencies = other.SecondaryCurrencies;
        }

        public VCurrency GetBaseCurrency() { return new VCurrency(BaseCurrency); }
        public List<VCurrency> GetSecondaryCurrencies()
        {
            return (SecondaryCurrencies ?? "").Split(',').Select(c => c.Trim()).Where(c => c.Length > 0).Select(c => new VCurrency(c)).ToList();
        }

        /// <summary>The finance setup of a company, or null.</summary>
        public static FinanceSetup Of(CompanyShort company)
        {
            return company == null ? null : Store.All<FinanceSetup>().FirstOrDefault(f => f.Company != null && f.Company.ObjectID == company.ObjectID);
        }
    }

    public partial class FinanceSetup : FinanceSetupShort
    {
        public Ledger GetLedger() { return Ledger; }
    }
}
