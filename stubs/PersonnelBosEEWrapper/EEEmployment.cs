// Stand-in for the host's personnel business layer (PersonnelBosEEWrapper): an employee's employment
// as the entry documents (parts 007, 008) read it: the employee, the entry date and the contract data.
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace PersonnelBosEEWrapper
{
    public partial class EEEmployment
    {
        public VDate DateOfEntry = new VDate(VDate.EMPTYDATE);
        public Employment Employment = new Employment();

        public EEEmployment() { }
        public EEEmployment(EEEmployment other) { CopyFrom(other); }

        /// <summary>The employment of the employee with that oid.</summary>
        public static EEEmployment GetObjectFromObjectId(string oid, VDate validFrom, VDate effectiveFrom)
        {
            EEEmployment e = Store.All<EEEmployment>().FirstOrDefault(x => x.Employee != null && x.Employee.ObjectID == oid);
            if (e == null) throw new VException("Priravio", "Beschäftigung nicht gefunden: " + oid, 0, false);
            return e;
        }

        /// <summary>The employments of employees who have not left that match any of the filters.</summary>
        public static List<EEEmployment> GetActiveEmployments(List<EEEmploymentFilter> filters, BaseWrapper.Sortierung sortierung)
        {
            return Store.Where<EEEmployment>(e => e.IsActive() && (filters == null || filters.Count == 0 || filters.Any(f => f.Matches(e))))
                .OrderBy(e => e.GetOidPCompany()).ThenBy(e => e.GetPersonnelNumber()).ToList();
        }

        public static int GetActiveCount() { return Store.Where<EEEmployment>(e => e.IsActive()).Count; }

        public bool IsActive() { return Employee != null && (Employee.ExitDate.IsEmpty() || Employee.ExitDate >= VDate.Today()); }
        public void Assign(EEEmployment other) { CopyFrom(other); }
        public EmployeeShort GetRoot() { return Employee; }
        public Employment GetEmployment() { return Employment; }
        public string GetOidPCompany() { return Employee == null ? "" : Employee.CompanyOid; }
        public string GetOidEE() { return Employee == null ? null : Employee.ObjectID; }
        public int GetPersonnelNumber() { return Employee == null ? 0 : Employee.PersonnelNumber; }
    }
}
