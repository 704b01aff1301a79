// Stand-in for the host's business layer (BaseWrapper): LocalizedString, the text in the current language.
namespace BaseWrapper
{
    public partial class LocalizedString
    {
        public string GetString() { return ToString(); }
    }
}
