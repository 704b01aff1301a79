// Stand-in for the host's costing business layer (BasicCostingWrapper): CostUnitCache.
using System;
using System.Collections.Generic;
using BaseWrapper;
using FrameworkWrapper;

namespace BasicCostingWrapper
{
    /// <summary>Reads CostUnit by id, each once (a cost unit kept only in its short form gives one without presets).</summary>
    public partial class CostUnitCache
    {
        private readonly Dictionary<string, CostUnit> mBos = new Dictionary<string, CostUnit>();
        public CostUnit GetBo(string oid)
        {
            CostUnit bo;
            if (oid == null) return null;
            if (!mBos.TryGetValue(oid, out bo)) mBos[oid] = bo = Store.Find<CostUnit>(oid) ?? new CostUnit(Store.Find<CostUnitShort>(oid));
            return bo;
        }
    }
}
