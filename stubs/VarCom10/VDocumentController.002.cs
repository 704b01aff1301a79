// Stand-in for the host's document controller (VarCom10): members the account statements part calls.
namespace VarCom10
{
    public partial class VDocumentController
    {
        private int mPrintJobs;

        /// <summary>Whether a print job of this document is running (one at a time).</summary>
        public bool IsAPrintJobRunning() { return mPrintJobs > 0; }
        public void PrintJobStarted() { mPrintJobs++; }
        public void PrintJobEnded() { if (mPrintJobs > 0) mPrintJobs--; }

        /// <summary>Asked before the document closes: unsaved changes are offered for saving; false keeps it open.</summary>
        public virtual bool OnClose() { return mState == null || mState.CheckChanged(); }
    }
}
