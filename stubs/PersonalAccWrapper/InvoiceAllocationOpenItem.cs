// Stand-in for the host's personal account business layer (PersonalAccWrapper): the open items
// (invoices, credit notes, allocated payments) of personal accounts, kept in the store, and how
// much of each a payment settles.
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;
using ConversionRate = FrameworkWrapper.ConversionRate;

namespace PersonalAccWrapper
{
    /// <summary>A discount of an open item, valid until a date.</summary>
    public partial class OpenItemDiscount : IDisposable
    {
        public VDate Until = new VDate(VDate.EMPTYDATE);
        public VFixed Percent = new VFixed();

        /// <summary>The first discount still valid at the date (with the tolerance days), null when none.</summary>
        public static OpenItemDiscount GetOpenItemDiscountForDate(List<OpenItemDiscount> discounts, VDate date, short toleranceDays)
        {
            return discounts.OrderBy(d => d.Until.GetDate()).FirstOrDefault(d => date <= d.Until.AddDays(toleranceDays));
        }

        public void Dispose() { }
    }

    public partial class InvoiceAllocationOpenItem : BoBase
    {
        public string OIDCompany, OidPersonalAccount, ProcessId = "", ReferenceNumber = "", Note = "", Currency = "";
        public int SequenceNumber;
        public VDate DocumentDate = new VDate(VDate.EMPTYDATE), DueDate = new VDate(VDate.EMPTYDATE);
        public VFixed ForeignOriginalAmount = new VFixed(), BaseOriginalAmount = new VFixed(), ForeignOpenAmount = new VFixed(), BaseOpenAmount = new VFixed();
        public VFixed ForeignSettlementAmount = new VFixed(), BaseSettlementAmount = new VFixed();
        public VFixed ForeignDiscountAmount, BaseDiscountAmount, PercentDiscount = new VFixed(), PercentDiscountForDisplay, ReturnPaymentAmount = new VFixed();
        public ConversionRate ConversionRate, OriginalRate;
        public OpenItemTypeEnum OpenItemType;
        public bool Debit, AllocatedPayment, RemainderOpenItem;
        public short DefaultToleranceForOverduePayments = -1;
        public List<OpenItemDiscount> OpenItemDiscounts = new List<OpenItemDiscount>();
        private InvoiceAllocationOpenItem mOriginal;

        public InvoiceAllocationOpenItem() { }
        public InvoiceAllocationOpenItem(InvoiceAllocationOpenItem o)
        {
            if (o == null) return;
            foreach (var f in typeof(InvoiceAllocationOpenItem).GetFields()) f.SetValue(this, f.GetValue(o));
            mOriginal = o.mOriginal ?? o;
        }

        /// <summary>A row not yet filled with an open item (its amounts are not shown).</summary>
        public override bool IsNew() { return ObjectID == null; }

        /// <summary>A copy to allocate, remembering the stored values for ResetBo.</summary>
        public InvoiceAllocationOpenItem Copy() { return new InvoiceAllocationOpenItem(this); }

        /// <summary>Back to the values the item had when it was taken into the list.</summary>
        public void ResetBo()
        {
            if (mOriginal == null) return;
            ForeignSettlementAmount = new VFixed(mOriginal.ForeignSettlementAmount);
            BaseSettlementAmount = new VFixed(mOriginal.BaseSettlementAmount);
            ForeignDiscountAmount = mOriginal.ForeignDiscountAmount;
            BaseDiscountAmount = mOriginal.BaseDiscountAmount;
            Note = mOriginal.Note;
        }

        private PersonalAccountShort Account { get { return Store.Find<PersonalAccountShort>(OidPersonalAccount); } }

        public string GetProcessId() { return ProcessId; }
        public string GetReferenceNumber() { return ReferenceNumber; }
        public int GetSequenceNumber() { return SequenceNumber; }
        public VDate GetDocumentDate() { return DocumentDate; }
        public VDate GetDueDate() { return DueDate; }
        public int GetDaysOverdue() { return DueDate.IsEmpty() ? 0 : Math.Max(0, (DateTime.Today - DueDate.GetDate()).Days); }
        public VFixed GetForeignOriginalAmount() { return ForeignOriginalAmount; }
        public VFixed GetBaseOriginalAmount() { return BaseOriginalAmount; }
        public void SetBaseOriginalAmount(VFixed v) { BaseOriginalAmount = new VFixed(v); }
        public VFixed GetForeignOpenAmount() { return ForeignOpenAmount; }
        public VFixed GetBaseOpenAmount() { return BaseOpenAmount; }
        public void SetBaseOpenAmount(VFixed v) { BaseOpenAmount = new VFixed(v); }
        public VFixed GetForeignSettlementAmount() { return ForeignSettlementAmount; }
        /// <summary>The amount settled; the base amount follows by the item's rate.</summary>
        public void SetForeignSettlementAmount(VFixed v, bool manual) { ForeignSettlementAmount = new VFixed(v); BaseSettlementAmount = ToBase(v); }
        public VFixed GetBaseSettlementAmount() { return BaseSettlementAmount; }
        public void SetBaseSettlementAmount(VFixed v) { BaseSettlementAmount = new VFixed(v); }
        public bool HasForeignDiscountAmount() { return ForeignDiscountAmount != null; }
        public VFixed GetForeignDiscountAmount() { return ForeignDiscountAmount ?? new VFixed(); }
        public void SetForeignDiscountAmount(VFixed v, bool manual) { ForeignDiscountAmount = new VFixed(v); BaseDiscountAmount = ToBase(v); }
        public bool HasBaseDiscountAmount() { return BaseDiscountAmount != null; }
        public VFixed GetBaseDiscountAmount() { return BaseDiscountAmount ?? new VFixed(); }
        public void SetBaseDiscountAmount(VFixed v) { BaseDiscountAmount = new VFixed(v); }
        public VFixed GetPercentDiscount() { return PercentDiscount; }
        public bool HasDiscountPercent() { return PercentDiscountForDisplay != null; }
        public VFixed GetPercentDiscountForDisplay() { return PercentDiscountForDisplay ?? new VFixed(PercentDiscount); }
        /// <summary>The discount percent; with recalc the discount amount follows from the open amount.</summary>
        public void SetPercentDiscountForDisplay(VFixed v, bool recalc) { PercentDiscountForDisplay = new VFixed(v); if (recalc) SetForeignDiscountAmount(GetDiscountForAmount(ForeignOpenAmount), true); }
        /// <summary>The discount the current percent gives on the amount, rounded to cents.</summary>
        public VFixed GetDiscountForAmount(VFixed amount) { return new VFixed(Math.Round(amount.Value * GetPercentDiscountForDisplay().Value / 100m, 2)); }
        public VFixed GetForeignResidue() { return ForeignOpenAmount - ForeignSettlementAmount - GetForeignDiscountAmount(); }
        public VFixed GetReturnPaymentAmount() { return ReturnPaymentAmount; }
        public string GetNote() { return Note; }
        public void SetNote(VString v) { Note = v == null ? "" : v.ToString(); }
        public bool HasConversionRate() { return ConversionRate != null; }
        public ConversionRate GetConversionRate() { return ConversionRate ?? new ConversionRate(new VFixed(1), false); }
        public void SetConversionRate(ConversionRate v) { ConversionRate = v; }
        public void SetOriginalRate(ConversionRate v) { OriginalRate = v; }
        public VCurrency GetOriginalCurrency() { return VCurrency.GetCurrencyByCode(Currency); }
        public OpenItemTypeEnum GetOpenItemType() { return OpenItemType; }
        public bool IsDebit() { return Debit; }
        public bool IsAllocatedPayment() { return AllocatedPayment; }
        public bool HasRemainderOpenItem() { return RemainderOpenItem; }
        public bool IsOk() { return !ForeignSettlementAmount.IsZero() || RemainderOpenItem; }
        public bool IsCustomer() { PersonalAccountShort a = Account; return a == null || a.IsCustomer(); }
        public bool HasDefaultToleranceForOverduePayments() { return DefaultToleranceForOverduePayments >= 0; }
        public short GetDefaultToleranceForOverduePayments() { return DefaultToleranceForOverduePayments; }
        public List<OpenItemDiscount> GetOpenItemDiscounts() { return OpenItemDiscounts; }
        public string GetOidPersonalAccount() { return OidPersonalAccount; }
        public string GetPersonalAccountCode() { PersonalAccountShort a = Account; return a == null ? "" : a.Code; }
        public string GetPersonalAccountShortAddress() { PersonalAccountShort a = Account; return a == null ? "" : a.ShortAddress; }
        public string GetPersonalAccountName() { PersonalAccountShort a = Account; return a == null ? "" : a.Name; }
        public string GetPersonalAccountControlAccountCode() { PersonalAccountShort a = Account; return a == null ? "" : a.ControlAccountCode; }
        public string GetPersonalAccountControlAccountShortName() { PersonalAccountShort a = Account; return a == null ? "" : a.ControlAccountShortName; }
        public bool IsEqual(InvoiceAllocationOpenItem o) { return o != null && ((mOriginal ?? this).ObjectID ?? ObjectID) == ((o.mOriginal ?? o).ObjectID ?? o.ObjectID); }

        private VFixed ToBase(VFixed v) { return ConversionRate == null ? new VFixed(v) : new VFixed(Math.Round(v.Value * ConversionRate.Rate.Value, 2)); }
    }

    /// <summary>What an open item search looks for.</summary>
    public partial class InvoiceAllocationOpenItemFilter : IDisposable
    {
        public CompanyShort Company;
        public VDate ValueDate;
        public string OidBankStatementEntry, OidCurrency, AccountCode = "", OidPersonalAccount;
        public bool WithSubAccounts, HasType;
        public PersonalAccountTypeEnum PersonalAccountType;
        public PersonalAccountAssociationShort Association;
        public void SetCompany(CompanyShort v) { Company = v; }
        public void SetValueDate(VDate v) { ValueDate = v; }
        public void SetOidBankStatementEntry(string v) { OidBankStatementEntry = v; }
        public void SetWithSubAccounts(bool v) { WithSubAccounts = v; }
        public void SetPersonalAccountAssociation(PersonalAccountAssociationShort v) { Association = v; }
        public void SetOidCurrency(string v) { OidCurrency = v; }
        public void SetAccountCode(VString v) { AccountCode = v == null ? "" : v.ToString(); }
        public void SetOidPersonalAccount(string v) { OidPersonalAccount = v; }
        public void SetPersonalAccountType(PersonalAccountTypeEnum v) { PersonalAccountType = v; HasType = true; }

        /// <summary>The open items (still open) of the company matching the filter.</summary>
        public List<InvoiceAllocationOpenItem> Find()
        {
            return Store.Where<InvoiceAllocationOpenItem>(i => Company != null && i.OIDCompany == Company.ObjectID && !i.ForeignOpenAmount.IsZero()
                && (string.IsNullOrEmpty(OidPersonalAccount) || i.OidPersonalAccount == OidPersonalAccount)
                && (!HasType || PersonalAccountShort.GetPersonalAccountShort(i.OidPersonalAccount) == null || PersonalAccountShort.GetPersonalAccountShort(i.OidPersonalAccount).Type == PersonalAccountType)
                && (Association == null || (PersonalAccountShort.GetPersonalAccountShort(i.OidPersonalAccount) != null && PersonalAccountShort.GetPersonalAccountShort(i.OidPersonalAccount).OIDAssociation == Association.ObjectID))
                && (string.IsNullOrEmpty(AccountCode) || i.GetPersonalAccountCode().StartsWith(AccountCode, StringComparison.OrdinalIgnoreCase)))
                .OrderBy(i => i.DueDate.GetDate()).ToList();
        }

        public void Dispose() { }
    }

    public static partial class InvoiceAllocation
    {
        /// <summary>Every open item of the personal account (or of the association's accounts), as copies to allocate.</summary>
        public static List<InvoiceAllocationOpenItem> GetAllOpenItemsByPA(string oidPersonalAccount, VDate valueDate, string oidEntry, string currency, bool withSubAccounts, string oidAssociation)
        {
            return Store.Where<InvoiceAllocationOpenItem>(i => !i.ForeignOpenAmount.IsZero() && (i.OidPersonalAccount == oidPersonalAccount
                || (!string.IsNullOrEmpty(oidAssociation) && PersonalAccountShort.GetPersonalAccountShort(i.OidPersonalAccount) != null && PersonalAccountShort.GetPersonalAccountShort(i.OidPersonalAccount).OIDAssociation == oidAssociation)))
                .OrderBy(i => i.DueDate.GetDate()).Select(i => i.Copy()).ToList();
        }
    }

    /// <summary>A payment already booked to a personal account that an entry can be allocated to.</summary>
    public partial class AllocatedPayment : BoBase
    {
        public string OIDCompany, OidPersonalAccount, ReferenceNumber = "";
        public VDate Date = new VDate(VDate.EMPTYDATE);
        public VFixed Amount = new VFixed();

        /// <summary>The payments as open items of the entry: their amount is open and settled in full.</summary>
        public static List<InvoiceAllocationOpenItem> ToInvoiceAllocationOpenItems(string oidEntry, List<AllocatedPayment> payments)
        {
            return payments.Select(p => new InvoiceAllocationOpenItem { OIDCompany = p.OIDCompany, OidPersonalAccount = p.OidPersonalAccount, ProcessId = p.ObjectID,
                ReferenceNumber = p.ReferenceNumber, DocumentDate = p.Date, ForeignOriginalAmount = new VFixed(p.Amount), BaseOriginalAmount = new VFixed(p.Amount),
                ForeignOpenAmount = new VFixed(p.Amount), BaseOpenAmount = new VFixed(p.Amount), ForeignSettlementAmount = new VFixed(p.Amount), BaseSettlementAmount = new VFixed(p.Amount), AllocatedPayment = true }).ToList();
        }
    }

    public partial class AllocatedPaymentQuery : IDisposable
    {
        public void Dispose() { }
    }
}
