// Stand-in member of the host's employee search used by part 003: a search that takes a single
// match without asking, as leaving a filled field does.
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;

namespace PForms
{
    public partial class TVEmployeeSearchForm
    {
        public DialogResult Search(bool showDialog, CompanyShort company, string personnelNumber, string surname)
        {
            if (!showDialog && Answers.Count == 0)
            {
                var hits = Store.Where<EmployeeShort>(e => (company == null || e.CompanyOid == company.ObjectID)
                    && (string.IsNullOrEmpty(personnelNumber) || e.PersonnelNumber.ToString() == personnelNumber.Trim())
                    && (string.IsNullOrEmpty(surname) || (e.Surname + ", " + e.Firstname).StartsWith(surname.Trim()))).ToList();
                if (hits.Count == 1) { mSelected = new EmployeeSearchResult(hits[0]); return DialogResult = DialogResult.OK; }
            }
            return Search(company, personnelNumber, surname);
        }
    }
}
