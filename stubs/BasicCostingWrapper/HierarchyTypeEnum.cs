// Stand-in for the host's costing business layer (BasicCostingWrapper): HierarchyTypeEnum, what a costing hierarchy groups.
namespace BasicCostingWrapper
{
    public enum HierarchyTypeEnum { CostCenter, CostUnit, CostType }
}
