// Stand-in for the host's selection list panels (VFrameworkComponents): a list of codes the user
// types in, one a row; the states of the derived panels read and write it.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
namespace VFrameworkComponents
{
    public partial class TVCodeListPanel : UserControl
    {
        public readonly Label Caption = new Label { Dock = DockStyle.Top, Height = 16 };
        public readonly DataGridView Grid = new DataGridView { Dock = DockStyle.Fill, RowHeadersVisible = false, AllowUserToAddRows = true, ColumnHeadersVisible = false };
        private bool mEditable = true;

        public TVCodeListPanel()
        {
            Grid.Columns.Add("Code", "Code");
            Grid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Controls.Add(Grid);
            Controls.Add(Caption);
            Height = 120;
        }

        public List<string> GetCodes()
        {
            return Grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => (r.Cells[0].Value ?? "").ToString().Trim()).Where(c => c.Length > 0).ToList();
        }

        public void SetCodes(IEnumerable<string> codes)
        {
            Grid.Rows.Clear();
            if (codes != null) foreach (string c in codes) Grid.Rows.Add(c);
        }

        /// <summary>Whether codes can be typed in (a from/to range excludes a list).</summary>
        public void SetEditable(bool editable) { mEditable = editable; Grid.ReadOnly = !editable; Grid.AllowUserToAddRows = editable; }
        public bool GetEditable() { return mEditable; }
    }
}
