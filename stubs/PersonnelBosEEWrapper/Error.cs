// Stand-in for the host's personnel business layer (PersonnelBosEEWrapper): an error recorded against an
// entry (e.g. when a migration record was taken over).
using System;
using BaseWrapper;

namespace PersonnelBosEEWrapper
{
    public partial class Error : BoBase
    {
        public string OidEntry;
        public string Message;
        public string Details;
        public string GetMessage() { return Message; }
        public string GetDetails() { return Details; }
    }
}
