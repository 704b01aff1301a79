// Stand-in for the host's employee search (PForms.TVEmployeeSearchForm): by personnel number or name.
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;

namespace PForms
{
    public partial class TVEmployeeSearchForm : TVSearchForm<EEEmployment>
    {
        public DialogResult Search(bool showAlways, string text, string oidCompany)
        {
            return Find(showAlways, text, Store.Where<EEEmployment>(e => e.Employee != null && e.OidCompany == oidCompany)
                .GroupBy(e => e.Employee.ObjectID).Select(g => g.First()).OrderBy(e => e.Employee.PersonnelNumber),
                e => e.Employee.PersonnelNumber.ToString(), e => e.Employee.Surname + ", " + e.Employee.Firstname);
        }
    }
}
