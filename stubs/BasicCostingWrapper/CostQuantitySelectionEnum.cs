// Stand-in for the host's costing business layer (BasicCostingWrapper): CostQuantitySelectionEnum, how quantities are shown beside the amounts.
namespace BasicCostingWrapper
{
    public enum CostQuantitySelectionEnum { ABSOLUTE_NUR_BETRAGSWERT, PROZENTUALE_KOSTENVERTEILUNG_AUF_MONATSEBENE, ABSOLUTE_KOSTENHERLEITUNG, NONE }
}
