// Stand-in for the host's string lists (VarCom10): the members that the parts 010 and 011 call.
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows.Forms;

namespace VarCom10
{
    public partial class TTntStringList
    {
        /// <summary>The display strings, in order; one taken by its index is read from the list (GetString).</summary>
        public ReadStrings Strings { get { return new ReadStrings(this); } }

        /// <summary>A copy of a list's display strings whose indexer reads through the list.</summary>
        public class ReadStrings : List<string>
        {
            private readonly TTntStringList mList;
            internal ReadStrings(TTntStringList list) : base(list.mStrings) { mList = list; }
            public new string this[int index] { get { return index < 0 || index >= Count ? base[index] : mList.GetString(index); } }
        }
        public void Add(string s) { Add(s, null); }
        public int GetIndex(string s) { return mStrings.IndexOf(s); }
        /// <summary>A combo box's VItems take the list's strings.</summary>
        public static implicit operator StringCollection(TTntStringList list) { return list == null ? null : list.GetStrings(); }
    }

    /// <summary>A string list whose entries stand for business objects.</summary>
    public partial class VObjectStringList<T> : VNewObjectStringList<T>
    {
        public T GetObject(ref int index) { return (T)GetObject(index); }
        /// <summary>The index of the object (a copy of a business object is found by its id).</summary>
        public int IndexOfObject(T bo) { return GetIndex(bo); }
    }

    /// <summary>A string list whose entries stand for the values of an enum.</summary>
    public partial class VEnumStringList<E> : VStringList
    {
        public E GetEnum(int index) { object o = GetObject(index); return o == null ? default(E) : (E)o; }
        public int GetIndex(E value) { return mObjects.IndexOf(value); }
    }

    public partial class TVTranslator
    {
        /// <summary>Registers a string list for translation; the stand-in keeps the texts as written.</summary>
        public void Register(TTntStringList list, string name) { }
    }

    public static partial class TVMessageDialog
    {
        public static void ShowMessage(string text) { MessageDlg(text, MessageBoxIcon.Information, MessageBoxButtons.OK, 0); }
    }
}
