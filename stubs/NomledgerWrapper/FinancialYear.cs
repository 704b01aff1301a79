// Stand-in for the host's financial year (NomledgerWrapper): records in the store.
using BaseWrapper;

namespace NomledgerWrapper
{
    public partial class FinancialYear : BoBase
    {
        public CompanyShort Company;
        public VDate StartDate = new VDate();
        public VDate EndDate = new VDate();
        public bool Closed;

        public FinancialYear() { }
        public FinancialYear(FinancialYear other)
        {
            if (other == null) return;
            ObjectID = other.ObjectID; Company = other.Company; StartDate = new VDate(other.StartDate); EndDate = new VDate(other.EndDate); Closed = other.Closed;
        }

        public VDate GetStartDate() { return new VDate(StartDate); }
        public VDate GetYearEndDate() { return new VDate(EndDate); }
        public override string ToString() { return StartDate.GetYear() == EndDate.GetYear() ? StartDate.GetYear().ToString() : StartDate.GetYear() + "/" + EndDate.GetYear(); }
    }
}
