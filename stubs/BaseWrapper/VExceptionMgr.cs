// Stand-in for the host's business layer base (BaseWrapper): VExceptionMgr.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VarCom10;
using NomledgerWrapper;
using FrameworkWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace BaseWrapper
{
    /// <summary>Raises the business layer's numbered errors.</summary>
    public static partial class VExceptionMgr
    {
        public static void ThrowException(string module, int number) { throw new VException(module, module + " error " + number, number, false); }
    }
}
