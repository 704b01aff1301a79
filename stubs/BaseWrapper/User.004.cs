// Stand-in for the host's business layer base (BaseWrapper): User, a user of the application.

namespace BaseWrapper
{
    public partial class User : BoBase
    {
        public string UserID = "";
        public string Name = "";
        public override string ToString() { return UserID; }
    }
}
