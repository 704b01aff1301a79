// Stand-in for the host's GUI framework (VarCom10): VPrintCallback.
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
    /// <summary>A print job for the host's report server; running it hands the request to the server (recorded).</summary>
    public partial class VPrintCallback
    {
        public readonly string Request;
        public VPrintCallback(string request) { Request = request; }
        public void Run() { Store.Record(Request); }
    }
}
