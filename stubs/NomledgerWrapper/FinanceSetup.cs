// Stand-in for the host's nominal ledger business layer (NomledgerWrapper): a company's finance setup.
using BaseWrapper;
using FrameworkWrapper;

namespace NomledgerWrapper
{
    public partial class FinanceSetup : BoBase
    {
        public string OIDCompany;
        public VCurrency BaseCurrency;
        public short TolDaysDiscountCust, TolDaysDiscountSupp;
        /// <summary>The company's ledger (its id is the finance setup's).</summary>
        public BoBase GetLedger() { return new BoBase { ObjectID = ObjectID }; }
        public VCurrency GetBaseCurrency() { return BaseCurrency ?? new VCurrency(); }
        public short GetTolDaysDiscountCust() { return TolDaysDiscountCust; }
        public short GetTolDaysDiscountSupp() { return TolDaysDiscountSupp; }
    }
}
