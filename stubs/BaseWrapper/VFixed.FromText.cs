// Stand-in for the host's business layer (BaseWrapper): VFixed, a value object made from its text.
using System.Globalization;

namespace BaseWrapper
{
    public partial class VFixed : VObject
    {
        public VFixed(string text) { Value = string.IsNullOrEmpty(text) ? 0 : decimal.Parse(text, CultureInfo.InvariantCulture); }
    }
}
