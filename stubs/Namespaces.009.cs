// Stand-in for host namespaces that part 009 imports and takes no member from (VFrameworkStringLists):
// it holds only this marker, so that the import resolves.
namespace VFrameworkStringLists { internal static class NamespaceMarker { } }
