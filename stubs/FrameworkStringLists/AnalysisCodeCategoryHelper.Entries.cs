// Stand-in for the host's framework string lists (FrameworkStringLists): AnalysisCodeCategoryHelper, the members the
// split posting and its costing split call.
using FrameworkWrapper;

namespace FrameworkStringLists
{
    public partial class AnalysisCodeCategoryHelper
    {
        public AnalysisCodeCategoryHelper(AnalysisCodeCategory category) : this(category, false) { }
        /// <summary>The tables of the category, one entry each.</summary>
        public AnalysisCodeTableStringList GetAnalysisCodeTableStringList(bool withEmpty)
        {
            AnalysisCodeTableStringList list = new AnalysisCodeTableStringList();
            if (withEmpty) list.Add("", null);
            foreach (AnalysisCodeTable t in mTables) list.Add(t.GetCode(), t);
            return list;
        }
        /// <summary>The codes of the category's table at the index, as entries.</summary>
        public AnalysisCodeEntryStringList GetAnalysisCodeStringList(int index)
        {
            AnalysisCodeEntryStringList list = new AnalysisCodeEntryStringList();
            foreach (string code in mCodes[index].Strings) list.Add(code, new AnalysisCodeEntry { Code = code });
            return list;
        }
        /// <summary>The stand-in's tables are all open to entry and none is obligatory.</summary>
        public bool IsAnalysisCodeEditable(int index) { return index >= 0 && index < mTables.Count; }
        public bool IsAnalysisCodeObligatory(int index) { return false; }
    }
}
