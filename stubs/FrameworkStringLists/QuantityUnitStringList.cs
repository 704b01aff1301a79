// Stand-in for the host's framework string lists (FrameworkStringLists): QuantityUnitStringList.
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
    public partial class QuantityUnitStringList : VNewObjectStringList<QuantityUnit>
    {
        public QuantityUnitStringList(bool withEmpty) { if (withEmpty) Add("", null); foreach (QuantityUnit q in Store.All<QuantityUnit>()) Add(q.Code, q); }
    }
}
