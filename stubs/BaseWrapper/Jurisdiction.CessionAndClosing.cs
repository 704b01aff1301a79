// Stand-in for the host's jurisdiction (BaseWrapper): what the account statements part asks of it.
namespace BaseWrapper
{
    public partial class Jurisdiction
    {
        /// <summary>Customer statements carry a cession (assignment of claims) note.</summary>
        public bool UsesCession;
        /// <summary>The year end books closing and opening entries.</summary>
        public bool UsesClosingAndOpeningEntries;

        public Jurisdiction() { }

        /// <summary>The rules of the jurisdiction a company books under.</summary>
        public Jurisdiction(JurisdictionEnum j)
        {
            Jurisdiction r = For(j);
            foreach (System.Reflection.FieldInfo f in GetType().GetFields()) f.SetValue(this, f.GetValue(r));
            UsesCession = j == JurisdictionEnum.DE || j == JurisdictionEnum.AT;
            UsesClosingAndOpeningEntries = j == JurisdictionEnum.AT || j == JurisdictionEnum.IT;
        }
    }
}
