// Stand-in for the host's nominal ledger business layer (NomledgerWrapper): the account categories
// and transaction types.
namespace NomledgerWrapper
{
    public enum AssetEnum { ENUM_FIXED_ASSETS = 1, ENUM_CURRENT_ASSETS, ENUM_LIQUID_ASSETS }
}
