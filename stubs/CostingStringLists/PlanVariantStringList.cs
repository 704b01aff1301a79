// Stand-in for the host's costing string lists (CostingStringLists): PlanVariantStringList, the codes of plan variants.
using System;
using VarCom10;

namespace CostingStringLists
{
    public partial class PlanVariantStringList : TTntStringList { }
}
