// Stand-in for the host's cashbook dialogs (VCashbookDialogs): picks payments already booked to
// the personal account to allocate a bank statement entry to.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using FrameworkWrapper;
using PersonalAccWrapper;
using VarCom10;

namespace VCashbookDialogs
{
    public partial class TVSelectAllocatedPaymentForm : TVSelectionDialog<AllocatedPayment>
    {
        private List<InvoiceAllocationOpenItem> mIgnore = new List<InvoiceAllocationOpenItem>();

        public TVSelectAllocatedPaymentForm(VDocumentController controller) { Text = "Zahlungen wählen"; }

        public void SetInvoiceAllocationOpenItemsToIgnore(List<InvoiceAllocationOpenItem> items) { mIgnore = items ?? new List<InvoiceAllocationOpenItem>(); }

        protected override string Describe(AllocatedPayment p) { return p.ReferenceNumber + "  " + p.Date + "  " + p.Amount; }

        /// <summary>The account's payments in the direction of the statement amount, less those already in the list.</summary>
        public DialogResult ShowForm(AllocatedPaymentQuery query, BankAccount bankAccount, PersonalAccountShort account, VCurrency currency, bool isPayment, bool a, bool b, bool c)
        {
            List<AllocatedPayment> candidates = Store.Where<AllocatedPayment>(p => account != null && p.OidPersonalAccount == account.ObjectID && (p.Amount.Value < 0) == isPayment
                && !mIgnore.Any(i => i.ProcessId == p.ObjectID)).ToList();
            return Select(candidates, null, true, true);
        }

        public List<AllocatedPayment> GetSelectedAllocatedPayments() { return new List<AllocatedPayment>(mSelected); }
    }
}
