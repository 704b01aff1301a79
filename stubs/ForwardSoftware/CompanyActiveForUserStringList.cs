// Stand-in for the host's company list (ForwardSoftware.Models.Wrappers.CompanyActiveForUserStringList):
// the companies the user may work in, from the stand-in store.
using BaseWrapper;
using PersonnelStringLists;

namespace ForwardSoftware.Models.Wrappers
{
    public partial class CompanyActiveForUserStringList : PStringList<CompanyShort>
    {
        public CompanyActiveForUserStringList(bool emptyFirst)
        {
            if (emptyFirst) Add("", null);
            foreach (CompanyShort c in CompanyShort.GetCompanies()) Add(c.GetName(), c);
        }
    }
}
