// Stand-in for the host's costing business layer (BasicCostingWrapper): CostingSplit, one share of a posting line
// on a cost type, cost centre and cost unit (amount, percent, quantity, analysis codes, description).
using System;
using System.Collections.Generic;
using BaseWrapper;

namespace BasicCostingWrapper
{
    /// <summary>The part of a split its analysis codes belong to.</summary>
    public partial class CostingSplitBase
    {
        public List<string> AnalyseCodes = new List<string>();
    }

    public partial class CostingSplit
    {
        public CostingSplit() { }
        public CostingSplit(CostingSplit other)
        {
            if (other == null) return;
            Costtype = other.Costtype; CostCentre = other.CostCentre; Costunit = other.Costunit;
            Amount = other.Amount; Percent = other.Percent; Quantity = other.Quantity; Description = other.Description; DBQuantityUnit = other.DBQuantityUnit;
            CostingSplitBase = new CostingSplitBase { AnalyseCodes = new List<string>(other.CostingSplitBase.AnalyseCodes) };
        }
        public BasicCostingWrapper.CostingSplit ObjectStruct;
        public void SetObjectStruct(BasicCostingWrapper.CostingSplit value) { ObjectStruct = value; }
        public CostTypeBaseShort Costtype { get; set; }
        public CostCentreBase CostCentre { get; set; }
        public CostUnitShort Costunit { get; set; }
        public decimal Amount { get; set; }
        public decimal Percent { get; set; }
        public decimal Quantity { get; set; }
        public string Description { get; set; }
        public string DBQuantityUnit { get; set; }
        public CostingSplitBase CostingSplitBase { get; set; } = new CostingSplitBase();
        public bool IsNew() { return Costtype == null && CostCentre == null && Costunit == null && Amount == 0; }
        public bool HasCostcenter { get { return CostCentre != null && !string.IsNullOrEmpty(CostCentre.ObjectID); } }
        public bool HasCostunit { get { return Costunit != null && !string.IsNullOrEmpty(Costunit.ObjectID); } }
        /// <summary>The codes shown in the grid; typing a code looks the object up by it.</summary>
        public string DBCostTypeCode
        {
            get { return Costtype == null ? "" : Costtype.Code; }
            set { CostTypeBaseShort t = Store.All<CostTypeBaseShort>().Find(c => c.Code == value); Costtype = t == null ? null : new CostTypeBaseShort(t); }
        }
        /// <summary>The centre is the one the costing split's search chose (CostCentre); a code written back here does not choose one.</summary>
        public string DBCostCentreCode
        {
            get { return CostCentre == null ? "" : CostCentre.Code; }
            set { }
        }
        /// <summary>The unit is the one the costing split's search chose (Costunit), as for the centre.</summary>
        public string DBCostUnitCode
        {
            get { return Costunit == null ? "" : Costunit.Code; }
            set { }
        }
    }
}
