// Stand-in for the host's business layer for the nominal ledger (NomledgerWrapper): NominalAccountFilter.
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
    /// <summary>Which accounts a lookup offers.</summary>
    public partial class NominalAccountFilter : IDisposable
    {
        public AccountTypeEnum? Type;
        public void SetType(AccountTypeEnum type) { Type = type; }
        public bool BalanceAccount;
        public void SetBalanceAccount(bool value) { BalanceAccount = value; }
        public void Dispose() { }
    }
}
