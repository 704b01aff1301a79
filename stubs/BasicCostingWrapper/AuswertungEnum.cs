// Stand-in for the host's costing business layer (BasicCostingWrapper): AuswertungEnum, the analysis program a document runs.
namespace BasicCostingWrapper
{
    public enum AuswertungEnum { AUSWERTUNGENUM_GRUNDKALKULATION, AUSWERTUNGENUM_MEHRPERIODENKALKULATION, AUSWERTUNGENUM_INTERNERZINSFUSSKALKULATION, ABC_Kostenstellengruppen, ABC_Kostentraegergruppen }
}
