// Stand-in for the host's personnel search dialogs (PForms): the search for a plant of the company.
using System.Collections.Generic;
using BaseWrapper;
using PersonnelCompassignmentWrapper;

namespace PForms
{
    public partial class TVPlantSearchForm : TVSearchForm
    {
        public TVPlantSearchForm() { Text = "Betriebe"; }

        public PPlantFoundation Search(bool showAlways, string key, string oidPCompany)
        {
            return Find(showAlways, PPlantFoundation.GetPlants(oidPCompany), p => Starts(p.PlantKey, key), p => p.PlantKey + "  " + p.LongDescription, key);
        }
    }
}
