// Stand-in for the host's costing business layer (BasicCostingWrapper): AnalyseProgramTypeEnum, the kind of analysis a saved filter belongs to.
namespace BasicCostingWrapper
{
    public enum AnalyseProgramTypeEnum { PERIOD, TIME_LINE, CostCenter, CostUnit, KOSTENTRAEGER, ANALYSE_PROGRAM_COSTCENTERPERIOD, ANALYSE_PROGRAM_COSTCENTERCOMPARISON, Kostenartengruppe, Kostenstellengruppe, Kostenträgergruppe, Kostenstellenhierarchie, AR_OBJECT_KOHIE, AR_VORGANGS_KOHIE, KA_MITTELWERT, KA_NORMALIER }
}
