// Stand-in: host namespaces that part 004 imports and takes nothing from; one marker type each, so that the imports resolve.
namespace ActionListProvider { internal static class NamespaceMarker004 { } }
namespace FrameworkComponents { internal static class NamespaceMarker004 { } }
namespace VFrameworkDialogs { internal static class NamespaceMarker004 { } }
namespace PersonalAccWrapper.CommandMessages { internal static class NamespaceMarker004 { } }
