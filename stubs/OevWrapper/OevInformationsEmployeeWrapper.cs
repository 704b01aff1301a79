// Stand-in for the host's public-service business layer (OevWrapper): an employee's
// public-service record, kept as versions in the store. Saving a changed record closes the
// version that was effective until then (its effective-until becomes yesterday) and keeps the
// new values as the current version, effective from today.
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using PersonnelBosEEWrapper;

namespace OevWrapper
{
    /// <summary>The coded fields of one version.</summary>
    public partial class OevInformationsEmployeeTPWrapper : IDisposable
    {
        public PS_EF6_ENUM EF6; public PS_EF10_ENUM EF10; public PS_EF11_ENUM EF11; public PS_EF12_ENUM EF12;
        public int EF13; public int EF17; public PS_EF18_ENUM EF18; public string EF20 = ""; public PS_EF43_ENUM EF43;
        public string PersNr = ""; public string Name = ""; public string OidPCompany;

        public OevInformationsEmployeeTPWrapper() { }
        public OevInformationsEmployeeTPWrapper(OevInformationsEmployeeTPWrapper o)
        {
            if (o == null) return;
            EF6 = o.EF6; EF10 = o.EF10; EF11 = o.EF11; EF12 = o.EF12; EF13 = o.EF13; EF17 = o.EF17; EF18 = o.EF18;
            EF20 = o.EF20; EF43 = o.EF43; PersNr = o.PersNr; Name = o.Name; OidPCompany = o.OidPCompany;
        }

        public PS_EF6_ENUM GetEF6() { return EF6; } public void SetEF6(PS_EF6_ENUM v) { EF6 = v; }
        public PS_EF10_ENUM GetEF10() { return EF10; } public void SetEF10(PS_EF10_ENUM v) { EF10 = v; }
        public PS_EF11_ENUM GetEF11() { return EF11; } public void SetEF11(PS_EF11_ENUM v) { EF11 = v; }
        public PS_EF12_ENUM GetEF12() { return EF12; } public void SetEF12(PS_EF12_ENUM v) { EF12 = v; }
        public int GetEF13() { return EF13; } public void SetEF13(int v) { EF13 = v; }
        public int GetEF17() { return EF17; } public void SetEF17(int v) { EF17 = v; }
        public PS_EF18_ENUM GetEF18() { return EF18; } public void SetEF18(PS_EF18_ENUM v) { EF18 = v; }
        public string GetEF20() { return EF20; } public void SetEF20(string v) { EF20 = v; }
        public PS_EF43_ENUM GetEF43() { return EF43; } public void SetEF43(PS_EF43_ENUM v) { EF43 = v; }
        public string GetPersNr() { return PersNr; } public void SetPersNr(string v) { PersNr = v; }
        public string GetName() { return Name; }
        public void SetOidPCompany(string v) { OidPCompany = v; }
        public void Dispose() { }
    }

    public partial class OevInformationsEmployeeFilter : IDisposable
    {
        public string OidPCompany; public VDate FromDate = new VDate(VDate.EMPTYDATE); public VDate UntilDate = new VDate(VDate.EMPTYDATE);
        public int? Pnr; public string SurnameEmployee = ""; public VDate FixedDateOfWithDrawal = new VDate(VDate.EMPTYDATE);

        public void SetOidPCompany(string v) { OidPCompany = v; }
        public void SetFromDate(VDate v) { FromDate = v; }
        public void SetUntilDate(VDate v) { UntilDate = v; }
        public void SetPnr(int v) { Pnr = v; }
        public void ClearPnr() { Pnr = null; }
        public void SetSurnameEmployee(string v) { SurnameEmployee = v ?? ""; }
        public void SetFixedDateOfWithDrawal(VDate v) { FixedDateOfWithDrawal = v; }
        public void Dispose() { }
    }

    public partial class OevInformationsEmployeeWrapper : BoBase
    {
        /// <summary>The record all versions of one employee's data share.</summary>
        public string RecordOid;
        public EmployeeShort Root = new EmployeeShort();
        public OevInformationsEmployeeTPWrapper History = new OevInformationsEmployeeTPWrapper();
        public VDate ValidFrom = new VDate(VDate.EMPTYDATE), ValidUntil = new VDate(VDate.MAXDATE);
        public VDate EffectiveFrom = new VDate(VDate.EMPTYDATE), EffectiveUntil = new VDate(VDate.MAXDATE);

        public EmployeeShort GetRoot() { return Root; }
        public void SetRoot(EmployeeShort root) { Root = new EmployeeShort(root); }
        public OevInformationsEmployeeTPWrapper GetHistory() { return History; }
        public void SetHistory(OevInformationsEmployeeTPWrapper h) { History = new OevInformationsEmployeeTPWrapper(h); }
        public VDate GetValidFrom() { return ValidFrom; } public void SetValidFrom(VDate v) { ValidFrom = new VDate(v); }
        public VDate GetValidUntil() { return ValidUntil; } public void SetValidUntil(VDate v) { ValidUntil = new VDate(v); }
        public VDate GetEffectiveFrom() { return EffectiveFrom; } public void SetEffectiveFrom(VDate v) { EffectiveFrom = new VDate(v); }
        public void GetEffectiveUntil(ref VDate v) { v = EffectiveUntil; }
        public void SetEffectiveUntil(VDate v) { EffectiveUntil = new VDate(v); }

        private bool IsCurrent() { return EffectiveUntil.IsEmpty() || EffectiveUntil.IsMaxDate(); }

        /// <summary>Stores the record; a stored record's previous values stay as a closed version.</summary>
        public override void Commit()
        {
            History.Name = Root.GetSurname() + ", " + Root.GetFirstname();
            History.PersNr = Root.GetPersonnelNumber().ToString();
            if (!IsNew())
            {
                OevInformationsEmployeeWrapper old = mSaved;
                if (old != null)
                {
                    // A version that became effective today is changed in place, not closed before it began.
                    if (old.EffectiveFrom < VDate.Today())
                    {
                        old.ObjectID = null;
                        old.RecordOid = RecordOid ?? ObjectID;
                        old.EffectiveUntil = VDate.Today().AddDays(-1);
                        Store.Add(old);
                    }
                    EffectiveFrom = VDate.Today();
                }
            }
            if (EffectiveFrom.IsEmpty()) EffectiveFrom = VDate.Today();
            EffectiveUntil = new VDate(VDate.MAXDATE);
            if (ValidUntil.IsEmpty()) ValidUntil = new VDate(VDate.MAXDATE);
            base.Commit();
            if (RecordOid == null) RecordOid = ObjectID;
            mSaved = Copy();
        }

        private OevInformationsEmployeeWrapper mSaved;

        private OevInformationsEmployeeWrapper Copy()
        {
            OevInformationsEmployeeWrapper c = (OevInformationsEmployeeWrapper)MemberwiseClone();
            c.Root = new EmployeeShort(Root); c.History = new OevInformationsEmployeeTPWrapper(History);
            c.ValidFrom = new VDate(ValidFrom); c.ValidUntil = new VDate(ValidUntil);
            c.EffectiveFrom = new VDate(EffectiveFrom); c.EffectiveUntil = new VDate(EffectiveUntil);
            c.mSaved = null;
            return c;
        }

        private static bool ValidIn(OevInformationsEmployeeWrapper w, VDate from, VDate until)
        {
            if (from != null && !from.IsEmpty() && !w.ValidUntil.IsEmpty() && w.ValidUntil < from) return false;
            if (until != null && !until.IsEmpty() && !w.ValidFrom.IsEmpty() && w.ValidFrom > until) return false;
            return true;
        }

        /// <summary>The current records of the company that match the filter.</summary>
        public static List<OevInformationsEmployeeWrapper> GetActiveOevInformationsEmployees(List<OevInformationsEmployeeFilter> filters)
        {
            OevInformationsEmployeeFilter f = filters.FirstOrDefault() ?? new OevInformationsEmployeeFilter();
            return Store.Where<OevInformationsEmployeeWrapper>(w => w.IsCurrent()
                && (f.OidPCompany == null || w.History.OidPCompany == f.OidPCompany)
                && (f.Pnr == null || w.Root.PersonnelNumber == f.Pnr)
                && (f.SurnameEmployee.Length == 0 || w.Root.Surname.StartsWith(f.SurnameEmployee, StringComparison.OrdinalIgnoreCase))
                && (f.FixedDateOfWithDrawal == null || f.FixedDateOfWithDrawal.IsEmpty() || w.Root.ExitDate.IsEmpty() || w.Root.ExitDate >= f.FixedDateOfWithDrawal)
                && ValidIn(w, f.FromDate, f.UntilDate))
                .OrderBy(w => w.Root.PersonnelNumber).ThenBy(w => w.ValidFrom).Select(w => w.Track()).ToList();
        }

        private OevInformationsEmployeeWrapper Track() { if (mSaved == null) mSaved = Copy(); return this; }

        private static List<OevInformationsEmployeeWrapper> Versions(string oid, Func<OevInformationsEmployeeWrapper, bool> which)
        {
            OevInformationsEmployeeWrapper rec = Store.Find<OevInformationsEmployeeWrapper>(oid);
            string record = rec == null ? oid : (rec.RecordOid ?? rec.ObjectID);
            return Store.Where<OevInformationsEmployeeWrapper>(w => (w.RecordOid ?? w.ObjectID) == record && which(w))
                .OrderBy(w => w.ValidFrom).ThenBy(w => w.EffectiveFrom).ToList();
        }

        /// <summary>The record's versions effective now.</summary>
        public static List<OevInformationsEmployeeWrapper> GetActiveEffectiveOevInformationsEmployeesHistory(string oid)
        {
            return Versions(oid, w => w.IsCurrent());
        }

        /// <summary>Every version the record ever had.</summary>
        public static List<OevInformationsEmployeeWrapper> GetAllOevInformationsEmployeesHistory(string oid)
        {
            return Versions(oid, w => true);
        }

        /// <summary>The versions that were effective on the date.</summary>
        public static List<OevInformationsEmployeeWrapper> GetEffectiveOevInformationsEmployeesHistory(string oid, VDate date)
        {
            VDate d = new VDate(date);
            return Versions(oid, w => w.EffectiveFrom <= d && (w.IsCurrent() || w.EffectiveUntil >= d));
        }
    }
}
