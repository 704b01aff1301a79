// Stand-in for the host's personnel search dialogs (PForms): the search for a cost unit.
using System.Collections.Generic;
using BaseWrapper;
using PersonnelCompassignmentWrapper;

namespace PForms
{
    public partial class TVCostUnitSearchForm : TVSearchForm
    {
        public TVCostUnitSearchForm() { Text = "Kostenträger"; }

        public PCostUnit Search(bool showAlways, string key, string oidPCompany)
        {
            return Find(showAlways, PCostUnit.GetPCostUnits(oidPCompany), c => Starts(c.Key, key), c => c.Key + "  " + c.LongDescription, key);
        }
    }
}
