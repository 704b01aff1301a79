// Stand-in for the host's personal account string lists (VPersonalAccStringLists): the lists part 004 shows.
using System;
using PersonalAccWrapper;
using VarCom10;

namespace VPersonalAccStringLists
{
    /// <summary>The allocation methods, in the order of the enum.</summary>
    public partial class AllocationOfVehicleAccountSelectionTypeEnumStringList : VStringList
    {
        public AllocationOfVehicleAccountSelectionTypeEnumStringList()
        {
            Add("Open items of all selected accounts", AllocationOfVehicleAccountSelectionTypeEnum.AllAccounts);
            Add("Open items matching the vehicle code", AllocationOfVehicleAccountSelectionTypeEnum.VehicleCode);
        }

        /// <summary>The entry of the method; an unknown one is an InternalException.</summary>
        public int GetIndex(AllocationOfVehicleAccountSelectionTypeEnum type)
        {
            for (int i = 0; i < Count; i++) if (Equals(GetObject(i), type)) return i;
            throw new BaseWrapper.InternalException("Unknown allocation method " + type);
        }

        public AllocationOfVehicleAccountSelectionTypeEnum GetEnum(int index)
        {
            object o = GetObject(index);
            return o == null ? AllocationOfVehicleAccountSelectionTypeEnum.AllAccounts : (AllocationOfVehicleAccountSelectionTypeEnum)o;
        }
    }
}
