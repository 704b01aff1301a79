// Stand-in for the host's costing string lists (CostingStringLists): the cost types (the bank
// statement posting part keeps one and calls none of its members).
using VarCom10;

namespace CostingStringLists
{
    public partial class KostenartShortStringList : TTntStringList { }
}
