// Stand-in for the host's value lists (VInformationStringLists): the options of account statements.
using InformationWrapper;

namespace VInformationStringLists
{
    public partial class AccountStatementsReportTypeEnumStringList : VarCom10.VEnumStringList<AccountStatementsReportTypeEnum>
    {
        public AccountStatementsReportTypeEnumStringList()
        {
            AddEnum("Account statements", AccountStatementsReportTypeEnum.ENUM_TYPE_ACCOUNT_STATEMENTS); AddEnum("Day book", AccountStatementsReportTypeEnum.ENUM_TYPE_DAYBOOK);
            AddEnum("List of all postings", AccountStatementsReportTypeEnum.ENUM_TYPE_LIST_OF_ALL_POSTINGS); AddEnum("Balance list", AccountStatementsReportTypeEnum.ENUM_TYPE_BALANCE_LIST);
        }
    }

    public partial class TransactionSortEnumStringList : VarCom10.VEnumStringList<TransactionSortEnum>
    {
        public TransactionSortEnumStringList()
        {
            AddEnum("Not applicable", TransactionSortEnum.ENUM_NOT_APPLICABLE); AddEnum("Date", TransactionSortEnum.ENUM_DATE);
            AddEnum("Document number", TransactionSortEnum.ENUM_DOCUMENT_NUMBER); AddEnum("Day", TransactionSortEnum.ENUM_DAY);
        }
    }

    public partial class CompressPostingsEnumStringList : VarCom10.VEnumStringList<CompressPostingsEnum>
    {
        public CompressPostingsEnumStringList()
        {
            AddEnum("Do not compress", CompressPostingsEnum.ENUM_NOT_COMPRESS); AddEnum("Per account and rate", CompressPostingsEnum.ENUM_COMPRESS_PER_TR_AC_AND_PER_TR_RATE);
            AddEnum("Per account, year, period and rate", CompressPostingsEnum.ENUM_COMPRESS_PER_TR_AC_AND_PER_YEAR_PER_PERIOD_PER_TR_RATE);
        }
    }

    public partial class ReadingLineEnumStringList : VarCom10.VEnumStringList<ReadingLineEnum>
    {
        public ReadingLineEnumStringList() { AddEnum("None", ReadingLineEnum.ENUM_NONE); AddEnum("Every line", ReadingLineEnum.ENUM_EVERY_LINE); AddEnum("Every second line", ReadingLineEnum.ENUM_EVERY_SECOND_LINE); }
    }

    public partial class CessionNotesEnumStringList : VarCom10.VEnumStringList<CessionNotesEnum>
    {
        public CessionNotesEnumStringList() { AddEnum("No cession", CessionNotesEnum.ENUM_NO_CESSION); AddEnum("Cession text 1", CessionNotesEnum.ENUM_CESSION_TEXT_1); AddEnum("Cession text 2", CessionNotesEnum.ENUM_CESSION_TEXT_2); }
    }
}
