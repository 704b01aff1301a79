// Stand-in for the host's framework business layer (FrameworkWrapper): AnalysisCodeCategoryHelper.
using System;
using System.Collections.Generic;
using BaseWrapper;
using System.Windows.Forms;
using VarCom10;
using NomledgerWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace FrameworkWrapper
{
    public partial class AnalysisCodeCategoryHelper : IDisposable
    {
        private readonly AnalysisCodeCategory mCategory;
        public AnalysisCodeCategoryHelper(AnalysisCodeCategory category) { mCategory = category; }
        public AnalysisCodeCategoryHelper(AnalysisCodeCategory category, object filter) { mCategory = category; }
        public void Dispose() { }
        public int Size() { return default(int); }
        public FrameworkStringLists.AnalysisCodeEntryStringList GetAnalysisCodeStringList(int a0) { return default(FrameworkStringLists.AnalysisCodeEntryStringList); }
        public FrameworkStringLists.AnalysisCodeTableStringList GetAnalysisCodeTableStringList(bool a0) { return default(FrameworkStringLists.AnalysisCodeTableStringList); }
        public bool IsAnalysisCodeEditable(int a0) { return default(bool); }
        public bool IsAnalysisCodeObligatory(int a0) { return default(bool); }
        public string GetCodeName(int a0) { return default(string); }
    }
}
