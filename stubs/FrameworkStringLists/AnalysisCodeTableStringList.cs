// Stand-in for the host's framework string lists (FrameworkStringLists): AnalysisCodeTableStringList.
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
    /// <summary>The analysis code tables of a category.</summary>
    public partial class AnalysisCodeTableStringList : VNewObjectStringList<AnalysisCodeTable> { }
}
