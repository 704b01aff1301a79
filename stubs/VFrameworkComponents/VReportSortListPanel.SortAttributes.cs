// Stand-in for the host's report sort panel (VFrameworkComponents): members the account statements part calls.
using System.Collections.Generic;
using System.Linq;

namespace VFrameworkComponents
{
    public partial class VReportSortListPanel
    {
        private bool mForPAReports;
        /// <summary>The panel sorts a customer or supplier report.</summary>
        public void SetIsForPAReports() { mForPAReports = true; }

        /// <summary>The codes of the checked attributes.</summary>
        public List<string> GetSortAttributes() { return GetSelected().Select(a => a.Code).ToList(); }

        public void SetSortAttributes(List<string> codes)
        {
            SetAttributes(mAll.Where(a => codes != null && codes.Contains(a.Code)).ToList(), GetTotals());
        }
    }
}
