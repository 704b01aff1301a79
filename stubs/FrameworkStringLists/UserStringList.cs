// Stand-in for the host's framework string lists (FrameworkStringLists): users and currencies by name.
using System.Linq;
using BaseWrapper;
using FrameworkWrapper;
using VarCom10;

namespace FrameworkStringLists
{
    public partial class UserStringList : VObjectStringList<User>
    {
        /// <summary>The users by name; onlyActive leaves out the deactivated ones.</summary>
        public UserStringList(bool onlyActive)
        {
            foreach (User u in Store.All<User>().Where(u => u.Active || !onlyActive).OrderBy(u => u.Name)) Add(u.Name, u);
        }
    }

    public partial class CurrencyStringList : VObjectStringList<Currency>
    {
        public CurrencyStringList()
        {
            foreach (Currency c in Store.All<Currency>().OrderBy(c => c.Code)) Add(c.Code, c);
        }
    }
}
