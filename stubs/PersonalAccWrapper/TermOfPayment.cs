// Stand-in for the host's terms of payment (PersonalAccWrapper): records in the store.
using BaseWrapper;

namespace PersonalAccWrapper
{
    public partial class TermOfPayment : BoBase
    {
        public CompanyShort Company;
        public string Code;
        public string Name;
        public string GetCode() { return Code ?? ""; }
        public override string ToString() { return GetCode() + " " + Name; }
    }
}
