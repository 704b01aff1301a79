// Stand-in for the host's business layer base (BaseWrapper): dates, amounts, exceptions,
// the company, and the in-memory store that the stand-in business objects live in.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace BaseWrapper
{
    /// <summary>A date that may be empty (EMPTYDATE); MAXDATE stands for "open end"; new VDate() is today.</summary>
    public partial class VDate : IDisposable, IComparable<VDate>
    {
        public const int MAXDATE = 1;
        public const int EMPTYDATE = 0;
        public static readonly DateTime Max = new DateTime(9999, 12, 31);
        private DateTime? mDate;

        public VDate() { mDate = DateTime.Today; }
        public VDate(int kind) { if (kind == MAXDATE) mDate = Max; }
        public VDate(DateTime date) { mDate = date.Date; }
        public VDate(VDate other) { if (other != null) mDate = other.mDate; }
        public VDate(int year, int month, int day) { mDate = new DateTime(year, month, day); }

        public static VDate Today() { return new VDate(DateTime.Today); }
        public bool IsEmpty() { return mDate == null; }
        public bool IsMaxDate() { return mDate == Max; }
        public DateTime GetDate() { return mDate ?? DateTime.MinValue; }
        public DateTime ToDateTime() { return GetDate(); }
        public void SetDate(DateTime date) { mDate = date.Date; }
        public void SetDate(VDate date) { mDate = date == null ? null : date.mDate; }
        public void Clear() { mDate = null; }
        public int GetYear() { return GetDate().Year; }
        public int GetMonth() { return GetDate().Month; }
        public int GetDay() { return GetDate().Day; }
        public VDate AddDays(int days) { return IsEmpty() ? new VDate(VDate.EMPTYDATE) : new VDate(GetDate().AddDays(days)); }
        public VDate SubMonth(int months) { return IsEmpty() ? new VDate(VDate.EMPTYDATE) : new VDate(GetDate().AddMonths(-months)); }
        public int CompareTo(VDate other)
        {
            DateTime a = mDate ?? DateTime.MinValue, b = other == null || other.mDate == null ? DateTime.MinValue : other.mDate.Value;
            return a.CompareTo(b);
        }
        public static bool operator <(VDate a, VDate b) { return a.CompareTo(b) < 0; }
        public static bool operator >(VDate a, VDate b) { return a.CompareTo(b) > 0; }
        public static bool operator <=(VDate a, VDate b) { return a.CompareTo(b) <= 0; }
        public static bool operator >=(VDate a, VDate b) { return a.CompareTo(b) >= 0; }
        public override bool Equals(object obj) { VDate o = obj as VDate; return o != null && o.mDate == mDate; }
        public override int GetHashCode() { return mDate.GetHashCode(); }
        public override string ToString() { return IsEmpty() || IsMaxDate() ? "" : GetDate().ToString("dd.MM.yyyy"); }
        public static VDate Parse(string s)
        {
            DateTime d;
            if (!string.IsNullOrWhiteSpace(s) && DateTime.TryParseExact(s.Trim(), new[] { "dd.MM.yyyy", "d.M.yyyy", "yyyy-MM-dd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return new VDate(d);
            return new VDate(VDate.EMPTYDATE);
        }
        public void Dispose() { }
    }

    /// <summary>A fixed-point amount.</summary>
    public partial class VFixed : IDisposable, IComparable<VFixed>
    {
        public decimal Value;
        public VFixed() { }
        public VFixed(decimal value) { Value = value; }
        public VFixed(double value) { Value = (decimal)value; }
        public VFixed(int value) { Value = value; }
        public VFixed(VFixed other) { Value = other == null ? 0 : other.Value; }
        public bool IsZero() { return Value == 0; }
        public double ToDouble() { return (double)Value; }
        public int CompareTo(VFixed other) { return Value.CompareTo(other == null ? 0 : other.Value); }
        public static VFixed operator +(VFixed a, VFixed b) { return new VFixed(a.Value + b.Value); }
        public static VFixed operator -(VFixed a, VFixed b) { return new VFixed(a.Value - b.Value); }
        public static VFixed operator -(VFixed a) { return new VFixed(-a.Value); }
        public static VFixed operator *(VFixed a, VFixed b) { return new VFixed(a.Value * b.Value); }
        public static VFixed operator /(VFixed a, VFixed b) { return new VFixed(b.Value == 0 ? 0 : a.Value / b.Value); }
        public static bool operator <(VFixed a, VFixed b) { return a.Value < b.Value; }
        public static bool operator >(VFixed a, VFixed b) { return a.Value > b.Value; }
        public static bool operator <=(VFixed a, VFixed b) { return a.Value <= b.Value; }
        public static bool operator >=(VFixed a, VFixed b) { return a.Value >= b.Value; }
        public override string ToString() { return Value.ToString("0.00", CultureInfo.InvariantCulture); }
        public void Dispose() { }
    }

    /// <summary>An error the business layer reports to the user.</summary>
    public partial class VException : Exception
    {
        public VException() { }
        public VException(string message) : base(message) { }
        public VException(string module, string what, int number, bool warning) : base(what) { Module = module; Number = number; IsWarning = warning; }
        public string Module;
        public int Number;
        public bool IsWarning;
        public string GetMessage() { return Message; }
        public virtual string GetText() { return Message; }
    }

    /// <summary>What every business object offers the framework.</summary>
    public interface BWBoInterface
    {
        string GetObjectID();
        bool IsNew();
    }

    public interface IBo : BWBoInterface { }

    /// <summary>Base of the stand-in business objects: an id and the in-memory store.</summary>
    public partial class BoBase : IBo, IDisposable
    {
        public string ObjectID;
        public BoBase() { }
        public string GetObjectID() { return ObjectID; }
        public virtual bool IsNew() { return ObjectID == null || !Store.Contains(this); }
        /// <summary>Saves the object into the store, giving it an id on first save.</summary>
        public virtual void Commit() { Store.Save(this); }
        public virtual void Save() { Commit(); }
        public virtual void Delete() { Store.Remove(this); }
        public virtual void Dispose() { }
    }

    public partial class EmptyBoInterface : BWBoInterface, IDisposable
    {
        public string GetObjectID() { return null; }
        public bool IsNew() { return false; }
        public void Dispose() { }
    }

    public partial class CompanyShort : BoBase
    {
        public string Name;
        public string Code;
        public CompanyShort() { }
        /// <summary>A copy with every field of the other company (the parts add fields in their partials).</summary>
        public CompanyShort(CompanyShort other) { if (other != null) foreach (var f in typeof(CompanyShort).GetFields()) f.SetValue(this, f.GetValue(other)); }
        public string GetName() { return Name; }
        public string GetCode() { return Code; }
        public override string ToString() { return Name; }
        public static List<CompanyShort> GetCompanies() { return Store.All<CompanyShort>(); }
    }

    /// <summary>The logged-in user and session of the host.</summary>
    public partial class Priravio
    {
        private static readonly Priravio sInstance = new Priravio();
        public static Priravio Instance() { return sInstance; }
        public string GetUserID() { return Environment.UserName; }
    }

    /// <summary>
    /// The stand-in's in-memory store. It starts from data/store.txt beside the assembly:
    /// one record a line, "Type|field=value|Part.field=value", read into public fields.
    /// </summary>
    public static partial class Store
    {
        private static readonly Dictionary<Type, List<BoBase>> sObjects = new Dictionary<Type, List<BoBase>>();
        private static int sNextId = 1000;
        private static bool sLoaded;
        /// <summary>What the stand-in was asked to do that belongs to the host's server (postings, prints, transfers).</summary>
        public static readonly List<string> Requests = new List<string>();

        public static void Record(string request) { Requests.Add(request); Console.WriteLine("[host] " + request); }

        private static void EnsureLoaded()
        {
            if (sLoaded) return;
            sLoaded = true;
            string file = Path.Combine(Path.GetDirectoryName(typeof(Store).Assembly.Location), "data", "store.txt");
            if (!File.Exists(file)) return;
            foreach (string raw in File.ReadAllLines(file))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                string[] parts = line.Split('|');
                Type type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(parts[0].Trim(), false)).FirstOrDefault(t => t != null);
                if (type == null) continue;
                BoBase bo = (BoBase)Activator.CreateInstance(type);
                for (int i = 1; i < parts.Length; i++)
                {
                    int eq = parts[i].IndexOf('=');
                    if (eq < 0) continue;
                    SetField(bo, parts[i].Substring(0, eq).Trim(), parts[i].Substring(eq + 1).Trim());
                }
                Add(bo);
            }
        }

        private static void SetField(object bo, string name, string value)
        {
            int dot = name.IndexOf('.');
            if (dot > 0)
            {
                // "Part.Field": a field of an object the record holds
                var outer = bo.GetType().GetField(name.Substring(0, dot));
                object inner = outer == null ? null : outer.GetValue(bo);
                if (inner != null) SetField(inner, name.Substring(dot + 1), value);
                return;
            }
            var f = bo.GetType().GetField(name);
            if (f == null) return;
            object v;
            Type t = f.FieldType;
            if (t == typeof(string)) v = value;
            else if (t == typeof(int)) v = int.Parse(value, CultureInfo.InvariantCulture);
            else if (t == typeof(bool)) v = value == "1" || value.ToLowerInvariant() == "true";
            else if (t == typeof(decimal)) v = decimal.Parse(value, CultureInfo.InvariantCulture);
            else if (t == typeof(VDate)) v = VDate.Parse(value);
            else if (t == typeof(VFixed)) v = new VFixed(decimal.Parse(value, CultureInfo.InvariantCulture));
            else if (t.IsEnum) v = Enum.Parse(t, value);
            else if (typeof(BoBase).IsAssignableFrom(t)) v = Find(t, value);
            else if (t.GetConstructor(new[] { typeof(string) }) != null) v = Activator.CreateInstance(t, value);
            else return;
            f.SetValue(bo, v);
        }

        private static List<BoBase> ListOf(Type t)
        {
            List<BoBase> l;
            if (!sObjects.TryGetValue(t, out l)) { l = new List<BoBase>(); sObjects[t] = l; }
            return l;
        }

        public static void Add(BoBase bo)
        {
            EnsureLoaded();
            if (bo.ObjectID == null) bo.ObjectID = (sNextId++).ToString();
            List<BoBase> l = ListOf(bo.GetType());
            if (!l.Contains(bo)) l.Add(bo);
        }

        public static void Save(BoBase bo) { Add(bo); }
        public static void Remove(BoBase bo) { EnsureLoaded(); ListOf(bo.GetType()).Remove(bo); }
        public static bool Contains(BoBase bo) { EnsureLoaded(); return ListOf(bo.GetType()).Contains(bo); }

        /// <summary>Every stored object of type T, subclasses included.</summary>
        public static List<T> All<T>() where T : BoBase
        {
            EnsureLoaded();
            return sObjects.Where(kv => typeof(T).IsAssignableFrom(kv.Key)).SelectMany(kv => kv.Value).Cast<T>().ToList();
        }

        public static List<T> Where<T>(Func<T, bool> filter) where T : BoBase { return All<T>().Where(filter).ToList(); }

        public static T Find<T>(string oid) where T : BoBase { return All<T>().FirstOrDefault(b => b.ObjectID == oid); }

        private static BoBase Find(Type t, string oid)
        {
            EnsureLoaded();
            return sObjects.Where(kv => t.IsAssignableFrom(kv.Key)).SelectMany(kv => kv.Value).FirstOrDefault(b => b.ObjectID == oid);
        }

        /// <summary>Empties the store (tests start from a known state).</summary>
        public static void Clear() { EnsureLoaded(); sObjects.Clear(); Requests.Clear(); }
    }
}
