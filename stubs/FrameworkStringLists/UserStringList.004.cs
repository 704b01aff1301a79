// Stand-in for the host's framework string lists (FrameworkStringLists): UserStringList, the users by name.
using BaseWrapper;
using VarCom10;

namespace FrameworkStringLists
{
    public partial class UserStringList : VNewObjectStringList<User>
    {
        /// <summary>The stored users; withAll puts an entry for "all users" (key "") first.</summary>
        public UserStringList(bool withAll)
        {
            if (withAll) Add("<All>", null);
            foreach (User u in Store.All<User>()) Add(string.IsNullOrEmpty(u.Name) ? u.UserID : u.Name, u);
        }
    }
}
