// Stand-in for the host's framework string lists (FrameworkStringLists): QuantityTypeEnumStringList.
using System;
using System.Collections.Generic;
using VarCom10;
using BaseWrapper;
using FrameworkWrapper;
using System.Windows.Forms;
using NomledgerWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace FrameworkStringLists
{
    public partial class QuantityTypeEnumStringList : EnumStringList<QuantityTypeEnum>
    {
        public QuantityTypeEnumStringList() : base((QuantityTypeEnum[])Enum.GetValues(typeof(QuantityTypeEnum))) { }
    }
}
