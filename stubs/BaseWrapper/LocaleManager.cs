// Stand-in for the host's business layer (BaseWrapper): the user's language.
using System.Globalization;

namespace BaseWrapper
{
    public partial class LocaleManager
    {
        private static readonly LocaleManager sInstance = new LocaleManager();
        public static LocaleManager Instance() { return sInstance; }
        public Locale GetLocale() { return new Locale(); }
    }

    public partial class Locale
    {
        public string GetLanguage() { return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName; }
    }
}
