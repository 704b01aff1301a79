// Stand-in for the host's organisation objects (PersonnelWrapper): designations, cost centres,
// cost units and persons in charge, kept in the stand-in store, and the system options.
using System.Linq;
using BaseWrapper;

namespace PersonnelWrapper
{
    public enum TypeOfDesignationEnum { EMPLOYEE_CIRCLES, EMPLOYEE_GROUPS, EMPLOYEE_FUNCTIONS, DEPARTMENTS, ORG_UNIT }

    /// <summary>Base of the named organisation objects: a key, a name and, where scoped, the company.</summary>
    public partial class OrgObject : BoBase
    {
        public string OidCompany = "";
        public string Key = "";
        public string Name = "";
        public override string ToString() { return Key.Length > 0 ? Key + " " + Name : Name; }

        protected static T Get<T>(string oid) where T : OrgObject
        {
            T o = Store.Find<T>(oid);
            if (o == null) throw new VException(typeof(T).Name + " " + oid + " nicht gefunden");
            return o;
        }
    }

    public partial class Designation : OrgObject
    {
        public TypeOfDesignationEnum Type;
        public static Designation GetObjectFromObjectId(string oid, VDate effective, VDate valid, TypeOfDesignationEnum type)
        {
            Designation d = Get<Designation>(oid);
            if (d.Type != type) throw new VException("Bezeichnung " + oid + " hat nicht die Art " + type);
            return d;
        }
        public Designation GetDesignationRoot() { return this; }
        public string GetDesignation() { return Name; }
    }

    public partial class CostCenter : OrgObject
    {
        public static CostCenter GetObjectFromObjectId(string oid, VDate effective, VDate valid) { return Get<CostCenter>(oid); }
        public CostCenter GetRoot() { return this; }
        public string GetCostCenter() { return Key; }
    }

    public partial class PCostUnit : OrgObject
    {
        public static PCostUnit GetObjectFromObjectId(string oid, VDate effective, VDate valid) { return Get<PCostUnit>(oid); }
        public PCostUnit GetRoot() { return this; }
        public string GetPCostUnit() { return Key; }
    }

    public partial class PersonInCharge : OrgObject
    {
        public static PersonInCharge GetObjectFromObjectId(string oid, VDate effective, VDate valid) { return Get<PersonInCharge>(oid); }
        public PersonInCharge GetRoot() { return this; }
        public string GetPersonInCharge() { return Name; }
    }

    /// <summary>A health insurance fund; the root is the fund itself.</summary>
    public partial class HealthFund : OrgObject
    {
        public HealthFund() { }
        public HealthFund GetHealthFundRoot() { return this; }
        public void SetHealthFund(HealthFund other)
        {
            ObjectID = other == null ? null : other.ObjectID;
            Key = other == null ? "" : other.Key;
            Name = other == null ? "" : other.Name;
        }
        public override bool IsNew() { return false; }
    }

    /// <summary>The system-wide options of the personnel application.</summary>
    public partial class SystemOptions : BoBase
    {
        public int MaxHitsForCallback = 1000;
        public static SystemOptions GetSystemOptions()
        {
            SystemOptions o = Store.All<SystemOptions>().FirstOrDefault();
            if (o == null) throw new VException("Systemoptionen fehlen");
            return o;
        }
        public int GetMaxHitsForCallback() { return MaxHitsForCallback; }
    }
}

namespace PersonnelWrapper
{
    /// <summary>A country: Key is its three-digit country key ("000" Germany), Name its name.</summary>
    public partial class State : OrgObject { }
    /// <summary>A postal code (Key) and its place (Name).</summary>
    public partial class PostalCode : OrgObject { }
    /// <summary>An occupation: Key its code, Name its text.</summary>
    public partial class Occupation : OrgObject { }
}
