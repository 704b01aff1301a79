// Stand-in for the host's control library (VarCom10): members of the string lists the bank statement posting part calls.
using System;
using System.Collections.Generic;

namespace VarCom10
{
    public partial class VEnumStringList<E>
    {
        public string GetString(E value) { return GetString(GetIndex(value)); }
    }

    public partial class VObjectStringList<T>
    {
        /// <summary>The object whose text is shown (null when the text is not in the list).</summary>
        /// <summary>The object whose text is shown; a text not in the list is an internal error.</summary>
        public T GetObject(string text) { int i = mStrings.IndexOf(text ?? ""); if (i < 0) throw new BaseWrapper.InternalException("not in list: " + text); return (T)GetObject(i); }
        /// <summary>The text shown for the object; an object not in the list is a string list error.</summary>
        public string GetStringOf(T bo) { int i = GetIndex(bo); if (i < 0) throw new BaseWrapper.StringListException("not in list"); return GetString(i); }
    }

    public partial class VDocumentController
    {
        private readonly Dictionary<string, TTntStringList> mStringLists = new Dictionary<string, TTntStringList>();
        /// <summary>A string list shared by the document's states under a key (null when none).</summary>
        public TTntStringList GetStringList(ref string key) { TTntStringList l; return mStringLists.TryGetValue(key, out l) ? l : null; }
        public void AddStringList(ref string key, TTntStringList list) { mStringLists[key] = list; }
    }
}
