// Stand-in for the host's business layer for the nominal ledger (NomledgerWrapper): BatchCallback.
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
    /// <summary>The batches a search delivered.</summary>
    public partial class BatchCallback : VCallback
    {
        private readonly List<Batch> mBatches;
        public BatchCallback(List<Batch> batches) { mBatches = batches; }
        public System.Collections.IList GetObjects() { return mBatches; }
        public void Stop() { }
    }
}
