// Stand-in for the host's value lists (NomledgerStringLists): account types and their categories,
// and the transaction types of the journal.
using NomledgerWrapper;
namespace NomledgerStringLists
{
    public partial class AccountTypeStringList : VarCom10.VEnumStringList<AccountTypeEnum>
    {
        public AccountTypeStringList() { Add("Asset", AccountTypeEnum.ENUM_ASSET); Add("Liability", AccountTypeEnum.ENUM_LIABILITY); Add("Profit", AccountTypeEnum.ENUM_PROFIT); Add("Loss", AccountTypeEnum.ENUM_LOSS); }
    }
}
