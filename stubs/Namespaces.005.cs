// Stand-in for host namespaces that part 005 imports and takes no member from (CostingMasters,
// VCostingBaseDialogs, VFrameworkComponents, VNomledgerComponents, VNomledgerStringLists,
// VarCom10.Exceptions): each holds only this marker, so that the imports resolve.
namespace CostingMasters { internal static class NamespaceMarker005 { } }
namespace VCostingBaseDialogs { internal static class NamespaceMarker005 { } }
namespace VFrameworkComponents { internal static class NamespaceMarker005 { } }
namespace VNomledgerComponents { internal static class NamespaceMarker005 { } }
namespace VNomledgerStringLists { internal static class NamespaceMarker005 { } }
namespace VarCom10.Exceptions { internal static class NamespaceMarker005 { } }
