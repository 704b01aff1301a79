// Stand-in for the host's costing analysis string lists (CostingAnalyseStringLists): the names of
// the valuations and of the quantity selections, each standing for its enum value.
using System;
using BasicCostingWrapper;
using VarCom10;
using VFrameworkStringLists;

namespace CostingAnalyseStringLists
{
    public partial class BwaTypStringList : VarCom10.VStringList
    {
        public BwaTypStringList()
        {
            Add("Istkostenrechnung", AnalyseBwaEnum.ANALYSEBWAENUM_ISTKOSTENRECHNUNG);
            Add("Budget", AnalyseBwaEnum.ANALYSEBWAENUM_BUDGET);
            Add("Genehmigtes Budget (obsolet)", AnalyseBwaEnum.ANALYSEBWAENUM_OBSOLETGENEHMBUDGET);
            Add("Plankostenvariante", AnalyseBwaEnum.ANALYSEBWAENUM_PLANKOSTENVARIANTE);
            Add("Grenzplankostenrechnung", AnalyseBwaEnum.ANALYSEBWAENUM_GRENZPLANKOSTENRECHNUNG);
            Add("Zielkostenrechnung", AnalyseBwaEnum.ANALYSEBWAENUM_ZIELKOSTENRECHNUNG);
        }

        public string GetString(AnalyseBwaEnum type) { return GetString(mObjects.IndexOf(type)); }
        /// <summary>The valuation named by a text; the first one for an unknown text.</summary>
        public AnalyseBwaEnum GetEnum(string text) { int i = IndexOf(text); return i < 0 ? AnalyseBwaEnum.ANALYSEBWAENUM_ISTKOSTENRECHNUNG : (AnalyseBwaEnum)mObjects[i]; }
    }

    public partial class CostQuantitySelectionEnumStringList : TTntStringList
    {
        public CostQuantitySelectionEnumStringList()
        {
            Add("Nur Betragswerte", CostQuantitySelectionEnum.ABSOLUTE_NUR_BETRAGSWERT);
            Add("Prozentuale Kostenverteilung auf Monatsebene", CostQuantitySelectionEnum.PROZENTUALE_KOSTENVERTEILUNG_AUF_MONATSEBENE);
            Add("Absolute Kostenherleitung", CostQuantitySelectionEnum.ABSOLUTE_KOSTENHERLEITUNG);
        }

        public string GetString(CostQuantitySelectionEnum value) { return GetString(mObjects.IndexOf(value)); }
        public CostQuantitySelectionEnum GetEnum(string text) { int i = IndexOf(text); return i < 0 ? CostQuantitySelectionEnum.ABSOLUTE_NUR_BETRAGSWERT : (CostQuantitySelectionEnum)mObjects[i]; }
    }
}
