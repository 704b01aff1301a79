// Stand-in for the host's personnel business layer (BaseWrapper): the sort order of an employee list.
using System;
using System.Collections.Generic;

namespace BaseWrapper
{
    public partial class Sortierung : IDisposable
    {
        public List<string> Elements = new List<string>();
        public Sortierung() { }
        public Sortierung(Sortierung other) { if (other != null) Elements = new List<string>(other.Elements); }
        public void Dispose() { }
    }
}
