// Stand-in for the host's personnel business layer (PersonnelWrapper): setting a sort order's elements.
using System.Collections.Generic;

namespace PersonnelWrapper
{
    public partial class Sortierung
    {
        public void SetSortierungElements(List<string> elements) { Elements = elements == null ? new List<string>() : new List<string>(elements); }
    }
}
