// Stand-in for the host's nominal ledger business layer (NomledgerWrapper): the lookup of a financial year by date.
using System.Linq;
using BaseWrapper;

namespace NomledgerWrapper
{
    public partial class FinancialYear
    {
        public FinancialYear() { }
        public FinancialYear(FinancialYear other) { if (other != null) { ObjectID = other.ObjectID; Company = other.Company; Name = other.Name; From = other.From; Until = other.Until; } }
        /// <summary>The company's financial year holding the date, null when there is none.</summary>
        public static FinancialYear GetFinancialYear(CompanyShort company, VDate date)
        {
            if (date == null || date.IsEmpty()) return null;
            return GetFinancialYears(company).FirstOrDefault(y => y.From <= date && date <= y.Until);
        }
    }
}
