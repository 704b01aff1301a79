// Stand-in for the host's business layer for the nominal ledger (NomledgerWrapper): FinanceSetup.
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
    public partial class FinanceSetup : FinanceSetupShort
    {
        public bool DiscountForAssetAccounting;
        public NominalLedgerItemShort AVDiscountAccount;
        public FinanceSetup() { }
        public FinanceSetup(object other) : base(other) { }
        public bool GetDiscountForAssetAccounting() { return DiscountForAssetAccounting; }
        public NominalLedgerItemShort GetAVDiscountAccount() { return AVDiscountAccount; }
        public bool HasAVDiscountAccount() { return AVDiscountAccount != null; }
        public static FinanceSetup GetFinanceSetup(CompanyShort company) { return company == null ? null : Store.All<FinanceSetup>().Find(s => s.OidCompany == company.ObjectID); }
    }
}
