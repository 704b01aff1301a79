// Stand-in for the host's personnel search dialogs (PForms): the search for a cost centre.
using System.Collections.Generic;
using BaseWrapper;
using PersonnelCompassignmentWrapper;

namespace PForms
{
    public partial class TVCostCenterSearchForm : TVSearchForm
    {
        public TVCostCenterSearchForm() { Text = "Kostenstellen"; }

        public CostCenter Search(bool showAlways, string key, string oidPCompany)
        {
            return Find(showAlways, CostCenter.GetCostCenters(oidPCompany), c => Starts(c.Key, key), c => c.Key + "  " + c.LongDescription, key);
        }
    }
}
