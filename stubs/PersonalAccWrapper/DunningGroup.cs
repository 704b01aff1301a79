// Stand-in for the host's dunning groups (PersonalAccWrapper): records in the store.
using BaseWrapper;

namespace PersonalAccWrapper
{
    public partial class DunningGroup : BoBase
    {
        public CompanyShort Company;
        public string Code;
        public string Name;

        public DunningGroup() { }
        public DunningGroup(DunningGroup other) { if (other != null) { ObjectID = other.ObjectID; Company = other.Company; Code = other.Code; Name = other.Name; } }
        public string GetCode() { return Code ?? ""; }
        public override string ToString() { return GetCode() + " " + Name; }
    }
}
