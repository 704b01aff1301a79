// Stand-in for the host's costing string lists (CostingStringLists): KostenartShortStringList.
using System;
using System.Collections.Generic;
using VarCom10;
using BasicCostingWrapper;
using System.Windows.Forms;
using BaseWrapper;
using NomledgerWrapper;
using FrameworkWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using NomledgerHelpers;

namespace CostingStringLists
{
    public partial class KostenartShortStringList : VNewObjectStringList<CostTypeBaseShort>
    {
        public KostenartShortStringList() { }
        public KostenartShortStringList(List<CostTypeBaseShort> list) { if (list != null) foreach (CostTypeBaseShort c in list) Add(c.Code, c); }
    }
}
