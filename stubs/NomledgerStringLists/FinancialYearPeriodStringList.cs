// Stand-in for the host's value lists (NomledgerStringLists): the periods (calendar months) of a financial year.
using BaseWrapper;
using NomledgerWrapper;

namespace NomledgerStringLists
{
    public partial class FinancialYearPeriodStringList : VarCom10.VStringList
    {
        /// <summary>One period per month from the year's start to its end; withEmpty puts a blank entry (no period) at index 0.</summary>
        public FinancialYearPeriodStringList(FinancialYear year, bool withEmpty)
        {
            if (withEmpty) Add(" ", null);
            if (year == null || year.StartDate.IsEmpty() || year.EndDate.IsEmpty()) return;
            System.DateTime start = year.StartDate.GetDate();
            for (int n = 1; start <= year.EndDate.GetDate(); n++, start = start.AddMonths(1))
            {
                System.DateTime end = start.AddMonths(1).AddDays(-1);
                if (end > year.EndDate.GetDate()) end = year.EndDate.GetDate();
                FinancialPeriod p = new FinancialPeriod { Number = n, StartDate = new VDate(start), EndDate = new VDate(end) };
                Add(p.ToString(), p);
            }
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
