// Stand-in for the host's nominal ledger business layer (NomledgerWrapper): the account categories
// and transaction types.
namespace NomledgerWrapper
{
    public enum ProfitEnum { ENUM_REVENUE = 1, ENUM_OTHER_INCOME }
}
