// Stand-in for the host's costing business layer (BasicCostingWrapper): PeriodAnalysis, a row of the
// period analysis (a cost type, a group of cost types or the sum) with one value per period, computed
// from the cost postings in the store.
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using FrameworkWrapper;

namespace BasicCostingWrapper
{
    public partial class PeriodAnalysis : AnalysisRow
    {
        public List<AnalysePeriodValue> Values = new List<AnalysePeriodValue>();
        public decimal Total;
        public decimal TotalFix;
        public decimal TotalVar;
        public decimal QuantityTotal;
        public decimal CarryOverTotal;
        public decimal CarryOverfix;
        public decimal CarryOvervar;
        public decimal CarryOverQuantity;

        public PeriodAnalysis() { }

        private static Func<List<CostPosting>, PeriodAnalysis> Maker(AnalyseFilter filter)
        {
            AnalyseFilterPeriod side = filter.Period;
            List<Period> periods = side.GetPeriods();
            if (periods.Count == 0) throw new VException("Keine Perioden für die Auswertung");
            DateTime yearStart = side.CostingYear.Interval == null ? periods[0].From.GetDate() : side.CostingYear.Interval.From.GetDate();
            string oidVariant = side.GetOidVariant();
            return postings =>
            {
                List<CostPosting> counted = postings.Where(p => CostAnalysisEngine.Counts(p, side.Type, oidVariant)).ToList();
                PeriodAnalysis row = new PeriodAnalysis();
                foreach (Period period in periods)
                {
                    decimal amount = counted.Where(p => period.Contains(p.Date.GetDate())).Sum(p => CostAnalysisEngine.AmountOf(p, side.Type));
                    row.Values.Add(new AnalysePeriodValue { Amount = amount, Period = period });
                }
                List<CostPosting> inRange = counted.Where(p => CostAnalysisEngine.In(p, periods[0].From.GetDate(), periods[periods.Count - 1].To.GetDate())).ToList();
                row.Total = row.Values.Sum(v => v.Amount);
                row.TotalFix = inRange.Sum(p => p.AmountFix);
                row.TotalVar = row.Total - row.TotalFix;
                row.QuantityTotal = inRange.Sum(p => p.Quantity);
                if (filter.IsWithOpeningBalance)
                {
                    List<CostPosting> before = counted.Where(p => CostAnalysisEngine.In(p, yearStart, periods[0].From.GetDate().AddDays(-1))).ToList();
                    row.CarryOverTotal = before.Sum(p => CostAnalysisEngine.AmountOf(p, side.Type));
                    row.CarryOverfix = before.Sum(p => p.AmountFix);
                    row.CarryOvervar = row.CarryOverTotal - row.CarryOverfix;
                    row.CarryOverQuantity = before.Sum(p => p.Quantity);
                }
                return row;
            };
        }

        private static List<PeriodAnalysis> Get(CostAnalysisEngine.Target target, string oid, AnalyseFilter filter, bool topLevel)
        {
            string oidCompany = target == CostAnalysisEngine.Target.Company ? oid : filter.OidCompany;
            filter.Keep();
            return CostAnalysisEngine.Rows(filter, oidCompany, CostAnalysisEngine.InCurrency(CostAnalysisEngine.PostingsOf(target, oid), filter.Currency), Maker(filter), topLevel, filter.mAllPeriodAnalyses);
        }

        /// <summary>For a group with "all cost centres": a title row (depth -1000) and the rows of each member, one after the other.</summary>
        private static List<PeriodAnalysis> GetForGroup(CostAnalysisEngine.Target target, string oidGroup, AnalyseFilter filter, bool allMembers)
        {
            if (!allMembers) return Get(target, oidGroup, filter, false);
            HierarchyGroup group = Store.Find<HierarchyGroup>(oidGroup);
            List<PeriodAnalysis> result = new List<PeriodAnalysis>();
            foreach (string member in group == null ? new List<string>() : HierarchyEntry.GetMembersBelow(group.ObjectID, group.OidHierarchy))
            {
                bool isCentre = target == CostAnalysisEngine.Target.CostCentreGroup;
                BoBase bo = isCentre ? (BoBase)Store.Find<CostCentreBase>(member) : Store.Find<CostUnitShort>(member);
                if (bo == null) continue;
                string title = isCentre ? ((CostCentreBase)bo).Code + " " + ((CostCentreBase)bo).Name : ((CostUnitShort)bo).Code + " " + ((CostUnitShort)bo).Name;
                result.Add(new PeriodAnalysis { Depth = -1000, OidParent = title });
                result.AddRange(Get(isCentre ? CostAnalysisEngine.Target.CostCentre : CostAnalysisEngine.Target.CostUnit, member, filter, false));
            }
            filter.mAllPeriodAnalyses = new List<PeriodAnalysis>(result);
            return result;
        }

        public static List<PeriodAnalysis> GetAnalyseCostCentreForCompany(string oidCompany, AnalyseFilter filter) { return Get(CostAnalysisEngine.Target.Company, oidCompany, filter, false); }
        public static List<PeriodAnalysis> GetTopLevelPeriodAnalysisCompany(string oidCompany, AnalyseFilter filter) { return Get(CostAnalysisEngine.Target.Company, oidCompany, filter, true); }
        public static List<PeriodAnalysis> GetAnalyseForCostCenters(string oidCostCentre, AnalyseFilter filter) { return Get(CostAnalysisEngine.Target.CostCentre, oidCostCentre, filter, false); }
        public static List<PeriodAnalysis> GetTopLevelPeriodAnalysisCostCenter(string oidCostCentre, AnalyseFilter filter) { return Get(CostAnalysisEngine.Target.CostCentre, oidCostCentre, filter, true); }
        public static List<PeriodAnalysis> GetAnalyseForCostUnit(string oidCostUnit, AnalyseFilter filter) { return Get(CostAnalysisEngine.Target.CostUnit, oidCostUnit, filter, false); }
        public static List<PeriodAnalysis> GetTopLevelPeriodAnalysisCostUnit(string oidCostUnit, AnalyseFilter filter) { return Get(CostAnalysisEngine.Target.CostUnit, oidCostUnit, filter, true); }
        public static List<PeriodAnalysis> GetAnalyseForCCGroup(string oidGroup, AnalyseFilter filter, bool allCostCentres) { return GetForGroup(CostAnalysisEngine.Target.CostCentreGroup, oidGroup, filter, allCostCentres); }
        public static List<PeriodAnalysis> GetAnalyseForCUGroup(string oidGroup, AnalyseFilter filter, bool allCostUnits) { return GetForGroup(CostAnalysisEngine.Target.CostUnitGroup, oidGroup, filter, allCostUnits); }
        public static List<PeriodAnalysis> GetTopLevelPeriodAnalysisCCGroup(string oidGroup, AnalyseFilter filter, bool allCostCentres) { return Get(CostAnalysisEngine.Target.CostCentreGroup, oidGroup, filter, true); }
        public static List<PeriodAnalysis> GetTopLevelPeriodAnalysisCUGroup(string oidGroup, AnalyseFilter filter, bool allCostUnits) { return Get(CostAnalysisEngine.Target.CostUnitGroup, oidGroup, filter, true); }

        /// <summary>The rows directly under a group, out of all rows of the analysis.</summary>
        public static List<PeriodAnalysis> GetChildPeriodAnalysis(string oidParent, List<PeriodAnalysis> all)
        {
            return all.Where(r => r.Depth > 0 && r.OidParent == oidParent).ToList();
        }
    }
}
