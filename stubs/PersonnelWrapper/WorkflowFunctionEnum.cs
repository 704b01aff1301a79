// Stand-in for the host's personnel business layer (PersonnelWrapper): the functions a workflow step runs.
namespace PersonnelWrapper
{
    public enum WorkflowFunctionEnum { WF_MASTER, WF_EMPLOYMENT, WF_ASSIGNMENT, WF_TAX, WF_SOCIALINSURANCE, WF_BANK, WF_WAGE, WF_TIME }
}
