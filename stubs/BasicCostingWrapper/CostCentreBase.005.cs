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
        public List<CostCentreBase> Find() { return Store.Where<CostCentreBase>(c => c.OidCompany == OidCompany && c.CCBType == CCBType && (c.Code ?? "").StartsWith(FromCode ?? "", StringComparison.OrdinalIgnoreCase)).OrderBy(c => c.Code).ToList(); }
        public void Dispose() { }
    }

    public partial class CostUnitFilter : IDisposable
    {
        public string OidFirma, FromCode = "";
        public List<CostUnitShort> Find() { return Store.Where<CostUnitShort>(c => c.OidCompany == OidFirma && (c.Code ?? "").StartsWith(FromCode ?? "", StringComparison.OrdinalIgnoreCase)).OrderBy(c => c.Code).ToList(); }
        public void Dispose() { }
    }
}
