// Stand-in for the host's account statements filter (InformationWrapper): what a statement
// definition selects and how it prints. The report itself is rendered by the host's server.
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using NomledgerWrapper;
using PersonalAccWrapper;

namespace InformationWrapper
{
    public partial class AccountStatementsFilter : IDisposable
    {
        public AccountStatementsReportTypeEnum ReportType = AccountStatementsReportTypeEnum.ENUM_TYPE_ACCOUNT_STATEMENTS;
        public string FinancialYearID;
        public int Period;
        public VDate DateFrom = new VDate(VDate.EMPTYDATE), DateTo = new VDate(VDate.EMPTYDATE);
        public string AccountFrom = "", AccountTo = "";
        public List<string> Accounts = new List<string>();
        public List<string> TaxCodes = new List<string>();
        /// <summary>Account categories, each "type:category".</summary>
        public List<string> Categories = new List<string>();
        public string PayTermFrom = "", PayTermTo = "", PostcodeFrom = "", PostcodeTo = "", RegionFrom = "", RegionTo = "";
        public List<TransactionTypeEnum> TransactionTypes = new List<TransactionTypeEnum>();
        public List<string> AnalysisCodes1 = new List<string>(), AnalysisCodes2 = new List<string>(), AnalysisCodes3 = new List<string>();
        public List<string> Sort1 = new List<string>(), Sort2 = new List<string>();
        public CompressPostingsEnum CompressPostings = CompressPostingsEnum.ENUM_NOT_COMPRESS;
        public TransactionSortEnum TransactionSort = TransactionSortEnum.ENUM_NOT_APPLICABLE;
        public ReadingLineEnum ReadingLine = ReadingLineEnum.ENUM_NONE;
        public CessionNotesEnum CessionNote = CessionNotesEnum.ENUM_NO_CESSION;
        public string Currency = "", Language = "";
        public int NameMode, MinimumPostings;
        /// <summary>The yes/no options of the statement, by name.</summary>
        public Dictionary<string, bool> Options = new Dictionary<string, bool>();
        private NominalLedgerItemShort mNominalAccountFrom, mNominalAccountTo;
        private DunningGroup mDunningGroupFrom, mDunningGroupTo;

        public AccountStatementsFilter() { }
        public AccountStatementsFilter(AccountStatementsFilter o)
        {
            if (o == null) return;
            ReportType = o.ReportType; FinancialYearID = o.FinancialYearID; Period = o.Period; DateFrom = new VDate(o.DateFrom); DateTo = new VDate(o.DateTo);
            AccountFrom = o.AccountFrom; AccountTo = o.AccountTo; Accounts = new List<string>(o.Accounts); TaxCodes = new List<string>(o.TaxCodes);
            Categories = new List<string>(o.Categories); PayTermFrom = o.PayTermFrom; PayTermTo = o.PayTermTo; PostcodeFrom = o.PostcodeFrom; PostcodeTo = o.PostcodeTo;
            RegionFrom = o.RegionFrom; RegionTo = o.RegionTo; TransactionTypes = new List<TransactionTypeEnum>(o.TransactionTypes);
            AnalysisCodes1 = new List<string>(o.AnalysisCodes1); AnalysisCodes2 = new List<string>(o.AnalysisCodes2); AnalysisCodes3 = new List<string>(o.AnalysisCodes3);
            Sort1 = new List<string>(o.Sort1); Sort2 = new List<string>(o.Sort2); CompressPostings = o.CompressPostings; TransactionSort = o.TransactionSort;
            ReadingLine = o.ReadingLine; CessionNote = o.CessionNote; Currency = o.Currency; Language = o.Language; NameMode = o.NameMode; MinimumPostings = o.MinimumPostings;
            Options = new Dictionary<string, bool>(o.Options);
            mNominalAccountFrom = o.mNominalAccountFrom; mNominalAccountTo = o.mNominalAccountTo; mDunningGroupFrom = o.mDunningGroupFrom; mDunningGroupTo = o.mDunningGroupTo;
        }

        public void SetNominalAccountFrom(NominalLedgerItemShort a) { mNominalAccountFrom = a == null ? null : new NominalLedgerItemShort(a); }
        public void SetNominalAccountTo(NominalLedgerItemShort a) { mNominalAccountTo = a == null ? null : new NominalLedgerItemShort(a); }
        public NominalLedgerItemShort GetNominalAccountFrom() { return mNominalAccountFrom; }
        public NominalLedgerItemShort GetNominalAccountTo() { return mNominalAccountTo; }
        public bool HasNominalAccountFrom() { return mNominalAccountFrom != null; }
        public bool HasNominalAccountTo() { return mNominalAccountTo != null; }
        public void ClearNominalAccountFrom() { mNominalAccountFrom = null; }
        public void ClearNominalAccountTo() { mNominalAccountTo = null; }

        public void SetDunningGroupFrom(DunningGroup g) { mDunningGroupFrom = g == null ? null : new DunningGroup(g); }
        public void SetDunningGroupTo(DunningGroup g) { mDunningGroupTo = g == null ? null : new DunningGroup(g); }
        public DunningGroup GetDunningGroupFrom() { return mDunningGroupFrom; }
        public DunningGroup GetDunningGroupTo() { return mDunningGroupTo; }
        public bool HasDunningGroupFrom() { return mDunningGroupFrom != null; }
        public bool HasDunningGroupTo() { return mDunningGroupTo != null; }
        public void ClearDunningGroupFrom() { mDunningGroupFrom = null; }
        public void ClearDunningGroupTo() { mDunningGroupTo = null; }

        /// <summary>The settings that are set, as the print request names them.</summary>
        public override string ToString()
        {
            List<string> p = new List<string> { "type=" + ReportType, "from=" + DateFrom, "to=" + DateTo };
            Action<string, string> add = (n, v) => { if (!string.IsNullOrEmpty(v)) p.Add(n + "=" + v); };
            add("year", FinancialYearID); if (Period > 0) p.Add("period=" + Period);
            add("accounts", Range(AccountFrom, AccountTo)); add("accountList", string.Join(",", Accounts));
            add("controlAccounts", Range(mNominalAccountFrom?.GetCode(), mNominalAccountTo?.GetCode()));
            add("dunningGroups", Range(mDunningGroupFrom?.GetCode(), mDunningGroupTo?.GetCode()));
            add("taxCodes", string.Join(",", TaxCodes)); add("categories", string.Join(",", Categories));
            add("payTerms", Range(PayTermFrom, PayTermTo)); add("postcodes", Range(PostcodeFrom, PostcodeTo)); add("regions", Range(RegionFrom, RegionTo));
            add("transactionTypes", string.Join(",", TransactionTypes));
            add("analysisCodes", string.Join(",", AnalysisCodes1.Concat(AnalysisCodes2).Concat(AnalysisCodes3)));
            add("sort", string.Join(",", Sort1)); add("sort2", string.Join(",", Sort2));
            p.Add("compress=" + CompressPostings); p.Add("transactionSort=" + TransactionSort);
            add("currency", Currency); add("language", Language);
            if (MinimumPostings > 0) p.Add("minimumPostings=" + MinimumPostings);
            add("options", string.Join(",", Options.Where(o => o.Value).Select(o => o.Key)));
            return string.Join(" ", p);
        }

        private static string Range(string from, string to)
        {
            return string.IsNullOrEmpty(from) && string.IsNullOrEmpty(to) ? "" : from + ".." + to;
        }

        public void Dispose() { }
    }
}
