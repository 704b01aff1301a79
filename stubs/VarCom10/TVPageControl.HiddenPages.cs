// Stand-in for the host's control library (VarCom10): members the entry documents (parts 007, 008) use.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
    public partial class TVPageControl
    {
        private readonly List<TabPage> mAllPages = new List<TabPage>();

        /// <summary>Remembers the designed pages so that hidden ones can be shown again in their place.</summary>
        public void InitializeOriginalState() { mAllPages.Clear(); foreach (TabPage p in TabPages) mAllPages.Add(p); }

        public void HidePage(TabPage page) { if (mAllPages.Count == 0) InitializeOriginalState(); if (TabPages.Contains(page)) TabPages.Remove(page); }

        public void ShowPage(TabPage page)
        {
            if (page == null || TabPages.Contains(page)) return;
            int before = 0;
            foreach (TabPage p in mAllPages) { if (p == page) break; if (TabPages.Contains(p)) before++; }
            TabPages.Insert(Math.Min(before, TabPages.Count), page);
        }
    }
}
