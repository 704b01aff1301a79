// Stand-in for the host's personnel string lists (PersonnelStringLists): the companies the user may work in.
using System;
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
    public partial class CompanyActiveForUserStringList : TTntStringList
    {
        public CompanyActiveForUserStringList() { foreach (CompanyShort c in CompanyShort.GetCompanies()) Add(c.GetName(), c); }
        public int GetIndex(CompanyShort company) { return company == null ? -1 : mObjects.FindIndex(o => ((CompanyShort)o).ObjectID == company.ObjectID); }
        public CompanyShort GetCompany(int index) { return GetObject(index) as CompanyShort; }
    }
}
