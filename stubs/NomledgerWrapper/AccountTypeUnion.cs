// Stand-in for the host's business layer for the nominal ledger (NomledgerWrapper): AccountTypeUnion.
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
    /// <summary>An account type with one category of that type.</summary>
    public partial class AccountTypeUnion
    {
        private AccountTypeEnum mType;
        private int mCategory;
        public AccountTypeUnion() { }
        public AccountTypeUnion(AccountTypeUnion other) { if (other != null) { mType = other.mType; mCategory = other.mCategory; } }
        /// <summary>The account type, which tells the category that is held.</summary>
        public AccountTypeEnum _d() { return mType; }
        public void assetCategory(AssetEnum c) { mType = AccountTypeEnum.atAsset; mCategory = (int)c; }
        public AssetEnum assetCategory() { return (AssetEnum)mCategory; }
        public void liabilityCategory(LiabilityEnum c) { mType = AccountTypeEnum.atLiability; mCategory = (int)c; }
        public LiabilityEnum liabilityCategory() { return (LiabilityEnum)mCategory; }
        public void profitCategory(ProfitEnum c) { mType = AccountTypeEnum.atProfit; mCategory = (int)c; }
        public ProfitEnum profitCategory() { return (ProfitEnum)mCategory; }
        public void lossCategory(LossEnum c) { mType = AccountTypeEnum.atLoss; mCategory = (int)c; }
        public LossEnum lossCategory() { return (LossEnum)mCategory; }
    }
}
