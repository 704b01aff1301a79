// Stand-in for the host's personnel string lists (PersonnelStringLists): the civil states as shown in a combo box.
using System;
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
    public partial class CivilStatusStringList : TTntStringList
    {
        public CivilStatusStringList() { Add("", CivilStatusEnum.UNKNOWN); Add("ledig", CivilStatusEnum.SINGLE); Add("verheiratet", CivilStatusEnum.MARRIED); Add("geschieden", CivilStatusEnum.DIVORCED); Add("verwitwet", CivilStatusEnum.WIDOWED); }
        public CivilStatusEnum GetEnum(int index) { object o = GetObject(index); return o == null ? CivilStatusEnum.UNKNOWN : (CivilStatusEnum)o; }
        public int GetIndex(CivilStatusEnum value) { return mObjects.IndexOf(value); }
    }
}
