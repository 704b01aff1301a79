// Stand-in for the host's personnel workflow objects (PersonnelBosEEWrapper): the workflows of a kind,
// as the entry documents (parts 007, 008) offer them.
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using PersonnelWrapper;

namespace PersonnelBosEEWrapper
{
    public partial class PWorkflow
    {
        public WorkflowTypeEnum WfType;

        public void SetWfType(WorkflowTypeEnum type) { WfType = type; }

        /// <summary>The stored workflows of a kind, each with fresh copies of its steps in their order.</summary>
        public static List<PWorkflow> GetWorkflows(WorkflowTypeEnum type)
        {
            List<PWorkflow> result = new List<PWorkflow>();
            foreach (PWorkflow w in Store.Where<PWorkflow>(x => x.WfType == type))
            {
                PWorkflow copy = new PWorkflow(w) { WfType = w.WfType };
                copy.Queues = Store.Where<WorkflowQueue>(q => q.OidWorkflow == w.ObjectID).OrderBy(q => q.SerialNumber).Select(q => new WorkflowQueue(q)).ToList();
                result.Add(copy);
            }
            return result;
        }
    }
}
