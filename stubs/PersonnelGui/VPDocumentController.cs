// Stand-in for the host's personnel document framework (PersonnelGui): controllers that can be
// a step of a personnel workflow.
using BaseWrapper;
using PersonnelBosEEWrapper;
using VarCom10;

namespace PersonnelGui
{
    public partial class VPDocumentController : VDocumentController
    {
        public VPDocumentController(TVDocument document) : base(document) { }
    }

    /// <summary>A state that takes part in a workflow.</summary>
    public interface IPWfState
    {
        void AskNextDialog(bool fromFormCloseQuery);
    }

    public partial class VPWfDocumentController : VPDocumentController
    {
        /// <summary>The document was opened as a step of a workflow.</summary>
        public bool IsFromEntry;
        public bool IsWorkflowEnd;
        public PWorkflow Workflow;
        private VDate mVDate;
        private string mOid;

        public VPWfDocumentController(TVDocument document) : base(document) { }

        /// <summary>The valid-from date and object of the record being saved.</summary>
        public void SetmVDate(VDate date) { mVDate = date; }
        public void SetOid(string oid) { mOid = oid; }

        /// <summary>Refuses a record without a valid-from date.</summary>
        public void GetVTWarning(VDate validFrom)
        {
            if (validFrom == null || validFrom.IsEmpty())
                throw new VException("Bitte ein gültiges Datum \"Gültig ab\" eingeben.");
        }

        /// <summary>
        /// Closing a document in the middle of a workflow offers the next step first; the close
        /// itself goes on (false).
        /// </summary>
        public bool CheckWorkflow(IPWfState state)
        {
            if (IsFromEntry && !IsWorkflowEnd && state != null) state.AskNextDialog(true);
            return false;
        }
    }
}
