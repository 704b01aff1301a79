// Stand-in for the host's company-assignment business layer (PersonnelCompassignmentWrapper): a cost unit.
using System;
using System.Collections.Generic;
using BaseWrapper;

namespace PersonnelCompassignmentWrapper
{
    public partial class PCostUnit : BoBase
    {
        public string OidPCompany;
        public string Key;
        public string LongDescription;

        public PCostUnit() { }
        public PCostUnit(PCostUnit other) { CopyFrom(other); }

        public static PCostUnit GetObjectFromObjectId(string oid, VDate validFrom, VDate effectiveFrom)
        {
            PCostUnit c = Store.Find<PCostUnit>(oid);
            if (c == null) throw new VException("Priravio", "Kostenträger nicht gefunden: " + oid, 0, false);
            return c;
        }

        public static List<PCostUnit> GetPCostUnits(string oidPCompany) { return Store.Where<PCostUnit>(c => c.OidPCompany == oidPCompany); }

        public PCostUnit GetRoot() { return this; }
        public PCostUnit GetHistory() { return this; }
        public string GetPCostUnit() { return Key; }
        public string GetLongDescription() { return LongDescription; }
    }
}
