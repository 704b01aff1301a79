// Stand-in for the host's value lists (NomledgerStringLists): account types and their categories,
// and the transaction types of the journal.
using NomledgerWrapper;
namespace NomledgerStringLists
{
    public partial class LossStringList : VarCom10.VEnumStringList<LossEnum>
    {
        public LossStringList() { Add("Material", LossEnum.ENUM_MATERIAL); Add("Personnel", LossEnum.ENUM_PERSONNEL); Add("Other expenses", LossEnum.ENUM_OTHER_EXPENSES); }
    }
}
