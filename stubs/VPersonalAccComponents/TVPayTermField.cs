// Stand-in for the host's personal account components (VPersonalAccComponents): lists of
// personal accounts, advisors and representatives a report is limited to, and the term of
// payment field.
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using PersonalAccWrapper;
using VarCom10;
using VFrameworkComponents;
namespace VPersonalAccComponents
{
    /// <summary>A company's terms of payment, a blank entry first.</summary>
    public partial class TVPayTermField : TVComboBox
    {
        private List<TermOfPayment> mTerms = new List<TermOfPayment>();

        public void SetCompany(CompanyShort company)
        {
            mTerms = Store.Where<TermOfPayment>(t => t.Company != null && company != null && t.Company.ObjectID == company.ObjectID).OrderBy(t => t.Code).ToList();
            Items.Clear();
            Items.Add(" ");
            foreach (TermOfPayment t in mTerms) Items.Add(t.ToString());
            SelectedIndex = 0;
        }

        public TermOfPayment GetTermOfPayment() { return SelectedIndex > 0 ? mTerms[SelectedIndex - 1] : null; }
        public void SetTermOfPayment(TermOfPayment term) { SelectedIndex = term == null ? (Items.Count > 0 ? 0 : -1) : mTerms.FindIndex(t => t.ObjectID == term.ObjectID) + 1; }
    }
}
