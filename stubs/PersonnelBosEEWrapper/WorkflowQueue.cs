// Stand-in for the host's personnel workflow objects (PersonnelBosEEWrapper): what the entry documents
// (parts 007, 008) read of a workflow step: its workflow, order and function.
using BaseWrapper;
using PersonnelWrapper;

namespace PersonnelBosEEWrapper
{
    public partial class WorkflowQueue
    {
        public string OidWorkflow;
        public int SerialNumber;
        public WorkflowFunctionEnum WfFunction;
        /// <summary>The step needs a person's input in its document; the server cannot run it alone.</summary>
        public bool Manual;

        public WorkflowQueue() { }
        public WorkflowQueue(WorkflowQueue other) { CopyFrom(other); }
    }
}
