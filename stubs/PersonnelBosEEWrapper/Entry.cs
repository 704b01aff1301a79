// Stand-in for the host's personnel business layer (PersonnelBosEEWrapper): the data of an employee
// being hired, also the form a migration record (an employee taken over from another system) has.
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using PersonnelWrapper;

namespace PersonnelBosEEWrapper
{
    public partial class Entry : BoBase
    {
        public string OidPCompany = "";
        public int PersonnelNumber;
        public string Surname = "";
        public string Firstname = "";
        public VDate DateOfBirth = new VDate(VDate.EMPTYDATE);
        public string OidStateLanguage = "";
        public string NamePrefix = "";
        public string NameAffix = "";
        public string Title = "";
        public SexEnum Sex;
        public FormOfAddressEnum FormOfAddrEnum;
        public string FormOfAddress = "";
        public string FormOfLetter = "";
        public string Street = "";
        public string StreetNumber = "";
        public string OidState = "";
        public string PostalCode = "";
        public string Domicile = "";
        public string AddressAddendum = "";
        public CivilStatusEnum CivilStatus;
        public VDate DateOfEntry = new VDate(VDate.EMPTYDATE);
        public VDate DateOfEntrySI = new VDate(VDate.EMPTYDATE);
        public VDate ContractStart = new VDate(VDate.EMPTYDATE);
        public VDate ProbationStart = new VDate(VDate.EMPTYDATE);
        public VDate ProbationEnd = new VDate(VDate.EMPTYDATE);
        public VDate AllowableEntryDate = new VDate(VDate.EMPTYDATE);
        public VDate EntryDateBranche = new VDate(VDate.EMPTYDATE);
        public string OidEntryReason = "";
        public bool LimitedEmployment;
        public VDate EmploymentLtdBy = new VDate(VDate.EMPTYDATE);
        public bool LimitedWorkPermit;
        public VDate WorkPermitLtdBy = new VDate(VDate.EMPTYDATE);
        public bool LtdResidencePermit;
        public VDate ResidPermitLtdBy = new VDate(VDate.EMPTYDATE);
        public VDate PassportValidTo = new VDate(VDate.EMPTYDATE);
        public string OidOccupationPriorER = "";
        public string OidOccupationGroupPriorER = "";
        public string OidOccupationReEntry = "";
        public string OidOccupationGroupReEntry = "";
        public string OidPlant = "";
        public string OidEmployeeCircle = "";
        public string OidEmployeeGroup = "";
        public string OidEmployeeFunction = "";
        public string OidDepartment = "";
        public string OidOrgUnit = "";
        public string OidCostCenter = "";
        public string OidCostUnit = "";
        public string OidPersonInCharge1 = "";
        public string OidPersonInCharge2 = "";
        public string PCompanyKeyOfMigration = "";
        public string PersonnelnumberOfMigration = "";
        public bool AutomaticPersonInCharge1;
        public bool AutomaticPersonInCharge2;
        public string OidPlantPlace = "";

        public Entry() { }
        public Entry(Entry other) { CopyFrom(other); }

        public string GetOidPCompany() { return OidPCompany; }
        public void SetOidPCompany(string value) { OidPCompany = value ?? ""; }
        public int GetPersonnelNumber() { return PersonnelNumber; }
        public void SetPersonnelNumber(int value) { PersonnelNumber = value; }
        public string GetSurname() { return Surname; }
        public void SetSurname(string value) { Surname = value ?? ""; }
        public string GetFirstname() { return Firstname; }
        public void SetFirstname(string value) { Firstname = value ?? ""; }
        public VDate GetDateOfBirth() { return DateOfBirth; }
        public void SetDateOfBirth(VDate value) { DateOfBirth = value == null ? new VDate(VDate.EMPTYDATE) : new VDate(value); }
        public string GetOidStateLanguage() { return OidStateLanguage; }
        public void SetOidStateLanguage(string value) { OidStateLanguage = value ?? ""; }
        public string GetNamePrefix() { return NamePrefix; }
        public void SetNamePrefix(string value) { NamePrefix = value ?? ""; }
        public string GetNameAffix() { return NameAffix; }
        public void SetNameAffix(string value) { NameAffix = value ?? ""; }
        public string GetTitle() { return Title; }
        public void SetTitle(string value) { Title = value ?? ""; }
        public SexEnum GetSex() { return Sex; }
        public void SetSex(SexEnum value) { Sex = value; }
        public FormOfAddressEnum GetFormOfAddrEnum() { return FormOfAddrEnum; }
        public void SetFormOfAddrEnum(FormOfAddressEnum value) { FormOfAddrEnum = value; }
        public string GetFormOfAddress() { return FormOfAddress; }
        public void SetFormOfAddress(string value) { FormOfAddress = value ?? ""; }
        public string GetFormOfLetter() { return FormOfLetter; }
        public void SetFormOfLetter(string value) { FormOfLetter = value ?? ""; }
        public string GetStreet() { return Street; }
        public void SetStreet(string value) { Street = value ?? ""; }
        public string GetStreetNumber() { return StreetNumber; }
        public void SetStreetNumber(string value) { StreetNumber = value ?? ""; }
        public string GetOidState() { return OidState; }
        public void SetOidState(string value) { OidState = value ?? ""; }
        public string GetPostalCode() { return PostalCode; }
        public void SetPostalCode(string value) { PostalCode = value ?? ""; }
        public string GetDomicile() { return Domicile; }
        public void SetDomicile(string value) { Domicile = value ?? ""; }
        public string GetAddressAddendum() { return AddressAddendum; }
        public void SetAddressAddendum(string value) { AddressAddendum = value ?? ""; }
        public CivilStatusEnum GetCivilStatus() { return CivilStatus; }
        public void SetCivilStatus(CivilStatusEnum value) { CivilStatus = value; }
        public VDate GetDateOfEntry() { return DateOfEntry; }
        public void SetDateOfEntry(VDate value) { DateOfEntry = value == null ? new VDate(VDate.EMPTYDATE) : new VDate(value); }
        public VDate GetDateOfEntrySI() { return DateOfEntrySI; }
        public void SetDateOfEntrySI(VDate value) { DateOfEntrySI = value == null ? new VDate(VDate.EMPTYDATE) : new VDate(value); }
        public VDate GetContractStart() { return ContractStart; }
        public void SetContractStart(VDate value) { ContractStart = value == null ? new VDate(VDate.EMPTYDATE) : new VDate(value); }
        public VDate GetProbationStart() { return ProbationStart; }
        public void SetProbationStart(VDate value) { ProbationStart = value == null ? new VDate(VDate.EMPTYDATE) : new VDate(value); }
        public VDate GetProbationEnd() { return ProbationEnd; }
        public void SetProbationEnd(VDate value) { ProbationEnd = value == null ? new VDate(VDate.EMPTYDATE) : new VDate(value); }
        public VDate GetAllowableEntryDate() { return AllowableEntryDate; }
        public void SetAllowableEntryDate(VDate value) { AllowableEntryDate = value == null ? new VDate(VDate.EMPTYDATE) : new VDate(value); }
        public VDate GetEntryDateBranche() { return EntryDateBranche; }
        public void SetEntryDateBranche(VDate value) { EntryDateBranche = value == null ? new VDate(VDate.EMPTYDATE) : new VDate(value); }
        public string GetOidEntryReason() { return OidEntryReason; }
        public void SetOidEntryReason(string value) { OidEntryReason = value ?? ""; }
        public bool GetLimitedEmployment() { return LimitedEmployment; }
        public void SetLimitedEmployment(bool value) { LimitedEmployment = value; }
        public VDate GetEmploymentLtdBy() { return EmploymentLtdBy; }
        public void SetEmploymentLtdBy(VDate value) { EmploymentLtdBy = value == null ? new VDate(VDate.EMPTYDATE) : new VDate(value); }
        public bool GetLimitedWorkPermit() { return LimitedWorkPermit; }
        public void SetLimitedWorkPermit(bool value) { LimitedWorkPermit = value; }
        public VDate GetWorkPermitLtdBy() { return WorkPermitLtdBy; }
        public void SetWorkPermitLtdBy(VDate value) { WorkPermitLtdBy = value == null ? new VDate(VDate.EMPTYDATE) : new VDate(value); }
        public bool GetLtdResidencePermit() { return LtdResidencePermit; }
        public void SetLtdResidencePermit(bool value) { LtdResidencePermit = value; }
        public VDate GetResidPermitLtdBy() { return ResidPermitLtdBy; }
        public void SetResidPermitLtdBy(VDate value) { ResidPermitLtdBy = value == null ? new VDate(VDate.EMPTYDATE) : new VDate(value); }
        public VDate GetPassportValidTo() { return PassportValidTo; }
        public void SetPassportValidTo(VDate value) { PassportValidTo = value == null ? new VDate(VDate.EMPTYDATE) : new VDate(value); }
        public string GetOidOccupationPriorER() { return OidOccupationPriorER; }
        public void SetOidOccupationPriorER(string value) { OidOccupationPriorER = value ?? ""; }
        public string GetOidOccupationGroupPriorER() { return OidOccupationGroupPriorER; }
        public void SetOidOccupationGroupPriorER(string value) { OidOccupationGroupPriorER = value ?? ""; }
        public string GetOidOccupationReEntry() { return OidOccupationReEntry; }
        public void SetOidOccupationReEntry(string value) { OidOccupationReEntry = value ?? ""; }
        public string GetOidOccupationGroupReEntry() { return OidOccupationGroupReEntry; }
        public void SetOidOccupationGroupReEntry(string value) { OidOccupationGroupReEntry = value ?? ""; }
        public string GetOidPlant() { return OidPlant; }
        public void SetOidPlant(string value) { OidPlant = value ?? ""; }
        public string GetOidEmployeeCircle() { return OidEmployeeCircle; }
        public void SetOidEmployeeCircle(string value) { OidEmployeeCircle = value ?? ""; }
        public string GetOidEmployeeGroup() { return OidEmployeeGroup; }
        public void SetOidEmployeeGroup(string value) { OidEmployeeGroup = value ?? ""; }
        public string GetOidEmployeeFunction() { return OidEmployeeFunction; }
        public void SetOidEmployeeFunction(string value) { OidEmployeeFunction = value ?? ""; }
        public string GetOidDepartment() { return OidDepartment; }
        public void SetOidDepartment(string value) { OidDepartment = value ?? ""; }
        public string GetOidOrgUnit() { return OidOrgUnit; }
        public void SetOidOrgUnit(string value) { OidOrgUnit = value ?? ""; }
        public string GetOidCostCenter() { return OidCostCenter; }
        public void SetOidCostCenter(string value) { OidCostCenter = value ?? ""; }
        public string GetOidCostUnit() { return OidCostUnit; }
        public void SetOidCostUnit(string value) { OidCostUnit = value ?? ""; }
        public string GetOidPersonInCharge1() { return OidPersonInCharge1; }
        public void SetOidPersonInCharge1(string value) { OidPersonInCharge1 = value ?? ""; }
        public string GetOidPersonInCharge2() { return OidPersonInCharge2; }
        public void SetOidPersonInCharge2(string value) { OidPersonInCharge2 = value ?? ""; }
        public string GetPCompanyKeyOfMigration() { return PCompanyKeyOfMigration; }
        public void SetPCompanyKeyOfMigration(string value) { PCompanyKeyOfMigration = value ?? ""; }
        public string GetPersonnelnumberOfMigration() { return PersonnelnumberOfMigration; }
        public void SetPersonnelnumberOfMigration(string value) { PersonnelnumberOfMigration = value ?? ""; }
        public bool GetAutomaticPersonInCharge1() { return AutomaticPersonInCharge1; }
        public void SetAutomaticPersonInCharge1(bool value) { AutomaticPersonInCharge1 = value; }
        public bool GetAutomaticPersonInCharge2() { return AutomaticPersonInCharge2; }
        public void SetAutomaticPersonInCharge2(bool value) { AutomaticPersonInCharge2 = value; }
        public string GetOidPlantPlace() { return OidPlantPlace; }
        public void SetOidPlantPlace(string value) { OidPlantPlace = value ?? ""; }

        /// <summary>The errors recorded against this record (a migration's takeover errors).</summary>
        public List<Error> GetErrors() { return Store.Where<Error>(e => e.OidEntry != null && e.OidEntry == ObjectID); }
        public int GetErrorCount() { return GetErrors().Count; }

        /// <summary>The employee licence for the given number of further employees: the stand-in holds no
        /// licence, so the check fails and reports the figures.</summary>
        public static EmployeeQuantity CheckEntryAllowance(string additional)
        {
            decimal add = decimal.Parse(additional, System.Globalization.CultureInfo.InvariantCulture);
            int active = EEEmployment.GetActiveCount();
            return new EmployeeQuantity(false, "Es ist keine gültige Mitarbeiterlizenz vorhanden.", active, active + add, 0);
        }

        /// <summary>The smallest personnel number from the given one on that no employee of the company has.</summary>
        public static int GetNextNotUsedPersonnelnumber(string oidPCompany, int from)
        {
            int n = Math.Max(from, 1);
            while (EEMaster.IsUsed(oidPCompany, n)) n++;
            return n;
        }

        /// <summary>Hires the employee: stored under the entered personnel number, or the next free one.</summary>
        public EEMaster CreateEntry(bool retroactive, DateTime journalizedUntil)
        {
            Master personal = new Master();
            personal.TakeFrom(this);
            Employment contract = new Employment();
            contract.TakeFrom(this);
            int pnr = PersonnelNumber > 0 ? PersonnelNumber : EEMaster.NextPersonnelNumber(OidPCompany);
            EEMaster master = EEMaster.Hire(personal, OidPCompany, pnr, DateOfEntry, contract);
            Store.Record("entry " + pnr + (retroactive ? " retroactive, journalized until " + journalizedUntil.ToString("dd.MM.yyyy") : ""));
            return master;
        }

        /// <summary>Hires the employee as a copy of a reference employee.</summary>
        public EEMaster CreateEntryCopy(string oidReferenceEmployee, bool retroactive, DateTime journalizedUntil)
        {
            EEMaster.GetObjectFromObjectId(oidReferenceEmployee, VDate.MAXDATE, VDate.MAXDATE);
            EEMaster master = CreateEntry(retroactive, journalizedUntil);
            Store.Record("entry " + master.PersonnelNumber + " copied from employee " + oidReferenceEmployee);
            return master;
        }
    }
}
