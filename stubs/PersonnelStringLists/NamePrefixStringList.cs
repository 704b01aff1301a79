// Stand-in for the host's personnel string lists (PersonnelStringLists): the name prefixes (von, van, ...) as shown in a combo box.
using System;
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
    public partial class NamePrefixStringList : TTntStringList
    {
        public NamePrefixStringList() { foreach (string s in new[] { "", "von", "van", "de", "zu", "von und zu" }) Add(s, s); }
    }
}
