// Stand-in for the host's personnel string lists (PersonnelStringLists): the forms of address as shown in a combo box.
using System;
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
    public partial class FormOfAddressEnumStringList : TTntStringList
    {
        public FormOfAddressEnumStringList() { Add("", FormOfAddressEnum.NONE); Add("Herr", FormOfAddressEnum.MIST); Add("Frau", FormOfAddressEnum.MISS); Add("Sonstige", FormOfAddressEnum.OTHER); }
        public FormOfAddressEnum GetEnum(int index) { object o = GetObject(index); return o == null ? FormOfAddressEnum.NONE : (FormOfAddressEnum)o; }
        public int GetIndex(FormOfAddressEnum value) { return mObjects.IndexOf(value); }
    }
}
