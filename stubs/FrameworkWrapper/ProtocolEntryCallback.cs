// Stand-in for the host's framework business layer (FrameworkWrapper): ProtocolEntryCallback.
using System;
using System.Collections.Generic;
using BaseWrapper;
using System.Windows.Forms;
using VarCom10;
using NomledgerWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace FrameworkWrapper
{
    /// <summary>The change-log entries a fetch delivered.</summary>
    public partial class ProtocolEntryCallback : VCallback
    {
        private readonly List<ProtocolEntry> mEntries;
        public ProtocolEntryCallback(List<ProtocolEntry> entries) { mEntries = entries; }
        public System.Collections.IList GetObjects() { return mEntries; }
        public void Stop() { }
    }
}
