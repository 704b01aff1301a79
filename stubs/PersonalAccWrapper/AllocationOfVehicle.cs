// Stand-in for the host's personal account business layer (PersonalAccWrapper): allocation of vehicle
// sessions. A session selects nominal accounts; per account it holds the open items allocated to it and
// the errors the host's batch run found. Everything lives in the stand-in's store; posting belongs to the
// host's server and is recorded (Store.Record), with the session's workflow flags set as the server sets them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;

namespace PersonalAccWrapper
{
    /// <summary>
    /// Keeps vehicle allocation sessions, their per-account rows, the open items allocated to each
    /// row and the batch errors as records in the in-memory Store, linked only by ID strings
    /// (OIDSession, OIDAllocationOfVehicle). Reads hand out copies, so a caller's edits reach the
    /// store only through Commit, which swaps the stored session for a fresh copy, or
    /// SetAllocationOfVehiclesForSession, which refuses once the session is released for posting.
    /// Steps run in order: Commit stamps a newly released FreeForPosting, PostSession needs it,
    /// records the request and sets Posted, and SetSessionToDone needs Posted. Delete also removes
    /// rows, their open items and errors.
    /// </summary>
    public enum AllocationOfVehicleTypeEnum { Vehicle }
    public enum AllocationOfVehicleAccountSelectionTypeEnum { AllAccounts, VehicleCode }

    /// <summary>What the list shows of a session, and its workflow.</summary>
    public partial class AllocationOfVehicleSessionShort
    {
        public string ObjectID;
        public string Name = "";
        public string Creator = "";
        public DateTime CreationDate;
        public string Note = "";
        public Workflow FreeForPosting;
        public Workflow Posted;
        public Workflow IsDone;
        public bool HasFreeForPosting { get { return FreeForPosting != null; } }
        public bool HasPosted { get { return Posted != null; } }
        public bool HasIsDone { get { return IsDone != null; } }

        public static AllocationOfVehicleSessionShortCallback GetSessionsShort(AllocationOfVehicleSessionQuery query, int maxHits)
        {
            return new AllocationOfVehicleSessionShortCallback(AllocationOfVehicleSession.Query(query, maxHits));
        }
    }

    /// <summary>The list's filter.</summary>
    public partial class AllocationOfVehicleSessionQuery : IDisposable
    {
        public string CompanyOID;
        public VString UserID = new VString("");
        public DateTime DateFrom;
        public DateTime DateTo;
        public string NameFilter = "";
        public bool ShowAllSessions;
        public void Dispose() { }
    }

    public partial class AllocationOfVehicleSessionShortCallback : PortionCallback
    {
        public AllocationOfVehicleSessionShortCallback(IEnumerable<AllocationOfVehicleSession> sessions) : base(sessions) { }
    }

    public partial class AllocationOfVehicleSession : BoBase
    {
        public string CompanyOID;
        public string Name = "";
        public string Creator = "";
        public VDate CreationDate = new VDate(VDate.EMPTYDATE);
        public string Note = "";
        public AllocationOfVehicleAccountSelectionTypeEnum AccountSelectionType;
        public DateTime? TransactionDate = DateTime.Today;
        public string FinancialYearOID;
        public string SequenceNumber;
        public string FromAccount = "";
        public string ToAccount = "";
        public bool FreeForPostingOK, PostedOK, IsDoneOK;
        public string FreeForPostingIdent = "", PostedIdent = "", IsDoneIdent = "";
        public VDate FreeForPostingDate = new VDate(VDate.EMPTYDATE), PostedDate = new VDate(VDate.EMPTYDATE), IsDoneDate = new VDate(VDate.EMPTYDATE);
        /// <summary>Read the session again from the store when a state takes it up (client side flag).</summary>
        public bool Reload;
        private NominalAccountSelection mSelection;

        public AllocationOfVehicleSession() { }

        public override bool IsNew() { return ObjectID == null || Store.Find<AllocationOfVehicleSession>(ObjectID) == null; }

        private AllocationOfVehicleSession Copy()
        {
            AllocationOfVehicleSession c = (AllocationOfVehicleSession)MemberwiseClone();
            c.mSelection = NominalAccountSelectionProp;
            return c;
        }

        /// <summary>The stored session, as read by the client (a copy: edits stay until committed).</summary>
        public static AllocationOfVehicleSession GetAllocationOfVehicleSession(string oid)
        {
            AllocationOfVehicleSession s = Store.Find<AllocationOfVehicleSession>(oid);
            if (s == null) throw new VException("PersonalAccWrapper", "The allocation session no longer exists", 1, false);
            return s.Copy();
        }

        /// <summary>The company's sessions that pass the filter, newest first.</summary>
        internal static List<AllocationOfVehicleSession> Query(AllocationOfVehicleSessionQuery q, int maxHits)
        {
            string user = q.UserID == null ? "" : q.UserID.ToString();
            IEnumerable<AllocationOfVehicleSession> r = Store.Where<AllocationOfVehicleSession>(s =>
                s.CompanyOID == q.CompanyOID
                && (user.Length == 0 || s.Creator == user)
                && (q.DateFrom == DateTime.MinValue || s.CreationDate.GetDate() >= q.DateFrom)
                && (q.DateTo == DateTime.MinValue || s.CreationDate.GetDate() <= q.DateTo)
                && (string.IsNullOrEmpty(q.NameFilter) || s.Name.IndexOf(q.NameFilter, StringComparison.OrdinalIgnoreCase) >= 0)
                && (q.ShowAllSessions || !s.IsDoneOK))
                .OrderByDescending(s => s.CreationDate.GetDate()).ThenBy(s => s.Name);
            if (maxHits > 0) r = r.Take(maxHits);
            return r.Select(s => s.Copy()).ToList();
        }

        public AllocationOfVehicleSessionShort ShortStruct
        {
            get
            {
                return new AllocationOfVehicleSessionShort
                {
                    ObjectID = ObjectID, Name = Name, Creator = Creator, CreationDate = CreationDate.GetDate(), Note = Note,
                    FreeForPosting = FreeForPostingOK ? new Workflow(true, FreeForPostingIdent, FreeForPostingDate) : null,
                    Posted = PostedOK ? new Workflow(true, PostedIdent, PostedDate) : null,
                    IsDone = IsDoneOK ? new Workflow(true, IsDoneIdent, IsDoneDate) : null,
                };
            }
            set
            {
                Name = value.Name ?? ""; Creator = value.Creator ?? ""; Note = value.Note ?? "";
                CreationDate = value.CreationDate == DateTime.MinValue ? new VDate(VDate.EMPTYDATE) : new VDate(value.CreationDate);
                SetWorkflow(value.FreeForPosting, ref FreeForPostingOK, ref FreeForPostingIdent, ref FreeForPostingDate);
                SetWorkflow(value.Posted, ref PostedOK, ref PostedIdent, ref PostedDate);
                SetWorkflow(value.IsDone, ref IsDoneOK, ref IsDoneIdent, ref IsDoneDate);
            }
        }

        /// <summary>A step keeps who set it and when; a step newly set gets the user and today.</summary>
        private static void SetWorkflow(Workflow wf, ref bool ok, ref string ident, ref VDate date)
        {
            bool now = wf != null && wf.GetOK();
            if (now && !ok) { ident = wf.GetIdent().ToString(); date = new VDate(wf.GetDate()); }
            if (!now) { ident = ""; date = new VDate(VDate.EMPTYDATE); }
            ok = now;
        }

        public bool HasFinancialYear { get { return FinancialYearOID != null && Store.Find<FinancialYear>(FinancialYearOID) != null; } }
        public FinancialYear FinancialYearProp
        {
            get { return new FinancialYear(Store.Find<FinancialYear>(FinancialYearOID)); }
            set { FinancialYearOID = value == null ? null : value.ObjectID; }
        }

        public bool HasSequenceNumber { get { return !string.IsNullOrEmpty(SequenceNumber); } }

        public bool HasNominalAccountSelection { get { return mSelection != null || FromAccount.Length > 0 || ToAccount.Length > 0; } }
        /// <summary>The accounts the session takes (a copy); its code range is kept in FromAccount/ToAccount.</summary>
        public NominalAccountSelection NominalAccountSelectionProp
        {
            get
            {
                NominalAccountSelection s = new NominalAccountSelection(mSelection);
                s.NominalAccountFrom = new VString(FromAccount); s.NominalAccountTo = new VString(ToAccount);
                return s;
            }
            set
            {
                mSelection = new NominalAccountSelection(value);
                FromAccount = mSelection.NominalAccountFrom.ToString(); ToAccount = mSelection.NominalAccountTo.ToString();
            }
        }

        /// <summary>The errors of all the session's accounts.</summary>
        public List<AllocationOfVehicleError> ErrorMessages
        {
            get { return Store.Where<AllocationOfVehicleError>(e => e.OIDSession == ObjectID && ObjectID != null).ToList(); }
        }

        public void Commit(CompanyShort company) { CompanyOID = company == null ? null : company.ObjectID; Commit(); }

        /// <summary>Stores the session (the server checks it first and stamps the workflow steps set now).</summary>
        public override void Commit()
        {
            if (string.IsNullOrWhiteSpace(Name)) throw new VException("PersonalAccWrapper", "The session needs a name", 2, false);
            if (CompanyOID == null) throw new VException("PersonalAccWrapper", "The session needs a company", 3, false);
            string user = Priravio.Instance().GetUserID();
            if (FreeForPostingOK && FreeForPostingIdent.Length == 0) { FreeForPostingIdent = user; FreeForPostingDate = VDate.Today(); }
            if (CreationDate.IsEmpty()) CreationDate = VDate.Today();
            if (Creator.Length == 0) Creator = user;
            AllocationOfVehicleSession stored = ObjectID == null ? null : Store.Find<AllocationOfVehicleSession>(ObjectID);
            if (stored != null) Store.Remove(stored);
            AllocationOfVehicleSession copy = Copy();
            Store.Add(copy);
            ObjectID = copy.ObjectID;
        }

        public override void Delete()
        {
            AllocationOfVehicleSession stored = ObjectID == null ? null : Store.Find<AllocationOfVehicleSession>(ObjectID);
            if (stored == null) return;
            foreach (AllocationOfVehicle a in Store.Where<AllocationOfVehicle>(x => x.OIDSession == ObjectID)) a.DeleteWithItems();
            foreach (AllocationOfVehicleError e in Store.Where<AllocationOfVehicleError>(x => x.OIDSession == ObjectID)) Store.Remove(e);
            Store.Remove(stored);
        }

        private AllocationOfVehicleSession Stored()
        {
            AllocationOfVehicleSession s = ObjectID == null ? null : Store.Find<AllocationOfVehicleSession>(ObjectID);
            if (s == null) throw new VException("PersonalAccWrapper", "The allocation session is not saved", 4, false);
            return s;
        }

        /// <summary>Posts the session's allocations (the host's server does it; the stand-in records the request).</summary>
        public void PostSession()
        {
            AllocationOfVehicleSession s = Stored();
            if (!s.FreeForPostingOK) throw new VException("PersonalAccWrapper", "The session is not released for posting", 5, false);
            if (s.PostedOK) throw new VException("PersonalAccWrapper", "The session is already posted", 6, false);
            Store.Record("post allocation of vehicle session " + s.ObjectID + " '" + s.Name + "' (" + Store.Where<AllocationOfVehicle>(a => a.OIDSession == s.ObjectID).Count + " accounts)");
            s.PostedOK = true; s.PostedIdent = Priravio.Instance().GetUserID(); s.PostedDate = VDate.Today();
        }

        public void SetSessionToDone()
        {
            AllocationOfVehicleSession s = Stored();
            if (!s.PostedOK) throw new VException("PersonalAccWrapper", "The session is not posted yet", 7, false);
            if (s.IsDoneOK) throw new VException("PersonalAccWrapper", "The session is already done", 8, false);
            s.IsDoneOK = true; s.IsDoneIdent = Priravio.Instance().GetUserID(); s.IsDoneDate = VDate.Today();
        }

        /// <summary>The session's accounts with their open items.</summary>
        public List<AllocationOfVehicle> GetAllocationOfVehiclesForSession()
        {
            return Store.Where<AllocationOfVehicle>(a => a.OIDSession == ObjectID && ObjectID != null)
                .OrderBy(a => a.NLAccountCode).Select(a => new AllocationOfVehicle(a)).ToList();
        }

        /// <summary>
        /// Stores the changed accounts: an account marked RemoveAccount leaves the session, open items marked
        /// RemoveOpenItem leave their account, new open items join it. Gives back the accounts as stored.
        /// </summary>
        public List<AllocationOfVehicle> SetAllocationOfVehiclesForSession(List<AllocationOfVehicle> changed)
        {
            if (Stored().FreeForPostingOK) throw new VException("PersonalAccWrapper", "The session is released for posting and cannot be changed", 9, false);
            List<AllocationOfVehicle> result = new List<AllocationOfVehicle>();
            foreach (AllocationOfVehicle a in changed)
            {
                AllocationOfVehicle stored = Store.Find<AllocationOfVehicle>(a.ObjectID);
                if (stored == null || stored.OIDSession != ObjectID) continue;
                if (a.RemoveAccount) { stored.DeleteWithItems(); continue; }
                stored.CurrencyCode = a.Currency == null ? stored.CurrencyCode : a.Currency.Code;
                stored.RemainingTotalAmount = a.RemainingTotalAmount;
                stored.BaseRemainingTotalAmount = a.BaseRemainingTotalAmount;
                foreach (AllocationOfVehicleOpenItem item in a.OpenItems)
                {
                    AllocationOfVehicleOpenItem si = item.ObjectID == null ? null : Store.Find<AllocationOfVehicleOpenItem>(item.ObjectID);
                    if (item.RemoveOpenItem) { if (si != null) Store.Remove(si); continue; }
                    if (si == null)
                    {
                        AllocationOfVehicleOpenItem n = new AllocationOfVehicleOpenItem(item) { ObjectID = null, OIDAllocationOfVehicle = stored.ObjectID, BoChanged = false };
                        Store.Add(n);
                    }
                }
                result.Add(new AllocationOfVehicle(stored));
            }
            return result;
        }
    }

    /// <summary>One nominal account of a session, with the open items allocated to it.</summary>
    public partial class AllocationOfVehicle : BoBase
    {
        public string OIDSession;
        public string NLAccountCode = "";
        public string NLAccountShortName = "";
        /// <summary>0: the reference number; i + 1: analysis code table i.</summary>
        public int FieldType;
        public string FieldValue = "";
        public int MinimumLength;
        public int AsOfCharacter;
        public string CurrencyCode = "";
        public decimal RemainingTotalAmount;
        public decimal BaseRemainingTotalAmount;
        public bool RemoveAccount;
        public bool IsBoChanged;
        private List<AllocationOfVehicleOpenItem> mOpenItems;

        public AllocationOfVehicle() { }
        public AllocationOfVehicle(AllocationOfVehicle other)
        {
            ObjectID = other.ObjectID; OIDSession = other.OIDSession; NLAccountCode = other.NLAccountCode; NLAccountShortName = other.NLAccountShortName;
            FieldType = other.FieldType; FieldValue = other.FieldValue; MinimumLength = other.MinimumLength; AsOfCharacter = other.AsOfCharacter;
            CurrencyCode = other.CurrencyCode; RemainingTotalAmount = other.RemainingTotalAmount; BaseRemainingTotalAmount = other.BaseRemainingTotalAmount;
            RemoveAccount = other.RemoveAccount; IsBoChanged = other.IsBoChanged;
            if (other.mOpenItems != null) mOpenItems = other.mOpenItems.Select(i => new AllocationOfVehicleOpenItem(i)).ToList();
        }

        public override bool IsNew() { return ObjectID == null || Store.Find<AllocationOfVehicle>(ObjectID) == null; }
        public NominalLedgerItemShort NominalAccount { get { return new NominalLedgerItemShort { Code = new VString(NLAccountCode), ShortName = new VString(NLAccountShortName) }; } }
        public VCurrency Currency { get { return VCurrency.GetCurrencyByCode(CurrencyCode); } set { CurrencyCode = value == null ? "" : value.Code; } }
        public bool HasError { get { return ErrorMessages.Count > 0; } }

        /// <summary>The account's open items (a copy; set them to change what Save sends).</summary>
        public List<AllocationOfVehicleOpenItem> OpenItems
        {
            get
            {
                if (mOpenItems == null)
                    mOpenItems = Store.Where<AllocationOfVehicleOpenItem>(i => i.OIDAllocationOfVehicle == ObjectID && ObjectID != null).OrderBy(i => i.ReferenceNumber).ToList();
                return mOpenItems.Select(i => new AllocationOfVehicleOpenItem(i)).ToList();
            }
            set { mOpenItems = value == null ? null : value.Select(i => new AllocationOfVehicleOpenItem(i)).ToList(); }
        }

        public List<AllocationOfVehicleError> ErrorMessages
        {
            get { return Store.Where<AllocationOfVehicleError>(e => e.OIDAllocationOfVehicle == ObjectID && ObjectID != null).ToList(); }
        }

        public bool IsEqual(AllocationOfVehicle other) { return other != null && other.ObjectID == ObjectID; }

        internal void DeleteWithItems()
        {
            foreach (AllocationOfVehicleOpenItem i in Store.Where<AllocationOfVehicleOpenItem>(x => x.OIDAllocationOfVehicle == ObjectID)) Store.Remove(i);
            Store.Remove(this);
        }
    }

    /// <summary>An open item allocated to an account of a session (or offered for it).</summary>
    public partial class AllocationOfVehicleOpenItem : BoBase
    {
        public string OIDAllocationOfVehicle;
        public string OidOpenItem;
        public string ReferenceNumber = "";
        public string SequenceNumber = "";
        public VDate DocumentDate = new VDate(VDate.EMPTYDATE);
        public VDate TransactionDate = new VDate(VDate.EMPTYDATE);
        public string Note = "";
        public string CurrencyCode = "";
        public decimal OriginalAmount, OpenAmount, SettlementAmount;
        public decimal BaseOriginalAmount, BaseOpenAmount, BaseSettlementAmount;
        public decimal? BaseConversionAmount;
        public decimal RateValue = 1;
        public string ProcessID = "";
        public string FinancialYearCode = "";
        public string AnalysisCodes = "";
        public bool RemoveOpenItem;
        public bool BoChanged;

        public AllocationOfVehicleOpenItem() { }
        public AllocationOfVehicleOpenItem(AllocationOfVehicleOpenItem other)
        {
            ObjectID = other.ObjectID; OIDAllocationOfVehicle = other.OIDAllocationOfVehicle; OidOpenItem = other.OidOpenItem;
            ReferenceNumber = other.ReferenceNumber; SequenceNumber = other.SequenceNumber; DocumentDate = new VDate(other.DocumentDate);
            TransactionDate = new VDate(other.TransactionDate); Note = other.Note; CurrencyCode = other.CurrencyCode;
            OriginalAmount = other.OriginalAmount; OpenAmount = other.OpenAmount; SettlementAmount = other.SettlementAmount;
            BaseOriginalAmount = other.BaseOriginalAmount; BaseOpenAmount = other.BaseOpenAmount; BaseSettlementAmount = other.BaseSettlementAmount;
            BaseConversionAmount = other.BaseConversionAmount; RateValue = other.RateValue; ProcessID = other.ProcessID;
            FinancialYearCode = other.FinancialYearCode; AnalysisCodes = other.AnalysisCodes; RemoveOpenItem = other.RemoveOpenItem; BoChanged = other.BoChanged;
        }

        /// <summary>An open item of a personal account, as offered for allocation (nothing settled yet).</summary>
        public AllocationOfVehicleOpenItem(OpenItem item)
        {
            OidOpenItem = item.ObjectID; ReferenceNumber = item.ReferenceNumber; SequenceNumber = item.SequenceNumber;
            DocumentDate = new VDate(item.DocumentDate); TransactionDate = new VDate(item.TransactionDate); Note = item.Note;
            CurrencyCode = item.CurrencyCode; OriginalAmount = item.OriginalAmount; OpenAmount = item.OpenAmount; SettlementAmount = item.OpenAmount;
            RateValue = item.Rate; BaseOriginalAmount = item.OriginalAmount * item.Rate; BaseOpenAmount = item.OpenAmount * item.Rate;
            BaseSettlementAmount = BaseOpenAmount; ProcessID = item.ProcessID; FinancialYearCode = item.FinancialYearCode; AnalysisCodes = item.AnalysisCodes;
        }

        public override bool IsNew() { return ObjectID == null || Store.Find<AllocationOfVehicleOpenItem>(ObjectID) == null; }
        public VCurrency OriginalCurrency { get { return VCurrency.GetCurrencyByCode(CurrencyCode); } }
        public ExchangeRate Rate { get { return new ExchangeRate(RateValue); } }
        public bool HasBaseConversionAmount { get { return BaseConversionAmount.HasValue; } }
        public bool HasError { get { return OIDAllocationOfVehicle != null && Store.Where<AllocationOfVehicleError>(e => e.OIDAllocationOfVehicle == OIDAllocationOfVehicle && e.ReferenceNumber == ReferenceNumber).Count > 0; } }
        /// <summary>The item's analysis codes, one per table of the open item category ("" where none).</summary>
        public List<string> AnalysisCodesProp
        {
            get
            {
                List<string> codes = (AnalysisCodes ?? "").Split(';').ToList();
                while (codes.Count < 10) codes.Add("");
                return codes;
            }
        }

        /// <summary>The open items that may be added to the filter's account: open, of the session's company, passing the filter.</summary>
        public static AllocationOfVehicleOpenItemCallback GetAllocationOfVehicleOpenItems(AllocationOfVehicleOpenItemFilter filter, int maxHits)
        {
            AllocationOfVehicle account = Store.Find<AllocationOfVehicle>(filter.OIDAllocationOfVehicle);
            AllocationOfVehicleSession session = account == null ? null : Store.Find<AllocationOfVehicleSession>(account.OIDSession);
            if (session == null) throw new VException("PersonalAccWrapper", "The account is not saved", 10, false);
            IEnumerable<AllocationOfVehicleOpenItem> r = Store.Where<OpenItem>(o => o.CompanyOID == session.CompanyOID && o.OpenAmount != 0 && filter.Accepts(o))
                .OrderBy(o => o.ReferenceNumber).Select(o => new AllocationOfVehicleOpenItem(o));
            if (maxHits > 0) r = r.Take(maxHits);
            return new AllocationOfVehicleOpenItemCallback(r.ToList());
        }
    }

    /// <summary>A conversion rate of an open item.</summary>
    public partial class ExchangeRate
    {
        private readonly decimal mRate;
        public ExchangeRate(decimal rate) { mRate = rate; }
        public decimal GetRate() { return mRate; }
    }

    public partial class AllocationOfVehicleOpenItemCallback : PortionCallback
    {
        public AllocationOfVehicleOpenItemCallback(IEnumerable<AllocationOfVehicleOpenItem> items) : base(items) { }
    }

    /// <summary>The selection dialog's filter: empty fields and zero amounts select anything.</summary>
    public partial class AllocationOfVehicleOpenItemFilter : IDisposable
    {
        public string OIDAllocationOfVehicle;
        public string ReferenceNumber = "", ReferenceNumberFrom = "", ReferenceNumberTo = "";
        public string SequenceNumber = "", SequenceNumberFrom = "", SequenceNumberTo = "";
        public decimal OriginalAmount, OpenAmount;
        public List<string> AnalysisCodesOI = new List<string>();

        public AllocationOfVehicleOpenItemFilter() { }
        public AllocationOfVehicleOpenItemFilter(AllocationOfVehicleOpenItemFilter o)
        {
            OIDAllocationOfVehicle = o.OIDAllocationOfVehicle; ReferenceNumber = o.ReferenceNumber; ReferenceNumberFrom = o.ReferenceNumberFrom;
            ReferenceNumberTo = o.ReferenceNumberTo; SequenceNumber = o.SequenceNumber; SequenceNumberFrom = o.SequenceNumberFrom;
            SequenceNumberTo = o.SequenceNumberTo; OriginalAmount = o.OriginalAmount; OpenAmount = o.OpenAmount;
            AnalysisCodesOI = o.AnalysisCodesOI == null ? new List<string>() : new List<string>(o.AnalysisCodesOI);
        }

        private static bool InRange(string value, string exact, string from, string to)
        {
            if (!string.IsNullOrEmpty(exact) && value != exact) return false;
            if (!string.IsNullOrEmpty(from) && string.CompareOrdinal(value, from) < 0) return false;
            if (!string.IsNullOrEmpty(to) && string.CompareOrdinal(value, to) > 0) return false;
            return true;
        }

        internal bool Accepts(OpenItem o)
        {
            if (!InRange(o.ReferenceNumber, ReferenceNumber, ReferenceNumberFrom, ReferenceNumberTo)) return false;
            if (!InRange(o.SequenceNumber, SequenceNumber, SequenceNumberFrom, SequenceNumberTo)) return false;
            if (OriginalAmount != 0 && o.OriginalAmount != OriginalAmount) return false;
            if (OpenAmount != 0 && o.OpenAmount != OpenAmount) return false;
            string[] codes = (o.AnalysisCodes ?? "").Split(';');
            for (int i = 0; AnalysisCodesOI != null && i < AnalysisCodesOI.Count; i++)
                if (!string.IsNullOrEmpty(AnalysisCodesOI[i]) && (i >= codes.Length || codes[i] != AnalysisCodesOI[i])) return false;
            return true;
        }

        public void Dispose() { }
    }

    /// <summary>An error the host's batch run found for an account of a session.</summary>
    public partial class AllocationOfVehicleError : BoBase
    {
        public string OIDSession;
        public string OIDAllocationOfVehicle;
        public string NLAccountCode = "";
        public string NLAccountShortName = "";
        public string ReferenceNumber = "";
        /// <summary>Index into the document's error message list.</summary>
        public int Message;
    }
}
