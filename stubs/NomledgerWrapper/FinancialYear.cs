// Stand-in for the host's nominal ledger business layer (NomledgerWrapper): a company's financial year.
using BaseWrapper;

namespace NomledgerWrapper
{
    public partial class FinancialYear : BoBase
    {
        public string OIDCompany;
        public VDate From = new VDate(), Until = new VDate();
        public FinancialYear() { }
        public FinancialYear(FinancialYear other) { Assign(other); }
        public void Assign(FinancialYear other) { if (other == null) return; ObjectID = other.ObjectID; OIDCompany = other.OIDCompany; From = other.From; Until = other.Until; }
        public VDate GetFrom() { return From; }
        public VDate GetUntil() { return Until; }
    }
}
