// Stand-in for the host's personnel search dialogs (PForms): the search for an employee of a company by personnel number.
using System.Collections.Generic;
using BaseWrapper;
using System.Linq;
using PersonnelBosEEWrapper;

namespace PForms
{
    public partial class TVEmployeeSearchForm : TVSearchForm
    {
        public TVEmployeeSearchForm() { Text = "Mitarbeiter"; }

        public EEEmployment Search(bool showAlways, string personnelNumber, string oidPCompany)
        {
            List<EEEmployment> employments = Store.Where<EEEmployment>(e => e.OidPCompany == oidPCompany);
            return Find(showAlways, employments, e => e.PersonnelNumber.ToString() == (personnelNumber ?? "").Trim(), e => e.PersonnelNumber + "  " + Name(e));
        }

        private static string Name(EEEmployment e) { EEMaster m = Store.Find<EEMaster>(e.OidEE); return m == null ? "" : m.Surname + ", " + m.Firstname; }
    }
}
