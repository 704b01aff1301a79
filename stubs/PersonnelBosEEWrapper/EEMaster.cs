// Stand-in for the host's personnel business layer (PersonnelBosEEWrapper): an employee of a company
// with personnel number and personal data.
using System;
using BaseWrapper;

namespace PersonnelBosEEWrapper
{
    public partial class EEMaster : Master
    {
        public string OidPCompany;
        public int PersonnelNumber;

        public EEMaster() { }
        public EEMaster(EEMaster other) { CopyFrom(other); }

        public static EEMaster GetObjectFromObjectId(string oid, VDate validFrom, VDate effectiveFrom)
        {
            EEMaster m = Store.Find<EEMaster>(oid);
            if (m == null) throw new VException("Priravio", "Mitarbeiter nicht gefunden: " + oid, 0, false);
            return m;
        }

        public EEMaster GetRoot() { return this; }
        public Master GetHistory() { return this; }
        public int GetPersonnelNumber() { return PersonnelNumber; }
        public string GetOidPCompany() { return OidPCompany; }

        public new void TakeFrom(Entry e) { base.TakeFrom(e); OidPCompany = e.OidPCompany; PersonnelNumber = e.PersonnelNumber; }
    }
}
