// Stand-in for the host's string lists (PersonnelStringLists): the display texts of a combo box,
// each standing for an object or enum value; filled from the stand-in store.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using BaseWrapper;
using PersonnelCompassignmentWrapper;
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

    /// <summary>Objects from the store in key order, an empty first entry when asked for.</summary>
    public partial class PBoStringList<T> : PStringList<T> where T : BoBase
    {
        protected void Fill(IEnumerable<T> items, Func<T, string> key, Func<T, string> text, bool emptyFirst)
        {
            if (emptyFirst) Add("", null);
            foreach (T i in items.OrderBy(key)) Add((key(i) + " " + text(i)).Trim(), i);
        }
    }

    public partial class PlantStringList : PBoStringList<PPlantFoundation>
    {
        public PlantStringList(string oidCompany, VDate from, VDate until, bool emptyFirst)
        { Fill(PPlantFoundation.GetPlants(oidCompany), p => p.PlantKey, p => p.LongDescription, emptyFirst); }
    }

    public partial class CostCenterStringList : PBoStringList<CostCenter>
    {
        public CostCenterStringList(string oidCompany, VDate from, VDate until, bool emptyFirst)
        { Fill(CostCenter.GetCostCenters(oidCompany), c => c.Key, c => c.LongDescription, emptyFirst); }
    }

    public partial class CostUnitStringList : PBoStringList<PCostUnit>
    {
        public CostUnitStringList(string oidCompany, VDate from, VDate until, bool emptyFirst)
        { Fill(PCostUnit.GetPCostUnits(oidCompany), c => c.Key, c => c.LongDescription, emptyFirst); }
    }

    /// <summary>The designations of one kind; a company id limits them to that company's and the common ones.</summary>
    public partial class DesignationStringList : PBoStringList<Designation>
    {
        public DesignationStringList(string oidCompany, VDate from, VDate until, TypeOfDesignationEnum type, bool emptyFirst)
        {
            Fill(Store.Where<Designation>(d => d.Type == type && (string.IsNullOrEmpty(oidCompany) || string.IsNullOrEmpty(d.OidPCompany) || d.OidPCompany == oidCompany)),
                d => d.Key, d => d.LongDescription, emptyFirst);
        }
    }

    public partial class PersonInChargeStringList : PBoStringList<PersonInCharge>
    {
        public PersonInChargeStringList(string oid, VDate from, VDate until, bool emptyFirst)
        { Fill(Store.All<PersonInCharge>(), p => p.Key, p => p.LongDescription, emptyFirst); }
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
