// Stand-in for the host's print helper (VarCom10): keeps the output file and format of a state's next print.
using System.Globalization;
using System.Threading;
using BaseWrapper;

namespace VarCom10
{
    public partial class VPrintHelper
    {
        private readonly PrintInterface mState;
        private readonly VDocumentController mController;
        private static CultureInfo sSavedCulture;

        public VPrintHelper(PrintInterface state, VDocumentController controller) { mState = state; mController = controller; }

        public string FileName { get; private set; } = "";
        public ReportExportFormatEnum Format { get; private set; } = ReportExportFormatEnum.FORMAT_COMMITTED;
        public bool Show { get; private set; }

        public void SetFileName(string fileName) { FileName = fileName ?? ""; }
        public void ChangeReportExportFormat(ReportExportFormatEnum format, bool show) { Format = format; Show = show; }

        /// <summary>Keeps the current regional settings so that a text export can restore them.</summary>
        public static void SaveRegionalSettings() { sSavedCulture = Thread.CurrentThread.CurrentCulture; }
    }
}
