// Stand-in for the host's control library (VarCom10): members of the string lists the bank statement posting part calls.
using System.Collections.Generic;
using System.Collections.Specialized;

namespace VarCom10
{
    public partial class TTntStringList
    {
        /// <summary>The texts, in order.</summary>
        public List<string> Strings { get { return mStrings; } }
        public void Add(string s) { Add(s, null); }
        /// <summary>The index of the entry standing for the object (-1 when none).</summary>
        public int GetIndex(object o) { return mObjects.FindIndex(x => Equals(x, o)); }
        public object GetObject(ref int index) { return GetObject(index); }
        public static implicit operator StringCollection(TTntStringList list) { return list == null ? null : list.GetStrings(); }
    }

    /// <summary>A string list whose entries stand for the values of an enum.</summary>
    public partial class TEnumStringList<TEnum> : TTntStringList
    {
        public void Add(string s, TEnum value) { base.Add(s, value); }
        public int GetIndex(TEnum value) { return base.GetIndex(value); }
        public TEnum GetEnum(int index) { object o = GetObject(index); return o is TEnum ? (TEnum)o : default(TEnum); }
    }

    public partial class TVTranslator
    {
        private readonly Dictionary<string, TTntStringList> mLists = new Dictionary<string, TTntStringList>();
        /// <summary>Registers a string list whose texts the translation of the section replaces (the stand-in keeps them as written).</summary>
        public void Register(TTntStringList list, string section) { mLists[section] = list; }
    }

    public partial class VDocumentController
    {
        private readonly Dictionary<string, TTntStringList> mStringLists = new Dictionary<string, TTntStringList>();
        /// <summary>A string list shared by the document's states under a key (null when none).</summary>
        public TTntStringList GetStringList(ref string key) { TTntStringList l; return mStringLists.TryGetValue(key, out l) ? l : null; }
        public void AddStringList(ref string key, TTntStringList list) { mStringLists[key] = list; }
    }
}
