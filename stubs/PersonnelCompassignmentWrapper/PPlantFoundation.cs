// Stand-in for the host's company-assignment business layer (PersonnelCompassignmentWrapper): a plant.
using System;
using System.Collections.Generic;
using BaseWrapper;

namespace PersonnelCompassignmentWrapper
{
    public partial class PPlantFoundation : BoBase
    {
        public string OidPCompany;
        public string PlantKey;
        public string LongDescription;

        public PPlantFoundation() { }
        public PPlantFoundation(PPlantFoundation other) { CopyFrom(other); }

        public static PPlantFoundation GetObjectFromObjectId(string oid, VDate validFrom, VDate effectiveFrom)
        {
            PPlantFoundation p = Store.Find<PPlantFoundation>(oid);
            if (p == null) throw new VException("Priravio", "Betrieb nicht gefunden: " + oid, 0, false);
            return p;
        }

        public static List<PPlantFoundation> GetPlants(string oidPCompany) { return Store.Where<PPlantFoundation>(p => p.OidPCompany == oidPCompany); }

        public PPlantFoundation GetPlant() { return this; }
        public string GetPlantKey() { return PlantKey; }
        public string GetLongDescription() { return LongDescription; }
    }
}
