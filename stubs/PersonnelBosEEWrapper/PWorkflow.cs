// Stand-in for the host's personnel business layer (PersonnelBosEEWrapper): a personnel workflow (the
// steps that follow an entry), and what is handed on to the document of a step.
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using PersonnelWrapper;

namespace PersonnelBosEEWrapper
{
    public partial class PWorkflow : BoBase
    {
        public string Name;
        public WorkflowTypeEnum WfType;
        public string EndString;
        public string OidReferenceEmployee;
        public bool IsEmployeeCopy;
        public EEEmployment WfEmployment;
        public VarCom10.VDocumentController PreviousController;
        private CompanyShort mCompany;
        private List<WorkflowQueue> mQueues;

        public PWorkflow() { }
        public PWorkflow(PWorkflow other) { CopyFrom(other); }

        public static List<PWorkflow> GetWorkflows(WorkflowTypeEnum type) { return Store.Where<PWorkflow>(w => w.WfType == type); }

        public void SetWfType(WorkflowTypeEnum type) { WfType = type; }
        public void SetCompanyShort(CompanyShort company) { mCompany = company; }
        public CompanyShort GetCompanyShort() { return mCompany; }
        public string GetEndString() { return EndString; }

        /// <summary>The steps handed on, or else the workflow's steps in their order (fresh copies).</summary>
        public List<WorkflowQueue> GetWorkflowQueues()
        {
            if (mQueues != null) return mQueues;
            return Store.Where<WorkflowQueue>(q => q.OidWorkflow == ObjectID).OrderBy(q => q.SerialNumber).Select(q => new WorkflowQueue(q)).ToList();
        }

        public void SetWorkflowQueues(List<WorkflowQueue> queues) { mQueues = queues; }
        public override string ToString() { return Name; }
    }
}
