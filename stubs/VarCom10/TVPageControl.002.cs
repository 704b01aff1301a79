// Stand-in for the host's page control (VarCom10): members the account statements part calls.
using System.Collections.Generic;
using System.Windows.Forms;

namespace VarCom10
{
    public partial class TVPageControl
    {
        private readonly List<TabPage> mHidden = new List<TabPage>();
        private TabPage mOriginalPage;

        /// <summary>Takes a page out of the tabs (it stays owned by the control).</summary>
        public void HidePage(TabPage page)
        {
            if (page == null || !TabPages.Contains(page)) return;
            mHidden.Add(page);
            TabPages.Remove(page);
        }

        /// <summary>Records the page shown at start, which the control returns to.</summary>
        public void InitializeOriginalState() { mOriginalPage = SelectedTab; }
    }
}
