// Stand-in for the host's string lists (PersonnelStringLists): the display texts of a combo box,
// each standing for an object or enum value; filled from the stand-in store.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using BaseWrapper;
using PersonnelWrapper;

namespace PersonnelStringLists
{
    /// <summary>Texts (a StringCollection, as the combo boxes take it) with the value behind each.</summary>
    public partial class PStringList<T> : StringCollection, IDisposable
    {
        protected readonly List<T> mObjects = new List<T>();

        public void Add(string text, T value) { Add(text); mObjects.Add(value); }
        public List<string> Strings { get { return this.Cast<string>().ToList(); } }
        public T GetObject(ref int index) { return index >= 0 && index < mObjects.Count ? mObjects[index] : default(T); }
        public T GetEnum(int index) { return GetObject(ref index); }
        public int GetIndex(T value) { return mObjects.IndexOf(value); }
        public virtual void Dispose() { }
    }

    /// <summary>Objects from the store, an empty first entry when asked for.</summary>
    public partial class PBoStringList<T> : PStringList<T> where T : OrgObject
    {
        protected void Fill(IEnumerable<T> items, bool emptyFirst)
        {
            if (emptyFirst) Add("", null);
            foreach (T i in items.OrderBy(x => x.Key).ThenBy(x => x.Name)) Add(i.ToString(), i);
        }
    }

    public partial class PlantStringList : PBoStringList<PersonnelCompassignmentWrapper.PPlantFoundation>
    {
        public PlantStringList(string oidCompany, VDate from, VDate until, bool emptyFirst)
        { Fill(Store.Where<PersonnelCompassignmentWrapper.PPlantFoundation>(p => p.OidCompany == oidCompany), emptyFirst); }
    }

    public partial class CostCenterStringList : PBoStringList<CostCenter>
    {
        public CostCenterStringList(string oidCompany, VDate from, VDate until, bool emptyFirst)
        { Fill(Store.Where<CostCenter>(p => p.OidCompany == oidCompany), emptyFirst); }
    }

    public partial class CostUnitStringList : PBoStringList<PCostUnit>
    {
        public CostUnitStringList(string oidCompany, VDate from, VDate until, bool emptyFirst)
        { Fill(Store.Where<PCostUnit>(p => p.OidCompany == oidCompany), emptyFirst); }
    }

    /// <summary>The designations of one kind; a company id limits them to that company's and the common ones.</summary>
    public partial class DesignationStringList : PBoStringList<Designation>
    {
        public DesignationStringList(string oidCompany, VDate from, VDate until, TypeOfDesignationEnum type, bool emptyFirst)
        { Fill(Store.Where<Designation>(d => d.Type == type && (string.IsNullOrEmpty(oidCompany) || d.OidCompany == "" || d.OidCompany == oidCompany)), emptyFirst); }
    }

    public partial class PersonInChargeStringList : PBoStringList<PersonInCharge>
    {
        public PersonInChargeStringList(string oid, VDate from, VDate until, bool emptyFirst)
        { Fill(Store.All<PersonInCharge>(), emptyFirst); }
    }

    public enum ListDisplayOfEmployeeEnum { DEFAULT, DISPLAY_ALL }

    public partial class ListDisplayOfEmployeeEnumStringList : PStringList<ListDisplayOfEmployeeEnum>
    {
        public ListDisplayOfEmployeeEnumStringList()
        {
            Add("Aktive Mitarbeiter", ListDisplayOfEmployeeEnum.DEFAULT);
            Add("Alle Mitarbeiter", ListDisplayOfEmployeeEnum.DISPLAY_ALL);
        }
    }

    /// <summary>The economic sectors; the position is the code.</summary>
    public partial class EconomicSectorStringList : PStringList<int>
    {
        public EconomicSectorStringList()
        {
            string[] sectors = { "", "Land- und Forstwirtschaft", "Produzierendes Gewerbe", "Baugewerbe", "Handel", "Verkehr und Lagerei",
                "Gastgewerbe", "Information und Kommunikation", "Finanz- und Versicherungsdienstleistungen", "Sonstige Dienstleistungen" };
            for (int i = 0; i < sectors.Length; i++) Add(sectors[i], i);
        }
    }
}
