// Stand-in for the host's personnel business layer (PersonnelWrapper): a DEÜV sender (the
// office that sends the reports to the authority), kept in the in-memory store.
using BaseWrapper;

namespace PersonnelWrapper
{
    public partial class DEUVSender : BoBase
    {
        public string Name;
        public VDate ValidFrom = new VDate(VDate.EMPTYDATE);
        public VDate ValidUntil = new VDate(VDate.MAXDATE);

        public string GetName() { return Name; }
        public override string ToString() { return Name; }
    }
}
