// Stand-in for the host's string lists (VarCom10): lookups between display strings and the objects they stand for.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using BaseWrapper;

namespace VarCom10
{
    public partial class TTntStringList
    {
        public void Insert(int index, string s) { mStrings.Insert(index, s); mObjects.Insert(index, null); }

        /// <summary>Index of a display string, or of the object (business objects match by id); -1 when absent.</summary>
        public int GetIndex(object o)
        {
            if (o is VString) return mStrings.IndexOf(o.ToString());
            for (int i = 0; i < mObjects.Count; i++) if (Same(mObjects[i], o)) return i;
            return -1;
        }

        private static bool Same(object a, object b)
        {
            if (a == null || b == null) return a == b;
            BoBase x = a as BoBase, y = b as BoBase;
            if (x != null && y != null) return x.ObjectID != null && x.ObjectID == y.ObjectID;
            return a.Equals(b);
        }

        public object GetObject(ref int index) { return GetObject(index); }
        public object GetObject(string s) { return GetObject(mStrings.IndexOf(s)); }
        /// <summary>The display string of an object ("" when absent).</summary>
        public string GetString(object o) { return GetString(GetIndex(o)); }
        /// <summary>Index of the object with the id (an empty id finds the entry without id); StringListException when none has it.</summary>
        public int GetIndexByOid(string oid)
        {
            if (oid == "") oid = null;
            for (int i = 0; i < mObjects.Count; i++) { BoBase b = mObjects[i] as BoBase; if (b != null && b.ObjectID == oid) return i; }
            throw new StringListException("No entry for " + oid);
        }
        public string GetStringByOid(string oid) { try { return GetString(GetIndexByOid(oid)); } catch (StringListException) { return ""; } }
        public void RemoveVObject(object o) { int i = GetIndex(o); if (i >= 0) { mStrings.RemoveAt(i); mObjects.RemoveAt(i); } }
        public void Empty() { Clear(); }
    }

    /// <summary>A string list whose objects are of one type.</summary>
    public partial class VNewObjectStringList<T> : VStringList
    {
        public new T GetObject(ref int index) { return (T)GetObject(index); }
        public new T GetObject(string s) { return (T)base.GetObject(s); }
    }

    /// <summary>A string list of enum values, one display string each.</summary>
    public partial class EnumStringList<T> : VStringList where T : struct
    {
        public EnumStringList() { }
        public EnumStringList(params T[] values) { foreach (T v in values) Add(Enum.GetName(typeof(T), v), v); }
        /// <summary>The values with the texts shown for them.</summary>
        public EnumStringList(T[] values, string[] texts) { for (int i = 0; i < values.Length; i++) Add(texts[i], values[i]); }
        public T GetEnum(int index) { object o = GetObject(index); return o is T ? (T)o : default(T); }
        public T GetEnum(string s) { return GetEnum(mStrings.IndexOf(s)); }
    }
}
