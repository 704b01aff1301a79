// Stand-in for the host's string lists of the nominal ledger (NomledgerStringLists): AccountTypeStringList.
using System;
using System.Collections.Generic;
using VarCom10;
using NomledgerWrapper;
using System.Windows.Forms;
using BaseWrapper;
using FrameworkWrapper;
using BasicCostingWrapper;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace NomledgerStringLists
{
    public partial class AccountTypeStringList : EnumStringList<AccountTypeEnum>
    {
        public AccountTypeStringList() : base(new[] { AccountTypeEnum.atAsset, AccountTypeEnum.atLiability, AccountTypeEnum.atProfit, AccountTypeEnum.atLoss }, new[] { "Asset", "Liability", "Profit", "Loss" }) { }
    }
}
