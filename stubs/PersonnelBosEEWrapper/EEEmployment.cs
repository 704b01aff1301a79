// Stand-in for the host's personnel business layer (PersonnelBosEEWrapper): an employee's employment
// in a company (personnel number, entry date, contract data).
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace PersonnelBosEEWrapper
{
    public partial class EEEmployment : Employment
    {
        public string OidEE;
        public string OidPCompany;
        public int PersonnelNumber;
        public VDate DateOfEntry = new VDate();
        public VDate DateOfLeaving = new VDate();

        public EEEmployment() { }
        public EEEmployment(EEEmployment other) { CopyFrom(other); }

        /// <summary>The employment of the employee with that oid (or the employment with that oid).</summary>
        public static EEEmployment GetObjectFromObjectId(string oid, VDate validFrom, VDate effectiveFrom)
        {
            EEEmployment e = Store.All<EEEmployment>().FirstOrDefault(x => x.OidEE == oid) ?? Store.Find<EEEmployment>(oid);
            if (e == null) throw new VException("Priravio", "Beschäftigung nicht gefunden: " + oid, 0, false);
            return e;
        }

        /// <summary>The employments without a leaving date that match any of the filters.</summary>
        public static List<EEEmployment> GetActiveEmployments(List<EEEmploymentFilter> filters, PersonnelWrapper.Sortierung sortierung)
        {
            return Store.Where<EEEmployment>(e => e.IsActive() && (filters == null || filters.Count == 0 || filters.Any(f => f.Matches(e))))
                .OrderBy(e => e.OidPCompany).ThenBy(e => e.PersonnelNumber).ToList();
        }

        public static int GetActiveCount() { return Store.Where<EEEmployment>(e => e.IsActive()).Count; }

        public bool IsActive() { return DateOfLeaving.IsEmpty() || DateOfLeaving >= VDate.Today(); }
        public void Assign(EEEmployment other) { CopyFrom(other); }
        public EEEmployment GetRoot() { return this; }
        public Employment GetEmployment() { return this; }
        public string GetOidPCompany() { return OidPCompany; }
        public string GetOidEE() { return OidEE; }
        public int GetPersonnelNumber() { return PersonnelNumber; }

        /// <summary>Takes the contract data of an entry for the employee just created.</summary>
        public void TakeFrom(Entry e, EEMaster master)
        {
            OidEE = master.ObjectID; OidPCompany = e.OidPCompany; PersonnelNumber = e.PersonnelNumber; DateOfEntry = new VDate(e.DateOfEntry);
            ContractStart = e.ContractStart; ProbationStart = e.ProbationStart; ProbationEnd = e.ProbationEnd; AllowableEntryDate = e.AllowableEntryDate;
            EntryDateBranche = e.EntryDateBranche; LimitedEmployment = e.LimitedEmployment; EmploymentLtdBy = e.EmploymentLtdBy;
            LimitedWorkPermit = e.LimitedWorkPermit; WorkPermitLtdBy = e.WorkPermitLtdBy; LtdResidencePermit = e.LtdResidencePermit;
            ResidPermitLtdBy = e.ResidPermitLtdBy; PassportValidTo = e.PassportValidTo;
        }
    }
}
