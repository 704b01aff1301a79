// Stand-in for the host's personnel workflow objects (PersonnelBosEEWrapper): a workflow is a
// queue of follow-up dialogs that the parts hand on to each other.
using System.Collections.Generic;
using BaseWrapper;

namespace PersonnelBosEEWrapper
{
    public partial class PWorkflow : BoBase
    {
        public string Name = "";
        public string EndString = "Der Workflow ist beendet.";
        public List<WorkflowQueue> Queues = new List<WorkflowQueue>();
        public EEEmployment WfEmployment;
        public string OidReferenceEmployee;
        public bool IsEmployeeCopy;
        public CompanyShort Company;
        /// <summary>The controller of the dialog that handed the workflow on.</summary>
        public PersonnelGui.VPWfDocumentController PreviousController;

        public PWorkflow() { }
        public PWorkflow(PWorkflow other)
        {
            if (other == null) return;
            ObjectID = other.ObjectID; Name = other.Name; EndString = other.EndString; Queues = new List<WorkflowQueue>(other.Queues);
        }

        public List<WorkflowQueue> GetWorkflowQueues() { return Queues; }
        public void SetWorkflowQueues(List<WorkflowQueue> queues) { Queues = queues; }
        public string GetEndString() { return EndString; }
        public void SetCompanyShort(CompanyShort company) { Company = company; }
        public override string ToString() { return Name; }
    }

    /// <summary>One step of a workflow: the dialog it opens and the question that offers it.</summary>
    public partial class WorkflowQueue : BoBase
    {
        public string Question = "";
        public string FormClassName = "";
        public string PackageName = "";
        public bool Done;

        public string GetQuestion() { return Question; }
        public string GetFormClassName() { return FormClassName; }
        public string GetPackageName() { return PackageName; }
        /// <summary>The licence for the step's module: the stand-in never grants it.</summary>
        public bool CheckLicense() { return false; }
    }

    /// <summary>An employee's employment.</summary>
    public partial class EEEmployment : BoBase
    {
        public EmployeeShort Employee;
    }
}
