// Stand-in for the host's costing business layer (BasicCostingWrapper): KoreAnalysisDetail, one single
// posting behind a value of an analysis, and the drill-down queries that find them in the store.
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using FrameworkWrapper;
using E = BasicCostingWrapper.CostAnalysisEngine;

namespace BasicCostingWrapper
{
    public partial class KoreAnalysisDetail
    {
        public readonly CostPosting Posting;
        public KoreAnalysisAmount Amount;
        public KoreAnalysisAmount EnteredAmount;
        public List<KoreAnalysisAmount> SeccurAmounts = new List<KoreAnalysisAmount>();
        public short QuantityDecimalPlaces = 2;

        public KoreAnalysisDetail(CostPosting posting, decimal amount)
        {
            Posting = posting;
            Amount = new KoreAnalysisAmount { Amount = amount, CurrencyCode = posting.Currency };
            EnteredAmount = new KoreAnalysisAmount { Amount = posting.Amount, CurrencyCode = posting.Currency };
        }

        public string ReferenceNumber { get { return Posting.ReferenceNumber; } }
        public string OidFromCompany { get { return Posting.OidFromCompany ?? ""; } }
        public bool IsNew() { return false; }

        private static DateTime From(Period p) { return p.GetInterval().GetDateFrom().GetDate(); }
        private static DateTime To(Period p) { return p.GetInterval().GetDateTo().GetDate(); }

        public static AnalyseDetailCallback GetAnalyseDetailForCompany(string oidCompany, string oidKoa, bool isKoaGroup, string oidCurrency, Period period, AnalyseBwaEnum type, string oidVariant)
        { return E.Details(E.Target.Company, oidCompany, oidKoa, isKoaGroup, From(period), To(period), type, oidVariant, oidCurrency); }
        public static AnalyseDetailCallback GetAnalyseDetailForCompanyByDate(string oidCompany, string oidKoa, bool isKoaGroup, string oidCurrency, DateTime from, DateTime to, bool sumRow, AnalyseBwaEnum type, string oidVariant)
        { return E.Details(E.Target.Company, oidCompany, sumRow && !isKoaGroup ? "" : oidKoa, isKoaGroup, from, to, type, oidVariant, oidCurrency); }
        public static AnalyseDetailCallback GetAnalyseDetailForCostCentre(string oidCostCentre, string oidKoa, bool isKoaGroup, string oidCurrency, Period period, AnalyseBwaEnum type, string oidVariant)
        { return E.Details(E.Target.CostCentre, oidCostCentre, oidKoa, isKoaGroup, From(period), To(period), type, oidVariant, oidCurrency); }
        public static AnalyseDetailCallback GetAnalyseDetailForCostCentreByDate(string oidCostCentre, string oidKoa, bool isKoaGroup, string oidCurrency, DateTime from, DateTime to, bool sumRow, AnalyseBwaEnum type, string oidVariant)
        { return E.Details(E.Target.CostCentre, oidCostCentre, sumRow && !isKoaGroup ? "" : oidKoa, isKoaGroup, from, to, type, oidVariant, oidCurrency); }
        public static AnalyseDetailCallback GetAnalyseDetailForCostUnit(string oidCostUnit, string oidKoa, bool isKoaGroup, string oidCurrency, Period period, AnalyseBwaEnum type, string oidVariant, bool withOpeningBalance = false, bool optionalCarryOver = false)
        { return E.Details(E.Target.CostUnit, oidCostUnit, oidKoa, isKoaGroup, From(period), To(period), type, oidVariant, oidCurrency); }
        public static AnalyseDetailCallback GetAnalyseDetailForCostUnitByDate(string oidCostUnit, string oidKoa, bool isKoaGroup, string oidCurrency, DateTime from, DateTime to, bool sumRow, AnalyseBwaEnum type, string oidVariant, bool withOpeningBalance = false, bool optionalCarryOver = false)
        { return E.Details(E.Target.CostUnit, oidCostUnit, sumRow && !isKoaGroup ? "" : oidKoa, isKoaGroup, from, to, type, oidVariant, oidCurrency); }
        public static AnalyseDetailCallback GetAnalyseDetailForCostCentreGroup(string oidGroup, string oidKoa, bool isKoaGroup, string oidCurrency, Period period, AnalyseBwaEnum type, string oidVariant)
        { return E.Details(E.Target.CostCentreGroup, oidGroup, oidKoa, isKoaGroup, From(period), To(period), type, oidVariant, oidCurrency); }
        public static AnalyseDetailCallback GetAnalyseDetailForCostCentreGroupByDate(string oidGroup, string oidKoa, bool isKoaGroup, string oidCurrency, DateTime from, DateTime to, bool sumRow, AnalyseBwaEnum type, string oidVariant)
        { return E.Details(E.Target.CostCentreGroup, oidGroup, sumRow && !isKoaGroup ? "" : oidKoa, isKoaGroup, from, to, type, oidVariant, oidCurrency); }
        public static AnalyseDetailCallback GetAnalyseDetailForCostUnitGroup(string oidGroup, string oidKoa, bool isKoaGroup, string oidCurrency, Period period, AnalyseBwaEnum type, string oidVariant, bool withOpeningBalance = false, bool optionalCarryOver = false)
        { return E.Details(E.Target.CostUnitGroup, oidGroup, oidKoa, isKoaGroup, From(period), To(period), type, oidVariant, oidCurrency); }
        public static AnalyseDetailCallback GetAnalyseDetailForCostUnitGroupByDate(string oidGroup, string oidKoa, bool isKoaGroup, string oidCurrency, DateTime from, DateTime to, bool sumRow, AnalyseBwaEnum type, string oidVariant, bool withOpeningBalance = false, bool optionalCarryOver = false)
        { return E.Details(E.Target.CostUnitGroup, oidGroup, sumRow && !isKoaGroup ? "" : oidKoa, isKoaGroup, from, to, type, oidVariant, oidCurrency); }

        /// <summary>By codes, as a calling program passes them: the cost type or cost type group by code.</summary>
        private static AnalyseDetailCallback ByCode(E.Target target, string oid, string oidCompany, string groupCode, string costTypeCode, DateTime from, DateTime to, AnalyseBwaEnum type, string oidVariant)
        {
            HierarchyGroup group = string.IsNullOrEmpty(groupCode) ? null : Store.All<HierarchyGroup>().FirstOrDefault(g => g.Code == groupCode && g.Type == HierarchyTypeEnum.CostType);
            CostTypeBase ct = string.IsNullOrEmpty(costTypeCode) ? null : CostTypeBase.GetCostTypeBases(oidCompany).FirstOrDefault(c => c.CatCode == costTypeCode);
            string oidKoa = ct != null ? ct.ObjectID : group != null ? group.ObjectID : "";
            return E.Details(target, oid, oidKoa, ct == null && group != null, from, to, type, oidVariant);
        }

        public static AnalyseDetailCallback GetAnalyseDetailForCompanyByCode(string oidCompany, string groupCode, string costTypeCode, DateTime from, DateTime to, AnalyseBwaEnum type, string oidVariant)
        { return ByCode(E.Target.Company, oidCompany, oidCompany, groupCode, costTypeCode, from, to, type, oidVariant); }
        public static AnalyseDetailCallback GetAnalyseDetailForCostCentreByCode(string oidCompany, string costCentreCode, string groupCode, string costTypeCode, DateTime from, DateTime to, AnalyseBwaEnum type, string oidVariant)
        { return ByCode(E.Target.CostCentre, CostCentreBase.GetCostCentreBaseByCode(costCentreCode, oidCompany).ObjectID, oidCompany, groupCode, costTypeCode, from, to, type, oidVariant); }
        public static AnalyseDetailCallback GetAnalyseDetailForCostUnitByCode(string oidCompany, string costUnitCode, string groupCode, string costTypeCode, DateTime from, DateTime to, AnalyseBwaEnum type, string oidVariant, bool withOpeningBalance = false, bool optionalCarryOver = false)
        {
            CostUnitShort cu = Store.All<CostUnitShort>().FirstOrDefault(c => c.Code == costUnitCode && c.OidCompany == oidCompany);
            if (cu == null) throw new VException("Kostenträger " + costUnitCode + " nicht gefunden");
            return ByCode(E.Target.CostUnit, cu.ObjectID, oidCompany, groupCode, costTypeCode, from, to, type, oidVariant);
        }
    }

    /// <summary>An amount with its currency's decimal places (negative: that many places, as the host keeps it).</summary>
    public partial class KoreAnalysisAmount
    {
        public decimal Amount;
        public string CurrencyCode = "";
        public short CurrencyDecimalPlaces = -2;
        public override string ToString() { return Amount.ToString("N2"); }
    }
}
