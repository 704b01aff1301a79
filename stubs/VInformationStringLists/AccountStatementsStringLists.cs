// Stand-in for the host's value lists (VInformationStringLists): the options of account statements.
using InformationWrapper;

namespace VInformationStringLists
{
    public partial class AccountStatementsReportTypeEnumStringList : VarCom10.VEnumStringList<AccountStatementsReportTypeEnum>
    {
        public AccountStatementsReportTypeEnumStringList()
        {
            Add("Account statements", AccountStatementsReportTypeEnum.ENUM_TYPE_ACCOUNT_STATEMENTS); Add("Day book", AccountStatementsReportTypeEnum.ENUM_TYPE_DAYBOOK);
            Add("List of all postings", AccountStatementsReportTypeEnum.ENUM_TYPE_LIST_OF_ALL_POSTINGS); Add("Balance list", AccountStatementsReportTypeEnum.ENUM_TYPE_BALANCE_LIST);
        }
    }

    public partial class TransactionSortEnumStringList : VarCom10.VEnumStringList<TransactionSortEnum>
    {
        public TransactionSortEnumStringList()
        {
            Add("Not applicable", TransactionSortEnum.ENUM_NOT_APPLICABLE); Add("Date", TransactionSortEnum.ENUM_DATE);
            Add("Document number", TransactionSortEnum.ENUM_DOCUMENT_NUMBER); Add("Day", TransactionSortEnum.ENUM_DAY);
        }
    }

    public partial class CompressPostingsEnumStringList : VarCom10.VEnumStringList<CompressPostingsEnum>
    {
        public CompressPostingsEnumStringList()
        {
            Add("Do not compress", CompressPostingsEnum.ENUM_NOT_COMPRESS); Add("Per account and rate", CompressPostingsEnum.ENUM_COMPRESS_PER_TR_AC_AND_PER_TR_RATE);
            Add("Per account, year, period and rate", CompressPostingsEnum.ENUM_COMPRESS_PER_TR_AC_AND_PER_YEAR_PER_PERIOD_PER_TR_RATE);
        }
    }

    public partial class ReadingLineEnumStringList : VarCom10.VEnumStringList<ReadingLineEnum>
    {
        public ReadingLineEnumStringList() { Add("None", ReadingLineEnum.ENUM_NONE); Add("Every line", ReadingLineEnum.ENUM_EVERY_LINE); Add("Every second line", ReadingLineEnum.ENUM_EVERY_SECOND_LINE); }
    }

    public partial class CessionNotesEnumStringList : VarCom10.VEnumStringList<CessionNotesEnum>
    {
        public CessionNotesEnumStringList() { Add("No cession", CessionNotesEnum.ENUM_NO_CESSION); Add("Cession text 1", CessionNotesEnum.ENUM_CESSION_TEXT_1); Add("Cession text 2", CessionNotesEnum.ENUM_CESSION_TEXT_2); }
    }
}
