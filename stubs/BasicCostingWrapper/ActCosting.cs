// Stand-in for the host's costing business layer (BasicCostingWrapper): ActCosting.
using System;
using System.Collections.Generic;
using BaseWrapper;
using System.Windows.Forms;
using VarCom10;
using NomledgerWrapper;
using FrameworkWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace BasicCostingWrapper
{
    public partial class ActCosting
    {
        public ActCosting() { }
        public ActCosting(object other) { if (other != null) foreach (var f in GetType().GetFields()) { var o = other.GetType().GetField(f.Name); if (o != null && f.FieldType.IsAssignableFrom(o.FieldType)) f.SetValue(this, o.GetValue(other)); } }
        public int NumberOfCostingSplits;
        public int GetNumberOfCostingSplits() { return NumberOfCostingSplits; }
        public System.Collections.Generic.List<BasicCostingWrapper.CostingSplit> CostingSplits;
        public System.Collections.Generic.List<BasicCostingWrapper.CostingSplit> GetCostingSplits() { return CostingSplits; }
        public void SetCostingSplits(System.Collections.Generic.List<BasicCostingWrapper.CostingSplit> value) { CostingSplits = value; }
        public BasicCostingWrapper.ActCosting ObjectStruct;
        public void SetObjectStruct(BasicCostingWrapper.ActCosting value) { ObjectStruct = value; }
        public void op_Assign(BasicCostingWrapper.ActCosting a0) {}
        public void AddCostingSplit(BasicCostingWrapper.CostingSplit a0) {}
        public void RemoveCostingSplit(int a0) {}
        public void RemoveEmptySplits() {}
        public void Dispose() {}
    }
}
