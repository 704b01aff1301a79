// Stand-in for the host's sort order (BaseWrapper.Sortierung): which columns a query sorts by.
using System;
using System.Collections.Generic;

namespace BaseWrapper
{
    public partial class Sortierung : IDisposable
    {
        public readonly List<string> Columns = new List<string>();
        public Sortierung() { }
        public Sortierung(Sortierung other) { if (other != null) Columns.AddRange(other.Columns); }
        public void Dispose() { }
    }
}
