// Stand-in for the host's nominal ledger business layer (NomledgerWrapper): the account categories
// and transaction types.
namespace NomledgerWrapper
{
    public enum AccountTypeEnum { ENUM_ASSET = 1, ENUM_LIABILITY, ENUM_PROFIT, ENUM_LOSS }
}
