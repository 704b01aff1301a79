// Stand-in for the host's value lists (NomledgerStringLists): account types and their categories,
// and the transaction types of the journal.
using NomledgerWrapper;
namespace NomledgerStringLists
{
    public partial class GlobalJournalTransactionTypeStringList : VarCom10.VEnumStringList<TransactionTypeEnum>
    {
        public GlobalJournalTransactionTypeStringList()
        {
            AddEnum("General", TransactionTypeEnum.ENUM_GENERAL); AddEnum("Sales invoice", TransactionTypeEnum.ENUM_SALES_INVOICE);
            AddEnum("Purchase invoice", TransactionTypeEnum.ENUM_PURCHASE_INVOICE); AddEnum("Payment", TransactionTypeEnum.ENUM_PAYMENT);
            AddEnum("Cash", TransactionTypeEnum.ENUM_CASH); AddEnum("Opening balance", TransactionTypeEnum.ENUM_OPENING_BALANCE);
        }
    }
}
