// Stand-in for the host's business layer for the nominal ledger (NomledgerWrapper): NominalEntryPreset.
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
    public partial class NominalEntryPreset
    {
        public System.Collections.Generic.List<BaseWrapper.ObjectID> OidTaxCodes;
        public System.Collections.Generic.List<BaseWrapper.ObjectID> GetOidTaxCodes() { return OidTaxCodes; }
        public void SetNominalLedgerEntry(NomledgerWrapper.NominalLedgerEntry a0, bool a1) {}
    }
}
