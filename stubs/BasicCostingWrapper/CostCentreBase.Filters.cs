// Stand-in for the host's costing business layer (BasicCostingWrapper): the cost centres and cost
// units of a company as the bank statement posting part looks them up (kept in the store).
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace BasicCostingWrapper
{
    public enum CCBTypeEnum { cbtCost, cbtProfit, Depriciation }

    public partial class CostCentreBase
    {
        public CCBTypeEnum CCBType;
    }

    public partial class CostCentreBaseFilter : IDisposable
    {
        public string OidCompany, FromCode = "";
        public CCBTypeEnum CCBType;
        /// <summary>The centres beginning with the code; all where it names one (the list of a filled cell offers all, it chosen).</summary>
        public List<CostCentreBase> Find() { return Starting(Store.Where<CostCentreBase>(c => c.OidCompany == OidCompany && c.CCBType == CCBType).OrderBy(c => c.Code).ToList(), c => c.Code, FromCode); }

        internal static List<T> Starting<T>(List<T> all, Func<T, string> code, string text)
        {
            text = (text ?? "").Trim();
            return all.Exists(c => code(c) == text) ? all : all.FindAll(c => (code(c) ?? "").StartsWith(text, StringComparison.OrdinalIgnoreCase));
        }
        public void Dispose() { }
    }

    public partial class CostUnitFilter : IDisposable
    {
        public string OidFirma, FromCode = "";
        public List<CostUnitShort> Find() { return CostCentreBaseFilter.Starting(Store.Where<CostUnitShort>(c => c.OidCompany == OidFirma).OrderBy(c => c.Code).ToList(), c => c.Code, FromCode); }
        public void Dispose() { }
    }
}
