// Stand-in for the host's locale manager (BaseWrapper): the user's language, from the current UI culture.
using System.Globalization;

namespace BaseWrapper
{
    public partial class LocaleManager
    {
        private static readonly LocaleManager sInstance = new LocaleManager();
        public static LocaleManager Instance() { return sInstance; }
        public Locale GetLocale() { return new Locale(CultureInfo.CurrentUICulture); }
    }

    public partial class Locale
    {
        private readonly CultureInfo mCulture;
        public Locale(CultureInfo culture) { mCulture = culture; }
        /// <summary>The two-letter language code, e.g. "de".</summary>
        public string GetLanguage() { return mCulture.TwoLetterISOLanguageName; }
    }
}
