// Stand-in for the host's business layer base (BaseWrapper): LocalizedString members the costing analysis calls.
namespace BaseWrapper
{
    public partial class LocalizedString
    {
        private readonly string mText;
        public LocalizedString() { mText = ""; }
        public LocalizedString(string text) { mText = text ?? ""; }
        public string GetString() { return mText; }
        public override string ToString() { return mText; }
    }
}
