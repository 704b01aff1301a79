// Stand-in for the host's business layer for the nominal ledger (NomledgerWrapper): TransactionPreset.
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
    public partial class TransactionPreset
    {
        public bool Changeable;
        public bool IsChangeable() { return Changeable; }
        public bool NLPreset;
        public bool IsNLPreset() { return NLPreset; }
        public bool IsSeveralPreset;
        public bool GetIsSeveralPreset() { return IsSeveralPreset; }
        public System.Collections.Generic.List<NomledgerWrapper.NominalLedgerEntry> GetCalculatedEntries(BaseWrapper.VFixed a0, BaseWrapper.VFixed a1, FrameworkWrapper.VCurrency a2, BaseWrapper.CompanyShort a3, BaseWrapper.VDate a4) { return default(System.Collections.Generic.List<NomledgerWrapper.NominalLedgerEntry>); }
    }
}
