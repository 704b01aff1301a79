// Stand-in for the host's personal account dialogs (VPersonalAccountDialogs): pick a personal
// account, an association, or open items of personal accounts.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using PersonalAccWrapper;
using VarCom10;
using VCashbookDialogs;

namespace VPersonalAccountDialogs
{
    public partial class TVSelectPersonalAccountForm
    {
        /// <summary>The accounts the filter finds (its code is the typed text).</summary>
        public DialogResult ShowForm(PersonalAccountFilter filter, bool multiSelect, bool mustShow)
        {
            return VSelectDialog.Select("Personenkonto", filter.Find(), a => a.GetCode(), filter.GetCode(), mustShow, out mSelected);
        }

        /// <summary>The accounts of the association that the filter finds.</summary>
        public DialogResult ShowFormByAssociation(PersonalAccountAssociationShort association, PersonalAccountFilter filter, bool mustShow)
        {
            return VSelectDialog.Select("Personenkonto", filter.Find(association), a => a.GetCode(), filter.GetCode(), mustShow, out mSelected);
        }
    }

    public partial class TSelectAssociationDialog : TVSelectionDialog<PersonalAccountAssociationShort>
    {
        private CompanyShort mCompany;
        private string mPersonalAccount;
        public TSelectAssociationDialog() { Text = "Verbund wählen"; }
        protected override string Describe(PersonalAccountAssociationShort a) { return a.Code + "  " + a.Name; }
        public void SetCompanyShort(CompanyShort company) { mCompany = company; }
        /// <summary>Only the associations the personal account belongs to (all when none is set).</summary>
        public void SetPersonalAccount(string oid) { mPersonalAccount = oid; }
        public DialogResult ShowForm(string code, bool mustShow)
        {
            PersonalAccountShort account = string.IsNullOrEmpty(mPersonalAccount) ? null : PersonalAccountShort.GetPersonalAccountShort(mPersonalAccount);
            List<PersonalAccountAssociationShort> all = Store.Where<PersonalAccountAssociationShort>(a => mCompany != null && a.OIDCompany == mCompany.ObjectID
                && a.Code.StartsWith(code ?? "", System.StringComparison.OrdinalIgnoreCase) && (account == null || account.OIDAssociation == a.ObjectID)).OrderBy(a => a.Code).ToList();
            return Select(all, code, mustShow, false);
        }
        public PersonalAccountAssociationShort GetSelectedAssociation() { return First; }
    }

    public partial class TVSelectInvoiceAllocationOpenItemForm : TVSelectionDialog<InvoiceAllocationOpenItem>
    {
        private List<InvoiceAllocationOpenItem> mIgnore = new List<InvoiceAllocationOpenItem>();
        public bool AccountCodeEditable { get; private set; }
        public TVSelectInvoiceAllocationOpenItemForm() { Text = "Offene Posten wählen"; }
        protected override string Describe(InvoiceAllocationOpenItem i) { return i.ReferenceNumber + "  " + i.GetPersonalAccountCode() + "  " + i.DueDate + "  " + i.ForeignOpenAmount; }
        public void DisableAccountCodeVEdit() { AccountCodeEditable = false; }
        public void EnableAccountCodeVEdit() { AccountCodeEditable = true; }
        public void SetOpenItemsToIgnore(List<InvoiceAllocationOpenItem> items) { mIgnore = items ?? new List<InvoiceAllocationOpenItem>(); }
        /// <summary>The open items matching the filter, less those already allocated; several can be picked.</summary>
        public DialogResult ShowForm(InvoiceAllocationOpenItemFilter filter, bool a, bool mustShow)
        {
            return Select(filter.Find().Where(i => !mIgnore.Any(x => x.IsEqual(i))).ToList(), null, mustShow, true);
        }
        public DialogResult ShowForm(InvoiceAllocationOpenItemFilter filter, bool a, bool b, bool mustShow) { return ShowForm(filter, a, mustShow); }
        public List<InvoiceAllocationOpenItem> GetSelectedOpenItems() { return mSelected.Select(i => i.Copy()).ToList(); }
    }
}
