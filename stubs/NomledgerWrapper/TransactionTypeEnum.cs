// Stand-in for the host's nominal ledger business layer (NomledgerWrapper): the account categories
// and transaction types.
namespace NomledgerWrapper
{
    public enum TransactionTypeEnum { ENUM_GENERAL = 1, ENUM_SALES_INVOICE, ENUM_PURCHASE_INVOICE, ENUM_PAYMENT, ENUM_CASH, ENUM_OPENING_BALANCE }
}
