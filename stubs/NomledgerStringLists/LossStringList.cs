// Stand-in for the host's string lists of the nominal ledger (NomledgerStringLists): LossStringList.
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
    public partial class LossStringList : EnumStringList<LossEnum>
    {
        public LossStringList() : base((LossEnum[])Enum.GetValues(typeof(LossEnum))) { }
    }
}
