// Stand-in for the host's business layer for the nominal ledger (NomledgerWrapper): BatchFilter.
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
    public partial class BatchFilter : IDisposable
    {
        private BatchRestriction mRestriction;
        public BatchRestriction GetBatchRestriction() { return mRestriction; }
        public bool HasBatchRestriction() { return mRestriction != null; }
        public void SetBatchRestriction(BatchRestriction value) { mRestriction = value; }
        public void Dispose() { }
    }
}
