// Stand-in for the host's value lists (NomledgerStringLists): account types and their categories,
// and the transaction types of the journal.
using NomledgerWrapper;
namespace NomledgerStringLists
{
    public partial class AccountTypeStringList : VarCom10.VEnumStringList<AccountTypeEnum>
    {
        public AccountTypeStringList() { AddEnum("Asset", AccountTypeEnum.ENUM_ASSET); AddEnum("Liability", AccountTypeEnum.ENUM_LIABILITY); AddEnum("Profit", AccountTypeEnum.ENUM_PROFIT); AddEnum("Loss", AccountTypeEnum.ENUM_LOSS); }
    }
}
