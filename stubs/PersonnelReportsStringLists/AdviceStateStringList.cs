// Stand-in for the host's personnel report string lists (PersonnelReportsStringLists): the states
// of the pension-insurance requests (DXAR) and of their replies (DXEB).
using VarCom10;

namespace PersonnelReportsStringLists
{
    /// <summary>The reply's advice states (DXEB), indexed by their stored value.</summary>
    public partial class AdviceStateStringList : TTntStringList
    {
        public AdviceStateStringList()
        {
            Add("keine Angabe", 0);
            Add("Auskunft erteilt", 1);
            Add("Hinderung gemeldet", 2);
            Add("Anfrage abgelehnt", 3);
        }
    }

    /// <summary>The request's states (DXAR), indexed by their stored value.</summary>
    public partial class RvbeaDxarStatusEnumStringList : TTntStringList
    {
        public RvbeaDxarStatusEnumStringList()
        {
            Add("erstellt", 0);
            Add("übermittelt", 1);
            Add("Rückmeldung erhalten", 2);
            Add("fehlerhaft", 3);
            Add("Hinderung erfasst", 4);
        }
    }
}
