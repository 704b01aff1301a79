// Stand-in for the host's personnel business layer (PersonnelBosEEWrapper): one workflow step of a
// successor employee; stored once it has been carried out.
using System;
using BaseWrapper;
using PersonnelWrapper;

namespace PersonnelBosEEWrapper
{
    public partial class EESuccessorStep : BoBase
    {
        public WorkflowFunctionEnum WfFunction;
        public string NewOidEE;
        public void SetWfFunction(WorkflowFunctionEnum f) { WfFunction = f; }
        public void SetNewOidEE(string oid) { NewOidEE = oid; }
    }
}
