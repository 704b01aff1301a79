// Stand-in for the host's costing analysis string lists (CostingAnalyseStringLists).
using System;
using BasicCostingWrapper;
using VarCom10;

namespace CostingAnalyseStringLists
{
    public partial class BwaTypStringList : TTntStringList { }
    public partial class CostQuantitySelectionEnumStringList : TTntStringList { }
}
