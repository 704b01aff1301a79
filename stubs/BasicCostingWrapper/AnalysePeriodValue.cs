// Stand-in for the host's costing business layer (BasicCostingWrapper): AnalysePeriodValue, the value
// of one column of an analysis (an amount or a quantity for a period).
using System;
using BaseWrapper;
using FrameworkWrapper;

namespace BasicCostingWrapper
{
    public partial class AnalysePeriodValue
    {
        public decimal Amount;
        public Period Period;
        public AnalyseColumnEnum ColumnType = AnalyseColumnEnum.AMOUNT;
        public AnalysePeriodValue() { }
        public AnalysePeriodValue(AnalysePeriodValue other) { FieldCopy.Fields(this, other); }
    }
}
