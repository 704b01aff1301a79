// Stand-in for the host's costing string lists (CostingStringLists): CTBTypeStringList, the names of the kinds of cost types.
using System;
using BasicCostingWrapper;
using VarCom10;

namespace CostingStringLists
{
    public partial class CTBTypeStringList : TTntStringList
    {
        public CTBTypeStringList()
        {
            Add("Alle", CTBTypeEnum.COST_ALL);
            Add("Primär", CTBTypeEnum.COST_PRIMARY);
            Add("Sekundär", CTBTypeEnum.COST_SECONDARY);
            Add("Erlös", CTBTypeEnum.REVENUE);
        }
        public int GetIndex(CTBTypeEnum type) { return mObjects.IndexOf(type); }
    }
}
