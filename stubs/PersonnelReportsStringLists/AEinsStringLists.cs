// Stand-in for the host's A1 string lists (PersonnelReportsStringLists): the request types,
// the advice states and the authority's refusal reasons; the position is the code.
using PersonnelStringLists;

namespace PersonnelReportsStringLists
{
    /// <summary>Request types: code 1 DXA1 (posting), code 2 DXAV (exception agreement); position 0 means "all".</summary>
    public partial class AEinsReasonOfDeliveryEnumStringList : PStringList<int>
    {
        public AEinsReasonOfDeliveryEnumStringList()
        {
            Add("", 0);
            Add("A1 Antrag Entsendung", 1);
            Add("A1 Antrag Ausnahmevereinbarung", 2);
        }
    }

    /// <summary>Advice states of a request; a request may be edited while its state is below 3.</summary>
    public partial class AEinsAdviceStateEnumStringList : PStringList<int>
    {
        public AEinsAdviceStateEnumStringList()
        {
            Add("", -1);
            Add("erstellt", 0);
            Add("geändert", 1);
            Add("fehlerhaft", 2);
            Add("gemeldet", 3);
            Add("Rückmeldung erhalten", 4);
        }
        public string GetText(int state) { int i = GetIndex(state); return i < 0 ? "" : this[i]; }
    }

    public partial class AEinsRefusalStringList : PStringList<int>
    {
        public AEinsRefusalStringList()
        {
            Add("", 0);
            Add("Keine Entsendung im Sinne der Verordnung", 1);
            Add("Voraussetzungen der Ausnahmevereinbarung nicht erfüllt", 2);
            Add("Person nicht versichert", 3);
            Add("Sonstige Gründe", 4);
        }
    }
}
