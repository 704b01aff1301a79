// Stand-in for the host's personnel string lists (PersonnelStringLists): the DEÜV senders valid
// on a date, by name.
using System.Linq;
using BaseWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
    public partial class DEUVSenderForDateStringList : VObjectStringList<DEUVSender>
    {
        public DEUVSenderForDateStringList(VDate validOn, VDate entryDate)
        {
            foreach (DEUVSender s in Store.Where<DEUVSender>(s => (s.ValidFrom == null || s.ValidFrom <= validOn) && (s.ValidUntil == null || s.ValidUntil.IsEmpty() || s.ValidUntil >= validOn)).OrderBy(s => s.Name))
                Add(s.GetName(), s);
        }
    }
}
