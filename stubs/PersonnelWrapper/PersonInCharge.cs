// Stand-in for the host's personnel business layer (PersonnelWrapper): a person in charge of employees.
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace PersonnelWrapper
{
    public partial class PersonInCharge : BoBase
    {
        public string OidPCompany;
        public string Key;
        public string LongDescription;

        public PersonInCharge() { }
        public PersonInCharge(PersonInCharge other) { CopyFrom(other); }

        public static PersonInCharge GetObjectFromObjectId(string oid, VDate validFrom, VDate effectiveFrom)
        {
            PersonInCharge p = Store.Find<PersonInCharge>(oid);
            if (p == null) throw new VException("Priravio", "Sachbearbeiter nicht gefunden: " + oid, 0, false);
            return p;
        }

        /// <summary>The persons in charge matching any of the filters.</summary>
        public static List<PersonInCharge> GetPersonInCharges(List<PersonInChargeFilter> filters, Sortierung sortierung, VDate validFrom, VDate effectiveFrom)
        {
            return Store.Where<PersonInCharge>(p => filters == null || filters.Count == 0 || filters.Any(f => f.Matches(p)));
        }

        public PersonInCharge GetRoot() { return this; }
        public PersonInCharge GetHistory() { return this; }
        public string GetPersonInCharge() { return Key; }
        public string GetLongDescription() { return LongDescription; }
    }
}
