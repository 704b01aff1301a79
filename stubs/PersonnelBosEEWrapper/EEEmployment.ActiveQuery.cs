// Stand-in members of the host's employment objects (PersonnelBosEEWrapper) used by part 003: the
// organisational assignment of an employment, its validity, and the query of the active employments
// that applies the filter it is given and hands the rows over by a callback.
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using PersonnelGui;
using PersonnelStringLists;

namespace PersonnelBosEEWrapper
{
    public partial class Employment
    {
        public string OidPlant = "", OidEmployeeCircle = "", OidEmployeeGroup = "", OidEmployeeFunction = "",
            OidCostCenter = "", OidCostUnit = "", OidDepartment = "", OidOrgUnit = "", OidPersonInCharge1 = "", OidPersonInCharge2 = "";

        /// <summary>The employee whose employment this is (the one of the stored employment with this id).</summary>
        public string GetOidEmployee()
        {
            EEEmployment e = Store.All<EEEmployment>().FirstOrDefault(x => x.Employment == this || (ObjectID != null && x.Employment != null && x.Employment.ObjectID == ObjectID));
            return e == null || e.Employee == null ? "" : e.Employee.ObjectID;
        }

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
    }

    public partial class EEEmployment
    {
        public VDate ValidFrom = new VDate(VDate.EMPTYDATE), ValidUntil = new VDate(VDate.MAXDATE), EffectiveUntil = new VDate(VDate.MAXDATE);

        /// <summary>Valid from the date given, else from the date of entry.</summary>
        public VDate GetValidFrom() { return ValidFrom.IsEmpty() ? DateOfEntry : ValidFrom; }
        public VDate GetInternalValidFrom() { return GetValidFrom(); }
        public VDate GetValidUntil() { return ValidUntil; }
        public VDate GetEffectiveFrom() { return GetValidFrom(); }
        public void GetEffectiveUntil(ref VDate date) { date = EffectiveUntil; }

        /// <summary>The employments that match one of the filters, sorted by personnel number, at most maxHits.</summary>
        public static EEEmploymentCallback GetActiveEEEmploymentsCB(List<EEEmploymentFilter> filters, Sortierung sort, int maxHits)
        {
            List<EEEmployment> rows = Store.All<EEEmployment>()
                .Where(e => e.Employee != null && e.Employment != null && filters.Any(f => f.MatchesAll(e)))
                .OrderBy(e => e.Employee.PersonnelNumber).ThenBy(e => e.GetValidFrom())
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

    public partial class EEEmploymentFilter
    {
        private string mSurname = "", mOidPlant, mOidEmployeeCircle, mOidEmployeeGroup, mOidEmployeeFunction,
            mOidCostCenter, mOidCostUnit, mOidDepartment, mOidOrgUnit, mOidPersonInCharge1, mOidPersonInCharge2;
        private VDate mFixedDateOfWithDrawal = new VDate(VDate.EMPTYDATE);
        private ListDisplayOfEmployeeEnum mListDisplay = ListDisplayOfEmployeeEnum.DEFAULT;

        public void SetSurname(string v) { mSurname = v ?? ""; }
        public void SetFixedDateOfWithDrawal(VDate v) { mFixedDateOfWithDrawal = v ?? new VDate(VDate.EMPTYDATE); }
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
        /// Company and number as Matches does, then the other criteria: DEFAULT shows the employees who
        /// have not left by the reference date (today when none is given), DISPLAY_ALL also those who
        /// have; the name matches from its start.
        /// </summary>
        public bool MatchesAll(EEEmployment e)
        {
            EmployeeShort ee = e.Employee;
            Employment m = e.Employment;
            if (!Matches(e)) return false;
            if (mSurname.Trim().Length > 0 && !ee.Surname.StartsWith(mSurname.Trim(), StringComparison.CurrentCultureIgnoreCase)) return false;
            if (!Is(mOidPlant, m.OidPlant) || !Is(mOidEmployeeCircle, m.OidEmployeeCircle) || !Is(mOidEmployeeGroup, m.OidEmployeeGroup)
                || !Is(mOidEmployeeFunction, m.OidEmployeeFunction) || !Is(mOidCostCenter, m.OidCostCenter) || !Is(mOidCostUnit, m.OidCostUnit)
                || !Is(mOidDepartment, m.OidDepartment) || !Is(mOidOrgUnit, m.OidOrgUnit)
                || !Is(mOidPersonInCharge1, m.OidPersonInCharge1) || !Is(mOidPersonInCharge2, m.OidPersonInCharge2)) return false;
            if (mListDisplay == ListDisplayOfEmployeeEnum.DEFAULT)
            {
                VDate day = mFixedDateOfWithDrawal.IsEmpty() ? VDate.Today() : mFixedDateOfWithDrawal;
                if (!ee.ExitDate.IsEmpty() && ee.ExitDate < day) return false;
            }
            return true;
        }
    }
}
