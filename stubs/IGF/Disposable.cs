// Stand-in for the host's disposal helper (IGF): Disposable.
using System;
using System.Collections.Generic;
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

namespace IGF
{
    public static partial class Disposable
    {
        /// <summary>Disposes the object when it can be disposed.</summary>
        public static void SafeDispose(object o) { (o as IDisposable)?.Dispose(); }
    }
}
