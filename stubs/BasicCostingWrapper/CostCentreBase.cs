// Stand-in for the host's costing business layer (BasicCostingWrapper): cost centres and cost
// units of a company, kept in the store.
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace BasicCostingWrapper
{
    public enum CCBTypeEnum { cbtCost, cbtProfit }

    public partial class CostCentreBase : BoBase
    {
        public string OIDCompany, Code = "", Name = "";
        public CCBTypeEnum CCBType;
        public CostCentreBase() { }
        public CostCentreBase(CostCentreBase o) { if (o != null) { ObjectID = o.ObjectID; OIDCompany = o.OIDCompany; Code = o.Code; Name = o.Name; CCBType = o.CCBType; } }
    }

    public partial class CostCentreBaseFilter : IDisposable
    {
        public string OidCompany, FromCode = "";
        public CCBTypeEnum CCBType;
        public List<CostCentreBase> Find() { return Store.Where<CostCentreBase>(c => c.OIDCompany == OidCompany && c.CCBType == CCBType && c.Code.StartsWith(FromCode ?? "", StringComparison.OrdinalIgnoreCase)).OrderBy(c => c.Code).ToList(); }
        public void Dispose() { }
    }

    public partial class CostUnitShort : BoBase
    {
        public string OIDCompany, Code = "", Name = "";
        public CostUnitShort() { }
        public CostUnitShort(CostUnitShort o) { if (o != null) { ObjectID = o.ObjectID; OIDCompany = o.OIDCompany; Code = o.Code; Name = o.Name; } }
    }

    public partial class CostUnitFilter : IDisposable
    {
        public string OidFirma, FromCode = "";
        public List<CostUnitShort> Find() { return Store.Where<CostUnitShort>(c => c.OIDCompany == OidFirma && c.Code.StartsWith(FromCode ?? "", StringComparison.OrdinalIgnoreCase)).OrderBy(c => c.Code).ToList(); }
        public void Dispose() { }
    }
}
