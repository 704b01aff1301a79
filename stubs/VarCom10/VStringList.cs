// Stand-in for the host's value lists (VarCom10): display strings that each stand for a value
// (an enum member or a business object); combo boxes show them, the states map back by index.
using System;
using System.Collections.Specialized;

namespace VarCom10
{
    public partial class VStringList : TTntStringList
    {
        /// <summary>The index of the entry standing for value, or -1.</summary>
        public int GetIndex(object value)
        {
            for (int i = 0; i < Count; i++) if (Equals(mObjects[i], value)) return i;
            return -1;
        }

        public int GetIndex(string s) { return IndexOf(s); }

        /// <summary>Removes the entry standing for value.</summary>
        public void RemoveVObject(object value) { int i = GetIndex(value); if (i >= 0) RemoveAt(i); }

        public static implicit operator StringCollection(VStringList list) { return list == null ? null : list.GetStrings(); }
    }

    /// <summary>A value list whose values are the members of an enum, named by their texts.</summary>
    public partial class VEnumStringList<T> : VStringList where T : struct
    {
        protected void AddEnum(string text, T value) { Add(text, value); }
        public int GetIndex(T value) { return GetIndex((object)value); }
        public T GetEnum(int index) { object o = GetObject(index); return o is T ? (T)o : default(T); }
        public T GetEnum(string text) { return GetEnum(IndexOf(text)); }
    }
}
