// Stand-in for the host's data-binding library (VWE.Framework.Base.Data): SortableBindingList over an existing list.
using System.Collections.Generic;

namespace VWE.Framework.Base.Data
{
    public partial class SortableBindingList<T>
    {
        private SortableBindingList(IList<T> list, bool over) : base(list) { }
        /// <summary>Binds the given list itself (no copy): rows added or removed here change it, and the other way round.</summary>
        public static SortableBindingList<T> Over(IList<T> list) { return new SortableBindingList<T>(list, true); }
    }
}
