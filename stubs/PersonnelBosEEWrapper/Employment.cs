// Stand-in for the host's personnel business layer (PersonnelBosEEWrapper): the contract data of an employment.
using System;
using BaseWrapper;

namespace PersonnelBosEEWrapper
{
    public partial class Employment : BoBase
    {
        public VDate ContractStart = new VDate(VDate.EMPTYDATE), ProbationStart = new VDate(VDate.EMPTYDATE), ProbationEnd = new VDate(VDate.EMPTYDATE), AllowableEntryDate = new VDate(VDate.EMPTYDATE),
            EntryDateBranche = new VDate(VDate.EMPTYDATE), EmploymentLtdBy = new VDate(VDate.EMPTYDATE), WorkPermitLtdBy = new VDate(VDate.EMPTYDATE), ResidPermitLtdBy = new VDate(VDate.EMPTYDATE), PassportValidTo = new VDate(VDate.EMPTYDATE);
        public bool LimitedEmployment, LimitedWorkPermit, LtdResidencePermit;

        public Employment() { }
        public Employment(Employment other) { CopyFrom(other); }

        public VDate GetContractStart() { return ContractStart; }
        public VDate GetProbationStart() { return ProbationStart; }
        public VDate GetProbationEnd() { return ProbationEnd; }
        public VDate GetAllowableEntryDate() { return AllowableEntryDate; }
        public VDate GetEntryDateBranche() { return EntryDateBranche; }
        public bool GetLimitedEmployment() { return LimitedEmployment; }
        public VDate GetEmploymentLtdBy() { return EmploymentLtdBy; }
        public bool GetLimitedWorkPermit() { return LimitedWorkPermit; }
        public VDate GetWorkPermitLtdBy() { return WorkPermitLtdBy; }
        public bool GetLtdResidencePermit() { return LtdResidencePermit; }
        public VDate GetResidPermitLtdBy() { return ResidPermitLtdBy; }
        public VDate GetPassportValidTo() { return PassportValidTo; }

        /// <summary>Takes the contract data of an entry.</summary>
        public void TakeFrom(Entry e)
        {
            ContractStart = e.ContractStart; ProbationStart = e.ProbationStart; ProbationEnd = e.ProbationEnd; AllowableEntryDate = e.AllowableEntryDate;
            EntryDateBranche = e.EntryDateBranche; LimitedEmployment = e.LimitedEmployment; EmploymentLtdBy = e.EmploymentLtdBy;
            LimitedWorkPermit = e.LimitedWorkPermit; WorkPermitLtdBy = e.WorkPermitLtdBy; LtdResidencePermit = e.LtdResidencePermit;
            ResidPermitLtdBy = e.ResidPermitLtdBy; PassportValidTo = e.PassportValidTo;
        }
    }
}
