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
    public partial class AnalysisCodeEntryStringList : TTntStringList { }
}
