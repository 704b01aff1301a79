// Stand-in for the host's costing business layer (BasicCostingWrapper): ActCosting, the costing split of one posting line.
using System;
using System.Collections.Generic;

namespace BasicCostingWrapper
{
    public partial class ActCosting : IDisposable
    {
        public List<CostingSplit> CostingSplits = new List<CostingSplit>();
        public ActCosting() { }
        public ActCosting(ActCosting other) { op_Assign(other); }
        public int GetNumberOfCostingSplits() { return CostingSplits.Count; }
        public List<CostingSplit> GetCostingSplits() { return CostingSplits; }
        public void SetCostingSplits(List<CostingSplit> value) { CostingSplits = value ?? new List<CostingSplit>(); }
        /// <summary>Takes a copy of the other's splits (into its own list, which a grid may be bound to).</summary>
        public void op_Assign(ActCosting other) { List<CostingSplit> copies = other == null ? new List<CostingSplit>() : other.CostingSplits.ConvertAll(s => new CostingSplit(s)); CostingSplits.Clear(); CostingSplits.AddRange(copies); }
        public void AddCostingSplit(CostingSplit split) { CostingSplits.Add(split); }
        public void RemoveCostingSplit(int index) { CostingSplits.RemoveAt(index); }
        /// <summary>Drops the splits that name neither cost centre nor cost unit and carry no amount.</summary>
        public void RemoveEmptySplits() { CostingSplits.RemoveAll(s => !s.HasCostcenter && !s.HasCostunit && s.Amount == 0); }
        public ActCosting ObjectStruct;
        public void SetObjectStruct(ActCosting value) { ObjectStruct = value; }
        public void Dispose() { }
    }
}
