// Stand-in for the host's data-bound grid library (VWE.Framework.Base.Data): SortableBindingList members the costing analysis calls.
using System.Collections.Generic;

namespace VWE.Framework.Base.Data
{
    public partial class SortableBindingList<T>
    {
        public SortableBindingList() { }
        public SortableBindingList(IList<T> items) : base(new List<T>(items)) { }
    }
}
