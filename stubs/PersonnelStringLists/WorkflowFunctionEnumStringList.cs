// Stand-in for the host's personnel string lists (PersonnelStringLists): the names of the workflow step functions.
using System;
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
    public partial class WorkflowFunctionEnumStringList : TTntStringList
    {
        public WorkflowFunctionEnumStringList()
        {
            Add("Stammdaten", WorkflowFunctionEnum.WF_MASTER); Add("Beschäftigung", WorkflowFunctionEnum.WF_EMPLOYMENT); Add("Zuordnungen", WorkflowFunctionEnum.WF_ASSIGNMENT);
            Add("Steuer", WorkflowFunctionEnum.WF_TAX); Add("Sozialversicherung", WorkflowFunctionEnum.WF_SOCIALINSURANCE); Add("Bankverbindung", WorkflowFunctionEnum.WF_BANK);
            Add("Entgelt", WorkflowFunctionEnum.WF_WAGE); Add("Zeitwirtschaft", WorkflowFunctionEnum.WF_TIME);
        }
        public string GetString(WorkflowFunctionEnum value) { return GetString(mObjects.IndexOf(value)); }
        public WorkflowFunctionEnum GetEnum(string text) { object o = GetObject(IndexOf(text)); return o == null ? default(WorkflowFunctionEnum) : (WorkflowFunctionEnum)o; }
    }
}
