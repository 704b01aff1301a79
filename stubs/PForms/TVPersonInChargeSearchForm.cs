// Stand-in for the host's personnel search dialogs (PForms): the search for a person in charge.
using System.Collections.Generic;
using BaseWrapper;
using PersonnelWrapper;

namespace PForms
{
    public partial class TVPersonInChargeSearchForm : TVSearchForm
    {
        public TVPersonInChargeSearchForm() { Text = "Sachbearbeiter"; }

        public PersonInCharge Search(bool showAlways, string key, string oidPCompany)
        {
            PersonInChargeFilter filter = new PersonInChargeFilter();
            filter.SetOidPCompany(oidPCompany);
            return Find(showAlways, PersonInCharge.GetPersonInCharges(new List<PersonInChargeFilter> { filter }, null, VDate.MAXDATE, VDate.MAXDATE), p => Starts(p.Key, key), p => p.Key + "  " + p.LongDescription, key);
        }
    }
}
