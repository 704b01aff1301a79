// Stand-in for the host's nominal ledger string lists (NomledgerStringLists): the company's input
// or output tax codes.
using System.Linq;
using BaseWrapper;
using NomledgerWrapper;
using VarCom10;

namespace NomledgerStringLists
{
    public partial class CashTransactionTaxCodeWithAccountStringList : VObjectStringList<TaxCode>
    {
        private readonly bool mInput;
        private readonly string mCompany;
        private bool mWithStopped;

        public CashTransactionTaxCodeWithAccountStringList(bool input, VDate date, string companyOid, string ledgerOid, bool withEmpty)
        {
            mInput = input;
            mCompany = companyOid;
            Fill();
        }

        public void SetTaxDate(VDate date) { }
        public void SetWithStopped(bool withStopped) { mWithStopped = withStopped; Fill(); }

        private void Fill()
        {
            Clear();
            foreach (TaxCodeShort t in Store.Where<TaxCodeShort>(t => t.OidCompany == mCompany && (mInput ? t.InputTax : t.OutputTax)).OrderBy(t => t.Code.ToString()))
                Add(t.Code.ToString(), new TaxCode(t, null));
        }
    }
}
