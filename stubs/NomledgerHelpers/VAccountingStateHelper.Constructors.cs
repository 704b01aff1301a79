// Stand-in for the host's accounting helpers (NomledgerHelpers): the copy a dialog takes of a state's helper (part 004).
namespace NomledgerHelpers
{
    public partial class VAccountingStateHelper
    {
        public VAccountingStateHelper() { }
        public VAccountingStateHelper(VAccountingStateHelper other) { if (other != null) { mCompany = other.mCompany; mFinancialYear = other.mFinancialYear; } }
    }
}
