// Stand-in: host namespaces that part 004 imports and takes nothing from; one marker type each, so that the imports resolve.
namespace ActionListProvider { internal static class NamespaceMarker004 { } }
namespace FrameworkComponents { internal static class NamespaceMarker004 { } }
namespace VFrameworkDialogs { internal static class NamespaceMarker004 { } }
namespace PersonalAccWrapper.CommandMessages { internal static class NamespaceMarker004 { } }

// Stand-in for host namespaces that part 005 imports and takes no member from (CostingMasters,
// VCostingBaseDialogs, VFrameworkComponents, VNomledgerComponents, VNomledgerStringLists,
// VarCom10.Exceptions): each holds only this marker, so that the imports resolve.
namespace CostingMasters { internal static class NamespaceMarker005 { } }
namespace VCostingBaseDialogs { internal static class NamespaceMarker005 { } }
namespace VFrameworkComponents { internal static class NamespaceMarker005 { } }
namespace VNomledgerComponents { internal static class NamespaceMarker005 { } }
namespace VNomledgerStringLists { internal static class NamespaceMarker005 { } }
namespace VarCom10.Exceptions { internal static class NamespaceMarker005 { } }

// Stand-in: namespaces that the costing analysis (part 006) imports and takes nothing from; one marker type each, so that the imports resolve.
namespace ActionImageList { public static class NamespaceMarker006 { } }
namespace BaseStringLists { public static class NamespaceMarker006 { } }
namespace BasicBRBW { public static class NamespaceMarker006 { } }
namespace BasicCostingDialogStates { public static class NamespaceMarker006 { } }
namespace BusinessGraphics { public static class NamespaceMarker006 { } }
namespace COMLibCommon.Clients { public static class NamespaceMarker006 { } }
namespace CostingAnalyseDialogStates { public static class NamespaceMarker006 { } }
namespace CostingBaseDialogs { public static class NamespaceMarker006 { } }
namespace CostingBasicWindows { public static class NamespaceMarker006 { } }
namespace CostingEditBaseDialogs { public static class NamespaceMarker006 { } }
namespace CostingHelper { public static class NamespaceMarker006 { } }
namespace ProjectAnalyseWrapper { public static class NamespaceMarker006 { } }
namespace VBudgetTrunk { public static class NamespaceMarker006 { } }
namespace VCostingBaseDialogs { public static class NamespaceMarker006 { } }
namespace VCostingEditBaseDialogs { public static class NamespaceMarker006 { } }
namespace VFrameworkComponents { public static class NamespaceMarker006 { } }
namespace VFrameworkDialogs { public static class NamespaceMarker006 { } }
namespace VWE.Framework.Base { public static class NamespaceMarker006 { } }
namespace VWE.Framework.Base.Exception { public static class NamespaceMarker006 { } }
namespace VWE.Framework.Base.Wrapper { public static class NamespaceMarker006 { } }
namespace VWEControls { public static class NamespaceMarker006 { } }
namespace VarComBW { public static class NamespaceMarker006 { } }
namespace VarCom10.Events { public static class NamespaceMarker006 { } }

// Stand-in for host namespaces that part 009 imports and takes no member from (VFrameworkStringLists):
// it holds only this marker, so that the import resolves.
namespace VFrameworkStringLists { internal static class NamespaceMarker { } }

// Stand-in for host namespaces that part 010 imports and takes no member from (Forms,
// ActionListProvider, ForwardSoftware.Windows.Forms): each holds only this marker, so that the
// imports resolve.
namespace Forms { internal static class NamespaceMarker { } }
namespace ActionListProvider { internal static class NamespaceMarker { } }
namespace ForwardSoftware.Windows.Forms { internal static class NamespaceMarker { } }
