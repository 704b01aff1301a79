// Stand-in for the host's framework string lists (VFrameworkStringLists): the parts import the namespace
// and take nothing from it (their VStringList is VarCom10.VStringList); this marker lets the imports resolve.
namespace VFrameworkStringLists
{
    internal static class NamespaceMarker { }
}
