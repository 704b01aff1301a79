// Stand-in for the host's data-binding library (VWE.Framework.Base.Data): SortableBindingList over an existing list.
using System.Collections.Generic;
using System.ComponentModel;

namespace VWE.Framework.Base.Data
{
    public partial class SortableBindingList<T> : BindingList<T>
    {
        public SortableBindingList() { }
        /// <summary>Binds the given list itself: rows added or removed here change it.</summary>
        public SortableBindingList(IList<T> list) : base(list) { }
    }
}
