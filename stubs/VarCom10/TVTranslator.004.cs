// Stand-in for the host's GUI framework (VarCom10): members of TVTranslator that 004 calls.
using System.Collections.Generic;

namespace VarCom10
{
    public partial class TVTranslator
    {
        private readonly Dictionary<string, TTntStringList> mLists = new Dictionary<string, TTntStringList>();
        /// <summary>Registers a string list that is translated with the module (the stand-in keeps its texts).</summary>
        public void Register(TTntStringList list, string name) { mLists[name] = list; }
    }
}
