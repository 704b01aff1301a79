// Stand-in for the host's financial period (NomledgerWrapper): one month of a financial year.
using BaseWrapper;

namespace NomledgerWrapper
{
    public partial class FinancialPeriod : BoBase
    {
        public int Number;
        public VDate StartDate = new VDate(VDate.EMPTYDATE);
        public VDate EndDate = new VDate(VDate.EMPTYDATE);

        public FinancialPeriod() { }
        public FinancialPeriod(FinancialPeriod other)
        {
            if (other == null) return;
            ObjectID = other.ObjectID; Number = other.Number; StartDate = new VDate(other.StartDate); EndDate = new VDate(other.EndDate);
        }

        public VDate GetStartDate() { return new VDate(StartDate); }
        public VDate GetEndDate() { return new VDate(EndDate); }
        public override string ToString() { return Number.ToString("00") + " " + StartDate + " - " + EndDate; }
    }
}
