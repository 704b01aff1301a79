// Stand-in for the host's costing business layer (BasicCostingWrapper): CostingYear, a business
// year of the costing with its interval and its costing setup (direct/target costing, currencies).
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using FrameworkWrapper;

namespace BasicCostingWrapper
{
    public partial class CostingYear : BoBase
    {
        public string OidCompany;
        public string Code;
        public Interval Interval;
        public bool DirectCosting;
        public bool TargetCosting;
        public string Currency = "EUR";
        /// <summary>Secondary currencies, comma separated.</summary>
        public string SecondaryCurrencies = "";

        public CostingYear() { }
        public CostingYear(CostingYear other) { FieldCopy.Fields(this, other); }

        public static List<CostingYear> GetCostingYears(string oidCompany)
        {
            return Store.Where<CostingYear>(y => y.OidCompany == oidCompany).OrderBy(y => y.Code).ToList();
        }

        public static CostingYear GetCostingYearByCode(string oidCompany, string code)
        {
            CostingYear year = GetCostingYears(oidCompany).FirstOrDefault(y => y.Code == code);
            if (year == null) throw new VException("Geschäftsjahr " + code + " nicht gefunden");
            return year;
        }

        /// <summary>The year holding today, else the latest one.</summary>
        public static CostingYear GetCurrentCostingYear(string oidCompany)
        {
            List<CostingYear> years = GetCostingYears(oidCompany);
            DateTime today = DateTime.Today;
            return years.FirstOrDefault(y => y.Interval != null && y.Interval.From.GetDate() <= today && today <= y.Interval.To.GetDate()) ?? years.LastOrDefault();
        }
    }
}
