// Stand-in for the host's framework business layer (FrameworkWrapper): how account names are printed.
namespace FrameworkWrapper
{
    public enum NominalAccountNameModeEnum { ENUM_SHORTNAME = 1, ENUM_DESCRIPTION }
}
