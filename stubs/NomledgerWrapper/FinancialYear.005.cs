// Stand-in for the host's nominal ledger business layer (NomledgerWrapper): members the bank statement posting part calls.
using BaseWrapper;

namespace NomledgerWrapper
{
    public partial class FinancialYear
    {
        public void Assign(FinancialYear other) { if (other == null) return; ObjectID = other.ObjectID; Company = other.Company; Name = other.Name; From = other.From; Until = other.Until; }
        public VDate GetFrom() { return From; }
        public VDate GetUntil() { return Until; }
    }
}
