// Stand-in for the host's business layer base (BaseWrapper): the logged-in user.
using System;

namespace BaseWrapper
{
    public partial class Priravio
    {
        public PriravioUser GetUser() { return new PriravioUser { Name = GetUserID() }; }
    }

    public partial class PriravioUser
    {
        public string Name;
    }
}
