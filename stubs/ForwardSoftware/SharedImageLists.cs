// Stand-in for the host namespace ForwardSoftware.Windows.Forms.SharedImageLists that part 002
// imports and takes no member from (the shared lists are VarCom10.SharedImageList1): it holds only
// this marker, so that the import resolves.
namespace ForwardSoftware.Windows.Forms.SharedImageLists { internal static class NamespaceMarker { } }
