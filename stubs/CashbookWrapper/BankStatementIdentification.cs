// Stand-in for the host's cashbook business layer (CashbookWrapper): the recognition rules that
// allocate bank statement entries (which fields to search, for what, and what to book to), kept
// in the store for the company.
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using NomledgerWrapper;
using PersonalAccWrapper;

namespace CashbookWrapper
{
    public enum BankStatementTransferFieldTypeEnum
    {
        EBankStatementTransferFieldTypeNeedsManualReview, EBankStatementTransferFieldTypeReasonForPayment, EBankStatementTransferFieldTypeIsLongHistoryText,
        EBankStatementTransferFieldTypeAccountNumber, EBankStatementTransferFieldTypeBankCode, EBankStatementTransferFieldTypeName, EBankStatementTransferFieldTypeAmount
    }
    public enum SearchOperationTypeEnum { ESearchOperationTypeContains, ESearchOperationTypeEquals, ESearchOperationTypeStartsWith }
    public enum SearchJoinTypeEnum { ESearchJoinTypeAnd, ESearchJoinTypeOr }
    public enum OpenItemFieldEnum { EOpenItemFieldTypeAnyOpenItemField, EOpenItemFieldTypeReferenceNumber, EOpenItemFieldTypeQrInvoiceReferenceNumber }
    public enum ReadUntilCharacterTypeEnum { EReadUntilCharacterTypeNone, EReadUntilCharacterTypeCharacterCount, EReadUntilCharacterTypeBlank }
    public enum ConcatenateReasonsOfPaymentEnum { None, Concatenate }
    public enum PaymentTypeFilterEnum { All, Receipt, Payment }
    public enum CreationResultMessageEnum { Created, AlreadyExists, NoBankDetails, NoAccount }

    /// <summary>One search condition of a rule: the entry's field, how it is compared, with what, joined how.</summary>
    public partial class BankStatementIdentificationField : IDisposable
    {
        public BankStatementTransferFieldTypeEnum BankStatementTransferFieldType;
        public SearchOperationTypeEnum SearchOperationType;
        public SearchJoinTypeEnum SearchJoinType;
        public string Value = "";
        public BankStatementTransferFieldTypeEnum GetBankStatementTransferFieldType() { return BankStatementTransferFieldType; }
        public void SetBankStatementTransferFieldType(BankStatementTransferFieldTypeEnum v) { BankStatementTransferFieldType = v; }
        public SearchOperationTypeEnum GetSearchOperationType() { return SearchOperationType; }
        public void SetSearchOperationType(SearchOperationTypeEnum v) { SearchOperationType = v; }
        public SearchJoinTypeEnum GetSearchJoinType() { return SearchJoinType; }
        public void SetSearchJoinType(SearchJoinTypeEnum v) { SearchJoinType = v; }
        public VString GetValue() { return Value; }
        public void SetValue(VString v) { Value = v == null ? "" : v.ToString(); }

        /// <summary>Whether the entry's field of the rule's type holds the value as the operation says (the reason for payment is the entry's text).</summary>
        public bool Matches(BankStatementEntry e)
        {
            TransferFieldData data = e.TransferFieldDatas.FirstOrDefault(t => t.BankStatementTransferFieldType == BankStatementTransferFieldType);
            string text = BankStatementTransferFieldType == BankStatementTransferFieldTypeEnum.EBankStatementTransferFieldTypeAmount ? e.ForeignAmount.ToString()
                : data != null ? data.DataFieldTypeText ?? "" : BankStatementTransferFieldType == BankStatementTransferFieldTypeEnum.EBankStatementTransferFieldTypeReasonForPayment ? e.Description : "";
            string v = Value ?? "";
            if (v.Length == 0) return false;
            switch (SearchOperationType)
            {
                case SearchOperationTypeEnum.ESearchOperationTypeEquals: return string.Equals(text.Trim(), v.Trim(), StringComparison.OrdinalIgnoreCase);
                case SearchOperationTypeEnum.ESearchOperationTypeStartsWith: return text.StartsWith(v, StringComparison.OrdinalIgnoreCase);
                default: return text.IndexOf(v, StringComparison.OrdinalIgnoreCase) >= 0;
            }
        }

        public void Dispose() { }
    }

    /// <summary>How an open item is found in the entry's text for a rule with personal accounts.</summary>
    public partial class BankStatementOIIdentificationField : IDisposable
    {
        public BankStatementTransferFieldTypeEnum BankStatementTransferFieldType;
        public OpenItemFieldEnum OpenItemField;
        public ReadUntilCharacterTypeEnum ReadUntilCharacterType;
        public ConcatenateReasonsOfPaymentEnum ConcatenateReasonsOfPayment;
        public SearchJoinTypeEnum SearchJoinType;
        public int PositionFrom, PositionUntil;
        public string FormatString = "", FixedConstants = "", AppearingCharacters = "", Prefix = "";
        public bool Numeric;
        public BankStatementTransferFieldTypeEnum GetBankStatementTransferFieldType() { return BankStatementTransferFieldType; }
        public void SetBankStatementTransferFieldType(BankStatementTransferFieldTypeEnum v) { BankStatementTransferFieldType = v; }
        public OpenItemFieldEnum GetOpenItemField() { return OpenItemField; }
        public void SetOpenItemField(OpenItemFieldEnum v) { OpenItemField = v; }
        public ReadUntilCharacterTypeEnum GetReadUntilCharacterType() { return ReadUntilCharacterType; }
        public void SetReadUntilCharacterType(ReadUntilCharacterTypeEnum v) { ReadUntilCharacterType = v; }
        public ConcatenateReasonsOfPaymentEnum GetConcatenateReasonsOfPayment() { return ConcatenateReasonsOfPayment; }
        public void SetConcatenateReasonsOfPayment(ConcatenateReasonsOfPaymentEnum v) { ConcatenateReasonsOfPayment = v; }
        public SearchJoinTypeEnum GetSearchJoinType() { return SearchJoinType; }
        public void SetSearchJoinType(SearchJoinTypeEnum v) { SearchJoinType = v; }
        public int GetPositionFrom() { return PositionFrom; }
        public void SetPositionFrom(int v) { PositionFrom = v; }
        public int GetPositionUntil() { return PositionUntil; }
        public void SetPositionUntil(int v) { PositionUntil = v; }
        public string GetFormatString() { return FormatString; }
        public void SetFormatString(VString v) { FormatString = v == null ? "" : v.ToString(); }
        public string GetFixedConstants() { return FixedConstants; }
        public void SetFixedConstants(VString v) { FixedConstants = v == null ? "" : v.ToString(); }
        public string GetAppearingCharacters() { return AppearingCharacters; }
        public void SetAppearingCharacters(VString v) { AppearingCharacters = v == null ? "" : v.ToString(); }
        public string GetPrefix() { return Prefix; }
        public void SetPrefix(VString v) { Prefix = v == null ? "" : v.ToString(); }
        public bool IsNumeric() { return Numeric; }
        public void SetIsNumeric(bool v) { Numeric = v; }
        public void Dispose() { }
    }

    /// <summary>A recognition rule of a company: receipt or payment, ledger type, the account to book to, its search fields.</summary>
    public partial class BankStatementIdentification : BoBase
    {
        public string OIDCompany, OidAccount = "", AccountCode = "", ShortName = "", PostalCode = "", Town = "";
        public BankStatementAllocationTypeEnum BankStatementAllocationType = BankStatementAllocationTypeEnum.BS_NOMINAL;
        public bool Payment;
        public int SortNumber;
        public List<BankStatementIdentificationField> Fields = new List<BankStatementIdentificationField>();
        public List<BankStatementOIIdentificationField> OIFields = new List<BankStatementOIIdentificationField>();

        public BankStatementIdentification() { }
        public BankStatementIdentification(BankStatementIdentification o)
        {
            if (o == null) return;
            foreach (var f in typeof(BankStatementIdentification).GetFields()) f.SetValue(this, f.GetValue(o));
            Fields = new List<BankStatementIdentificationField>(o.Fields);
            OIFields = new List<BankStatementOIIdentificationField>(o.OIFields);
        }

        public BankStatementAllocationTypeEnum GetBankStatementAllocationType() { return BankStatementAllocationType; }
        public void SetBankStatementAllocationType(BankStatementAllocationTypeEnum v) { BankStatementAllocationType = v; }
        public bool IsPayment() { return Payment; }
        public string GetOidAccount() { return OidAccount; }
        public void SetOidAccount(string v) { OidAccount = v ?? ""; }
        public int GetSortNumber() { return SortNumber; }
        public void SetSortNumber(int v) { SortNumber = v; }
        public VString GetAccountCode() { return AccountCode; }
        public VString GetShortName() { return ShortName; }
        public VString GetPostalCode() { return PostalCode; }
        public VString GetTown() { return Town; }
        public bool IsEqual(BankStatementIdentification o) { return o != null && o.ObjectID == ObjectID; }
        public List<BankStatementIdentificationField> GetBankStatementIdentificationFields() { return Fields; }
        public void SetBankStatementIdentificationFields(List<BankStatementIdentificationField> v) { Fields = new List<BankStatementIdentificationField>(v); }
        public List<BankStatementOIIdentificationField> GetBankStatementOIIdentificationFields() { return OIFields; }
        public void SetBankStatementOIIdentificationFields(List<BankStatementOIIdentificationField> v) { OIFields = new List<BankStatementOIIdentificationField>(v ?? new List<BankStatementOIIdentificationField>()); }

        /// <summary>Stores the rule for the company over the stored one; the account's code and address are taken over.</summary>
        public void Commit(CompanyShort company, bool checkOnly)
        {
            if (company != null) OIDCompany = company.ObjectID;
            if (string.IsNullOrEmpty(OidAccount)) throw new VException("BankStatementPosting", "Bitte ein Konto wählen.", 10030, false);
            NominalLedgerItemMedium nominal = Store.Find<NominalLedgerItemMedium>(OidAccount);
            PersonalAccountShort personal = Store.Find<PersonalAccountShort>(OidAccount);
            if (nominal != null) { AccountCode = nominal.Code; ShortName = nominal.ShortName; }
            if (personal != null) { AccountCode = personal.Code; ShortName = personal.ShortAddress; PostalCode = personal.PostalCode; Town = personal.Town; }
            if (checkOnly) return;
            BankStatementIdentification stored = ObjectID == null ? null : Store.Find<BankStatementIdentification>(ObjectID);
            if (stored != null && stored != this)
                foreach (var f in typeof(BankStatementIdentification).GetFields()) f.SetValue(stored, f.GetValue(this));
            else Commit();
        }

        /// <summary>The company's rule for the ledger type, receipt or payment and account; a new one when there is none.</summary>
        public static BankStatementIdentification GetBankStatementIdentification(CompanyShort company, BankStatementAllocationTypeEnum type, bool isPayment, string oidAccount)
        {
            BankStatementIdentification found = Store.Where<BankStatementIdentification>(r => company != null && r.OIDCompany == company.ObjectID && r.BankStatementAllocationType == type && r.Payment == isPayment && r.OidAccount == (oidAccount ?? "")).FirstOrDefault();
            return found ?? new BankStatementIdentification { OIDCompany = company == null ? null : company.ObjectID, BankStatementAllocationType = type, Payment = isPayment, OidAccount = oidAccount ?? "" };
        }

        /// <summary>The company's rules matching the filter, at most max of them.</summary>
        public static BankStatementIdentificationCallback GetBankStatementIdentifications(BankStatementIdentificationFilter filter, CompanyShort company, int max)
        {
            IEnumerable<BankStatementIdentification> all = Store.Where<BankStatementIdentification>(r => company != null && r.OIDCompany == company.ObjectID);
            if (filter != null)
            {
                if (!string.IsNullOrEmpty(filter.CodeOfAccount)) all = all.Where(r => r.AccountCode.StartsWith(filter.CodeOfAccount, StringComparison.OrdinalIgnoreCase));
                if (filter.HasAllocationType) all = all.Where(r => r.BankStatementAllocationType == filter.BankStatementAllocationType);
                if (filter.PaymentTypeFilter != PaymentTypeFilterEnum.All) all = all.Where(r => r.Payment == (filter.PaymentTypeFilter == PaymentTypeFilterEnum.Payment));
            }
            all = all.OrderBy(r => r.AccountCode);
            return new BankStatementIdentificationCallback(max > 0 ? all.Take(max) : all);
        }

        /// <summary>
        /// A rule from the entry's bank details (its account number field) for the account the
        /// entry is allocated to; the server creates it, the stand-in records the request.
        /// </summary>
        public static CreationResultMessageEnum CreateBankDetailsIdentification(BankStatementEntry entry)
        {
            string oid = entry.HasNominalAccount() ? entry.GetNominalAccount().ObjectID
                : entry.HasPersonalAccountAllocation() && entry.GetPersonalAccountAllocation().HasPersonalAccountOneOff() ? entry.GetPersonalAccountAllocation().GetPersonalAccountOneOff().GetPersonalAccountShort().ObjectID : null;
            if (oid == null) return CreationResultMessageEnum.NoAccount;
            TransferFieldData bank = entry.TransferFieldDatas.FirstOrDefault(t => t.BankStatementTransferFieldType == BankStatementTransferFieldTypeEnum.EBankStatementTransferFieldTypeAccountNumber);
            if (bank == null || string.IsNullOrEmpty(bank.DataFieldTypeText)) return CreationResultMessageEnum.NoBankDetails;
            BankStatementPostingSession session = Store.Find<BankStatementPostingSession>(entry.OIDSession);
            string company = session == null ? null : session.OIDCompany;
            bool payment = entry.ForeignAmount.Value < 0;
            if (Store.Where<BankStatementIdentification>(r => r.OIDCompany == company && r.OidAccount == oid && r.Payment == payment && r.Fields.Any(f => f.BankStatementTransferFieldType == bank.BankStatementTransferFieldType && f.Value == bank.DataFieldTypeText)).Any())
                return CreationResultMessageEnum.AlreadyExists;
            Store.Record("create bank details identification " + bank.DataFieldTypeText + " for account " + oid);
            BankStatementIdentification rule = new BankStatementIdentification { OIDCompany = company, OidAccount = oid, Payment = payment,
                BankStatementAllocationType = entry.HasNominalAccount() ? BankStatementAllocationTypeEnum.BS_NOMINAL : entry.IsSupplierAllocation() ? BankStatementAllocationTypeEnum.BS_CV_PERSONAL : BankStatementAllocationTypeEnum.BS_PERSONAL };
            rule.Fields.Add(new BankStatementIdentificationField { BankStatementTransferFieldType = bank.BankStatementTransferFieldType, SearchOperationType = SearchOperationTypeEnum.ESearchOperationTypeEquals, Value = bank.DataFieldTypeText });
            rule.Commit(session == null ? null : Store.Find<CompanyShort>(company), false);
            return CreationResultMessageEnum.Created;
        }

        /// <summary>Whether the entry meets the rule's conditions (joined by and/or in order).</summary>
        public bool Matches(BankStatementEntry e)
        {
            if (Fields.Count == 0) return false;
            bool result = Fields[0].Matches(e);
            for (int i = 1; i < Fields.Count; i++)
                result = Fields[i - 1].SearchJoinType == SearchJoinTypeEnum.ESearchJoinTypeOr ? result || Fields[i].Matches(e) : result && Fields[i].Matches(e);
            return result;
        }

        /// <summary>Allocates the entry as the rule says: to its nominal account, or to its personal account.</summary>
        public void AllocateTo(BankStatementEntry e)
        {
            NominalLedgerItemMedium nominal = Store.Find<NominalLedgerItemMedium>(OidAccount);
            PersonalAccountShort personal = Store.Find<PersonalAccountShort>(OidAccount);
            if (nominal != null)
            {
                e.NominalAccount = new NominalLedgerItemMedium(nominal);
                e.AllocationType = BankStatementAllocationTypeEnum.bsatvNichtZugeordnet;
            }
            else if (personal != null)
            {
                PersonalAccountAllocation a = new PersonalAccountAllocation();
                a.SetPersonalAccountOneOff(new PersonalAccountOneOff { PersonalAccountShort = personal });
                e.PersonalAccountAllocation = a;
                e.AllocationType = personal.Type == PersonalAccountTypeEnum.PA_TYPE_SUPPLIER ? BankStatementAllocationTypeEnum.bsatvKreditor : BankStatementAllocationTypeEnum.bsatvDebitor;
            }
            else return;
            e.BankStatementErrorMessage = BankStatementErrorMessageEnum.None;
            e.BankStatementEntryState = BankStatementEntryStateEnum.FullyAllocated;
        }
    }

    public partial class BankStatementIdentificationCallback : BWCallback<BankStatementIdentification>
    {
        public BankStatementIdentificationCallback() { }
        public BankStatementIdentificationCallback(IEnumerable<BankStatementIdentification> r) : base(r) { }
    }

    /// <summary>What the rule search looks for.</summary>
    public partial class BankStatementIdentificationFilter : IDisposable
    {
        public string CodeOfAccount;
        public bool HasAllocationType;
        public BankStatementAllocationTypeEnum BankStatementAllocationType;
        public PaymentTypeFilterEnum PaymentTypeFilter;
        public BankStatementIdentificationFilter() { }
        public BankStatementIdentificationFilter(BankStatementIdentificationFilter o) { if (o != null) { CodeOfAccount = o.CodeOfAccount; HasAllocationType = o.HasAllocationType; BankStatementAllocationType = o.BankStatementAllocationType; PaymentTypeFilter = o.PaymentTypeFilter; } }
        public void SetCodeOfAccount(string v) { CodeOfAccount = v; }
        public void SetBankStatementAllocationType(BankStatementAllocationTypeEnum v) { BankStatementAllocationType = v; HasAllocationType = true; }
        public void SetPaymentTypeFilter(PaymentTypeFilterEnum v) { PaymentTypeFilter = v; }
        public void Dispose() { }
    }
}
