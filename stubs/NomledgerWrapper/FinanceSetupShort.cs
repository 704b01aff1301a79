// Stand-in for the host's business layer for the nominal ledger (NomledgerWrapper): FinanceSetupShort.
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
    /// <summary>The company's accounting setup: its ledger and base currency.</summary>
    public partial class FinanceSetupShort : CopyableBoBase
    {
        public string OidCompany;
        public NominalLedger Ledger;
        public Currency BaseCurrency;
        public AnalyseCodeOrderInNLSplitEnum AnalyseCodeOrderInNLSplit;
        public DisplayCurrencyRateEnum DisplayCurrencyRate;
        public FinanceSetupShort() { }
        public FinanceSetupShort(object other) : base(other) { }
        public NominalLedger GetLedger() { return Ledger; }
        public VCurrency GetBaseCurrency() { return BaseCurrency == null ? null : BaseCurrency as VCurrency ?? new VCurrency(BaseCurrency); }
        public AnalyseCodeOrderInNLSplitEnum GetAnalyseCodeOrderInNLSplit() { return AnalyseCodeOrderInNLSplit; }
        public DisplayCurrencyRateEnum GetDisplayCurrencyRate() { return DisplayCurrencyRate; }
        public void Assign(FinanceSetupShort other) { CopyFrom(other); }
        /// <summary>The setup of a company (null when the company has none).</summary>

    }
}
