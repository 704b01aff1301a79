// Stand-in for the host's control library (VarCom10): members of the controls that the costing
// analysis calls, beside the core in Controls.cs.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
    public partial class TTntStringList
    {
        public List<string> Strings { get { return mStrings; } }
        public void Add(string s) { Add(s, null); }
        public void Delete(int index) { if (index >= 0 && index < mStrings.Count) { mStrings.RemoveAt(index); mObjects.RemoveAt(index); } }
    }

    public partial class TVTranslator
    {
        public void Register(TTntStringList list, string name) { }
        public void UnRegister(TTntStringList list) { }
    }

    public partial class TVComboBox
    {
        public Color AdditionalColor { get; set; }
        public char Delimiter { get; set; }
        public int DropDownColumns { get; set; }
        public string LicenseCode { get; set; }
        public bool Required { get; set; }
        public Color RequiredColor { get; set; }
        /// <summary>The selected index, as the host's combo box names it.</summary>
        public int ItemIndex { get { return SelectedIndex; } set { SelectedIndex = value; } }
        /// <summary>An index past the items selects nothing, as in the host's combo box (no exception).</summary>
        public override int SelectedIndex { get { return base.SelectedIndex; } set { base.SelectedIndex = value >= Items.Count ? -1 : value; } }
        /// <summary>Selects an item as a person does: the selection-committed handlers run.</summary>
        public void SelectByUser(int index) { SelectedIndex = index; OnSelectionChangeCommitted(EventArgs.Empty); }
    }

    public partial class TVNumberField
    {
        public void SetDecimal(decimal value) { Text = value.ToString("N2"); }
    }

    public partial class TVCheckBox
    {
        public Control VLabel { get; set; }
    }

    public delegate void ButtonClickEventHandler(object sender);
    public delegate void PanelExitEventHandler(object sender);

    public partial class TVEditPanel
    {
        private readonly TextBox mEdit = new TextBox();
        private readonly Button mButton = new Button();
        private string mOldText = "";
        public event ButtonClickEventHandler OnButtonClick;
        public event PanelExitEventHandler OnPanelExit;

        /// <summary>An edit with a search button beside it.</summary>
        public TVEditPanel()
        {
            mButton.Text = "...";
            mButton.Dock = DockStyle.Right;
            mButton.Width = 24;
            mEdit.Dock = DockStyle.Fill;
            Controls.Add(mEdit);
            Controls.Add(mButton);
            Height = 21;
            mButton.Click += (s, e) => { if (OnButtonClick != null) OnButtonClick(this); };
            mEdit.Leave += (s, e) => { if (IsChanged() && OnPanelExit != null) OnPanelExit(this); mOldText = mEdit.Text; };
        }

        public override string Text { get { return mEdit.Text; } set { mEdit.Text = value ?? ""; mOldText = mEdit.Text; } }
        public bool IsChanged() { return mEdit.Text != mOldText; }
        public int MaxLength { get { return mEdit.MaxLength; } set { mEdit.MaxLength = value; } }
        public Image Bitmap { get; set; }
        public bool Required { get; set; }
        public Color RequiredColor { get; set; }
        /// <summary>Leaves the field as a person does: the exit handler runs when the text was changed.</summary>
        public void PerformExit() { if (IsChanged() && OnPanelExit != null) OnPanelExit(this); mOldText = mEdit.Text; }
        public void PerformButtonClick() { mButton.PerformClick(); }
    }

    /// <summary>Indexes of the images in the shared image list.</summary>
    public static partial class ImageSharedIndex
    {
        public const int BOOK_16 = 7;
        public const int CLOSEDFOLDER_16 = 23;
        public const int OPENEDFOLDER_16 = 24;
        public const int EMPTY_BCK = 46;
        public const int KOA_GROUP_16 = 89;
    }

    /// <summary>A number field as the lists hand it on, to show a total in.</summary>
    public partial class VNumberField
    {
        public readonly TVNumberField Field;
        public VNumberField(TVNumberField field) { Field = field; }
        public static implicit operator VNumberField(TVNumberField field) { return field == null ? null : new VNumberField(field); }
        public void SetDecimal(decimal value) { Field.SetDecimal(value); }
    }

    public static partial class TVMessageDialog
    {
        public static void ShowMessage(string text) { MessageDlg(text, MessageBoxIcon.Information, MessageBoxButtons.OK, 0); }
    }

    /// <summary>Whether the company shown has changed since the state last looked.</summary>
    public partial class VStateHelper
    {
        private string mOidCompany;
        public bool CheckCompany(CompanyShort company) { return company != null && company.ObjectID != mOidCompany; }
        public void SetCompanyShort(CompanyShort company) { mOidCompany = company == null ? null : company.ObjectID; }
    }

    /// <summary>Jumps into another application of the suite; the stand-in records the request.</summary>
    public static partial class Jump
    {
        public static void DorverenBookingJournal(string referenceNumber) { Store.Record("jump booking journal " + referenceNumber); }
    }

    public static partial class FixedHelper
    {
        public static string GetViewFixed(decimal value) { return value.ToString("N2"); }
    }
}
