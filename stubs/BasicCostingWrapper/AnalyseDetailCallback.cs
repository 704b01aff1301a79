// Stand-in for the host's costing business layer (BasicCostingWrapper): AnalyseDetailCallback, the
// result set of a drill-down query that the single-postings list reads row by row.
using System;
using System.Collections.Generic;
using BaseWrapper;

namespace BasicCostingWrapper
{
    public partial class AnalyseDetailCallback : IDisposable
    {
        private readonly List<KoreAnalysisDetail> mRows;
        public AnalyseDetailCallback(List<KoreAnalysisDetail> rows) { mRows = rows ?? new List<KoreAnalysisDetail>(); }
        public int GetCount() { return mRows.Count; }
        public KoreAnalysisDetail GetRow(int index) { return mRows[index]; }
        public List<KoreAnalysisDetail> GetRows() { return mRows; }
        public void Dispose() { }
    }
}
