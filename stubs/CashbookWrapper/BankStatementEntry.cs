// Stand-in for the host's cashbook business layer (CashbookWrapper): the entries of an imported
// bank statement, kept in the store with the session they belong to, and what an entry is
// allocated to (account, personal account with open items, tax, costing).
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;
using PersonalAccWrapper;
using BasicCostingWrapper;

namespace CashbookWrapper
{
    /// <summary>How a statement entry is allocated (bsatv*), how a recognition rule allocates (BS_*), and the BESR rule types.</summary>
    public enum BankStatementAllocationTypeEnum
    {
        bsatvNichtZugeordnet, bsatvSollBuchung, bsatvHabenBuchung, bsatvDebitor, bsatvKreditor, bsatvForeignCurrency,
        BS_NOMINAL, BS_CV_NOMINAL, BS_PERSONAL, BS_CV_PERSONAL, BS_DEFERRED, BS_TRANSFER_CASHBOOK, BS_CV_TRANSFER_CASHBOOK,
        EBankStatementAllocationTypeOnly100Percent, EBankStatementAllocationTypePostingDetails_Details_Besr_Payments, EBankStatementAllocationTypePostingDetails_Details_Besr_Reversal
    }

    public enum BankStatementTaxTypeEnum { btsverTaxFree, btsctInputTax, btsctOutputTax }
    public enum BankStatementErrorMessageEnum { None, AccountNotFound, AmountDiffers, NotRecognised }

    public partial class BankStatementEntry : BoBase
    {
        public string OIDSession, Description = "", Currency = "";
        public VDate ValueDate = new VDate(VDate.EMPTYDATE), EntryDate = new VDate(VDate.EMPTYDATE);
        public VFixed ForeignAmount = new VFixed(), BaseAmount = new VFixed(), Charges = new VFixed(), BaseCharges = new VFixed();
        public FrameworkWrapper.ConversionRate ConversionRate;
        public BankStatementAllocationTypeEnum AllocationType;
        public BankStatementEntryStateEnum BankStatementEntryState = BankStatementEntryStateEnum.Unallocated;
        public BankStatementErrorMessageEnum BankStatementErrorMessage;
        public BankStatementTaxTypeEnum TaxType;
        public NominalLedgerItemMedium NominalAccount;
        public TaxCode TaxCode;
        public CostCentreBase CostCentre;
        public CostUnitShort CostUnit;
        public PersonalAccountAllocation PersonalAccountAllocation;
        public bool ReturnDebitNote, WithSubAccounts, AlreadyPosted, BOChanged;
        public string CashTransactionOid;
        public List<string> AnalysisCodes = new List<string>();
        public List<TransferFieldData> TransferFieldDatas = new List<TransferFieldData>();

        public BankStatementEntry() { }
        public BankStatementEntry(BankStatementEntry other) { Assign(other); }

        /// <summary>Takes over every value of the other entry (the lists and the allocation as copies).</summary>
        public void Assign(BankStatementEntry o)
        {
            if (o == null) return;
            foreach (var f in typeof(BankStatementEntry).GetFields()) f.SetValue(this, f.GetValue(o));
            AnalysisCodes = new List<string>(o.AnalysisCodes);
            TransferFieldDatas = new List<TransferFieldData>(o.TransferFieldDatas);
            if (o.PersonalAccountAllocation != null) PersonalAccountAllocation = new PersonalAccountAllocation(o.PersonalAccountAllocation);
        }

        /// <summary>Stores the edited entry over the stored one.</summary>
        public override void Commit()
        {
            BankStatementEntry stored = ObjectID == null ? null : Store.Find<BankStatementEntry>(ObjectID);
            if (stored != null && stored != this) { stored.Assign(this); BOChanged = false; return; }
            BOChanged = false;
            base.Commit();
        }

        public static List<BankStatementEntry> GetBankStatementEntries(BankStatementPostingSession session)
        {
            return Store.Where<BankStatementEntry>(e => session != null && e.OIDSession == session.ObjectID).Select(e => new BankStatementEntry(e)).ToList();
        }

        public static BankStatementEntry GetBankStatementEntry(string oid) { return Store.Find<BankStatementEntry>(oid); }

        /// <summary>
        /// Reads the statement file of a session: one entry a line, "value date;amount;reason for
        /// payment;name;account number" (amounts with a decimal point, negative for payments).
        /// </summary>
        public static List<BankStatementEntry> Import(BankStatementPostingSession session, string fileName)
        {
            List<BankStatementEntry> entries = new List<BankStatementEntry>();
            foreach (string raw in System.IO.File.ReadAllLines(fileName))
            {
                string[] f = raw.Split(';');
                if (raw.Trim().Length == 0 || f.Length < 3) continue;
                decimal amount;
                if (!decimal.TryParse(f[1].Trim(), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out amount))
                    throw new VException("BankStatementPosting", "Zeile " + (entries.Count + 1) + " der Datei hat keinen Betrag: " + raw, 10010, false);
                BankStatementEntry e = new BankStatementEntry { OIDSession = session.ObjectID, ValueDate = VDate.Parse(f[0]), EntryDate = VDate.Parse(f[0]),
                    ForeignAmount = new VFixed(amount), BaseAmount = new VFixed(amount), Description = f[2].Trim() };
                e.TransferFieldDatas.Add(new TransferFieldData { BankStatementTransferFieldType = BankStatementTransferFieldTypeEnum.EBankStatementTransferFieldTypeReasonForPayment, DataFieldTypeText = e.Description });
                e.TransferFieldDatas.Add(new TransferFieldData { BankStatementTransferFieldType = BankStatementTransferFieldTypeEnum.EBankStatementTransferFieldTypeAmount, DataFieldTypeAmount = new VFixed(amount) });
                if (f.Length > 3) e.TransferFieldDatas.Add(new TransferFieldData { BankStatementTransferFieldType = BankStatementTransferFieldTypeEnum.EBankStatementTransferFieldTypeName, DataFieldTypeText = f[3].Trim() });
                if (f.Length > 4) e.TransferFieldDatas.Add(new TransferFieldData { BankStatementTransferFieldType = BankStatementTransferFieldTypeEnum.EBankStatementTransferFieldTypeAccountNumber, DataFieldTypeText = f[4].Trim() });
                entries.Add(e);
            }
            return entries;
        }

        /// <summary>
        /// The server's recognition: an entry not yet allocated whose fields match a rule of the
        /// company is allocated as the rule says (account, personal account), in the rules' order.
        /// </summary>
        public static List<BankStatementEntry> Recognise(BankStatementPostingSession session)
        {
            List<BankStatementEntry> recognised = new List<BankStatementEntry>();
            List<BankStatementIdentification> rules = Store.Where<BankStatementIdentification>(r => r.OIDCompany == session.OIDCompany).OrderBy(r => r.SortNumber).ToList();
            foreach (BankStatementEntry e in GetBankStatementEntries(session).Where(x => x.BankStatementEntryState == BankStatementEntryStateEnum.Unallocated))
            {
                BankStatementIdentification rule = rules.FirstOrDefault(r => r.IsPayment() == (e.ForeignAmount.Value < 0) && r.Matches(e));
                if (rule == null) e.BankStatementErrorMessage = BankStatementErrorMessageEnum.NotRecognised;
                else rule.AllocateTo(e);
                recognised.Add(e);
            }
            return recognised;
        }

        public VString GetDescription() { return Description; }
        public void SetDescription(VString v) { Description = v == null ? "" : v.ToString(); }
        public VDate GetValueDate() { return ValueDate; }
        public VFixed GetForeignAmount() { return ForeignAmount; }
        public VFixed GetBaseAmount() { return BaseAmount; }
        public void SetBaseAmount(VFixed v) { BaseAmount = new VFixed(v); }
        public VFixed GetCharges() { return Charges; }
        public void SetCharges(VFixed v) { Charges = new VFixed(v); }
        public VFixed GetBaseCharges() { return BaseCharges; }
        public void SetBaseCharges(VFixed v) { BaseCharges = new VFixed(v); }
        public bool HasCurrency() { return !string.IsNullOrEmpty(Currency); }
        public VCurrency GetCurrency() { return VCurrency.GetCurrencyByCode(Currency); }
        public bool HasConversionRate() { return ConversionRate != null; }
        public FrameworkWrapper.ConversionRate GetConversionRate() { return ConversionRate ?? new FrameworkWrapper.ConversionRate(new VFixed(1), false); }
        public void SetConversionRate(FrameworkWrapper.ConversionRate v) { ConversionRate = v; }
        public BankStatementAllocationTypeEnum GetAllocationType() { return AllocationType; }
        public void SetAllocationType(BankStatementAllocationTypeEnum v) { AllocationType = v; }
        public BankStatementEntryStateEnum GetBankStatementEntryState() { return BankStatementEntryState; }
        public void SetBankStatementEntryState(BankStatementEntryStateEnum v) { BankStatementEntryState = v; }
        public BankStatementErrorMessageEnum GetBankStatementErrorMessage() { return BankStatementErrorMessage; }
        public BankStatementTaxTypeEnum GetTaxType() { return TaxType; }
        public void SetTaxType(BankStatementTaxTypeEnum v) { TaxType = v; }
        public bool HasNominalAccount() { return NominalAccount != null; }
        public NominalLedgerItemMedium GetNominalAccount() { return NominalAccount; }
        public void SetNominalAccount(NominalLedgerItemMedium v) { NominalAccount = v; }
        /// <summary>An entry that loses its account or personal account is no longer OK.</summary>
        public void ClearNominalAccount() { NominalAccount = null; BankStatementEntryState = BankStatementEntryStateEnum.bsesNotOK; }
        public bool HasTaxCode() { return TaxCode != null; }
        public TaxCode GetTaxCode() { return TaxCode; }
        public void SetTaxCode(TaxCodeShort v) { TaxCode = v == null ? null : new TaxCode(v, null); }
        public void ClearTaxCode() { TaxCode = null; }
        public bool HasCostCentre() { return CostCentre != null; }
        public CostCentreBase GetCostCentre() { return CostCentre; }
        public void SetCostCentre(CostCentreBase v) { CostCentre = v; }
        public void ClearCostCentre() { CostCentre = null; }
        public bool HasCostUnit() { return CostUnit != null; }
        public CostUnitShort GetCostUnit() { return CostUnit; }
        public void SetCostUnit(CostUnitShort v) { CostUnit = v; }
        public void ClearCostUnit() { CostUnit = null; }
        public bool HasPersonalAccountAllocation() { return PersonalAccountAllocation != null; }
        public PersonalAccountAllocation GetPersonalAccountAllocation() { return PersonalAccountAllocation; }
        public void SetPersonalAccountAllocation(PersonalAccountAllocation v) { PersonalAccountAllocation = v == null ? null : new PersonalAccountAllocation(v); }
        public void ClearPersonalAccountAllocation() { PersonalAccountAllocation = null; BankStatementEntryState = BankStatementEntryStateEnum.bsesNotOK; }
        public void ClearCashTransaction() { CashTransactionOid = null; }
        public bool IsReturnDebitNote() { return ReturnDebitNote; }
        public void SetIsReturnDebitNote(bool v) { ReturnDebitNote = v; }
        public bool IsWithSubAccounts() { return WithSubAccounts; }
        public void SetWithSubAccounts(bool v) { WithSubAccounts = v; }
        public bool IsAlreadyPosted() { return AlreadyPosted; }
        public void SetBOChanged(bool v) { BOChanged = v; }
        /// <summary>Booked to a nominal account (the not-assigned and foreign currency types take one).</summary>
        public bool IsNominalAccountAllocation() { return NominalAccount != null; }
        public bool IsCustomerAllocation() { return AllocationType == BankStatementAllocationTypeEnum.bsatvDebitor; }
        public bool IsSupplierAllocation() { return AllocationType == BankStatementAllocationTypeEnum.bsatvKreditor; }
        public bool IsCustomerBesrAllocation() { return false; }
        public bool IsPersonalAccountAllocation() { return (IsCustomerAllocation() || IsSupplierAllocation()) && PersonalAccountAllocation != null; }
        public List<string> GetAnalysisCodes() { return AnalysisCodes; }
        public void SetAnalysisCodes(List<string> v) { AnalysisCodes = v == null ? new List<string>() : new List<string>(v); }
        public void SetAnalysisCode(string code, long index) { while (AnalysisCodes.Count <= index) AnalysisCodes.Add(""); AnalysisCodes[(int)index] = code ?? ""; }
        public List<TransferFieldData> GetTransferFieldDatas() { return TransferFieldDatas; }
    }
}
