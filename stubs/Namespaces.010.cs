// Stand-in for host namespaces that part 010 imports and takes no member from (Forms,
// ActionListProvider, ForwardSoftware.Windows.Forms): each holds only this marker, so that the
// imports resolve.
namespace Forms { internal static class NamespaceMarker { } }
namespace ActionListProvider { internal static class NamespaceMarker { } }
namespace ForwardSoftware.Windows.Forms { internal static class NamespaceMarker { } }
