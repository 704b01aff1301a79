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
        public override string ToString() { return Code; }
    }
}
