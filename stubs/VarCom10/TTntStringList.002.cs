// Stand-in for the host's string lists (VarCom10): members the account statements part calls.
using System.Collections.Generic;

namespace VarCom10
{
    public partial class TTntStringList
    {
        /// <summary>The display strings, in index order.</summary>
        public List<string> Strings { get { return mStrings; } }
        public void Add(string s) { Add(s, null); }
        public void Insert(int index, string s) { mStrings.Insert(index, s); mObjects.Insert(index, null); }
        public void RemoveAt(int index) { mStrings.RemoveAt(index); mObjects.RemoveAt(index); }
    }
}
