// Stand-in for the host's value lists (NomledgerStringLists): account types and their categories,
// and the transaction types of the journal.
using NomledgerWrapper;
namespace NomledgerStringLists
{
    public partial class LossStringList : VarCom10.VEnumStringList<LossEnum>
    {
        public LossStringList() { AddEnum("Material", LossEnum.ENUM_MATERIAL); AddEnum("Personnel", LossEnum.ENUM_PERSONNEL); AddEnum("Other expenses", LossEnum.ENUM_OTHER_EXPENSES); }
    }
}
