// Stand-in for the host's costing business layer (BasicCostingWrapper): ComparisonAnalysis, a row of
// the comparison analysis: the left side against the right side, each for its periods and for its
// business year up to its last period, with the variances; computed from the cost postings in the store.
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using FrameworkWrapper;

namespace BasicCostingWrapper
{
    public partial class ComparisonAnalysis : AnalysisRow
    {
        public AnalysePeriodValue LeftValue, LeftValueFix, LeftValueVar, LeftPeriodQuantities;
        public AnalysePeriodValue RightValue, RightValueFix, RightValueVar, RightPeriodQuantities;
        public decimal LeftTotal, LeftTotalFix, LeftTotalVar, LeftQuantityTotal;
        public decimal RightTotal, RightTotalFix, RightTotalVar, RightQuantityTotal;
        public decimal LeftCarryOverTotal, LeftCarryOverfix, LeftCarryOvervar;
        public decimal RightCarryOverTotal, RightCarryOverfix, RightCarryOvervar;
        public decimal VariancePeriod, VariancePeriodFix, VariancePeriodVar;
        public decimal VariancePeriodPercent, VariancePeriodPercentFix, VariancePeriodPercentVar;
        public decimal Variance, VarianceFix, VarianceVar;
        public decimal VariancePercent, VariancePercentFix, VariancePercentVar;

        public ComparisonAnalysis() { }
        public ComparisonAnalysis(ComparisonAnalysis other) { FieldCopy.Fields(this, other); }

        private static decimal Percent(decimal variance, decimal basis) { return basis == 0 ? 0 : Math.Round(variance * 100 / Math.Abs(basis), 2); }

        /// <summary>One side's sums: [0] amount, [1] fixed part, [2] quantity, over the dates given.</summary>
        private static decimal[] Sums(List<CostPosting> postings, AnalyseFilterPeriod side, DateTime from, DateTime to)
        {
            string oidVariant = side.GetOidVariant();
            List<CostPosting> l = postings.Where(p => CostAnalysisEngine.Counts(p, side.Type, oidVariant) && CostAnalysisEngine.In(p, from, to)).ToList();
            return new[] { l.Sum(p => CostAnalysisEngine.AmountOf(p, side.Type)), l.Sum(p => p.AmountFix), l.Sum(p => p.Quantity) };
        }

        private static Func<List<CostPosting>, ComparisonAnalysis> Maker(AnalyseFilter filter)
        {
            AnalyseFilterPeriod left = filter.Comparison.LeftSide, right = filter.Comparison.RightSide;
            if (left.FromPeriod == null || left.UntilPeriod == null || right.FromPeriod == null || right.UntilPeriod == null)
                throw new VException("Keine Perioden für den Vergleich");
            Period leftRange = new Period { From = left.FromPeriod.From, To = left.UntilPeriod.To };
            Period rightRange = new Period { From = right.FromPeriod.From, To = right.UntilPeriod.To };
            DateTime leftYear = left.CostingYear.Interval == null ? leftRange.From.GetDate() : left.CostingYear.Interval.From.GetDate();
            DateTime rightYear = right.CostingYear.Interval == null ? rightRange.From.GetDate() : right.CostingYear.Interval.From.GetDate();
            return postings =>
            {
                decimal[] l = Sums(postings, left, leftRange.From.GetDate(), leftRange.To.GetDate());
                decimal[] r = Sums(postings, right, rightRange.From.GetDate(), rightRange.To.GetDate());
                decimal[] lt = Sums(postings, left, leftYear, leftRange.To.GetDate());
                decimal[] rt = Sums(postings, right, rightYear, rightRange.To.GetDate());
                ComparisonAnalysis row = new ComparisonAnalysis
                {
                    LeftValue = new AnalysePeriodValue { Amount = l[0], Period = leftRange },
                    LeftValueFix = new AnalysePeriodValue { Amount = l[1], Period = leftRange },
                    LeftValueVar = new AnalysePeriodValue { Amount = l[0] - l[1], Period = leftRange },
                    LeftPeriodQuantities = new AnalysePeriodValue { Amount = l[2], Period = leftRange, ColumnType = AnalyseColumnEnum.QUANTITY },
                    RightValue = new AnalysePeriodValue { Amount = r[0], Period = rightRange },
                    RightValueFix = new AnalysePeriodValue { Amount = r[1], Period = rightRange },
                    RightValueVar = new AnalysePeriodValue { Amount = r[0] - r[1], Period = rightRange },
                    RightPeriodQuantities = new AnalysePeriodValue { Amount = r[2], Period = rightRange, ColumnType = AnalyseColumnEnum.QUANTITY },
                    LeftTotal = lt[0], LeftTotalFix = lt[1], LeftTotalVar = lt[0] - lt[1], LeftQuantityTotal = lt[2],
                    RightTotal = rt[0], RightTotalFix = rt[1], RightTotalVar = rt[0] - rt[1], RightQuantityTotal = rt[2],
                };
                if (filter.IsWithOpeningBalance)
                {
                    decimal[] lc = Sums(postings, left, leftYear, leftRange.From.GetDate().AddDays(-1));
                    decimal[] rc = Sums(postings, right, rightYear, rightRange.From.GetDate().AddDays(-1));
                    row.LeftCarryOverTotal = lc[0]; row.LeftCarryOverfix = lc[1]; row.LeftCarryOvervar = lc[0] - lc[1];
                    row.RightCarryOverTotal = rc[0]; row.RightCarryOverfix = rc[1]; row.RightCarryOvervar = rc[0] - rc[1];
                }
                row.VariancePeriod = r[0] - l[0];
                row.VariancePeriodFix = r[1] - l[1];
                row.VariancePeriodVar = row.VariancePeriod - row.VariancePeriodFix;
                row.VariancePeriodPercent = Percent(row.VariancePeriod, l[0]);
                row.VariancePeriodPercentFix = Percent(row.VariancePeriodFix, l[1]);
                row.VariancePeriodPercentVar = Percent(row.VariancePeriodVar, l[0] - l[1]);
                row.Variance = rt[0] - lt[0];
                row.VarianceFix = rt[1] - lt[1];
                row.VarianceVar = row.Variance - row.VarianceFix;
                row.VariancePercent = Percent(row.Variance, lt[0]);
                row.VariancePercentFix = Percent(row.VarianceFix, lt[1]);
                row.VariancePercentVar = Percent(row.VarianceVar, lt[0] - lt[1]);
                return row;
            };
        }

        private static List<ComparisonAnalysis> Get(CostAnalysisEngine.Target target, string oid, AnalyseFilter filter, bool topLevel)
        {
            string oidCompany = target == CostAnalysisEngine.Target.Company ? oid : filter.OidCompany;
            filter.Keep();
            return CostAnalysisEngine.Rows(filter, oidCompany, CostAnalysisEngine.InCurrency(CostAnalysisEngine.PostingsOf(target, oid), filter.Currency), Maker(filter), topLevel, filter.mAllComparisonAnalyses);
        }

        public static List<ComparisonAnalysis> GetComparisonAnalyseCostCentreForCompany(string oidCompany, AnalyseFilter filter) { return Get(CostAnalysisEngine.Target.Company, oidCompany, filter, false); }
        public static List<ComparisonAnalysis> GetTopLevelComparisonAnalysisCompany(string oidCompany, AnalyseFilter filter) { return Get(CostAnalysisEngine.Target.Company, oidCompany, filter, true); }
        public static List<ComparisonAnalysis> GetComparisonAnalyseForCostCenters(string oidCostCentre, AnalyseFilter filter) { return Get(CostAnalysisEngine.Target.CostCentre, oidCostCentre, filter, false); }
        public static List<ComparisonAnalysis> GetTopLevelComparisonAnalysisCostCenter(string oidCostCentre, AnalyseFilter filter) { return Get(CostAnalysisEngine.Target.CostCentre, oidCostCentre, filter, true); }
        public static List<ComparisonAnalysis> GetComparisonAnalyseForCostUnit(string oidCostUnit, AnalyseFilter filter) { return Get(CostAnalysisEngine.Target.CostUnit, oidCostUnit, filter, false); }
        public static List<ComparisonAnalysis> GetTopLevelComparisonAnalysisCostUnit(string oidCostUnit, AnalyseFilter filter) { return Get(CostAnalysisEngine.Target.CostUnit, oidCostUnit, filter, true); }
        public static List<ComparisonAnalysis> GetComparisonAnalyseForCCGroup(string oidGroup, AnalyseFilter filter) { return Get(CostAnalysisEngine.Target.CostCentreGroup, oidGroup, filter, false); }
        public static List<ComparisonAnalysis> GetComparisonAnalyseForCUGroup(string oidGroup, AnalyseFilter filter) { return Get(CostAnalysisEngine.Target.CostUnitGroup, oidGroup, filter, false); }
        public static List<ComparisonAnalysis> GetTopLevelComparisonAnalysisCCGroup(string oidGroup, AnalyseFilter filter) { return Get(CostAnalysisEngine.Target.CostCentreGroup, oidGroup, filter, true); }
        public static List<ComparisonAnalysis> GetTopLevelComparisonAnalysisCUGroup(string oidGroup, AnalyseFilter filter) { return Get(CostAnalysisEngine.Target.CostUnitGroup, oidGroup, filter, true); }

        public static List<ComparisonAnalysis> GetChildComparisonAnalysis(string oidParent, List<ComparisonAnalysis> all)
        {
            return all.Where(r => r.Depth > 0 && r.OidParent == oidParent).ToList();
        }
    }
}
