// Stand-in for the host's costing business layer (BasicCostingWrapper): CostCentreCache.
using System;
using System.Collections.Generic;
using BaseWrapper;
using FrameworkWrapper;

namespace BasicCostingWrapper
{
    /// <summary>Reads CostCentreBase by id, each once.</summary>
    public partial class CostCentreCache
    {
        private readonly Dictionary<string, CostCentreBase> mBos = new Dictionary<string, CostCentreBase>();
        public CostCentreBase GetBo(string oid)
        {
            CostCentreBase bo;
            if (oid == null) return null;
            if (!mBos.TryGetValue(oid, out bo)) mBos[oid] = bo = Store.Find<CostCentreBase>(oid);
            return bo;
        }
    }
}
