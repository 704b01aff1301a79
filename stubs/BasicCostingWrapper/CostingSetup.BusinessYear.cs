// Stand-in for the host's costing business layer (BasicCostingWrapper): CostingSetup, the costing
// settings of a company's business year, read from the business year.
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using FrameworkWrapper;

namespace BasicCostingWrapper
{
    public partial class CostingSetup
    {
        public bool IsDirectCostingEnabled;
        public bool IsTargetCostingEnabled;
        public VCurrency BaseCurrency = new VCurrency();
        public List<VCurrency> SecondaryCurrencies = new List<VCurrency>();
        public List<PlanVariant> PlanVariants = new List<PlanVariant>();
        public PeriodTypeEnum PeriodDistributionType = PeriodTypeEnum.MONAT;

        public CostingSetup() { }
        public CostingSetup(CostingSetup other) { FieldCopy.Fields(this, other); }

        /// <summary>The setup of a company's business year; an empty year id stands for the current year.</summary>
        public static CostingSetup GetCostingSetup(string oidCompany, string oidCostingYear)
        {
            CostingYear year = string.IsNullOrEmpty(oidCostingYear) ? CostingYear.GetCurrentCostingYear(oidCompany) : Store.Find<CostingYear>(oidCostingYear);
            CostingSetup setup = new CostingSetup();
            if (year == null) return setup;
            setup.IsDirectCostingEnabled = year.DirectCosting;
            setup.IsTargetCostingEnabled = year.TargetCosting;
            setup.BaseCurrency = new VCurrency(year.Currency);
            setup.SecondaryCurrencies = (year.SecondaryCurrencies ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(c => new VCurrency(c.Trim())).ToList();
            setup.PlanVariants = Store.Where<PlanVariant>(p => p.OidCostingYear == year.ObjectID).OrderBy(p => p.Code).ToList();
            return setup;
        }

        public static CostingSetup GetCostingSetup(CompanyShort company, CostingYear year)
        {
            return GetCostingSetup(company == null ? null : company.ObjectID, year == null ? "" : year.ObjectID);
        }
    }
}
