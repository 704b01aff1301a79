// Stand-in for the host's print scheduler (VWE.Framework.Base.Classes): runs a print job now by
// asking its owner to print. Archiving needs a licence, which the stand-in never grants.
using System;

namespace VWE.Framework.Base.Classes
{
    /// <summary>One print job: where it comes from and which outputs it may use.</summary>
    public partial class PrintJob
    {
        public string ProgramID;
        public bool CSVEnabled, DatabaseEnabled, ArchiveEnabled;
        public override string ToString()
        {
            return "program=" + ProgramID + (CSVEnabled ? " csv" : "") + (DatabaseEnabled ? " database" : "") + (ArchiveEnabled ? " archive" : "");
        }
    }

    public partial class SchedulePrintEventArgs : EventArgs
    {
        public SchedulePrintEventArgs(PrintJob job) { PrintJob = job; }
        public PrintJob PrintJob { get; private set; }
        /// <summary>Set by the owner when it printed.</summary>
        public bool Handled { get; set; }
    }

    public delegate void SchedulePrintEventHandler(object sender, SchedulePrintEventArgs e);

    public partial class SchedulerJob
    {
        public event SchedulePrintEventHandler SchedulePrint;
        public string ProgramID { get; set; }
        public string ArchiveLicense { get; set; }
        public bool IsCSVenabled { get; set; }
        public bool IsDatabaseEnabled { get; set; }

        /// <summary>Whether the last run was printed by its owner.</summary>
        public bool Handled { get; private set; }

        public void Run()
        {
            PrintJob job = new PrintJob { ProgramID = ProgramID, CSVEnabled = IsCSVenabled, DatabaseEnabled = IsDatabaseEnabled, ArchiveEnabled = IsLicensed(ArchiveLicense) };
            SchedulePrintEventArgs e = new SchedulePrintEventArgs(job);
            if (SchedulePrint != null) SchedulePrint(this, e);
            Handled = e.Handled;
        }

        /// <summary>The host's licence check: the stand-in answers "not licensed".</summary>
        public static bool IsLicensed(string licence) { return false; }
    }
}
