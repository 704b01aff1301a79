// Stand-in for the host's nominal ledger dialogs (VNomledgerDialogs): picks a nominal account of the company.
using System.Windows.Forms;
using NomledgerWrapper;
using VCashbookDialogs;

namespace VNomledgerDialogs
{
    public partial class TVSelectAccountForm : TVSelectionDialog<NominalLedgerItemShort>
    {
        public TVSelectAccountForm() { Text = "Sachkonto wählen"; }
        protected override string Describe(NominalLedgerItemShort n) { return n.Code + "  " + n.ShortName; }
        /// <summary>The company's accounts whose code starts with the text.</summary>
        public DialogResult ShowAccounts(string code, FinanceSetup setup, bool a, bool mustShow)
        {
            return Select(NominalLedgerItemShort.GetNominalLedgerItems(setup == null ? null : setup.OIDCompany, (code ?? "").Trim()), code, mustShow, false);
        }
        public NominalLedgerItemShort GetSelectedAccount() { return First; }
    }
}
