// Stand-in for the host's business layer for the nominal ledger (NomledgerWrapper): NominalLedgerItem.
using System;
using System.Collections.Generic;
using BaseWrapper;
using System.Windows.Forms;
using VarCom10;
using FrameworkWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace NomledgerWrapper
{
    /// <summary>An account of the chart of accounts with everything the account detail edits.</summary>
    public partial class NominalLedgerItem : NominalLedgerItemMedium
    {
        public bool Root, Closed, Used, ControlAccount, CompressPostings, Private, Stopped, NoNetBalance, ActiveLedger = true;
        public bool XBRLSplit, XBRLRegrouping;
        public int Depth, CorpCompany;
        public VDate StopDate;
        public VString StopComment = new VString(), Note = new VString(), SettingShortName = new VString();
        public ObjectID OidServiceTypeAWV = new ObjectID();
        public VCurrency Currency;
        public NominalLedgerItemShort DiscountAccount, AdjustmentAccount, CurrencyDiffAccountLoss, CurrencyDiffAccountGain;
        public NominalLedgerItemMedium CorpAssetAccount, CorpLiabilityAccount, NominalBalanceCorrectAccount;
        public SpecificNLAccountCompanySetting SpecificNLAccountCompanySetting;
        public NominalLedgerItemTypeEnum SpecificItemSetting;
        public int XBRLDurationUpTo1, XBRLDurationUpTo2, XBRLDurationUpTo3;
        public VString XBRLDurationAccount1 = new VString(), XBRLDurationAccount2 = new VString(), XBRLDurationAccount3 = new VString(), XBRLLongerDurationAccount = new VString();
        public List<XBRLTaxCodeSplit> XBRLTaxSplits = new List<XBRLTaxCodeSplit>();
        public NominalLedgerItem() { }
        public NominalLedgerItem(object other) : base(other) { }
        /// <summary>A new account of the ledger for the company.</summary>
        public NominalLedgerItem(CompanyShort company, NominalLedger ledger) { OidLedger = ledger == null ? null : ledger.ObjectID; }

        /// <summary>The accounts of a ledger directly below a group (null: the top), ordered by code; groups come closed.</summary>
        public static List<NominalLedgerItem> Children(string ledgerOid, string parentOid, int depth)
        {
            List<NominalLedgerItem> l = Store.All<NominalLedgerItem>().FindAll(i => i.OidLedger == ledgerOid && (string.IsNullOrEmpty(i.ParentGroupOid) ? parentOid == null : i.ParentGroupOid == parentOid));
            l.Sort((a, b) => string.CompareOrdinal(a.Code, b.Code));
            return l.ConvertAll(i => new NominalLedgerItem(i) { Depth = depth, Closed = i.IsGroup() });
        }

        /// <summary>The accounts of this group.</summary>
        public List<NominalLedgerItem> GetItems(CompanyShort company, NominalLedger ledger) { return Children(OidLedger, ObjectID, Depth + 1); }

        public bool IsRoot() { return Root; }
        public void SetRoot(bool value) { Root = value; }
        public bool IsClosed() { return Closed; }
        public void SetClosed(bool value) { Closed = value; }
        public bool IsUsed() { return Used; }
        public bool IsActiveLedger() { return ActiveLedger; }
        public int GetDepth() { return Depth; }
        public void SetDepth(int value) { Depth = value; }
        public void SetParent(NominalLedgerItem parent) { ParentGroupOid = parent == null ? null : parent.ObjectID; }
        public void SetCode(VString value) { Code = new VString(value); }
        public void SetShortName(VString value) { ShortName = new VString(value); }
        public LocalizedString GetDescription() { return Description ?? (Description = new LocalizedString()); }
        public void SetDescription(LocalizedString value) { Description = value; }
        public void SetAccountType(AccountTypeEnum value) { AccountType = value; }
        public NominalLedgerItemTypeEnum GetNominalLedgerItemType() { return NominalLedgerItemType; }
        public void SetNominalLedgerItemType(NominalLedgerItemTypeEnum value) { NominalLedgerItemType = value; }
        public void SetAsset(AssetEnum value) { Asset = value; }
        public LiabilityEnum GetLiability() { return Liability; }
        public void SetLiability(LiabilityEnum value) { Liability = value; }
        public ProfitEnum GetProfit() { return Profit; }
        public void SetProfit(ProfitEnum value) { Profit = value; }
        public LossEnum GetLoss() { return Loss; }
        public void SetLoss(LossEnum value) { Loss = value; }
        public void SetNominalLedgerItemShort(NominalLedgerItemShort value) { if (value != null) AccountingRegulationType = value.AccountingRegulationType; }
        public void SetNominalLedgerItemMedium(NominalLedgerItemMedium value) { if (value != null) OidTaxCodeShort = value.OidTaxCodeShort; }
        public bool IsControlAccount() { return ControlAccount; }
        public void SetControlAccount(bool value) { ControlAccount = value; }
        public bool IsCompressPostings() { return CompressPostings; }
        public void SetCompressPostings(bool value) { CompressPostings = value; }
        public bool IsPrivate() { return Private; }
        public void SetPrivate(bool value) { Private = value; }
        public bool IsStopped() { return Stopped; }
        public void SetStopped(bool value) { Stopped = value; }
        public VDate GetStopDate() { return StopDate; }
        public void SetStopDate(VDate value) { StopDate = value == null ? null : new VDate(value); }
        public VString GetStopComment() { return StopComment; }
        public void SetStopComment(VString value) { StopComment = new VString(value); }
        public VString GetNote() { return Note; }
        public void SetNote(VString value) { Note = new VString(value); }
        public bool GetNoNetBalance() { return NoNetBalance; }
        public void SetNoNetBalance(bool value) { NoNetBalance = value; }
        public void SetCosting(bool value) { Costing = value; }
        public void SetQuantity(Quantity value) { Quantity = value == null ? null : new Quantity(value); }
        public void ClearQuantity() { Quantity = null; }
        public VCurrency GetCurrency() { return Currency; }
        public bool HasCurrency() { return Currency != null; }
        public void SetCurrency(FrameworkWrapper.Currency value) { Currency = value == null ? null : value as VCurrency ?? new VCurrency(value); }
        public void ClearCurrency() { Currency = null; }
        public ObjectID GetOidServiceTypeAWV() { return OidServiceTypeAWV ?? new ObjectID(); }
        public void SetOidServiceTypeAWV(ObjectID value) { OidServiceTypeAWV = new ObjectID(value); }
        public VString GetSettingShortName() { return SettingShortName; }
        public void SetSettingShortName(VString value) { SettingShortName = new VString(value); }
        /// <summary>The company's own short name of the account when it has one, else the account's.</summary>
        public VString GetSettingOrItemShortName() { return SettingShortName != null && !SettingShortName.empty() ? SettingShortName : ShortName; }
        public void SetNLItemCompanySetting(NLItemCompanySetting value) { NLItemCompanySetting = value; }
        public SpecificNLAccountCompanySetting GetSpecificNLAccountCompanySetting() { return SpecificNLAccountCompanySetting ?? (SpecificNLAccountCompanySetting = new SpecificNLAccountCompanySetting()); }
        public void SetSpecificNLAccountCompanySetting(SpecificNLAccountCompanySetting value) { SpecificNLAccountCompanySetting = value; }
        public NominalLedgerItemTypeEnum GetSpecificItemSetting() { return SpecificItemSetting; }
        public void SetSpecificItemSetting(ref NominalLedgerItemTypeEnum value) { SpecificItemSetting = value; }
        public NominalLedgerItemShort GetDiscountAccount() { return DiscountAccount; }
        public bool HasDiscountAccount() { return DiscountAccount != null; }
        public void SetDiscountAccount(NominalLedgerItemShort value) { DiscountAccount = value; }
        public void ClearDiscountAccount() { DiscountAccount = null; }
        public NominalLedgerItemShort GetAdjustmentAccount() { return AdjustmentAccount; }
        public bool HasAdjustmentAccount() { return AdjustmentAccount != null; }
        public void SetAdjustmentAccount(NominalLedgerItemShort value) { AdjustmentAccount = value; }
        public void ClearAdjustmentAccount() { AdjustmentAccount = null; }
        public NominalLedgerItemShort GetCurrencyDiffAccountLoss() { return CurrencyDiffAccountLoss; }
        public bool HasCurrencyDiffAccountLoss() { return CurrencyDiffAccountLoss != null; }
        public void SetCurrencyDiffAccountLoss(NominalLedgerItemShort value) { CurrencyDiffAccountLoss = value; }
        public void ClearCurrencyDiffAccountLoss() { CurrencyDiffAccountLoss = null; }
        public NominalLedgerItemShort GetCurrencyDiffAccountGain() { return CurrencyDiffAccountGain; }
        public bool HasCurrencyDiffAccountGain() { return CurrencyDiffAccountGain != null; }
        public void SetCurrencyDiffAccountGain(NominalLedgerItemShort value) { CurrencyDiffAccountGain = value; }
        public void ClearCurrencyDiffAccountGain() { CurrencyDiffAccountGain = null; }
        public NominalLedgerItemMedium GetCorpAssetAccount() { return CorpAssetAccount; }
        public bool HasCorpAssetAccount() { return CorpAssetAccount != null; }
        public void SetCorpAssetAccount(NominalLedgerItemMedium value) { CorpAssetAccount = value; }
        public void ClearCorpAssetAccount() { CorpAssetAccount = null; }
        public NominalLedgerItemMedium GetCorpLiabilityAccount() { return CorpLiabilityAccount; }
        public bool HasCorpLiabilityAccount() { return CorpLiabilityAccount != null; }
        public void SetCorpLiabilityAccount(NominalLedgerItemMedium value) { CorpLiabilityAccount = value; }
        public void ClearCorpLiabilityAccount() { CorpLiabilityAccount = null; }
        public NominalLedgerItemMedium GetNominalBalanceCorrectAccount() { return NominalBalanceCorrectAccount; }
        public bool HasNominalBalanceCorrectAccount() { return NominalBalanceCorrectAccount != null; }
        public void SetNominalBalanceCorrectAccount(NominalLedgerItemMedium value) { NominalBalanceCorrectAccount = value; }
        public void ClearNominalBalanceCorrectAccount() { NominalBalanceCorrectAccount = null; }
        public int GetCorpCompany() { return CorpCompany; }
        public void SetCorpCompany(int value) { CorpCompany = value; }
        public bool GetXBRLSplit() { return XBRLSplit; }
        public void SetXBRLSplit(bool value) { XBRLSplit = value; }
        public bool GetXBRLRegrouping() { return XBRLRegrouping; }
        public void SetXBRLRegrouping(bool value) { XBRLRegrouping = value; }
        public int GetXBRLDurationUpTo1() { return XBRLDurationUpTo1; }
        public void SetXBRLDurationUpTo1(int value) { XBRLDurationUpTo1 = value; }
        public int GetXBRLDurationUpTo2() { return XBRLDurationUpTo2; }
        public void SetXBRLDurationUpTo2(int value) { XBRLDurationUpTo2 = value; }
        public int GetXBRLDurationUpTo3() { return XBRLDurationUpTo3; }
        public void SetXBRLDurationUpTo3(int value) { XBRLDurationUpTo3 = value; }
        public VString GetXBRLDurationAccount1() { return XBRLDurationAccount1; }
        public void SetXBRLDurationAccount1(VString value) { XBRLDurationAccount1 = new VString(value); }
        public VString GetXBRLDurationAccount2() { return XBRLDurationAccount2; }
        public void SetXBRLDurationAccount2(VString value) { XBRLDurationAccount2 = new VString(value); }
        public VString GetXBRLDurationAccount3() { return XBRLDurationAccount3; }
        public void SetXBRLDurationAccount3(VString value) { XBRLDurationAccount3 = new VString(value); }
        public VString GetXBRLLongerDurationAccount() { return XBRLLongerDurationAccount; }
        public void SetXBRLLongerDurationAccount(VString value) { XBRLLongerDurationAccount = new VString(value); }
        public List<XBRLTaxCodeSplit> GetXBRLTaxSplits() { return XBRLTaxSplits.ConvertAll(s => new XBRLTaxCodeSplit(s)); }
        public void SetXBRLTaxSplits(List<XBRLTaxCodeSplit> value) { XBRLTaxSplits = value == null ? new List<XBRLTaxCodeSplit>() : value.ConvertAll(s => new XBRLTaxCodeSplit(s)); }
        /// <summary>Reads the stored account again.</summary>
        public void Reload() { NominalLedgerItem stored = Store.Find<NominalLedgerItem>(ObjectID); if (stored != null && stored != this) { int depth = Depth; CopyFrom(stored); Depth = depth; } }

        /// <summary>Validates and stores the account (its code must be unique in the ledger).</summary>
        public override void Commit()
        {
            if (Root) throw new InternalException();
            if (Code == null || Code.Value.Trim().Length == 0) throw new VException("NominalLedger", "The code of the account is missing.", 10005, false);
            if (Store.All<NominalLedgerItem>().Exists(i => i.ObjectID != ObjectID && i.OidLedger == OidLedger && i.Code != null && i.Code.Value == Code.Value)) throw new VException("NominalLedger", "An account with the code " + Code + " exists already.", 10006, false);
            bool created = IsNew();
            base.Commit();
            // The server keeps a change log of the accounts (object class "NLAccount").
            FrameworkWrapper.ProtocolEntry.Write("NLAccount", ObjectID, created ? "Insert" : "Update", Code + " " + ShortName);
        }

        public override void Delete()
        {
            if (Used) throw new VException("NominalLedger", "The account has postings and cannot be deleted.", 10007, false);
            if (Store.All<NominalLedgerItem>().Exists(i => i.ParentGroupOid == ObjectID)) throw new VException("NominalLedger", "The group still holds accounts.", 10008, false);
            base.Delete();
        }
    }
}
