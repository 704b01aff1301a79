// Stand-in for the host's print framework (VarCom10): what a print helper asks its state for.
namespace VarCom10
{
    /// <summary>What a print helper asks for its report.</summary>
    public interface PrintInterface
    {
        VPrintCallback GetPrintCallback();
    }

    public partial class VState : PrintInterface { }

    public partial class VPrintHelper
    {
        public VPrintHelper(PrintInterface state, VDocumentController controller) { }
    }
}
