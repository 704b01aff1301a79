// Stand-in for the host's GUI framework (VarCom10): VStringList, a string list a translator can refill,
// usable wherever the controls take a StringCollection.
using System.Collections.Specialized;

namespace VarCom10
{
    public partial class VStringList : TTntStringList
    {
        public static implicit operator StringCollection(VStringList list) { return list == null ? null : list.GetStrings(); }
    }
}
