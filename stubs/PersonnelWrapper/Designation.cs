// Stand-in for the host's personnel business layer (PersonnelWrapper): a designation (entry reason,
// employee circle, group, function, department, organisational unit) with its key and text.
using System;
using System.Collections.Generic;
using BaseWrapper;

namespace PersonnelWrapper
{
    public partial class Designation : BoBase
    {
        public string OidPCompany;
        public TypeOfDesignationEnum Type;
        public string Key;
        public string LongDescription;

        public Designation() { }
        public Designation(Designation other) { CopyFrom(other); }

        /// <summary>The designation of the given kind, or a VException when there is none.</summary>
        public static Designation GetObjectFromObjectId(string oid, VDate validFrom, VDate effectiveFrom, TypeOfDesignationEnum type)
        {
            Designation d = Store.Find<Designation>(oid);
            if (d == null || d.Type != type) throw new VException("Priravio", "Bezeichnung nicht gefunden: " + oid, 0, false);
            return d;
        }

        public static List<Designation> GetDesignations(string oidPCompany, TypeOfDesignationEnum type)
        {
            return Store.Where<Designation>(d => d.Type == type && (string.IsNullOrEmpty(d.OidPCompany) || d.OidPCompany == oidPCompany));
        }

        public Designation GetDesignationRoot() { return this; }
        public Designation GetDesignationTP() { return this; }
        public string GetDesignation() { return Key; }
        public string GetLongDescription() { return LongDescription; }
    }
}
