// Stand-in for the host's personnel string lists (PersonnelStringLists): the name affixes (Freiherr, Graf, ...) as shown in a combo box.
using System;
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
    public partial class NameAffixStringList : TTntStringList
    {
        public NameAffixStringList() { foreach (string s in new[] { "", "Freiherr", "Freifrau", "Graf", "Gräfin", "Baron" }) Add(s, s); }
    }
}
