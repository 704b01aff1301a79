// Stand-in for the host's personnel string lists (PersonnelStringLists): the workflows of a kind; the first line stands for no workflow.
using System;
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
    public partial class PWorkflowStringList : TTntStringList
    {
        public PWorkflowStringList(WorkflowTypeEnum type)
        {
            Add("", null);
            foreach (PWorkflow w in PWorkflow.GetWorkflows(type)) Add(w.Name, w);
        }
        public PWorkflow GetObject(ref int index) { return GetObject(index) as PWorkflow; }
    }
}
