// Stand-in for the host's GUI framework (VarCom10): VCallback.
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
    /// <summary>A server fetch: the objects it delivered.</summary>
    public interface VCallback
    {
        System.Collections.IList GetObjects();
        void Stop();
    }
}
