// Stand-in for the host's information string lists (VInformationStringLists): the choices of a
// global journal preset.
using InformationWrapper;
using VarCom10;

namespace VInformationStringLists
{
    public partial class SortTypeStringList : VEnumStringList<SortTypeEnum>
    {
        public SortTypeStringList()
        {
            Add("Document number", SortTypeEnum.stDocumentNumber);
            Add("Document date", SortTypeEnum.stDocumentDate);
            Add("Transaction date", SortTypeEnum.stTransactionDate);
        }
    }

    public partial class JournalTransactionStateEnumStringList : VEnumStringList<JournalTransactionStateEnum>
    {
        public JournalTransactionStateEnumStringList()
        {
            Add("Real", JournalTransactionStateEnum.jtsReal);
            Add("Simulated", JournalTransactionStateEnum.jtsSimulated);
            Add("All", JournalTransactionStateEnum.jtsAll);
        }
    }

    public partial class GlobalJournalTypeEnumStringList : VEnumStringList<GlobalJournalTypeEnum>
    {
        public GlobalJournalTypeEnumStringList()
        {
            Add("Journal", GlobalJournalTypeEnum.VGJT_JOURNAL);
            Add("Audit trail", GlobalJournalTypeEnum.VGJT_AUDIT_TRAIL);
        }
    }

    public partial class GlobalJournalPrintNameTypeEnumStringList : VEnumStringList<GlobalJournalPrintNameTypeEnum>
    {
        public GlobalJournalPrintNameTypeEnumStringList()
        {
            Add("None", GlobalJournalPrintNameTypeEnum.VGJPN_NONE);
            Add("Account name", GlobalJournalPrintNameTypeEnum.VGJPN_ACCOUNT_NAME);
            Add("Customer/supplier name", GlobalJournalPrintNameTypeEnum.VGJPN_CUSTOMER_NAME);
        }
    }
}
