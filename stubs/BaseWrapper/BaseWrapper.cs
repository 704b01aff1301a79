// Stand-in for the host's business layer base (BaseWrapper): dates, amounts, exceptions,
// the company, and the in-memory store that the stand-in business objects live in.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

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
    /// one record a line, "Type|field=value|Part.field=value|Parts[i].field=value", read into public fields.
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
                // "Part.Field": a field of an object the record holds; "Parts[i].Field": of the i-th object of a list it holds
                string part = name.Substring(0, dot);
                int at = part.IndexOf('[');
                var outer = bo.GetType().GetField(at < 0 ? part : part.Substring(0, at));
                object inner = outer == null ? null : outer.GetValue(bo);
                System.Collections.IList list = inner as System.Collections.IList;
                if (at > 0 && list != null)
                {
                    int i = int.Parse(part.Substring(at + 1).TrimEnd(']'), CultureInfo.InvariantCulture);
                    while (list.Count <= i) list.Add(Activator.CreateInstance(outer.FieldType.GetGenericArguments()[0]));
                    inner = list[i];
                }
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

        /// <summary>
        /// Stores an object: a new one under a new id; for a copy of a stored one (the same id) the stored record
        /// takes the copy's values, so that whoever holds the record sees them.
        /// </summary>
        public static void Save(BoBase bo)
        {
            EnsureLoaded();
            BoBase stored = StoredOf(bo);
            if (stored == null) Add(bo); else if (stored != bo) Assign(stored, Copy(bo));
        }

        /// <summary>Whether the object is the stored record itself (not a copy of it).</summary>
        public static bool IsStored(object bo) { BoBase b = bo as BoBase; return b != null && b.ObjectID != null && ListOf(b.GetType()).Contains(b); }

        /// <summary>Where the object is the stored record itself, the store keeps a copy instead, so that later edits of the object stay unsaved.</summary>
        public static void Detach(object bo)
        {
            if (!IsStored(bo)) return;
            List<BoBase> l = ListOf(bo.GetType());
            l[l.IndexOf((BoBase)bo)] = Copy((BoBase)bo);
        }

        /// <summary>A copy of a stored record takes the stored values again (unsaved changes are dropped).</summary>
        public static void Restore(object bo)
        {
            BoBase b = bo as BoBase;
            if (b == null || IsStored(b)) return;
            BoBase stored = Fetch(b);
            if (stored != b) Assign(b, stored);
        }

        public static void Remove(BoBase bo) { EnsureLoaded(); ListOf(bo.GetType()).RemoveAll(b => b == bo || (bo.ObjectID != null && b.ObjectID == bo.ObjectID)); }
        public static bool Contains(BoBase bo) { EnsureLoaded(); return ListOf(bo.GetType()).Exists(b => b == bo || (bo.ObjectID != null && b.ObjectID == bo.ObjectID)); }

        /// <summary>
        /// A business object's own copy, as a server hands one out: its values and the parts it holds are copied,
        /// a reference to another stored record stays that record. Other values are handed on as they are.
        /// </summary>
        public static T Copy<T>(T value) { return value is BoBase ? (T)CopyValue(value, new Dictionary<object, object>(new SameObject()), true) : value; }

        /// <summary>A copy of a value that a business object holds: its parts are copied, a stored record stays that record.</summary>
        public static object CopyPart(object value) { return CopyValue(value, new Dictionary<object, object>(new SameObject()), false); }

        /// <summary>The stored record with the object's id (null where none is stored or the object has no id).</summary>
        private static BoBase StoredOf(BoBase bo) { return bo.ObjectID == null ? null : ListOf(bo.GetType()).FirstOrDefault(b => b.ObjectID == bo.ObjectID); }

        /// <summary>A copy of the record as stored now (found by the object's id); an object not stored is handed back itself.</summary>
        private static BoBase Fetch(BoBase b)
        {
            BoBase stored = StoredOf(b);
            return stored == null ? b : Copy(stored);
        }

        private static object CopyValue(object v, Dictionary<object, object> done, bool top)
        {
            if (v == null || v is string || v is Delegate || v.GetType().IsValueType) return v;
            object c;
            if (done.TryGetValue(v, out c)) return c;
            Type t = v.GetType();
            BoBase bo = v as BoBase;
            if (!top && bo != null && bo.ObjectID != null)
            {
                BoBase stored = StoredOf(bo);
                if (stored != null) return stored;
            }
            if (v is Array)
            {
                Array a = (Array)((Array)v).Clone();
                done[v] = a;
                if (a.Rank == 1 && !t.GetElementType().IsValueType)
                    for (int i = 0; i < a.Length; i++) a.SetValue(CopyValue(a.GetValue(i), done, false), i);
                return a;
            }
            if (v is System.Collections.IList && t.IsGenericType && t.GetConstructor(Type.EmptyTypes) != null)
            {
                var l = (System.Collections.IList)Activator.CreateInstance(t);
                done[v] = l;
                foreach (object o in (System.Collections.IList)v) l.Add(CopyValue(o, done, false));
                return l;
            }
            if (v is System.Collections.IDictionary && t.IsGenericType && t.GetConstructor(Type.EmptyTypes) != null)
            {
                var d = (System.Collections.IDictionary)Activator.CreateInstance(t);
                done[v] = d;
                foreach (System.Collections.DictionaryEntry e in (System.Collections.IDictionary)v) d[CopyValue(e.Key, done, false)] = CopyValue(e.Value, done, false);
                return d;
            }
            if (t.Assembly == typeof(object).Assembly || (t.Namespace ?? "").StartsWith("System") || v is MarshalByRefObject) return v;
            c = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(v, null);
            done[v] = c;
            foreach (FieldInfo f in Fields(t)) f.SetValue(c, CopyValue(f.GetValue(v), done, false));
            return c;
        }

        /// <summary>Gives the target every value of the source that the target's type holds.</summary>
        public static void Assign(object target, object source)
        {
            foreach (FieldInfo f in Fields(target.GetType()))
                if (f.DeclaringType.IsAssignableFrom(source.GetType())) f.SetValue(target, f.GetValue(source));
        }

        private static IEnumerable<FieldInfo> Fields(Type t)
        {
            for (; t != null && t != typeof(object); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) yield return f;
        }

        private sealed class SameObject : IEqualityComparer<object>
        {
            public new bool Equals(object a, object b) { return ReferenceEquals(a, b); }
            public int GetHashCode(object o) { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(o); }
        }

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
