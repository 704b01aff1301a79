// Stand-in for the host's framework business layer (FrameworkWrapper): how account names are printed.
namespace FrameworkWrapper
{
    public enum PersonalAccountNameModeEnum { ENUM_NAME = 1, ENUM_SHORTNAME, ENUM_NAME_AND_ADDRESS }
}
