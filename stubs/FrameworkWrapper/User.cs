// Stand-in for the host's framework business layer (FrameworkWrapper): the application's users
// and currencies, kept in the in-memory store.
using BaseWrapper;

namespace FrameworkWrapper
{
    public partial class User : BoBase
    {
        public string Name;
        public bool Active = true;
        public override string ToString() { return Name; }
    }

    public partial class Currency : BoBase
    {
        public string Code;
        /// <summary>Units of this currency for one unit of the base currency (0: no rate held).</summary>
        public decimal Rate;
        public override string ToString() { return Code; }
    }
}
