// Stand-in for the host's personnel business layer (BaseWrapper): setting a sort order's elements.
using System.Collections.Generic;

namespace BaseWrapper
{
    public partial class Sortierung
    {
        public void SetSortierungElements(List<string> elements) { Elements = elements == null ? new List<string>() : new List<string>(elements); }
    }
}
