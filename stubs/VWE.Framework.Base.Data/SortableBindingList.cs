// Stand-in for the host's data-bound grid library (VWE.Framework.Base.Data): SortableBindingList.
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
    public partial class SortableBindingList<T> : BindingList<T> { }
}
