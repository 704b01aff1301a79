// Stand-in for the host's framework string lists (FrameworkStringLists): AnalysisCodeEntryStringList.
using System;
using System.Collections.Generic;
using VarCom10;
using BaseWrapper;
using FrameworkWrapper;
using System.Windows.Forms;
using NomledgerWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace FrameworkStringLists
{
    /// <summary>The codes of one analysis code table.</summary>
    /// <summary>An analysis code of a table; Stop: it may no longer be chosen.</summary>
    public partial class AnalysisCodeEntry { public string Code; public bool Stop; }

    public partial class AnalysisCodeEntryStringList : TTntStringList
    {
        public new AnalysisCodeEntry GetObject(ref int index) { return base.GetObject(index) as AnalysisCodeEntry ?? new AnalysisCodeEntry { Code = GetString(index) }; }
    }
}
