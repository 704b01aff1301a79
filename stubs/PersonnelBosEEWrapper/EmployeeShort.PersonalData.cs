// Stand-in members of the host's employee record used by part 003: the personal data an A1 request
// is suggested from, and the dates the employment list shows.
using BaseWrapper;

namespace PersonnelBosEEWrapper
{
    public partial class EmployeeShort
    {
        public string Sex = "", BirthName = "", PlaceOfBirth = "", InsuranceNumber = "", Nationality = "";
        public string Street = "", HouseNumber = "", PostalCode = "", City = "", Country = "";
        public VDate DateOfBirth = new VDate(VDate.EMPTYDATE), DateOfEntry = new VDate(VDate.EMPTYDATE), JournalizedUntil = new VDate(VDate.EMPTYDATE);

        public VDate GetDateOfEntry() { return DateOfEntry; }
        public VDate GetDateOfWithDrawal() { return ExitDate; }
        public VDate GetJournalizedUntil() { return JournalizedUntil; }
        public string GetOidPCompany() { return CompanyOid; }
    }
}
