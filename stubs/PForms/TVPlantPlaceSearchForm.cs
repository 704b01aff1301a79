// Stand-in for the host's personnel search dialogs (PForms): the search for a place of a plant.
using System.Collections.Generic;
using BaseWrapper;
using PersonnelCompassignmentWrapper;

namespace PForms
{
    public partial class TVPlantPlaceSearchForm : TVSearchForm
    {
        public TVPlantPlaceSearchForm() { Text = "Betriebsstätten"; }

        public PlantPlace Search(bool showAlways, string companyNumber, string oidPlant)
        {
            return Find(showAlways, PlantPlace.GetPlantPlaces(oidPlant), p => Starts(p.StandardCompanyNumber, companyNumber), p => p.StandardCompanyNumber + "  " + p.Street + ", " + p.City, companyNumber);
        }
    }
}
