// Stand-in for the host's personnel business layer (PersonnelWrapper): the sort order of a query.
using System;
using System.Collections.Generic;

namespace PersonnelWrapper
{
    public partial class Sortierung : IDisposable
    {
        private List<string> mElements = new List<string>();
        public Sortierung() { }
        public Sortierung(Sortierung other) { if (other != null) mElements = new List<string>(other.mElements); }
        public void SetSortierungElements(List<string> elements) { mElements = elements == null ? new List<string>() : new List<string>(elements); }
        public void Dispose() { }
    }
}
