// Stand-in for the host's personnel string lists (PersonnelStringLists): the sexes as shown in a combo box.
using System;
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
    public partial class SexStringList : TTntStringList
    {
        public SexStringList() { Add("", SexEnum.UNKNOWN); Add("männlich", SexEnum.MALE); Add("weiblich", SexEnum.FEMALE); Add("divers", SexEnum.DIVERSE); }
        public SexEnum GetEnum(int index) { object o = GetObject(index); return o == null ? SexEnum.UNKNOWN : (SexEnum)o; }
        public SexEnum GetEnum(string text) { return GetEnum(IndexOf(text)); }
        public int GetIndex(SexEnum value) { return mObjects.IndexOf(value); }
    }
}
