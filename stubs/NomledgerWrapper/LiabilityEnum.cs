// Stand-in for the host's nominal ledger business layer (NomledgerWrapper): the account categories
// and transaction types.
namespace NomledgerWrapper
{
    public enum LiabilityEnum { ENUM_EQUITY = 1, ENUM_CURRENT_LIABILITY, ENUM_LONG_TERM_LIABILITY }
}
