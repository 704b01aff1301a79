// Stand-in for the host's business layer base (BaseWrapper): LocalizedString members the costing analysis calls.
namespace BaseWrapper
{
    public partial class LocalizedString
    {
        public string GetString() { return ToString(); }
    }
}
