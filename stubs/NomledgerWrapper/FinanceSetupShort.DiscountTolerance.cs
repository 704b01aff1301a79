// Stand-in for the host's nominal ledger business layer (NomledgerWrapper): members the bank statement posting part calls.
using BaseWrapper;

namespace NomledgerWrapper
{
    public partial class FinanceSetupShort
    {
        /// <summary>Days a customer or supplier may pay late and still take the discount.</summary>
        public short TolDaysDiscountCust, TolDaysDiscountSupp;
        public short GetTolDaysDiscountCust() { return TolDaysDiscountCust; }
        public short GetTolDaysDiscountSupp() { return TolDaysDiscountSupp; }
    }

    public partial class TaxCode
    {
        public VString GetCode() { return TaxCodeShort == null ? new BaseWrapper.VString("") : TaxCodeShort.GetCode(); }
        public TaxCode GetTaxCode() { return this; }
    }
}
