// Stand-in for the host's financial period (NomledgerWrapper): its year and whether it is closed;
// a copy answers for the stored period it was made from.
using BaseWrapper;

namespace NomledgerWrapper
{
    public partial class FinancialPeriod
    {
        public FinancialYear Year;
        public bool Closed;

        public override bool IsNew() { return ObjectID == null || Store.Find<FinancialPeriod>(ObjectID) == null; }

        public bool IsPeriodClose()
        {
            FinancialPeriod stored = ObjectID == null ? null : Store.Find<FinancialPeriod>(ObjectID);
            return stored != null && stored.Closed;
        }
    }
}
