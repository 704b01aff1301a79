// Stand-in for the host's costing business layer (BasicCostingWrapper): AnalyseFilter, what a costing
// analysis is asked for: the object, the periods (one range, or a left and a right side to compare),
// the valuation, the cost types and the options. A filter kept in the store for a company and an
// analysis program (the last one an analysis ran with) is offered again the next time.
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using FrameworkWrapper;

namespace BasicCostingWrapper
{
    public partial class AnalyseFilter : BoBase
    {
        public string OidCompany;
        public AnalyseProgramTypeEnum AnalyseProgramType;
        public bool IsAnalyseStyleTypePeriodic = true;
        public AnalyseFilterPeriod Period = new AnalyseFilterPeriod();
        public AnalyseFilterComparison Comparison = new AnalyseFilterComparison();
        public VCurrency Currency = new VCurrency();
        public CostingHierarchy KoaHierarchie;
        public string OidCostTypeBase = "";
        public CostQuantitySelectionEnum CostQuantitySelection;
        public bool WithQuantities;
        public bool IsWithFixAndVar;
        public bool IsOnlyCostTypesWithTransaction;
        public bool IsDirectlyAllOpen;
        public bool IsWithOpeningBalance;
        public bool IsWithOpeningBalanceRight;
        public bool IsWithOptionalCostUnitCarryOver;
        internal List<PeriodAnalysis> mAllPeriodAnalyses = new List<PeriodAnalysis>();
        internal List<ComparisonAnalysis> mAllComparisonAnalyses = new List<ComparisonAnalysis>();

        public AnalyseFilter() { }

        public bool HasKoaHierarchie { get { return KoaHierarchie != null; } }
        public CostingYear PeriodCostingYear { set { Period.CostingYear = value; } }
        public PeriodDistributionShort PeriodDistribution { set { Period.Distribution = value; } }
        public CostingYear LeftCostingYear { set { Comparison.LeftSide.CostingYear = value; } }
        public PeriodDistributionShort LeftDistribution { set { Comparison.LeftSide.Distribution = value; } }
        public FrameworkWrapper.Period LeftFromPeriod { set { Comparison.LeftSide.FromPeriod = value; } }
        public FrameworkWrapper.Period LeftUntilPeriod { set { Comparison.LeftSide.UntilPeriod = value; } }
        public CostingYear RightCostingYear { set { Comparison.RightSide.CostingYear = value; } }
        public PeriodDistributionShort RightDistribution { set { Comparison.RightSide.Distribution = value; } }
        public FrameworkWrapper.Period RightFromPeriod { set { Comparison.RightSide.FromPeriod = value; } }
        public FrameworkWrapper.Period RightUntilPeriod { set { Comparison.RightSide.UntilPeriod = value; } }

        /// <summary>Every row of the last period analysis, the rows of closed groups included.</summary>
        public List<PeriodAnalysis> GetAllPeriodAnalyses() { return mAllPeriodAnalyses; }
        public List<ComparisonAnalysis> GetAllComparisonAnalyses() { return mAllComparisonAnalyses; }

        /// <summary>A filter taken over from the store is no new one.</summary>
        public override bool IsNew() { return ObjectID == null; }

        /// <summary>Takes over the filter kept for the company and analysis program; false when there is none.</summary>
        public bool GetAnalyseFilter(string oidCompany, AnalyseProgramTypeEnum type)
        {
            AnalyseFilter kept = Store.All<AnalyseFilter>().LastOrDefault(f => f.OidCompany == oidCompany && f.AnalyseProgramType == type);
            if (kept == null || kept == this) return false;
            CopyFrom(kept);
            return true;
        }

        /// <summary>The analysis keeps the filter it ran with, one for each company and analysis program.</summary>
        internal void Keep()
        {
            foreach (AnalyseFilter old in Store.Where<AnalyseFilter>(f => f.OidCompany == OidCompany && f.AnalyseProgramType == AnalyseProgramType)) old.Delete();
            AnalyseFilter kept = new AnalyseFilter();
            kept.CopyFrom(this);
            kept.ObjectID = null;
            kept.Commit();
        }

        private void CopyFrom(AnalyseFilter other)
        {
            FieldCopy.Fields(this, other);
            Period = new AnalyseFilterPeriod(other.Period);
            Comparison = new AnalyseFilterComparison(other.Comparison);
            mAllPeriodAnalyses = new List<PeriodAnalysis>();
            mAllComparisonAnalyses = new List<ComparisonAnalysis>();
        }
    }

    /// <summary>One side of an analysis: business year, distribution, periods from .. until, valuation, plan or budget.</summary>
    public partial class AnalyseFilterPeriod
    {
        public AnalyseBwaEnum Type = AnalyseBwaEnum.ANALYSEBWAENUM_ISTKOSTENRECHNUNG;
        public PlanVariant Plan;
        public BudgetVariant Budget;
        public BudgetTrunk BudgetTrunk;
        public CostingYear CostingYear = new CostingYear();
        public PeriodDistributionShort Distribution = new PeriodDistributionShort();
        public Period FromPeriod;
        public Period UntilPeriod;

        public AnalyseFilterPeriod() { }
        public AnalyseFilterPeriod(AnalyseFilterPeriod other) { FieldCopy.Fields(this, other); }
        public bool HasPlan { get { return Plan != null; } }

        /// <summary>The periods from .. until of the side's distribution.</summary>
        public List<Period> GetPeriods()
        {
            if (Distribution == null || FromPeriod == null || UntilPeriod == null) return new List<Period>();
            return Distribution.GetPeriods().Where(p => p.From >= FromPeriod.From && p.To <= UntilPeriod.To).ToList();
        }

        /// <summary>The id of the plan variant or budget the side's valuation reads.</summary>
        public string GetOidVariant()
        {
            if (Plan != null) return Plan.ObjectID;
            if (BudgetTrunk != null) return BudgetTrunk.ObjectID;
            return Budget == null ? "" : Budget.ObjectID;
        }
    }

    public partial class AnalyseFilterComparison
    {
        public AnalyseFilterPeriod LeftSide = new AnalyseFilterPeriod();
        public AnalyseFilterPeriod RightSide = new AnalyseFilterPeriod();
        public bool IsWithVariance;
        public AnalyseFilterComparison() { }
        public AnalyseFilterComparison(AnalyseFilterComparison other)
        {
            if (other == null) return;
            LeftSide = new AnalyseFilterPeriod(other.LeftSide);
            RightSide = new AnalyseFilterPeriod(other.RightSide);
            IsWithVariance = other.IsWithVariance;
        }
    }
}
