// Stand-in for the host's print helpers (VarCom10): a state's link to the host's print service.
namespace VarCom10
{
    public partial class VPrintHelper
    {
        public VPrintHelper(VState state, VDocumentController controller) { }
    }

    public partial class VPrintServiceHelper
    {
        public VPrintServiceHelper(VState state, VDocumentController controller) { }

        /// <summary>The program the print service files a job under: the document's ID.</summary>
        public static string GetProgramID(VDocumentController controller)
        {
            TVDocument d = controller == null ? null : controller.GetDocument();
            return d == null ? "" : d.ID;
        }
    }
}
