// Stand-in for the host's nominal ledger string lists (NomledgerStringLists): the company's input
// or output tax codes valid at a date, shown with their accounts.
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
            foreach (TaxCode t in Store.Where<TaxCode>(t => t.OIDCompany == mCompany && t.InputTax == mInput && (mWithStopped || !t.Stopped)).OrderBy(t => t.Code))
                Add(t.Code + " (" + t.Account + ")", t);
        }
    }
}
