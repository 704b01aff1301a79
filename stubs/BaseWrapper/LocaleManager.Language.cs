// Stand-in for the host's locale manager (BaseWrapper): the user's language as a stored object.
using System.Linq;

namespace BaseWrapper
{
    public partial class LocaleManager
    {
        /// <summary>The stored language of the user's culture, else the first stored one.</summary>
        public Language GetCurrentLanguage()
        {
            string code = GetLocale().GetLanguage();
            return Store.All<Language>().FirstOrDefault(l => l.Code == code) ?? Store.All<Language>().FirstOrDefault() ?? new Language { Code = code, Name = code };
        }
    }

    /// <summary>A language texts and reports can be printed in.</summary>
    public partial class Language : BoBase
    {
        public string Code;
        public string Name;
        public override string ToString() { return Name; }
    }
}
