// Stand-in for the host's company-assignment business layer (PersonnelCompassignmentWrapper): a place
// of a plant, with its company number and address.
using System;
using System.Collections.Generic;
using BaseWrapper;

namespace PersonnelCompassignmentWrapper
{
    public partial class PlantPlace : BoBase
    {
        public string OidPlant;
        public string StandardCompanyNumber;
        public string Street;
        public string City;

        public PlantPlace() { }
        public PlantPlace(PlantPlace other) { CopyFrom(other); }

        public static PlantPlace GetObjectFromObjectId(string oid, VDate validFrom, VDate effectiveFrom)
        {
            PlantPlace p = Store.Find<PlantPlace>(oid);
            if (p == null) throw new VException("Priravio", "Betriebsstätte nicht gefunden: " + oid, 0, false);
            return p;
        }

        public static List<PlantPlace> GetPlantPlaces(string oidPlant) { return Store.Where<PlantPlace>(p => p.OidPlant == oidPlant); }

        public PlantPlace GetRoot() { return this; }
        public PlantPlace GetHistory() { return this; }
        public PlantPlace GetAddress() { return this; }
        public string GetStandardCompanyNumber() { return StandardCompanyNumber; }
        public string GetStreet() { return Street; }
        public string GetCity() { return City; }
    }
}
