// Stand-in for the host's costing business layer (BasicCostingWrapper): CostCentreBase members the costing analysis calls.
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace BasicCostingWrapper
{
    public partial class CostCentreBase
    {
        public string OidCompany;
        public string Code;
        public string Name;
        public string Head;
        public CostCentreBase() { }
        public CostCentreBase(CostCentreBase other) { FieldCopy.Fields(this, other); }
        public LocalizedString Description { get { return new LocalizedString(Name); } }

        public static CostCentreBase GetCostCentreBase(string oid)
        {
            CostCentreBase cc = Store.Find<CostCentreBase>(oid);
            if (cc == null) throw new VException("Kostenstelle nicht gefunden");
            return cc;
        }

        public static CostCentreBase GetCostCentreBaseByCode(string code, string oidCompany)
        {
            CostCentreBase cc = Store.All<CostCentreBase>().FirstOrDefault(c => c.Code == code && c.OidCompany == oidCompany);
            if (cc == null) throw new VException("Kostenstelle " + code + " nicht gefunden");
            return cc;
        }
    }
}
