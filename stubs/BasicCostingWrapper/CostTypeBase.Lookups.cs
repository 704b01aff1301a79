// Stand-in for the host's costing business layer (BasicCostingWrapper): CostTypeBase members the costing analysis calls.
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace BasicCostingWrapper
{
    public partial class CostTypeBase
    {
        public string OidCompany;
        public string CatCode;
        public string Name;
        public CTBTypeEnum CTBType = CTBTypeEnum.COST_PRIMARY;
        public string LocalDescription { get { return Name; } }
        public LocalizedString Description { get { return new LocalizedString(Name); } }
        /// <summary>The cost type's short form: code and descriptions.</summary>
        public CostTypeBase CostTypeBaseShortObj { get { return this; } }

        public static CostTypeBase GetCostTypeBase(ObjectID oid)
        {
            CostTypeBase ct = Store.Find<CostTypeBase>(oid == null ? null : oid.Value);
            if (ct == null) throw new VException("Kostenart nicht gefunden");
            return ct;
        }

        public static List<CostTypeBase> GetCostTypeBases(string oidCompany) { return Store.Where<CostTypeBase>(c => c.OidCompany == oidCompany).OrderBy(c => c.CatCode).ToList(); }
    }
}
