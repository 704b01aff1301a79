// Stand-in for the host's personnel business layer (PersonnelBosEEWrapper): an employee continued under
// a new personnel number (successor). Creating it copies the reference employee; the further steps are
// the server's work, which the stand-in records; a step that needs a person's input in its document fails
// until that document has carried it out.
using System;
using System.Linq;
using BaseWrapper;

namespace PersonnelBosEEWrapper
{
    public static partial class EESuccessor
    {
        /// <summary>Creates the successor: the reference employee's personal data and employment under the
        /// entered personnel number (or the company's next one), from the entry date on.</summary>
        public static EESuccessorResult CreateEESuccessor(EESuccessorCreate create)
        {
            EEMaster old = EEMaster.GetObjectFromObjectId(create.OldOidEE, VDate.MAXDATE, VDate.MAXDATE);
            EEEmployment oldEmployment = EEEmployment.GetObjectFromObjectId(create.OldOidEE, VDate.MAXDATE, VDate.MAXDATE);
            Entry entry = create.Entry;
            if (entry.DateOfEntry.IsEmpty()) throw new VException("Priravio", "Das Eintrittsdatum fehlt.", 0, false);
            string company = string.IsNullOrEmpty(entry.OidPCompany) ? old.OidPCompany : entry.OidPCompany;
            int pnr = entry.PersonnelNumber > 0 ? entry.PersonnelNumber : EEMaster.NextPersonnelNumber(company);
            EEMaster master = EEMaster.Hire(old, company, pnr, entry.DateOfEntry, oldEmployment.GetEmployment());
            Store.Record("successor " + pnr + " created from employee " + old.PersonnelNumber);
            return new EESuccessorResult(master.ObjectID, pnr);
        }

        /// <summary>Carries out one step for the successor.</summary>
        public static EESuccessorResult NextStepEESuccessor(EESuccessorStep step)
        {
            EEMaster master = EEMaster.GetObjectFromObjectId(step.NewOidEE, VDate.MAXDATE, VDate.MAXDATE);
            WorkflowQueue queue = Store.All<WorkflowQueue>().FirstOrDefault(q => q.WfFunction == step.WfFunction && q.Manual);
            if (queue != null && !IsStepSuccessful(step))
                throw new VException("Priravio", "Der Schritt '" + queue.Question + "' muss im Dialog " + queue.FormClassName + " bearbeitet werden.", 0, false);
            if (!IsStepSuccessful(step)) new EESuccessorStep { WfFunction = step.WfFunction, NewOidEE = step.NewOidEE }.Commit();
            Store.Record("successor " + master.PersonnelNumber + " step " + step.WfFunction);
            return new EESuccessorResult(master.ObjectID, master.PersonnelNumber);
        }

        /// <summary>Whether the step has been carried out for the successor.</summary>
        public static bool IsStepSuccessful(EESuccessorStep step)
        {
            return Store.All<EESuccessorStep>().Any(s => s.NewOidEE == step.NewOidEE && s.WfFunction == step.WfFunction);
        }

        /// <summary>Closes the successor process of the reference employee.</summary>
        public static void FinishEESuccessor(string oidReferenceEmployee)
        {
            EEMaster old = EEMaster.GetObjectFromObjectId(oidReferenceEmployee, VDate.MAXDATE, VDate.MAXDATE);
            Store.Record("successor of employee " + old.PersonnelNumber + " finished");
        }
    }
}
