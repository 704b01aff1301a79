// Stand-in for the host's print helpers (VarCom10): the output file and format of a state's next
// print, as the account statements part sets them.
using System.Globalization;
using System.Threading;
using BaseWrapper;

namespace VarCom10
{
    public partial class VPrintHelper
    {
        private static CultureInfo sSavedCulture;

        public VPrintHelper(PrintInterface state, VDocumentController controller) { }

        public string FileName { get; private set; } = "";
        public ReportExportFormatEnum Format { get; private set; } = ReportExportFormatEnum.FORMAT_COMMITTED;
        public bool Show { get; private set; }

        public void SetFileName(string fileName) { FileName = fileName ?? ""; }
        public void ChangeReportExportFormat(ReportExportFormatEnum format, bool show) { Format = format; Show = show; }

        /// <summary>Keeps the current regional settings so that a text export can restore them.</summary>
        public static void SaveRegionalSettings() { sSavedCulture = Thread.CurrentThread.CurrentCulture; }
    }

    public partial class VPrintServiceHelper
    {
        private string mOidPrintService = "";

        public VPrintServiceHelper(PrintInterface state, VDocumentController controller) { }

        /// <summary>The file a job is written to: none unless a print service asked for one.</summary>
        public string GetFileName() { return mOidPrintService.Length == 0 ? "" : mOidPrintService + ".pdf"; }
        public void SetOidPrintService(string oid) { mOidPrintService = oid ?? ""; }
    }
}
