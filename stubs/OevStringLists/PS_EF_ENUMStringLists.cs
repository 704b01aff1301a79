// Stand-in for the host's public-service string lists (OevStringLists): display texts of the
// coded fields EF6 to EF43 and their enum values.
using System;
using VarCom10;

namespace OevWrapper
{
    public enum PS_EF6_ENUM { NONE, K1, K2, K3, K4 }
    public enum PS_EF10_ENUM { NONE, VOLLZEIT, TEILZEIT }
    public enum PS_EF11_ENUM { NONE, UNBEFRISTET, BEFRISTET }
    public enum PS_EF12_ENUM { NONE, BEAMTER, ARBEITNEHMER, AUSZUBILDENDER }
    public enum PS_EF18_ENUM { NONE, LEDIG, VERHEIRATET, VERWITWET, GESCHIEDEN }
    public enum PS_EF43_ENUM { NONE, TVOED, TVL, SONSTIGE }
}

namespace OevStringLists
{
    using OevWrapper;

    /// <summary>An enum's display texts, in the enum's order.</summary>
    public partial class EnumStringList<E> : TTntStringList where E : struct
    {
        protected EnumStringList(params string[] texts)
        {
            Array values = Enum.GetValues(typeof(E));
            for (int i = 0; i < values.Length; i++) Add(texts[i], values.GetValue(i));
        }

        public string GetString(E value) { return GetString(Array.IndexOf(Enum.GetValues(typeof(E)), value)); }
        /// <summary>The value a text stands for; an unknown text gives the first value (none).</summary>
        public E GetEnum(string text) { int i = IndexOf(text); return i < 0 ? default(E) : (E)GetObject(i); }
    }

    public class PS_EF6_ENUMStringList : EnumStringList<PS_EF6_ENUM> { public PS_EF6_ENUMStringList() : base("", "Aufgabenbereich 1", "Aufgabenbereich 2", "Aufgabenbereich 3", "Aufgabenbereich 4") { } }
    public class PS_EF10_ENUMStringList : EnumStringList<PS_EF10_ENUM> { public PS_EF10_ENUMStringList() : base("", "Vollzeit", "Teilzeit") { } }
    public class PS_EF11_ENUMStringList : EnumStringList<PS_EF11_ENUM> { public PS_EF11_ENUMStringList() : base("", "unbefristet", "befristet") { } }
    public class PS_EF12_ENUMStringList : EnumStringList<PS_EF12_ENUM> { public PS_EF12_ENUMStringList() : base("", "Beamter", "Arbeitnehmer", "Auszubildender") { } }
    public class PS_EF18_ENUMStringList : EnumStringList<PS_EF18_ENUM> { public PS_EF18_ENUMStringList() : base("", "ledig", "verheiratet", "verwitwet", "geschieden") { } }
    public class PS_EF43_ENUMStringList : EnumStringList<PS_EF43_ENUM> { public PS_EF43_ENUMStringList() : base("", "TVöD", "TV-L", "sonstiger Tarifvertrag") { } }
}
