// Stand-in for the host's data-bound grid library (VWE.Framework.Base.Data): SortableBindingList.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace VWE.Framework.Base.Data
{
    public partial class SortableBindingList<T> : BindingList<T> { }
}
