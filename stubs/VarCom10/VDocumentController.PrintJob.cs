// Stand-in for the host's document controller (VarCom10): members the account statements part calls.
namespace VarCom10
{
    public partial class VDocumentController
    {
        /// <summary>Whether a print job of this document is running (the framework's print callback).</summary>
        public bool IsAPrintJobRunning() { return VPrintCallback.IsRunning; }
    }
}
