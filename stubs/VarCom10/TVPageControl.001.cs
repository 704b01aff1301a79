// Stand-in for the host's GUI framework (VarCom10): TVPageControl.001.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using BaseWrapper;
using NomledgerWrapper;
using FrameworkWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace VarCom10
{
    public partial class TVPageControl
    {
        private readonly List<TabPage> mOriginalPages = new List<TabPage>();
        /// <summary>Remembers the pages as designed, so hidden pages can be shown again in their place.</summary>
        public void InitializeOriginalState() { mOriginalPages.Clear(); foreach (TabPage p in TabPages) mOriginalPages.Add(p); }
        public void HidePage(TabPage page) { if (page == null) return; if (mOriginalPages.Count == 0) InitializeOriginalState(); TabPages.Remove(page); }
        public void ShowPage(TabPage page)
        {
            if (page == null || TabPages.Contains(page)) return;
            int index = 0;
            foreach (TabPage p in mOriginalPages) { if (p == page) break; if (TabPages.Contains(p)) index++; }
            TabPages.Insert(Math.Min(index, TabPages.Count), page);
        }
    }
}
