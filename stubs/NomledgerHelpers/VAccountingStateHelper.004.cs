// Stand-in for the host's accounting helpers (NomledgerHelpers): VAccountingStateHelper members that part 004 calls.
using FrameworkWrapper;

namespace NomledgerHelpers
{
    public partial class VAccountingStateHelper
    {
        public VAccountingStateHelper() { }
        public VAccountingStateHelper(VAccountingStateHelper other) { if (other != null) mCompany = other.mCompany; }
        public VCurrency GetBaseCurrency() { return VCurrency.GetBaseCurrency(); }
    }
}
