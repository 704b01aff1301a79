// Stand-in for the host's personnel objects (PersonnelWrapper) used by part 003: health insurance
// funds, occupations and the system options, kept in the stand-in store.
using System.Linq;
using BaseWrapper;

namespace PersonnelWrapper
{
    /// <summary>A health insurance fund; the root is the fund itself.</summary>
    public partial class HealthFund : BoBase
    {
        public string Key = "";
        public string Name = "";

        public HealthFund GetHealthFundRoot() { return this; }
        public void SetHealthFund(HealthFund other)
        {
            ObjectID = other == null ? null : other.ObjectID;
            Key = other == null ? "" : other.Key;
            Name = other == null ? "" : other.Name;
        }
        public override bool IsNew() { return false; }
    }

    /// <summary>An occupation: Key its code, Name its text.</summary>
    public partial class Occupation : BoBase
    {
        public string Key = "";
        public string Name = "";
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
