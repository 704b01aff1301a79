// Stand-in for the host's personnel business layer (PersonnelWrapper): kinds of workflow.
namespace PersonnelWrapper
{
    public enum WorkflowTypeEnum { WT_ENTRY, WT_MFA }
}
