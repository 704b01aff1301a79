// Stand-in for the host's value lists (VarCom10): display strings that each stand for a value
// (an enum member or a business object); combo boxes show them, the states map back by index.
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

        /// <summary>The index of a display string (it goes before the lookup by value).</summary>
        public new int GetIndex(string s) { return IndexOf(s); }

        /// <summary>Removes the entry standing for value.</summary>
        public void RemoveVObject(object value) { int i = GetIndex(value); if (i >= 0) RemoveAt(i); }
    }

    public partial class VEnumStringList<E>
    {
        public E GetEnum(string text) { return GetEnum(IndexOf(text)); }
    }
}
