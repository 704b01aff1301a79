// Stand-in for the host's costing string lists (CostingStringLists): KtrTypStringList.
using System;
using System.Collections.Generic;
using BaseWrapper;
using VarCom10;

namespace CostingStringLists
{
    public partial class KtrTypStringList : TTntStringList { }
}
