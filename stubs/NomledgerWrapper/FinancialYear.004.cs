// Stand-in for the host's nominal ledger business layer (NomledgerWrapper): FinancialYear, a company's financial year.
using System;
using System.Linq;
using BaseWrapper;

namespace NomledgerWrapper
{
    public partial class FinancialYear : BoBase
    {
        public string CompanyOID;
        public string Code = "";
        public VDate StartDate = new VDate();
        public VDate EndDate = new VDate();

        public FinancialYear() { }
        public FinancialYear(FinancialYear other)
        {
            if (other == null) return;
            ObjectID = other.ObjectID; CompanyOID = other.CompanyOID; Code = other.Code;
            StartDate = new VDate(other.StartDate); EndDate = new VDate(other.EndDate);
        }

        public bool Contains(VDate date) { return !date.IsEmpty() && date >= StartDate && date <= EndDate; }

        /// <summary>The company's year holding the date, or null.</summary>
        public static FinancialYear GetFinancialYear(CompanyShort company, VDate date)
        {
            string oid = company == null ? null : company.ObjectID;
            return Store.Where<FinancialYear>(y => y.CompanyOID == oid && y.Contains(date)).FirstOrDefault();
        }

        public override string ToString() { return Code; }
    }
}
