// Stand-in for the host's nominal ledger dialogs (VNomledgerDialogs): the account search the bank statement posting part calls.
using System.Windows.Forms;
using NomledgerWrapper;

namespace VNomledgerDialogs
{
    public partial class TVSelectAccountForm
    {
        /// <summary>The accounts of the company's ledger whose code starts with the text.</summary>
        public DialogResult ShowAccounts(string code, FinanceSetupShort setup, bool withStopped, bool mustShow)
        {
            return ShowAccounts(code, setup == null ? null : setup.GetLedger(), withStopped, mustShow);
        }
    }
}
