// Stand-in for the host's company-assignment business layer (PersonnelCompassignmentWrapper):
// which assignment criteria a company uses.
using BaseWrapper;

namespace PersonnelCompassignmentWrapper
{
    public partial class CompanySettings : BoBase
    {
        public string OidPCompany;
        public bool UsePlants, UseEmployeeCircle, UseEmployeeGroup, UseEmployeeFunction, UseCostCenter, UseCostUnit,
            UseDepartment, UseOrgUnit, UsePersonInCharge1, UsePersonInCharge2;

        public CompanySettings() { }
        public CompanySettings(CompanySettings other) { Assign(other); }

        public void Assign(CompanySettings o)
        {
            if (o == null) return;
            OidPCompany = o.OidPCompany; UsePlants = o.UsePlants; UseEmployeeCircle = o.UseEmployeeCircle;
            UseEmployeeGroup = o.UseEmployeeGroup; UseEmployeeFunction = o.UseEmployeeFunction; UseCostCenter = o.UseCostCenter;
            UseCostUnit = o.UseCostUnit; UseDepartment = o.UseDepartment; UseOrgUnit = o.UseOrgUnit;
            UsePersonInCharge1 = o.UsePersonInCharge1; UsePersonInCharge2 = o.UsePersonInCharge2;
        }

        public bool GetUsePlants() { return UsePlants; }
        public bool GetUseEmployeeCircle() { return UseEmployeeCircle; }
        public bool GetUseEmployeeGroup() { return UseEmployeeGroup; }
        public bool GetUseEmployeeFunction() { return UseEmployeeFunction; }
        public bool GetUseCostCenter() { return UseCostCenter; }
        public bool GetUseCostUnit() { return UseCostUnit; }
        public bool GetUseDepartment() { return UseDepartment; }
        public bool GetUseOrgUnit() { return UseOrgUnit; }
        public bool GetUsePersonInCharge1() { return UsePersonInCharge1; }
        public bool GetUsePersonInCharge2() { return UsePersonInCharge2; }
    }
}
