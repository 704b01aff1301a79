// Stand-in for the host's costing business layer (BasicCostingWrapper): CostPosting, one posting of
// the costing (actual, plan or budget) on a cost type and a cost centre or cost unit. The stand-in
// computes the analyses from these.
using System;
using BaseWrapper;

namespace BasicCostingWrapper
{
    public partial class CostPosting : BoBase
    {
        public string OidCompany;
        public string OidCostType;
        public string OidCostCentre = "";
        public string OidCostUnit = "";
        public VDate Date;
        public VDate DocumentDate;
        /// <summary>ACT (actual), PLAN or BUDGET.</summary>
        public string Kind = "ACT";
        /// <summary>The plan variant or budget a plan or budget posting belongs to.</summary>
        public string OidVariant = "";
        public decimal Amount;
        /// <summary>The fixed part of the amount; the rest is variable.</summary>
        public decimal AmountFix;
        public decimal Quantity;
        public string QuantityUnit = "";
        public string ReferenceNumber = "";
        public int SequenceNumber;
        public string Note = "";
        public string Creator = "";
        public string Currency = "EUR";
        public string OidFromCompany = "";
    }
}
