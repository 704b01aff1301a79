// Stand-in for the host's value lists (NomledgerStringLists): the stored periods of a financial year.
using System.Linq;
using BaseWrapper;
using NomledgerWrapper;

namespace NomledgerStringLists
{
    public partial class FinancialYearPeriodStringList : VarCom10.VStringList
    {
        /// <summary>The year's periods by number; withEmpty puts a blank entry (no period) at index 0.</summary>
        public FinancialYearPeriodStringList(FinancialYear year, bool withEmpty)
        {
            if (withEmpty) Add(" ", null);
            if (year == null) return;
            foreach (FinancialPeriod p in Store.Where<FinancialPeriod>(p => p.Year != null && p.Year.ObjectID == year.ObjectID).OrderBy(p => p.Number))
                Add(p.ToString(), p);
        }

        public FinancialPeriod GetObject(ref int index) { return GetObject(index) as FinancialPeriod; }

        /// <summary>The index of the period that holds date, or -1.</summary>
        public int GetIndexOfPeriod(VDate date)
        {
            for (int i = 0; i < Count; i++)
            {
                FinancialPeriod p = GetObject(i) as FinancialPeriod;
                if (p != null && p.StartDate <= date && date <= p.EndDate) return i;
            }
            return -1;
        }
    }
}
