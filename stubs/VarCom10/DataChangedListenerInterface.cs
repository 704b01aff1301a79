// Stand-in for the host's GUI framework (VarCom10): DataChangedListenerInterface.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;
using NomledgerWrapper;
using FrameworkWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace VarCom10
{
    public interface DataChangedListenerInterface<T> { void DataChanged(T value); }
}
