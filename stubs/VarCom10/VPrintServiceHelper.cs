// Stand-in for the host's print service helper (VarCom10): the program id and target file of a print job.
namespace VarCom10
{
    public partial class VPrintServiceHelper
    {
        private readonly PrintInterface mState;
        private readonly VDocumentController mController;
        private string mOidPrintService = "";

        public VPrintServiceHelper(PrintInterface state, VDocumentController controller) { mState = state; mController = controller; }

        /// <summary>The document's id names the program a job is printed for.</summary>
        public static string GetProgramID(VDocumentController controller)
        {
            TVDocument doc = controller == null ? null : controller.GetDocument();
            return doc == null ? "" : doc.ID;
        }

        /// <summary>The file a job is written to: none unless a print service asked for one.</summary>
        public string GetFileName() { return mOidPrintService.Length == 0 ? "" : mOidPrintService + ".pdf"; }
        public void SetOidPrintService(string oid) { mOidPrintService = oid ?? ""; }
    }
}
