// Stand-in for the host's costing business layer (BasicCostingWrapper): CTBTypeEnum, the kind of a cost type.
namespace BasicCostingWrapper
{
    public enum CTBTypeEnum { COST_ALL, COST_PRIMARY, COST_SECONDARY, REVENUE }
}
