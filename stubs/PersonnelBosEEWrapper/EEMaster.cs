// Stand-in for the host's personnel business layer (PersonnelBosEEWrapper): an employee of a company
// with personnel number and personal data (same object id as the employee's short record).
using System;
using System.Linq;
using BaseWrapper;

namespace PersonnelBosEEWrapper
{
    public partial class EEMaster : Master
    {
        public string OidPCompany;
        public int PersonnelNumber;

        public EEMaster() { }
        public EEMaster(EEMaster other) { CopyFrom(other); }

        public static EEMaster GetObjectFromObjectId(string oid, VDate validFrom, VDate effectiveFrom)
        {
            EEMaster m = Store.Find<EEMaster>(oid);
            if (m == null) throw new VException("Priravio", "Mitarbeiter nicht gefunden: " + oid, 0, false);
            return m;
        }

        public EEMaster GetRoot() { return this; }
        public Master GetHistory() { return this; }
        public int GetPersonnelNumber() { return PersonnelNumber; }
        public string GetOidPCompany() { return OidPCompany; }

        /// <summary>Whether a personnel number is taken in the company.</summary>
        public static bool IsUsed(string oidPCompany, int personnelNumber)
        {
            return Store.All<EmployeeShort>().Any(e => e.CompanyOid == oidPCompany && e.PersonnelNumber == personnelNumber);
        }

        /// <summary>The number a new employee gets when none is entered: the one after the company's highest.</summary>
        public static int NextPersonnelNumber(string oidPCompany)
        {
            return Store.All<EmployeeShort>().Where(e => e.CompanyOid == oidPCompany).Select(e => e.PersonnelNumber).DefaultIfEmpty(0).Max() + 1;
        }

        /// <summary>Stores a new employee: short record, personal data and employment from the entry date on.</summary>
        public static EEMaster Hire(Master personal, string oidPCompany, int personnelNumber, VDate dateOfEntry, Employment contract)
        {
            if (IsUsed(oidPCompany, personnelNumber))
                throw new VException("Priravio", "Die Personalnummer " + personnelNumber + " ist bereits vergeben.", 0, false);
            EmployeeShort shortRecord = new EmployeeShort { PersonnelNumber = personnelNumber, Surname = personal.Surname, Firstname = personal.Firstname, CompanyOid = oidPCompany };
            shortRecord.Commit();
            EEMaster master = new EEMaster();
            master.CopyFrom(personal);
            master.ObjectID = shortRecord.ObjectID;
            master.OidPCompany = oidPCompany;
            master.PersonnelNumber = personnelNumber;
            master.Commit();
            Employment employment = new Employment(contract) { ObjectID = null };
            employment.Commit();
            new EEEmployment { Employee = shortRecord, DateOfEntry = new VDate(dateOfEntry), Employment = employment }.Commit();
            return master;
        }
    }
}
