// Stand-in for the host's nominal ledger string lists (NomledgerStringLists): the transaction
// types a global journal can be limited to.
using NomledgerWrapper;
using VarCom10;

namespace NomledgerStringLists
{
    public partial class GlobalJournalTransactionTypeStringList : VEnumStringList<TransactionTypeEnum>
    {
        public GlobalJournalTransactionTypeStringList()
        {
            Add("Normal", TransactionTypeEnum.ttNormal);
            Add("Opening", TransactionTypeEnum.ttOpening);
            Add("Closing", TransactionTypeEnum.ttClosing);
            Add("Carry forward", TransactionTypeEnum.ttCarryForward);
            Add("Correction", TransactionTypeEnum.ttCorrection);
        }
    }
}
