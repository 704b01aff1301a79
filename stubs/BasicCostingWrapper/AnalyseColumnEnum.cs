// Stand-in for the host's costing business layer (BasicCostingWrapper): AnalyseColumnEnum, what a value column of an analysis holds.
namespace BasicCostingWrapper
{
    public enum AnalyseColumnEnum { AMOUNT, QUANTITY }
}
