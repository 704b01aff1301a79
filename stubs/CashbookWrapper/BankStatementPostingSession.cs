// Stand-in for the host's cashbook business layer (CashbookWrapper): bank statement posting sessions.
// Sessions live in the stand-in's store; allocating, posting and printing belong to the host's
// server, so the stand-in records those requests and sets the workflow step the server would set.
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using PersonalAccWrapper;
using VarCom10;

namespace CashbookWrapper
{
    /// <summary>One step of a session's workflow: who, when, and whether it is done.</summary>
    public partial class WorkflowStep : BoBase
    {
        public string Ident = "";
        public VDate Date = new VDate(VDate.EMPTYDATE);
        public bool OK;
        public WorkflowStep() { }
        public WorkflowStep(bool ok) { OK = ok; Ident = Priravio.Instance().GetUserID(); Date = VDate.Today(); }
        public VString GetIdent() { return new VString(Ident); }
        public VDate GetDate() { return Date; }
        public bool GetOK() { return OK; }
    }

    public enum SpecialRecognitionFunctionTypeEnum { ACCOUNT, REFERENCE, VOUCHERROW, DESCRIPTION }
    public enum SpecialRecognitionActionTypeEnum { AUTOBOOK, SUGGEST, NONE }
    public enum TransactionDateTypeEnum { BANKSTATEMENT, VALUEDATE, BANKSTATEMENTPOSTINGSESSION }
    public enum BankStatementTransferFormatTypeEnum { ASCII, BANKSTATEMENT, btftvCAMT052_V2 }

    /// <summary>What recognition does first, second, ...: a function and the action on a hit.</summary>
    public partial class RecognitionPriority : IDisposable
    {
        public SpecialRecognitionFunctionTypeEnum FunctionType;
        public SpecialRecognitionActionTypeEnum ActionType;
        public RecognitionPriority() { }
        public RecognitionPriority(SpecialRecognitionFunctionTypeEnum f, SpecialRecognitionActionTypeEnum a) { FunctionType = f; ActionType = a; }
        public SpecialRecognitionFunctionTypeEnum GetFunctionType() { return FunctionType; }
        public SpecialRecognitionActionTypeEnum GetActionType() { return ActionType; }
        public void Dispose() { }
    }

    public partial class BankStatementPostingSession : BoBase
    {
        public string OIDCompany, Code = "", Note = "", PostingText = "", Creator = "", FileName = "", BackupDirectory = "";
        public VDate CreationDate = new VDate(VDate.EMPTYDATE), ValueDate = new VDate(VDate.EMPTYDATE), TransactionDate = new VDate(VDate.EMPTYDATE);
        public BankAccount BankAccount;
        public bool RecognitionOfBankDetails;
        public TransactionDateTypeEnum TransactionDateType;
        public BankStatementTransferFormatTypeEnum BankStatementTransferFormatType;
        public ASCIITransferFormat ASCIITransferFormat;
        public PaymentExportFormat BankStatementTransferFormat;
        public VFixed ToleranceAmount, TolerancePercent;
        public RecognitionPriority RecognitionPriority1 = new RecognitionPriority(SpecialRecognitionFunctionTypeEnum.ACCOUNT, SpecialRecognitionActionTypeEnum.AUTOBOOK);
        public RecognitionPriority RecognitionPriority2 = new RecognitionPriority(SpecialRecognitionFunctionTypeEnum.REFERENCE, SpecialRecognitionActionTypeEnum.AUTOBOOK);
        public RecognitionPriority RecognitionPriority3 = new RecognitionPriority(SpecialRecognitionFunctionTypeEnum.VOUCHERROW, SpecialRecognitionActionTypeEnum.AUTOBOOK);
        public RecognitionPriority RecognitionPriority4 = new RecognitionPriority(SpecialRecognitionFunctionTypeEnum.DESCRIPTION, SpecialRecognitionActionTypeEnum.AUTOBOOK);
        public WorkflowStep Transferred, FreeForPosting, Posted, IsDone;

        public BankStatementPostingSession() { }
        public BankStatementPostingSession(BankStatementPostingSession other) { op_Assign(other); }

        /// <summary>A copy as a new session (a preset): no id, no workflow, no file.</summary>
        public BankStatementPostingSession(BankStatementPostingSession other, bool asNew)
        {
            op_Assign(other);
            if (!asNew) return;
            ObjectID = null; Code = ""; FileName = ""; Creator = ""; CreationDate = new VDate(VDate.EMPTYDATE);
            Transferred = FreeForPosting = Posted = IsDone = null;
        }

        /// <summary>Takes over every value of the other session.</summary>
        public void op_Assign(BankStatementPostingSession o)
        {
            if (o == null) return;
            foreach (var f in typeof(BankStatementPostingSession).GetFields()) f.SetValue(this, f.GetValue(o));
        }

        public VString GetCode() { return Code; }
        public VString GetNote() { return Note; }
        public VString GetPostingText() { return PostingText; }
        public VString GetCreator() { return Creator; }
        public VDate GetCreationDate() { return CreationDate; }
        public VString GetFileName() { return FileName; }
        public VString GetBackupDirectory() { return BackupDirectory; }
        public BankAccount GetBankAccount() { return BankAccount ?? new BankAccount(); }
        public VDate GetValueDate() { return ValueDate; }
        public VDate GetTransactionDate() { return TransactionDate; }
        public bool GetRecognitionOfBankDetails() { return RecognitionOfBankDetails; }
        public TransactionDateTypeEnum GetTransactionDateType() { return TransactionDateType; }
        public BankStatementTransferFormatTypeEnum GetBankStatementTransferFormatType() { return BankStatementTransferFormatType; }
        public bool HasASCIITransferFormat() { return ASCIITransferFormat != null; }
        public ASCIITransferFormat GetASCIITransferFormat() { return ASCIITransferFormat; }
        public bool HasBankStatementTransferFormat() { return BankStatementTransferFormat != null; }
        public PaymentExportFormat GetBankStatementTransferFormat() { return BankStatementTransferFormat; }
        public bool HasToleranceAmount() { return ToleranceAmount != null; }
        public VFixed GetToleranceAmount() { return ToleranceAmount; }
        public bool HasTolerancePercent() { return TolerancePercent != null; }
        public VFixed GetTolerancePercent() { return TolerancePercent; }
        public RecognitionPriority GetRecognitionPriority1() { return RecognitionPriority1; }
        public RecognitionPriority GetRecognitionPriority2() { return RecognitionPriority2; }
        public RecognitionPriority GetRecognitionPriority3() { return RecognitionPriority3; }
        public RecognitionPriority GetRecognitionPriority4() { return RecognitionPriority4; }
        public bool HasTransferred() { return Transferred != null; }
        public WorkflowStep GetTransferred() { return Transferred; }
        public bool HasFreeForPosting() { return FreeForPosting != null; }
        public WorkflowStep GetFreeForPosting() { return FreeForPosting; }
        public bool HasPosted() { return Posted != null; }
        public WorkflowStep GetPosted() { return Posted; }
        public bool HasIsDone() { return IsDone != null; }
        public WorkflowStep GetIsDone() { return IsDone; }

        public void SetCode(string v) { Code = v ?? ""; }
        public void SetNote(string v) { Note = v ?? ""; }
        public void SetPostingText(string v) { PostingText = v ?? ""; }
        public void SetFileName(string v) { FileName = v ?? ""; }
        public void SetBackupDirectory(string v) { BackupDirectory = v ?? ""; }
        public void SetBankAccount(BankAccount v) { BankAccount = v; }
        public void SetValueDate(VDate v) { ValueDate = v ?? new VDate(VDate.EMPTYDATE); }
        public void SetTransactionDate(VDate v) { TransactionDate = v ?? new VDate(VDate.EMPTYDATE); }
        public void SetRecognitionOfBankDetails(bool v) { RecognitionOfBankDetails = v; }
        public void SetTransactionDateType(TransactionDateTypeEnum v) { TransactionDateType = v; }
        public void SetBankStatementTransferFormatType(BankStatementTransferFormatTypeEnum v) { BankStatementTransferFormatType = v; }
        public void SetASCIITransferFormat(ASCIITransferFormat v) { ASCIITransferFormat = v; BankStatementTransferFormat = null; }
        public void SetBankStatementTransferFormat(PaymentExportFormat v) { BankStatementTransferFormat = v; ASCIITransferFormat = null; }
        public void SetToleranceAmount(VFixed v) { ToleranceAmount = v; }
        public void SetTolerancePercent(VFixed v) { TolerancePercent = v; }
        public void SetRecognitionPriority1(RecognitionPriority v) { RecognitionPriority1 = v; }
        public void SetRecognitionPriority2(RecognitionPriority v) { RecognitionPriority2 = v; }
        public void SetRecognitionPriority3(RecognitionPriority v) { RecognitionPriority3 = v; }
        public void SetRecognitionPriority4(RecognitionPriority v) { RecognitionPriority4 = v; }
        public void SetTransferred(WorkflowStep v) { Transferred = v; }
        public void SetFreeForPosting(WorkflowStep v) { FreeForPosting = v; }

        /// <summary>Stores the session for the company; a new one is stamped with its creator and date.</summary>
        public void Commit(CompanyShort company)
        {
            if (company != null) OIDCompany = company.ObjectID;
            if (IsNew()) { Creator = Priravio.Instance().GetUserID(); CreationDate = VDate.Today(); }
            if (string.IsNullOrEmpty(Code)) throw new VException("BankStatementPosting", "Bitte eine Bezeichnung eingeben.", 10001, false);
            // The server takes over the statement file of a session that has no entries yet.
            List<BankStatementEntry> imported = null;
            if (!string.IsNullOrEmpty(FileName) && System.IO.File.Exists(FileName) && (IsNew() || BankStatementEntry.GetBankStatementEntries(this).Count == 0))
                imported = BankStatementEntry.Import(this, FileName);
            BankStatementPostingSession stored = ObjectID == null ? null : Store.Find<BankStatementPostingSession>(ObjectID);
            if (stored != null && stored != this) stored.op_Assign(this); else Commit();
            if (imported == null) return;
            Store.Record("transfer bank statement file " + FileName + ": " + imported.Count + " entries");
            foreach (BankStatementEntry e in imported) { e.OIDSession = ObjectID; e.Commit(); }
            if (Transferred == null) { Transferred = new WorkflowStep(true); if (stored != null && stored != this) stored.Transferred = Transferred; }
        }

        /// <summary>Reads the stored values again (a new session keeps what it has).</summary>
        public void Reload()
        {
            BankStatementPostingSession stored = Store.Find<BankStatementPostingSession>(ObjectID);
            if (stored != null && stored != this) op_Assign(stored);
        }

        /// <summary>The company's sessions matching the query; done sessions only when all are asked for.</summary>
        public static BankStatementPostingSessionCallback GetBankStatementPostingSessions(BankStatementPostingSessionQuery q)
        {
            IEnumerable<BankStatementPostingSession> all = Store.All<BankStatementPostingSession>().Where(s => s.OIDCompany == q.OIDCompany);
            if (!string.IsNullOrEmpty(q.OIDBankAccount)) all = all.Where(s => s.BankAccount != null && s.BankAccount.ObjectID == q.OIDBankAccount);
            if (q.FromDate != null && !q.FromDate.IsEmpty()) all = all.Where(s => s.CreationDate >= q.FromDate);
            if (q.ToDate != null && !q.ToDate.IsEmpty()) all = all.Where(s => s.CreationDate <= q.ToDate);
            if (!string.IsNullOrEmpty(q.Code)) all = all.Where(s => s.Code.StartsWith(q.Code, StringComparison.OrdinalIgnoreCase));
            if (!q.ShowAllSessions) all = all.Where(s => !(s.IsDone != null && s.IsDone.OK));
            return new BankStatementPostingSessionCallback(all.OrderBy(s => s.Code));
        }

        /// <summary>The server allocates (recognises) the session's entries; the stand-in records the request.</summary>
        public void AllocateBankStatements()
        {
            Store.Record("allocate bank statements of session " + Code);
            foreach (BankStatementEntry e in BankStatementEntry.Recognise(this)) e.Commit();
        }

        /// <summary>The server posts the entries that are OK; the stand-in records the request and marks the session posted.</summary>
        public void PostBankStatements()
        {
            if (!(FreeForPosting != null && FreeForPosting.OK)) throw new VException("BankStatementPosting", "Die Sitzung ist nicht zur Buchung freigegeben.", 10020, false);
            Store.Record("post bank statements of session " + Code);
            Persist(s => s.Posted = new WorkflowStep(true));
        }

        public void SetBankStatementPostingSessionToDone()
        {
            if (!(Posted != null && Posted.OK)) throw new VException("BankStatementPosting", "Die Sitzung ist noch nicht gebucht.", 10021, false);
            Store.Record("set bank statement posting session " + Code + " to done");
            Persist(s => s.IsDone = new WorkflowStep(true));
        }

        private void Persist(Action<BankStatementPostingSession> change)
        {
            BankStatementPostingSession stored = Store.Find<BankStatementPostingSession>(ObjectID) ?? this;
            change(stored);
            change(this);
        }

        public static VPrintCallback PrintBankStatements(BankStatementPostingSession s, string language, string time)
        {
            return new VPrintCallback("print bank statements of session " + s.Code + " (" + language + ", " + time + ")");
        }

        public static VPrintCallback AllocateBankStatementsViaCallback(BankStatementPostingSession s)
        {
            return new VPrintCallback("allocation of session " + s.Code, () => s.AllocateBankStatements());
        }
    }

    public partial class BankStatementPostingSessionCallback : BWCallback<BankStatementPostingSession>
    {
        public BankStatementPostingSessionCallback() { }
        public BankStatementPostingSessionCallback(IEnumerable<BankStatementPostingSession> s) : base(s) { }
    }

    public partial class BankStatementPostingSessionQuery : IDisposable
    {
        public string OIDCompany, OIDBankAccount, Code;
        public VDate FromDate, ToDate;
        public bool ShowAllSessions;
        public void SetOIDCompany(string v) { OIDCompany = v; }
        public void SetOIDBankAccount(string v) { OIDBankAccount = v; }
        public void SetFromDate(VDate v) { FromDate = v; }
        public void SetToDate(VDate v) { ToDate = v; }
        public void SetCode(VString v) { Code = v; }
        public void SetShowAllSessions(bool v) { ShowAllSessions = v; }
        public void Dispose() { }
    }

    public enum KeyTypeEnum { BANK_STATEMENT_POSTING_COUNTRY }

    public static partial class BankStatementKeyAnalysis
    {
        public static VPrintCallback ExecuteKeyAnalysis(CompanyShort company, KeyTypeEnum type)
        {
            return new VPrintCallback("print key analysis " + type + " of company " + (company == null ? "" : company.GetCode()));
        }
    }

    public enum ReturnPaymentFeesEnum { None, CreateEntry, Charge }

    /// <summary>The company's bank statement options.</summary>
    public partial class BankStatementOptions : BoBase
    {
        public string OIDCompany;
        public bool ExecuteKeyAnalysisAutomatically, IgnoreRemainderOpenItemInKeyAnalysis, ReturnDebitNoteCancelInvoiceAllocation;
        public ReturnPaymentFeesEnum ReturnDebitNoteFees;
        public AdjustmentPreset ReturnDebitNoteFeesTransactionPreset;

        public static BankStatementOptions getBankStatementOptions(CompanyShort company)
        {
            return company == null ? null : Store.Where<BankStatementOptions>(o => o.OIDCompany == company.ObjectID).FirstOrDefault();
        }

        public void Commit(CompanyShort company) { if (company != null) OIDCompany = company.ObjectID; Commit(); }
        public bool GetExecuteKeyAnalysisAutomatically() { return ExecuteKeyAnalysisAutomatically; }
        public void SetExecuteKeyAnalysisAutomatically(bool v) { ExecuteKeyAnalysisAutomatically = v; }
        public bool GetIgnoreRemainderOpenItemInKeyAnalysis() { return IgnoreRemainderOpenItemInKeyAnalysis; }
        public void SetIgnoreRemainderOpenItemInKeyAnalysis(bool v) { IgnoreRemainderOpenItemInKeyAnalysis = v; }
        public bool GetReturnDebitNoteCancelInvoiceAllocation() { return ReturnDebitNoteCancelInvoiceAllocation; }
        public void SetReturnDebitNoteCancelInvoiceAllocation(bool v) { ReturnDebitNoteCancelInvoiceAllocation = v; }
        public ReturnPaymentFeesEnum GetReturnDebitNoteFees() { return ReturnDebitNoteFees; }
        public void SetReturnDebitNoteFees(ReturnPaymentFeesEnum v) { ReturnDebitNoteFees = v; }
        public bool HasReturnDebitNoteFeesTransactionPreset() { return ReturnDebitNoteFeesTransactionPreset != null; }
        public AdjustmentPreset GetReturnDebitNoteFeesTransactionPreset() { return ReturnDebitNoteFeesTransactionPreset; }
        public void SetReturnDebitNoteFeesTransactionPreset(object v) { ReturnDebitNoteFeesTransactionPreset = v as AdjustmentPreset; }
        public void ClearReturnDebitNoteFeesTransactionPreset() { ReturnDebitNoteFeesTransactionPreset = null; }
    }

    /// <summary>A transaction preset for adjustment entries of a company.</summary>
    public partial class AdjustmentPreset : BoBase
    {
        public string OIDCompany, Name;
        public override string ToString() { return Name; }
    }
}
