// Stand-in for the host's personnel search dialogs (PForms): the search for a designation of a kind.
using System.Collections.Generic;
using BaseWrapper;
using PersonnelWrapper;

namespace PForms
{
    public partial class TVDesignationsSearchForm : TVSearchForm
    {
        public TVDesignationsSearchForm() { Text = "Bezeichnungen"; }

        public Designation Search(bool showAlways, string key, TypeOfDesignationEnum type, string oidPCompany)
        {
            return Find(showAlways, Designation.GetDesignations(oidPCompany, type), d => Starts(d.Key, key), d => d.Key + "  " + d.LongDescription, key);
        }
    }
}
