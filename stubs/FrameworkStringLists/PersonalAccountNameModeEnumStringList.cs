// Stand-in for the host's value lists (FrameworkStringLists): the name modes of accounts.
using FrameworkWrapper;
namespace FrameworkStringLists
{
    public partial class PersonalAccountNameModeEnumStringList : VarCom10.VEnumStringList<PersonalAccountNameModeEnum>
    {
        public PersonalAccountNameModeEnumStringList() { Add("Name", PersonalAccountNameModeEnum.ENUM_NAME); Add("Short name", PersonalAccountNameModeEnum.ENUM_SHORTNAME); Add("Name and address", PersonalAccountNameModeEnum.ENUM_NAME_AND_ADDRESS); }
    }
}
