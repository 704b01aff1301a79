// Stand-in for the host's personnel search dialogs (PForms): the search for a migration record (an employee to be taken over from another system).
using System.Collections.Generic;
using BaseWrapper;
using PersonnelBosEEWrapper;

namespace PForms
{
    public partial class TVMigrationEmployeeSearchForm : TVSearchForm
    {
        public TVMigrationEmployeeSearchForm() { Text = "Migrationsdaten"; }

        public Entry Search(string companyKey, string personnelNumber)
        {
            List<Entry> migrations = Store.Where<Entry>(e => !string.IsNullOrEmpty(e.PCompanyKeyOfMigration));
            return Find(false, migrations, e => Starts(e.PCompanyKeyOfMigration, companyKey) && Starts(e.PersonnelnumberOfMigration, personnelNumber),
                e => e.PCompanyKeyOfMigration + " / " + e.PersonnelnumberOfMigration + "  " + e.Surname + ", " + e.Firstname);
        }
    }
}
