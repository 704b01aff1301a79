// Stand-in for the host's framework business layer (FrameworkWrapper): VCurrency members the costing analysis calls.
using BaseWrapper;

namespace FrameworkWrapper
{
    public partial class VCurrency
    {

        /// <summary>Negative: that many decimal places (-2 gives 2), as the host keeps it.</summary>
        public short DecimalPlaces = -2;
        public VCurrency() { }
        public VCurrency(string code) { ObjectID = code; Code = code; }
        public VCurrency(VCurrency other) { FieldCopy.Fields(this, other); }
    }
}
