// Stand-in for the host's employee/employment business objects (PersonnelBosEEWrapper):
// employees and their employments live in the stand-in store; the active-employment query
// applies the filter it is given and hands the rows over by a callback.
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using PersonnelGui;
using PersonnelStringLists;

namespace PersonnelBosEEWrapper
{
    /// <summary>The organisational assignment of one employment.</summary>
    public partial class Employment : IDisposable
    {
        public string OidEmployee = "", OidPlant = "", OidEmployeeCircle = "", OidEmployeeGroup = "", OidEmployeeFunction = "",
            OidCostCenter = "", OidCostUnit = "", OidDepartment = "", OidOrgUnit = "", OidPersonInCharge1 = "", OidPersonInCharge2 = "";

        public Employment() { }
        public Employment(Employment other)
        {
            if (other == null) return;
            foreach (var f in typeof(Employment).GetFields()) f.SetValue(this, f.GetValue(other));
        }

        public string GetOidEmployee() { return OidEmployee; }
        public string GetOidPlant() { return OidPlant; }
        public string GetOidEmployeeCircle() { return OidEmployeeCircle; }
        public string GetOidEmployeeGroup() { return OidEmployeeGroup; }
        public string GetOidEmployeeFunction() { return OidEmployeeFunction; }
        public string GetOidCostCenter() { return OidCostCenter; }
        public string GetOidCostUnit() { return OidCostUnit; }
        public string GetOidDepartment() { return OidDepartment; }
        public string GetOidOrgUnit() { return OidOrgUnit; }
        public string GetOidPersonInCharge1() { return OidPersonInCharge1; }
        public string GetOidPersonInCharge2() { return OidPersonInCharge2; }
        public void Dispose() { }
    }

    /// <summary>An employment of an employee in a company, with its validity.</summary>
    public partial class EEEmployment : BoBase
    {
        public string OidCompany;
        public string OidPlant = "", OidEmployeeCircle = "", OidEmployeeGroup = "", OidEmployeeFunction = "",
            OidCostCenter = "", OidCostUnit = "", OidDepartment = "", OidOrgUnit = "", OidPersonInCharge1 = "", OidPersonInCharge2 = "";
        public VDate ValidFrom = new VDate(), ValidUntil = new VDate(VDate.MAXDATE), EffectiveFrom = new VDate(), EffectiveUntil = new VDate(VDate.MAXDATE);

        public EmployeeShort GetRoot() { return Employee; }

        public Employment GetEmployment()
        {
            return new Employment
            {
                OidEmployee = Employee == null ? "" : Employee.ObjectID, OidPlant = OidPlant, OidEmployeeCircle = OidEmployeeCircle,
                OidEmployeeGroup = OidEmployeeGroup, OidEmployeeFunction = OidEmployeeFunction, OidCostCenter = OidCostCenter,
                OidCostUnit = OidCostUnit, OidDepartment = OidDepartment, OidOrgUnit = OidOrgUnit,
                OidPersonInCharge1 = OidPersonInCharge1, OidPersonInCharge2 = OidPersonInCharge2
            };
        }

        public VDate GetValidFrom() { return ValidFrom; }
        public VDate GetInternalValidFrom() { return ValidFrom; }
        public VDate GetValidUntil() { return ValidUntil; }
        public VDate GetEffectiveFrom() { return EffectiveFrom; }
        public void GetEffectiveUntil(ref VDate date) { date = EffectiveUntil; }

        /// <summary>The company's employments that match one of the filters, sorted by personnel number, at most maxHits.</summary>
        public static EEEmploymentCallback GetActiveEEEmploymentsCB(List<EEEmploymentFilter> filters, Sortierung sort, int maxHits)
        {
            List<EEEmployment> rows = Store.All<EEEmployment>()
                .Where(e => e.Employee != null && filters.Any(f => f.Matches(e)))
                .OrderBy(e => e.Employee.PersonnelNumber).ThenBy(e => e.ValidFrom)
                .Take(maxHits).ToList();
            return new EEEmploymentCallback(rows);
        }
    }

    /// <summary>Hands the rows of a query over one by one; reports the end (code 0) or a stop (code 1).</summary>
    public partial class EEEmploymentCallback : IListCallback<EEEmployment>, IDisposable
    {
        private readonly Queue<EEEmployment> mRows;
        private bool mFinished;
        public event Action<int> EventFinish;

        public EEEmploymentCallback(IEnumerable<EEEmployment> rows) { mRows = new Queue<EEEmployment>(rows); }

        public EEEmployment PopFront()
        {
            if (mRows.Count > 0) return mRows.Dequeue();
            Finish(0);
            return null;
        }

        public void Stop() { mRows.Clear(); Finish(1); }

        private void Finish(int code)
        {
            if (mFinished) return;
            mFinished = true;
            EventFinish?.Invoke(code);
        }

        public void Dispose() { }
    }

    /// <summary>The criteria of the employment query; an empty criterion is not applied.</summary>
    public partial class EEEmploymentFilter : IDisposable
    {
        private string mOidPCompany, mSurname = "", mOidPlant, mOidEmployeeCircle, mOidEmployeeGroup, mOidEmployeeFunction,
            mOidCostCenter, mOidCostUnit, mOidDepartment, mOidOrgUnit, mOidPersonInCharge1, mOidPersonInCharge2;
        private int? mPnr;
        private VDate mFixedDateOfWithDrawal = new VDate();
        private ListDisplayOfEmployeeEnum mListDisplay = ListDisplayOfEmployeeEnum.DEFAULT;

        public void SetOidPCompany(string v) { mOidPCompany = v; }
        public void SetPnr(int v) { mPnr = v; }
        public void SetSurname(string v) { mSurname = v ?? ""; }
        public void SetFixedDateOfWithDrawal(VDate v) { mFixedDateOfWithDrawal = v ?? new VDate(); }
        public void SetOidPlant(string v) { mOidPlant = v; }
        public void SetOidEmployeeCircle(string v) { mOidEmployeeCircle = v; }
        public void SetOidEmployeeGroup(string v) { mOidEmployeeGroup = v; }
        public void SetOidEmployeeFunction(string v) { mOidEmployeeFunction = v; }
        public void SetOidCostCenter(string v) { mOidCostCenter = v; }
        public void SetOidCostUnit(string v) { mOidCostUnit = v; }
        public void SetOidDepartment(string v) { mOidDepartment = v; }
        public void SetOidOrgUnit(string v) { mOidOrgUnit = v; }
        public void SetOidPersonInCharge1(string v) { mOidPersonInCharge1 = v; }
        public void SetOidPersonInCharge2(string v) { mOidPersonInCharge2 = v; }
        public void SetListDisplayOfEmployeeEnum(ListDisplayOfEmployeeEnum v) { mListDisplay = v; }

        private static bool Is(string wanted, string actual) { return string.IsNullOrEmpty(wanted) || wanted == actual; }

        /// <summary>
        /// DEFAULT shows the employees who have not left by the reference date (today when none is
        /// given); DISPLAY_ALL shows those who have left as well. The name matches from its start.
        /// </summary>
        public bool Matches(EEEmployment e)
        {
            EmployeeShort ee = e.Employee;
            if (!Is(mOidPCompany, e.OidCompany)) return false;
            if (mPnr.HasValue && ee.PersonnelNumber != mPnr.Value) return false;
            if (mSurname.Trim().Length > 0 && !ee.Surname.StartsWith(mSurname.Trim(), StringComparison.CurrentCultureIgnoreCase)) return false;
            if (!Is(mOidPlant, e.OidPlant) || !Is(mOidEmployeeCircle, e.OidEmployeeCircle) || !Is(mOidEmployeeGroup, e.OidEmployeeGroup)
                || !Is(mOidEmployeeFunction, e.OidEmployeeFunction) || !Is(mOidCostCenter, e.OidCostCenter) || !Is(mOidCostUnit, e.OidCostUnit)
                || !Is(mOidDepartment, e.OidDepartment) || !Is(mOidOrgUnit, e.OidOrgUnit)
                || !Is(mOidPersonInCharge1, e.OidPersonInCharge1) || !Is(mOidPersonInCharge2, e.OidPersonInCharge2)) return false;
            if (mListDisplay == ListDisplayOfEmployeeEnum.DEFAULT)
            {
                VDate day = mFixedDateOfWithDrawal.IsEmpty() ? VDate.Today() : mFixedDateOfWithDrawal;
                if (!ee.ExitDate.IsEmpty() && ee.ExitDate < day) return false;
            }
            return true;
        }

        public void Dispose() { }
    }
}
