// Stand-in for the host's costing business layer (BasicCostingWrapper): AnalyseBwaEnum, the valuation of an analysis: actual, budget, plan variant, ...; PLAN and PLAN_OHNE_MAE are the act/plan switch of the period screen, YEAR a yearly valuation.
namespace BasicCostingWrapper
{
    public enum AnalyseBwaEnum { ANALYSEBWAENUM_ISTKOSTENRECHNUNG, ANALYSEBWAENUM_BUDGET, ANALYSEBWAENUM_OBSOLETGENEHMBUDGET, ANALYSEBWAENUM_PLANKOSTENVARIANTE, ANALYSEBWAENUM_GRENZPLANKOSTENRECHNUNG, ANALYSEBWAENUM_ZIELKOSTENRECHNUNG, PLAN, PLAN_OHNE_MAE, YEAR }
}
