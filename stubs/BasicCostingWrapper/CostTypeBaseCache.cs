// Stand-in for the host's costing business layer (BasicCostingWrapper): CostTypeBaseCache.
using System;
using System.Collections.Generic;
using BaseWrapper;
using FrameworkWrapper;

namespace BasicCostingWrapper
{
    /// <summary>Reads CostTypeBase by id, each once (a cost type kept only in its short form gives one without presets).</summary>
    public partial class CostTypeBaseCache
    {
        private readonly Dictionary<string, CostTypeBase> mBos = new Dictionary<string, CostTypeBase>();
        public CostTypeBase GetBo(string oid)
        {
            CostTypeBase bo;
            if (oid == null) return null;
            if (!mBos.TryGetValue(oid, out bo)) mBos[oid] = bo = Store.Find<CostTypeBase>(oid) ?? new CostTypeBase { ObjectID = oid };
            return bo;
        }
    }
}
