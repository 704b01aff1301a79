// Stand-in for the host's data-bound grid library (VWE.Framework.Base.Data): SortableBindingList, over a copy of a list or
// over an existing list.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BaseWrapper;
using VarCom10;
using NomledgerWrapper;
using FrameworkWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace VWE.Framework.Base.Data
{
    public partial class SortableBindingList<T> : BindingList<T>
    {
        public SortableBindingList() { }
        public SortableBindingList(IList<T> items) : base(new List<T>(items)) { }
        private SortableBindingList(IList<T> list, bool over) : base(list) { }
        /// <summary>Binds the given list itself (no copy): rows added or removed here change it, and the other way round.</summary>
        public static SortableBindingList<T> Over(IList<T> list) { return new SortableBindingList<T>(list, true); }
    }
}
