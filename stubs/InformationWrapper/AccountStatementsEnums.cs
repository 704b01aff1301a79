// Stand-in for the host's information business layer (InformationWrapper): the kinds and options of
// account statements.
namespace InformationWrapper
{
    /// <summary>The ledger whose statements a document lists.</summary>
    public enum AccountStatementsFormTypeEnum { TYPE_NOMLEDGER, TYPE_CASHBOOK, TYPE_SALESLEDGER, TYPE_PURCHASELEDGER }
    public enum AccountStatementsReportTypeEnum { ENUM_TYPE_ACCOUNT_STATEMENTS = 1, ENUM_TYPE_DAYBOOK, ENUM_TYPE_LIST_OF_ALL_POSTINGS, ENUM_TYPE_BALANCE_LIST }
    public enum CompressPostingsEnum { ENUM_NOT_COMPRESS = 1, ENUM_COMPRESS_PER_TR_AC_AND_PER_TR_RATE, ENUM_COMPRESS_PER_TR_AC_AND_PER_YEAR_PER_PERIOD_PER_TR_RATE }
    public enum TransactionSortEnum { ENUM_NOT_APPLICABLE = 1, ENUM_DATE, ENUM_DOCUMENT_NUMBER, ENUM_DAY }
    public enum ReadingLineEnum { ENUM_NONE = 1, ENUM_EVERY_LINE, ENUM_EVERY_SECOND_LINE }
    public enum CessionNotesEnum { ENUM_NO_CESSION = 1, ENUM_CESSION_TEXT_1, ENUM_CESSION_TEXT_2 }
}
