// Stand-in for the host's personnel business layer (PersonnelBosEEWrapper): one step of a personnel
// workflow, with the question asked for it and the document that carries it out.
using System;
using BaseWrapper;
using PersonnelWrapper;

namespace PersonnelBosEEWrapper
{
    public partial class WorkflowQueue : BoBase
    {
        public string OidWorkflow;
        public int SerialNumber;
        public WorkflowFunctionEnum WfFunction;
        public string Question;
        public string FormClassName;
        public string PackageName;
        /// <summary>The step needs a person's input in its document; the server cannot run it alone.</summary>
        public bool Manual;
        public bool Done;

        public WorkflowQueue() { }
        public WorkflowQueue(WorkflowQueue other) { CopyFrom(other); }

        /// <summary>The module licence of the step's document: the stand-in holds none.</summary>
        public bool CheckLicense() { return false; }
        public string GetQuestion() { return Question; }
        public string GetFormClassName() { return FormClassName; }
        public string GetPackageName() { return PackageName; }
    }
}
