// Stand-in for the host's value lists (FrameworkStringLists): the name modes of accounts.
using FrameworkWrapper;
namespace FrameworkStringLists
{
    public partial class NominalAccountNameModeEnumStringList : VarCom10.VEnumStringList<NominalAccountNameModeEnum>
    {
        public NominalAccountNameModeEnumStringList() { Add("Short name", NominalAccountNameModeEnum.ENUM_SHORTNAME); Add("Description", NominalAccountNameModeEnum.ENUM_DESCRIPTION); }
    }
}
