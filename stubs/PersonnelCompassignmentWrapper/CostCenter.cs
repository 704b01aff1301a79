// Stand-in for the host's company-assignment business layer (PersonnelCompassignmentWrapper): a cost centre.
using System;
using System.Collections.Generic;
using BaseWrapper;

namespace PersonnelCompassignmentWrapper
{
    public partial class CostCenter : BoBase
    {
        public string OidPCompany;
        public string Key;
        public string LongDescription;

        public CostCenter() { }
        public CostCenter(CostCenter other) { CopyFrom(other); }

        public static CostCenter GetObjectFromObjectId(string oid, VDate validFrom, VDate effectiveFrom)
        {
            CostCenter c = Store.Find<CostCenter>(oid);
            if (c == null) throw new VException("Priravio", "Kostenstelle nicht gefunden: " + oid, 0, false);
            return c;
        }

        public static List<CostCenter> GetCostCenters(string oidPCompany) { return Store.Where<CostCenter>(c => c.OidPCompany == oidPCompany); }

        public CostCenter GetRoot() { return this; }
        public CostCenter GetHistory() { return this; }
        public string GetCostCenter() { return Key; }
        public string GetLongDescription() { return LongDescription; }
    }
}
