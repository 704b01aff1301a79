// Stand-in for the host's nominal ledger business layer (NomledgerWrapper): the account categories
// and transaction types.
namespace NomledgerWrapper
{
    public enum LossEnum { ENUM_MATERIAL = 1, ENUM_PERSONNEL, ENUM_OTHER_EXPENSES }
}
