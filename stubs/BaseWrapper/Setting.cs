// Stand-in for the host's business layer (BaseWrapper): per-user layout settings, kept in the store.
using System.Collections.Generic;
using System.Linq;

namespace BaseWrapper
{
    /// <summary>One user setting: section, ident and value, saved for a user and a form.</summary>
    public partial class Setting : BoBase
    {
        public string Section, Ident, Value, User, Form;
        public void SetSection(string section) { Section = section; }
        public void SetIdent(string ident) { Ident = ident; }
        public void SetValue(VString value) { Value = value == null ? "" : value.ToString(); }
        public string GetValue() { return Value; }

        /// <summary>Stores the settings for the user and form, replacing the ones with the same section and ident.</summary>
        public static void Save(List<Setting> settings, string user, string form)
        {
            foreach (Setting s in settings)
            {
                foreach (Setting old in Store.Where<Setting>(o => o.User == user && o.Form == form && o.Section == s.Section && o.Ident == s.Ident)) old.Delete();
                Setting copy = new Setting { Section = s.Section, Ident = s.Ident, Value = s.Value, User = user, Form = form };
                copy.Commit();
            }
        }
    }
}
