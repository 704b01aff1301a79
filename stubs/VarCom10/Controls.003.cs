// Stand-in members of the host's controls (VarCom10) that part 003's designers set and its code calls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VarCom10
{
    public partial class TVPanel
    {
        public bool ShowBorderFrame { get; set; }
    }

    public partial class TVEdit
    {
        private string mEntered = "";
        protected override void OnEnter(EventArgs e) { mEntered = Text; base.OnEnter(e); }
        /// <summary>True when the text differs from what it was when the edit was entered.</summary>
        public bool IsChanged() { return Text != mEntered; }
    }

    public partial class TVPageControl
    {
        private readonly System.Collections.Generic.List<TabPage> mAllPages = new System.Collections.Generic.List<TabPage>();

        /// <summary>Hides a page (its tab goes away); ShowPage brings it back at its place.</summary>
        public void HidePage(TabPage page)
        {
            if (page == null || !TabPages.Contains(page)) return;
            Remember();
            TabPages.Remove(page);
        }

        public void ShowPage(TabPage page)
        {
            if (page == null || TabPages.Contains(page)) return;
            Remember();
            int at = 0;
            foreach (TabPage p in mAllPages) { if (p == page) break; if (TabPages.Contains(p)) at++; }
            TabPages.Insert(at, page);
        }

        private void Remember() { foreach (TabPage p in TabPages) if (!mAllPages.Contains(p)) mAllPages.Add(p); }
    }
}
