// Stand-in for the host's GUI framework (VarCom10): members of TTntStringList that 004 calls.
using System.Collections.Generic;

namespace VarCom10
{
    public partial class TTntStringList
    {
        public void Add(string s) { Add(s, null); }
        public List<string> Strings { get { return mStrings; } }
    }
}
