// Stand-in for the host's nominal ledger business layer (NomledgerWrapper): a company's financial
// year and its periods, kept in the in-memory store.
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace NomledgerWrapper
{
    public partial class FinancialYear : BoBase
    {
        public CompanyShort Company;
        public string Name;
        public VDate From = new VDate(VDate.EMPTYDATE), Until = new VDate(VDate.EMPTYDATE);

        public override string ToString() { return Name; }

        public static List<FinancialYear> GetFinancialYears(CompanyShort company)
        {
            return Store.Where<FinancialYear>(y => company != null && y.Company != null && y.Company.ObjectID == company.ObjectID).OrderBy(y => y.From.GetDate()).ToList();
        }

        public List<FinancialPeriod> GetPeriods()
        {
            return Store.Where<FinancialPeriod>(p => p.Year == this).OrderBy(p => p.Number).ToList();
        }
    }
}
