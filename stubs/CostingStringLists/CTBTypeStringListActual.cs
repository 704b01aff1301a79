// Stand-in for the host's costing string lists (CostingStringLists): CTBTypeStringListActual, the names of the kinds of cost types of actual costing.
using System;
using BasicCostingWrapper;
using VarCom10;

namespace CostingStringLists
{
    public partial class CTBTypeStringListActual : CTBTypeStringList { }
}
