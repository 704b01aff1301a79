// Stand-in for the host's information business layer (InformationWrapper): the presets of the
// global journal (Journal / Prüfprotokoll), the first page numbers per period and the manual
// carry-over, kept in the in-memory store. Rendering the report is the host server's work: the
// stand-in records the print request.
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;
using VWE.Framework.Base.Classes;

namespace InformationWrapper
{
    public enum SortTypeEnum { stDocumentNumber, stDocumentDate, stTransactionDate }
    public enum JournalTransactionStateEnum { jtsReal, jtsSimulated, jtsAll }
    public enum GlobalJournalTypeEnum { VGJT_JOURNAL, VGJT_AUDIT_TRAIL }
    public enum GlobalJournalPrintNameTypeEnum { VGJPN_NONE, VGJPN_ACCOUNT_NAME, VGJPN_CUSTOMER_NAME }

    public partial class GlobalJournalPreset : BoBase
    {
        public CompanyShort Company;
        public string PresetName = "", Creator = "", Notes = "";
        public bool IsForAuditTrail, OnlyReverseEntries, PrintNotes, WithCostingSplit, WithJournalNo, PrintAccordingNomLedgerGroups;
        public Currency Currency;
        public Language Language;
        public User SelectedUser;
        public FinancialYear FinancialYear;
        public VDate PeriodStartDate = new VDate(VDate.EMPTYDATE), PeriodEndDate = new VDate(VDate.EMPTYDATE);
        public List<DocumentType> SelectedDocumentTypes = new List<DocumentType>();
        public List<TransactionTypeEnum> SelectedTransactionTypes = new List<TransactionTypeEnum>();
        public List<string> AnalysisCodes = new List<string>();
        public SortTypeEnum SortType;
        public JournalTransactionStateEnum TransactionState;
        public GlobalJournalTypeEnum JournalType;
        public GlobalJournalPrintNameTypeEnum PrintNameType;

        public static List<GlobalJournalPreset> GetGlobalJournalPresets(CompanyShort company)
        {
            return Store.Where<GlobalJournalPreset>(p => company != null && p.Company != null && p.Company.ObjectID == company.ObjectID).OrderBy(p => p.PresetName).ToList();
        }

        /// <summary>The first page number stored for the preset and period (1 when none is stored).</summary>
        public static GlobalJournalFirstPageNumber GetGlobalJournalFirstPageNumber(GlobalJournalPreset preset, string periodOid)
        {
            return Store.All<GlobalJournalFirstPageNumber>().FirstOrDefault(n => n.Preset != null && preset != null && n.Preset.ObjectID == preset.ObjectID && n.PeriodOid == periodOid)
                ?? new GlobalJournalFirstPageNumber { Preset = preset, PeriodOid = periodOid, FirstPageNumber = 1 };
        }

        /// <summary>Asks the host's print service for the journal (recorded by the stand-in).</summary>
        public void PrintReport(string languageOid, string periodOid, PrintJob printJob, GlobalJournalFirstPageNumber firstPageNumber)
        {
            Store.Record("print " + (IsForAuditTrail ? "audit trail" : "global journal") + " '" + PresetName + "' language=" + languageOid
                + " period=" + periodOid + " first page=" + (firstPageNumber == null ? 1 : firstPageNumber.GetFirstPageNumber())
                + " from=" + PeriodStartDate + " until=" + PeriodEndDate
                + " transaction types=" + string.Join(",", SelectedTransactionTypes) + " document types=" + string.Join(",", SelectedDocumentTypes.Select(d => d.Code))
                + " user=" + SelectedUser + " analysis codes=" + string.Join(";", AnalysisCodes) + " state=" + TransactionState + " only reverse entries=" + OnlyReverseEntries + " " + printJob);
        }

        /// <summary>Drops unsaved changes: a stored preset is read again from the store.</summary>
        public void Reload()
        {
            GlobalJournalPreset stored = ObjectID == null ? null : Store.Find<GlobalJournalPreset>(ObjectID);
            if (stored == null || stored == this) return;
            foreach (System.Reflection.FieldInfo f in typeof(GlobalJournalPreset).GetFields()) f.SetValue(this, f.GetValue(stored));
        }

        public string GetPresetName() { return PresetName; }
        public string GetCreator() { return Creator; }
        public string GetNotes() { return Notes; }
        public bool GetIsForAuditTrail() { return IsForAuditTrail; }
        public bool GetOnlyReverseEntries() { return OnlyReverseEntries; }
        public bool GetPrintNotes() { return PrintNotes; }
        public bool GetWithCostingSplit() { return WithCostingSplit; }
        public bool GetWithJournalNo() { return WithJournalNo; }
        public bool GetPrintAccordingNomLedgerGroups() { return PrintAccordingNomLedgerGroups; }
        public CompanyShort GetCompany() { return Company; }
        public Currency GetCurrency() { return Currency; }
        public Language GetLanguage() { return Language; }
        public User GetSelectedUser() { return SelectedUser; }
        public FinancialYear GetFinancialYear() { return FinancialYear; }
        public VDate GetPeriodStartDate() { return PeriodStartDate; }
        public VDate GetPeriodEndDate() { return PeriodEndDate; }
        public List<DocumentType> GetSelectedDocumentTypes() { return SelectedDocumentTypes; }
        public List<TransactionTypeEnum> GetSelectedTransactionTypes() { return SelectedTransactionTypes; }
        public List<string> GetAnalysisCodes() { return AnalysisCodes; }
        public SortTypeEnum GetSortType() { return SortType; }
        public JournalTransactionStateEnum GetTransactionState() { return TransactionState; }
        public GlobalJournalTypeEnum GetJournalType() { return JournalType; }
        public GlobalJournalPrintNameTypeEnum GetPrintNameType() { return PrintNameType; }

        public void SetCompany(CompanyShort company) { Company = company; }
        public void SetPresetName(VString name) { PresetName = name == null ? "" : name.ToString(); }
        public void SetCreator(VString creator) { Creator = creator == null ? "" : creator.ToString(); }
        public void SetNotes(VString notes) { Notes = notes == null ? "" : notes.ToString(); }
        public void SetIsForAuditTrail(bool b) { IsForAuditTrail = b; }
        public void SetOnlyReverseEntries(bool b) { OnlyReverseEntries = b; }
        public void SetPrintNotes(bool b) { PrintNotes = b; }
        public void SetWithCostingSplit(bool b) { WithCostingSplit = b; }
        public void SetWithJournalNo(bool b) { WithJournalNo = b; }
        public void SetPrintAccordingNomLedgerGroups(bool b) { PrintAccordingNomLedgerGroups = b; }
        public void SetCurrency(Currency currency) { Currency = currency; }
        public void SetLanguage(Language language) { Language = language; }
        /// <summary>An empty user (no id) stands for every user.</summary>
        public void SetSelectedUser(User user) { SelectedUser = user == null || user.ObjectID == null ? null : user; }
        public void SetFinancialYear(FinancialYear year) { FinancialYear = year == null || year.ObjectID == null ? null : year; }
        public void SetPeriodStartDate(VDate date) { PeriodStartDate = new VDate(date); }
        public void SetPeriodEndDate(VDate date) { PeriodEndDate = new VDate(date); }
        public void SetSelectedDocumentTypes(List<DocumentType> types) { SelectedDocumentTypes = types == null ? new List<DocumentType>() : new List<DocumentType>(types); }
        public void SetSelectedTransactionTypes(List<TransactionTypeEnum> types) { SelectedTransactionTypes = types == null ? new List<TransactionTypeEnum>() : new List<TransactionTypeEnum>(types); }
        public void SetAnalysisCodes(List<VString> codes) { AnalysisCodes = codes == null ? new List<string>() : codes.Select(c => c == null ? "" : c.ToString()).ToList(); }
        public void SetSortType(SortTypeEnum t) { SortType = t; }
        public void SetTransactionState(JournalTransactionStateEnum s) { TransactionState = s; }
        public void SetJournalType(GlobalJournalTypeEnum t) { JournalType = t; }
        public void SetPrintNameType(GlobalJournalPrintNameTypeEnum t) { PrintNameType = t; }
    }

    /// <summary>The first page number of a preset's audit trail for a period.</summary>
    public partial class GlobalJournalFirstPageNumber : BoBase
    {
        public GlobalJournalPreset Preset;
        public string PeriodOid;
        public int FirstPageNumber = 1;

        public GlobalJournalFirstPageNumber() { }
        public GlobalJournalFirstPageNumber(GlobalJournalFirstPageNumber other)
        {
            if (other == null) return;
            ObjectID = other.ObjectID; Preset = other.Preset; PeriodOid = other.PeriodOid; FirstPageNumber = other.FirstPageNumber;
        }

        public int GetFirstPageNumber() { return FirstPageNumber; }
        public void SetFirstPageNumber(int number) { FirstPageNumber = number; }
    }

    /// <summary>The amounts and position the journal of a company carries over by hand.</summary>
    public partial class ManualCarryOver : BoBase
    {
        public CompanyShort Company;
        public VFixed DebitAmount = VFixed.EMPTYFIXED, CreditAmount = VFixed.EMPTYFIXED;
        public int PageNumber, JournalRowNumber;

        public static List<ManualCarryOver> GetManualCarryOver(CompanyShort company)
        {
            return Store.Where<ManualCarryOver>(m => company != null && m.Company != null && m.Company.ObjectID == company.ObjectID);
        }

        public CompanyShort GetCompany() { return Company; }
        public VFixed GetDebitAmount() { return DebitAmount; }
        public VFixed GetCreditAmount() { return CreditAmount; }
        public int GetPageNumber() { return PageNumber; }
        public int GetJournalRowNumber() { return JournalRowNumber; }
        public void SetCompany(CompanyShort company) { Company = company; }
        public void SetDebitAmount(VFixed amount) { DebitAmount = amount; }
        public void SetCreditAmount(VFixed amount) { CreditAmount = amount; }
        public void SetPageNumber(int number) { PageNumber = number; }
        public void SetJournalRowNumber(int number) { JournalRowNumber = number; }
    }
}
