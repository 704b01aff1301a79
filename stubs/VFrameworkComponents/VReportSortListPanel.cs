// Stand-in for the host's report sort panel (VFrameworkComponents): the attributes a report is
// sorted by, in order, each with an optional total.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FrameworkWrapper;

namespace VFrameworkComponents
{
    public partial class VReportSortListPanel : UserControl
    {
        public readonly DataGridView Grid = new DataGridView { Dock = DockStyle.Fill, RowHeadersVisible = false, AllowUserToAddRows = true };
        private readonly DataGridViewComboBoxColumn mAttribute = new DataGridViewComboBoxColumn { HeaderText = "Sort by", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill };
        private readonly DataGridViewCheckBoxColumn mTotals = new DataGridViewCheckBoxColumn { HeaderText = "Totals", Width = 50 };
        private List<Attribute> mAttributes = new List<Attribute>();
        private bool mForPAReports;

        public VReportSortListPanel()
        {
            Grid.Columns.Add(mAttribute);
            Grid.Columns.Add(mTotals);
            Controls.Add(Grid);
            Height = 120;
        }

        public void SetIsForPAReports() { mForPAReports = true; }
        public void SetTotalsVisible(bool visible) { mTotals.Visible = visible; }

        /// <summary>The attributes offered (copied: the caller frees its list).</summary>
        public void SetAttributeList(List<Attribute> attributes)
        {
            mAttributes = attributes.Select(a => new Attribute(a.Code, a.Name)).ToList();
            mAttribute.Items.Clear();
            mAttribute.Items.AddRange(mAttributes.Select(a => (object)a.Name).ToArray());
        }

        /// <summary>The codes of the chosen attributes, in sort order.</summary>
        public List<string> GetSortAttributes()
        {
            return Grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => mAttributes.FirstOrDefault(a => a.Name == (string)r.Cells[0].Value))
                .Where(a => a != null).Select(a => a.Code).ToList();
        }

        public void SetSortAttributes(List<string> codes)
        {
            Grid.Rows.Clear();
            if (codes == null) return;
            foreach (string c in codes) { Attribute a = mAttributes.FirstOrDefault(x => x.Code == c); if (a != null) Grid.Rows.Add(a.Name, false); }
        }
    }
}
