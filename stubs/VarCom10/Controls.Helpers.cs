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
        public void Delete(int index) { if (index >= 0 && index < mStrings.Count) { mStrings.RemoveAt(index); mObjects.RemoveAt(index); } }
    }

    public partial class TVTranslator
    {
        public void UnRegister(TTntStringList list) { }
    }

    public partial class TVComboBox
    {
        /// <summary>An index past the items selects nothing, as in the host's combo box (no exception).</summary>
        public override int SelectedIndex { get { return base.SelectedIndex; } set { base.SelectedIndex = value >= Items.Count ? -1 : value; } }
        /// <summary>Selects an item as a person does: the selection-committed handlers run.</summary>
        public void SelectByUser(int index) { SelectedIndex = index; OnSelectionChangeCommitted(EventArgs.Empty); }
    }

    public partial class TVNumberField
    {
        public void SetDecimal(decimal value) { Text = value.ToString("N2"); }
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
