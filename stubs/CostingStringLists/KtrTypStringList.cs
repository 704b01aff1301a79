// Stand-in for the host's costing string lists (CostingStringLists): KtrTypStringList, the names of the types of cost units.
using System;
using VarCom10;

namespace CostingStringLists
{
    public partial class KtrTypStringList : TTntStringList
    {
        public KtrTypStringList()
        {
            Add("Produkt", 0);
            Add("Auftrag", 1);
            Add("Projekt", 2);
        }
    }
}
