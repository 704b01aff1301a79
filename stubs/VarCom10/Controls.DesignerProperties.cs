// Stand-in for the host's control library (VarCom10): the designer properties and the few
// methods that the parts 010 and 011 set or call on the controls; they only keep their values.
// Memos and labels keep to their anchors while hidden, as on Windows (HiddenAnchorLayout).
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>A multi-line edit.</summary>
    public partial class TVMemo : TVEdit
    {
        private HiddenAnchorLayout mHiddenLayout;
        public TVMemo() { Multiline = true; }
        public int MaxLines { get; set; }
        public bool UseMaxDBSize { get; set; }
        protected override void SetVisibleCore(bool value) { base.SetVisibleCore(value); (mHiddenLayout ??= new HiddenAnchorLayout(this)).SetVisible(value); }
    }

    public partial class TVLabel
    {
        private HiddenAnchorLayout mHiddenLayout;
        protected override void SetVisibleCore(bool value) { base.SetVisibleCore(value); (mHiddenLayout ??= new HiddenAnchorLayout(this)).SetVisible(value); }
    }

    /// <summary>
    /// On Windows a hidden control keeps to its anchors while its parent is resized; Mono lays out only the shown
    /// ones, so a control hidden meanwhile stays where it was and, once resized or shown, measures its anchors from
    /// that stale place (the reply panel's "Hinderungsgrund" memo, hidden while the panel was made lower, then
    /// stood below the panel). A control hidden in its parent here moves with the parent's size by its anchors.
    /// </summary>
    internal class HiddenAnchorLayout
    {
        private readonly Control mControl;
        private Control mParent;
        private Size mLast;

        public HiddenAnchorLayout(Control control) { mControl = control; }

        public void SetVisible(bool visible)
        {
            if (mParent != null) mParent.Layout -= ParentLayout;
            mParent = visible ? null : mControl.Parent;
            if (mParent == null) return;
            mLast = mParent.ClientSize;
            mParent.Layout += ParentLayout;
        }

        private void ParentLayout(object sender, LayoutEventArgs e)
        {
            Size size = mParent.ClientSize;
            int dx = size.Width - mLast.Width, dy = size.Height - mLast.Height;
            mLast = size;
            if ((dx == 0 && dy == 0) || mControl.IsDisposed) return;
            Rectangle bounds = mControl.Bounds;
            AnchorStyles anchor = mControl.Anchor;
            if ((anchor & AnchorStyles.Right) != 0) { if ((anchor & AnchorStyles.Left) != 0) bounds.Width += dx; else bounds.X += dx; }
            if ((anchor & AnchorStyles.Bottom) != 0) { if ((anchor & AnchorStyles.Top) != 0) bounds.Height += dy; else bounds.Y += dy; }
            mControl.Bounds = bounds;
        }
    }

    public partial class TVCheckBox
    {
        public TVLabel VLabel { get; set; }
    }

    public partial class TVComboBox
    {
        public Color AdditionalColor { get; set; }
        public char Delimiter { get; set; }
        public int DropDownColumns { get; set; }
        public int ItemIndex { get { return SelectedIndex; } set { if (value < Items.Count) SelectedIndex = value; } }
        public string LicenseCode { get; set; }
        public int OldIndex { get; set; }
        public bool Required { get; set; }
        public Color RequiredColor { get; set; }

        /// <summary>Fills the items again, keeping the selection.</summary>
        public void Reload()
        {
            int index = SelectedIndex;
            object[] items = new object[Items.Count];
            Items.CopyTo(items, 0);
            Items.Clear();
            Items.AddRange(items);
            SelectedIndex = index < Items.Count ? index : -1;
        }
    }
}
