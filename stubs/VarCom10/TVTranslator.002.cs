// Stand-in for the host's translation component (VarCom10): members the account statements part calls.
using System.Collections.Generic;

namespace VarCom10
{
    public partial class TVTranslator
    {
        private readonly Dictionary<string, TTntStringList> mLists = new Dictionary<string, TTntStringList>();
        /// <summary>Registers a list whose texts are translated with the module (the stand-in keeps them as written).</summary>
        public void Register(TTntStringList list, string name) { mLists[name] = list; }
    }
}
