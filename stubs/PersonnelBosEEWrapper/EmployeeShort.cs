// Stand-in for the host's personnel business layer (PersonnelBosEEWrapper): an employee's short record.
using BaseWrapper;

namespace PersonnelBosEEWrapper
{
    public partial class EmployeeShort : BoBase
    {
        public int PersonnelNumber;
        public string Surname = "";
        public string Firstname = "";
        public string CompanyOid;
        public VDate ExitDate = new VDate(VDate.EMPTYDATE);

        public EmployeeShort() { }
        /// <summary>A copy of the employee (the same object id).</summary>
        public EmployeeShort(EmployeeShort other)
        {
            if (other == null) return;
            ObjectID = other.ObjectID;
            foreach (System.Reflection.FieldInfo f in typeof(EmployeeShort).GetFields()) f.SetValue(this, f.GetValue(other));
            ExitDate = new VDate(other.ExitDate);
        }

        public int GetPersonnelNumber() { return PersonnelNumber; }
        public string GetSurname() { return Surname; }
        public string GetFirstname() { return Firstname; }
        public override bool IsNew() { return ObjectID == null; }
    }
}
