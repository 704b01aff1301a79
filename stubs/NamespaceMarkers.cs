// Stand-in: host namespaces that part 004 imports and takes nothing from; one marker type each, so that the imports resolve.
namespace ActionListProvider { internal static class ActionListProviderMarker { } }
namespace FrameworkComponents { internal static class FrameworkComponentsMarker { } }
namespace VFrameworkDialogs { internal static class VFrameworkDialogsMarker { } }
namespace PersonalAccWrapper.CommandMessages { internal static class PersonalAccWrapperCommandMessagesMarker { } }

// Stand-in for host namespaces that part 005 imports and takes no member from (CostingMasters,
// VCostingBaseDialogs, VFrameworkComponents, VNomledgerComponents, VNomledgerStringLists,
// VarCom10.Exceptions): each holds only this marker, so that the imports resolve.
namespace CostingMasters { internal static class CostingMastersMarker { } }
namespace VCostingBaseDialogs { internal static class VCostingBaseDialogsMarker { } }
namespace VFrameworkComponents { internal static class VFrameworkComponentsMarker { } }
namespace VNomledgerComponents { internal static class VNomledgerComponentsMarker { } }
namespace VNomledgerStringLists { internal static class VNomledgerStringListsMarker { } }
namespace VarCom10.Exceptions { internal static class VarCom10ExceptionsMarker { } }

// Stand-in: namespaces that the costing analysis (part 006) imports and takes nothing from; one marker type each, so that the imports resolve
// (VCostingBaseDialogs, VFrameworkComponents and VFrameworkDialogs have theirs above).
namespace ActionImageList { public static class ActionImageListMarker { } }
namespace BaseStringLists { public static class BaseStringListsMarker { } }
namespace BasicBRBW { public static class BasicBRBWMarker { } }
namespace BasicCostingDialogStates { public static class BasicCostingDialogStatesMarker { } }
namespace BusinessGraphics { public static class BusinessGraphicsMarker { } }
namespace COMLibCommon.Clients { public static class COMLibCommonClientsMarker { } }
namespace CostingAnalyseDialogStates { public static class CostingAnalyseDialogStatesMarker { } }
namespace CostingBaseDialogs { public static class CostingBaseDialogsMarker { } }
namespace CostingBasicWindows { public static class CostingBasicWindowsMarker { } }
namespace CostingEditBaseDialogs { public static class CostingEditBaseDialogsMarker { } }
namespace CostingHelper { public static class CostingHelperMarker { } }
namespace ProjectAnalyseWrapper { public static class ProjectAnalyseWrapperMarker { } }
namespace VBudgetTrunk { public static class VBudgetTrunkMarker { } }
namespace VCostingEditBaseDialogs { public static class VCostingEditBaseDialogsMarker { } }
namespace VWE.Framework.Base { public static class VWEFrameworkBaseMarker { } }
namespace VWE.Framework.Base.Exception { public static class VWEFrameworkBaseExceptionMarker { } }
namespace VWE.Framework.Base.Wrapper { public static class VWEFrameworkBaseWrapperMarker { } }
namespace VWEControls { public static class VWEControlsMarker { } }
namespace VarComBW { public static class VarComBWMarker { } }
namespace VarCom10.Events { public static class VarCom10EventsMarker { } }

// Stand-in for host namespaces that part 009 imports and takes no member from (VFrameworkStringLists):
// it holds only this marker, so that the import resolves.
namespace VFrameworkStringLists { internal static class VFrameworkStringListsMarker { } }

// Stand-in for host namespaces that part 010 imports and takes no member from (Forms,
// ActionListProvider, ForwardSoftware.Windows.Forms): each holds only this marker, so that the
// imports resolve (ActionListProvider has its marker above).
namespace Forms { internal static class FormsMarker { } }
namespace ForwardSoftware.Windows.Forms { internal static class ForwardSoftwareWindowsFormsMarker { } }
