// Stand-in for the host's string lists of the nominal ledger (NomledgerStringLists): ProfitStringList.
using System;
using System.Collections.Generic;
using VarCom10;
using NomledgerWrapper;
using System.Windows.Forms;
using BaseWrapper;
using FrameworkWrapper;
using BasicCostingWrapper;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace NomledgerStringLists
{
    public partial class ProfitStringList : EnumStringList<ProfitEnum>
    {
        public ProfitStringList() : base((ProfitEnum[])Enum.GetValues(typeof(ProfitEnum))) { }
    }
}
