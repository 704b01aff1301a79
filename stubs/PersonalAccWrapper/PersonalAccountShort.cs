// Stand-in for the host's personal accounts (PersonalAccWrapper): customers and suppliers, records in the store.
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
namespace PersonalAccWrapper
{
    public partial class PersonalAccountShort : BoBase
    {
        public CompanyShort Company;
        public PersonalAccountTypeEnum Type;
        public string Code;
        public string Name;

        public PersonalAccountShort() { }
        public PersonalAccountShort(PersonalAccountShort other)
        {
            if (other == null) return;
            foreach (var f in typeof(PersonalAccountShort).GetFields()) f.SetValue(this, f.GetValue(other));
        }

        public override bool IsNew() { return ObjectID == null || Store.Find<PersonalAccountShort>(ObjectID) == null; }
        public string GetCode() { return Code ?? ""; }
        public string GetName() { return Name ?? ""; }
        public override string ToString() { return GetCode() + " " + GetName(); }
    }
}
