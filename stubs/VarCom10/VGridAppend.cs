// Stand-in for the host's GUI framework (VarCom10): VGridAppend.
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
    public partial class VGrid
    {
        /// <summary>Appends a row; last tells the host grid that no more rows follow (it then repaints).</summary>
        public int AppendRow(bool last) { int r = AppendRow(); if (last) Invalidate(); return r; }
    }
}
