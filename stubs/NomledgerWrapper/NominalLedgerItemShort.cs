// Stand-in for the host's business layer for the nominal ledger (NomledgerWrapper): NominalLedgerItemShort.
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
    /// <summary>An account of a ledger as other objects refer to it: code, names, type and category, its group.</summary>
    public partial class NominalLedgerItemShort : CopyableBoBase
    {
        public string OidLedger;
        public VString Code = new VString();
        public VString ShortName = new VString();
        public LocalizedString Description = new LocalizedString();
        public AccountTypeEnum AccountType;
        public AssetEnum Asset;
        public LiabilityEnum Liability;
        public ProfitEnum Profit;
        public LossEnum Loss;
        public NominalLedgerItemTypeEnum NominalLedgerItemType;
        public AccountingRegulationTypeEnum AccountingRegulationType;
        public string ParentGroupOid;
        public bool SwitchOver;
        public NominalLedgerItemShort() { }
        public NominalLedgerItemShort(object other) : base(other) { }
        public VString GetCode() { return Code; }
        public VString GetShortname() { return ShortName; }
        public VString GetShortName() { return ShortName; }
        public string GetLocalizedDescription() { return Description == null ? "" : Description.ToString(); }
        public AccountTypeEnum GetAccountType() { return AccountType; }
        public AssetEnum GetAsset() { return Asset; }
        public AccountingRegulationTypeEnum GetAccountingRegulationType() { return AccountingRegulationType; }
        public void SetAccountingRegulationType(AccountingRegulationTypeEnum value) { AccountingRegulationType = value; }
        public bool IsSwitchOver() { return SwitchOver; }
        public void SetSwitchOver(bool value) { SwitchOver = value; }
        public string GetParentGroupOid() { return ParentGroupOid; }
        public bool HasParentGroupOid() { return !string.IsNullOrEmpty(ParentGroupOid); }
        public bool IsGroup() { return NominalLedgerItemType == NominalLedgerItemTypeEnum.NLIT_TREE; }
        public void Assign(NominalLedgerItemShort other) { CopyFrom(other); }
        public NominalLedgerItemShort GetNominalLedgerItemShort() { return new NominalLedgerItemShort(this); }

        /// <summary>Moves the account into the group with the given id ("" = the top of the tree).</summary>
        public void Move(string destinationOid)
        {
            NominalLedgerItemShort stored = Original() as NominalLedgerItemShort;
            if (stored == null) throw new VException("NominalLedger", "The account is not saved.", 10010, false);
            string dest = string.IsNullOrEmpty(destinationOid) ? null : destinationOid;
            for (string p = dest; p != null; p = (Store.Find<NominalLedgerItem>(p) ?? new NominalLedgerItem()).ParentGroupOid)
                if (p == ObjectID) throw new VException("NominalLedger", "A group cannot be moved into itself.", 10011, false);
            stored.ParentGroupOid = dest;
            ParentGroupOid = dest;
        }

        public override string ToString() { return Code; }
    }
}
