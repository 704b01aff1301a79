// Stand-in for the host's nominal ledger business layer (NomledgerWrapper): a company's finance setup.
using BaseWrapper;
using FrameworkWrapper;

namespace NomledgerWrapper
{
    public partial class FinanceSetup : BoBase
    {
        public string OIDCompany;
        public VCurrency BaseCurrency;
        public int TolDaysDiscountCust, TolDaysDiscountSupp;
        public VCurrency GetBaseCurrency() { return BaseCurrency ?? new VCurrency(); }
        public int GetTolDaysDiscountCust() { return TolDaysDiscountCust; }
        public int GetTolDaysDiscountSupp() { return TolDaysDiscountSupp; }
    }
}
