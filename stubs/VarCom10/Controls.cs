// Stand-in for the host's control library (VarCom10): thin layers over the WinForms controls.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
    public partial class ImageListUserControl : UserControl
    {
        public ImageList ImageList { get; set; }
    }

    public partial class SharedImageList1 : Component
    {
        public SharedImageList1() { }
        public SharedImageList1(IContainer container) { if (container != null) container.Add(this); }
        public ImageList BaseImageListSmall { get; set; } = new ImageList();
        public SharedImageList1 GetSharedImageLists() { return this; }
        /// <summary>A new image list holding the shared list's images.</summary>
        public ImageList NewImageList(IContainer container, ImageList shared)
        {
            ImageList list = container == null ? new ImageList() : new ImageList(container);
            if (shared != null) foreach (Image i in shared.Images) list.Images.Add(i);
            return list;
        }
    }

    public partial class TVPanel : Panel
    {
        public bool ShouldTranslate { get; set; }
        public string Caption { get { return Text; } set { Text = value; } }
        public bool ParentBackground { get; set; }
    }

    public partial class TVLabel : Label
    {
        public string Caption { get { return Text; } set { Text = value; } }
        public Control FocusControl { get; set; }
        public bool AutoTruncate { get; set; }
        public AutoSizeMode AutoSizeMode { get; set; }
        public CheckBox CheckBox { get; set; }
    }

    public partial class TVEdit : TextBox
    {
        public string Caption { get { return Text; } set { Text = value; } }
        public bool EnterLikeTab { get; set; }
        public bool Required { get; set; }
        public Color RequiredColor { get; set; }
    }

    /// <summary>A number field: an edit holding an integer or an amount.</summary>
    public partial class TVNumberField : TVEdit
    {
        public int DecimalPlaces { get; set; }
        public bool ShowZero { get; set; }
        public bool EmptyValueAllowed { get; set; }
        public bool IntegerOnly { get; set; }
        public int MinDigits { get; set; }
        public bool PositiveValuesOnly { get; set; }
        public bool ShowThousandSeparator { get; set; }
        public int GetInt() { int i; return int.TryParse(Text.Trim(), out i) ? i : 0; }
        public void SetInt(int value) { Text = value.ToString(); }
        public VFixed GetFixed() { decimal d; return new VFixed(decimal.TryParse(Text.Trim().Replace(',', '.'), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0); }
        public void SetFixed(VFixed value) { Text = value == null ? "" : value.ToString(); }
        public bool IsEmpty() { return Text.Trim().Length == 0; }

        /// <summary>Takes only what a number holds: digits, a sign unless PositiveValuesOnly, separators unless IntegerOnly.</summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (!char.IsControl(c) && !char.IsDigit(c) && !(c == '-' && !PositiveValuesOnly) && !((c == '.' || c == ',') && !IntegerOnly)) e.Handled = true;
            base.OnKeyPress(e);
        }
    }

    /// <summary>A date field: an edit holding dd.MM.yyyy.</summary>
    public partial class TVDateField : TVEdit
    {
        public VDate GetVDate() { return VDate.Parse(Text); }
        public void SetVDate(VDate date) { Text = date == null ? "" : date.ToString(); }
        public DateTime GetDate() { return GetVDate().GetDate(); }
        public void SetDate(DateTime date) { SetVDate(new VDate(date)); }
        public void SetDate(VDate date) { SetVDate(date); }
        public bool IsEmpty() { return GetVDate().IsEmpty(); }
        public void Clear2() { Text = ""; }
    }

    public partial class TVCheckBox : CheckBox
    {
        public string Caption { get { return Text; } set { Text = value; } }
    }

    public partial class TVComboBox : ComboBox
    {
        public TVComboBox() { DropDownStyle = ComboBoxStyle.DropDownList; }
        /// <summary>A list the system draws keeps the font's item height, as on Windows: Mono draws no text in rows set lower.</summary>
        public new int ItemHeight { get { return base.ItemHeight; } set { if (DrawMode != DrawMode.Normal) base.ItemHeight = value; } }
        public StringCollection VItems
        {
            get { StringCollection c = new StringCollection(); foreach (object o in Items) c.Add(o.ToString()); return c; }
            set { if (value == null) return; Items.Clear(); foreach (string s in value) Items.Add(s); }
        }

        /// <summary>A pick made with the keys (arrows or a letter) is committed as a click's is (Mono raises SelectionChangeCommitted for the mouse only).</summary>
        private bool mKeyed;
        protected override void OnKeyDown(KeyEventArgs e) { mKeyed = true; try { base.OnKeyDown(e); } finally { mKeyed = false; } }
        protected override void OnKeyPress(KeyPressEventArgs e) { mKeyed = true; try { base.OnKeyPress(e); } finally { mKeyed = false; } }
        protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); if (mKeyed) OnSelectionChangeCommitted(e); }
    }

    public partial class TVPageControl : TabControl
    {
        public TabPage ActivePage { get { return SelectedTab; } set { if (value != null && TabPages.Contains(value)) SelectedTab = value; } }
        public int ActivePageIndex { get { return SelectedIndex; } set { if (value >= 0 && value < TabCount) SelectedIndex = value; } }
    }

    /// <summary>A page control whose tabs are not shown: the document switches pages itself.</summary>
    public partial class TVPageControlWithoutTabs : TVPageControl
    {
        public TVPageControlWithoutTabs()
        {
            Appearance = TabAppearance.FlatButtons;
            ItemSize = new Size(0, 1);
            SizeMode = TabSizeMode.Fixed;
        }
    }

    public partial class TVToolBar : ToolStrip
    {
        public List<string> LicensedButtons { get; set; }
    }

    /// <summary>The host's translation component; the stand-in keeps the texts as written.</summary>
    public partial class TVTranslator : UserControl, ISupportInitialize
    {
        public TVTranslator() { Visible = false; }
        public string Module { get; set; }
        public string DifferentParent { get; set; }
        public Control ParentControl { get; set; }
        public string Translate(string text) { return text; }
        public string GetText(string text) { return text; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class TVHelpInfo : UserControl
    {
        public TVHelpInfo() { Visible = false; }
        public TVHelpInfo(IContainer container) : this() { if (container != null) container.Add(this); }
        public string HelpFile { get; set; }
        public string HelpPage { get; set; }
    }

    /// <summary>The company selection in a document's toolbar.</summary>
    public partial class TVCompanyComboBox : ToolStripComboBox
    {
        private List<CompanyShort> mCompanies = new List<CompanyShort>();
        private bool mFilling;
        public event Action<CompanyShort, int> CompanyChanged;

        public TVCompanyComboBox() { DropDownStyle = ComboBoxStyle.DropDownList; }

        public void Fill(List<CompanyShort> companies, CompanyShort current)
        {
            mFilling = true;
            mCompanies = companies;
            Items.Clear();
            foreach (CompanyShort c in companies) Items.Add(c.GetName());
            mFilling = false;
            Select(current);
        }

        public void Select(CompanyShort company)
        {
            mFilling = true;
            SelectedIndex = company == null ? -1 : mCompanies.FindIndex(c => c.ObjectID == company.ObjectID);
            mFilling = false;
        }

        public CompanyShort GetSelected() { return SelectedIndex < 0 ? null : mCompanies[SelectedIndex]; }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!mFilling && SelectedIndex >= 0) CompanyChanged?.Invoke(mCompanies[SelectedIndex], SelectedIndex);
        }
    }

    public enum EnumModuleType { List, Detail, mtPublic, mtPrivate, Default, Entry, CostingAnalysis, Framework, _CGeneral, Nomledger, emtNone }

    public delegate void MasterMessageEvent(int msg, object param);

    public static partial class ObjectDetailsMsg
    {
        public const int ODMSG_USER = 1000;
    }

    /// <summary>
    /// Opens another document of the application by its class and package and passes it messages.
    /// The host's document registry (the start) sets Opener.
    /// </summary>
    public partial class TVObjectDetails : UserControl
    {
        /// <summary>Opens a document by package and class name; set by the program's start.</summary>
        public static Func<string, string, TVDocument> Opener;
        private TVDocument mOpened;

        public TVObjectDetails() { Visible = false; }
        public string FormClassName { get; set; }
        public string PackageName { get; set; }
        public string ListStateGridName { get; set; }
        public EnumModuleType ModuleType { get; set; }
        public string ObjectID { get; set; }
        public string OIDCompany { get; set; }
        public string Parameter { get; set; }
        public string SlaveComponentName { get; set; }
        public bool SwitchToDetail { get; set; }
        public bool UseExisting { get; set; }
        public bool DoNotShowInWindow { get; set; }
        public event MasterMessageEvent OnReceiveMessage;

        /// <summary>Opens the named document (recorded when the application has no such document).</summary>
        public void ShowObjectDetails()
        {
            Store.Record("open " + PackageName + "." + FormClassName + (ObjectID == null ? "" : " " + ObjectID));
            mOpened = Opener == null ? null : Opener(PackageName, FormClassName);
        }

        /// <summary>Sends a message to the document opened last: its object-details components receive it.</summary>
        public void SendMsg(int msg, object param)
        {
            if (mOpened == null) return;
            foreach (TVObjectDetails d in NetHelpers.AllControls(mOpened).OfType<TVObjectDetails>())
                d.ReceiveMessage(msg, param);
        }

        public void ReceiveMessage(int msg, object param) { OnReceiveMessage?.Invoke(msg, param); }
    }

    /// <summary>A list of display strings, each standing for an enum value or object.</summary>
    public partial class TTntStringList : IDisposable
    {
        protected readonly List<string> mStrings = new List<string>();
        protected readonly List<object> mObjects = new List<object>();

        public void Add(string s, object o) { mStrings.Add(s); mObjects.Add(o); }
        public void Clear() { mStrings.Clear(); mObjects.Clear(); }
        public int Count { get { return mStrings.Count; } }
        public string GetString(int index) { sLastRead = this; return sLastText = index >= 0 && index < mStrings.Count ? mStrings[index] : ""; }
        [ThreadStatic] private static TTntStringList sLastRead;
        [ThreadStatic] private static string sLastText;
        /// <summary>The list whose display string was last taken (GetString, Strings[i]), once, where text is that string: a grid cell written with it offers that list.</summary>
        internal static TTntStringList TakeLastRead(object text) { TTntStringList l = sLastRead; sLastRead = null; return l != null && text is string && (string)text == sLastText && l.IndexOf(sLastText) >= 0 ? l : null; }
        public string this[int index] { get { return GetString(index); } }
        public int IndexOf(string s) { return mStrings.IndexOf(s); }
        public object GetObject(int index) { return index >= 0 && index < mObjects.Count ? mObjects[index] : null; }
        public StringCollection GetStrings() { StringCollection c = new StringCollection(); c.AddRange(mStrings.ToArray()); return c; }
        public void FillComboBox(ComboBox box) { box.Items.Clear(); box.Items.AddRange(mStrings.ToArray()); }
        public virtual void Dispose() { }
    }
}
