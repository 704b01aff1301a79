// Stand-in for the host's plant objects (PersonnelCompassignmentWrapper.PPlantFoundation), kept in the stand-in store.
using BaseWrapper;

namespace PersonnelCompassignmentWrapper
{
    public partial class PPlantFoundation : PersonnelWrapper.OrgObject
    {
        public static PPlantFoundation GetObjectFromObjectId(string oid, VDate effective, VDate valid) { return Get<PPlantFoundation>(oid); }
        public PPlantFoundation GetPlant() { return this; }
        public string GetPlantKey() { return Key; }
    }
}
