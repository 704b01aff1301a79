// Stand-in for the host's value lists (NomledgerStringLists): a company's financial years.
using BaseWrapper;
using NomledgerWrapper;

namespace NomledgerStringLists
{
    public partial class FinancialYearStringList : VarCom10.VStringList
    {
        /// <summary>The company's years, oldest first; withEmpty puts a blank entry (no year) at index 0.</summary>
        public FinancialYearStringList(CompanyShort company, bool withEmpty)
        {
            if (withEmpty) Add(" ", null);
            foreach (FinancialYear y in FinancialYear.GetFinancialYears(company)) Add(y.ToString(), y);
        }

        public FinancialYear GetObject(ref int index) { return GetObject(index) as FinancialYear; }
    }
}
