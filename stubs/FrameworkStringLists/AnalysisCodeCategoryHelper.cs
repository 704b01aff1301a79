// Stand-in for the host's framework string lists (FrameworkStringLists): the analysis code tables
// of a category, each with the list of its codes.
using System;
using System.Collections.Generic;
using System.Linq;
using FrameworkWrapper;
using VarCom10;

namespace FrameworkStringLists
{
    public partial class AnalysisCodeCategoryHelper : IDisposable
    {
        private readonly List<AnalysisCodeTable> mTables;
        private readonly List<TTntStringList> mCodes;

        public AnalysisCodeCategoryHelper(AnalysisCodeCategory category, bool withEmpty)
        {
            mTables = category == null ? new List<AnalysisCodeTable>() : category.GetAnalysisCodeTables();
            mCodes = mTables.Select(t => t.GetCodeStringList()).ToList();
        }

        public uint Size() { return (uint)mTables.Count; }
        public string GetCodeName(int index) { return mTables[index].GetCode(); }
        public TTntStringList GetAnalysisCodeStringList(long index) { return mCodes[(int)index]; }
        public void Dispose() { }
    }
}
