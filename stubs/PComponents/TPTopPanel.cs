// Stand-in for the host's personnel header panel (PComponents): shows the selected record.
using System.Windows.Forms;
using BaseWrapper;

namespace PComponents
{
    public partial class TPTopPanel : Panel
    {
        private readonly Label mLabel = new Label { Dock = DockStyle.Fill };
        public TPTopPanel() { Controls.Add(mLabel); }
        public string Key;
        public void SetDescription(string text) { mLabel.Text = text; }
        public string GetDescription() { return mLabel.Text; }
        public void SetKey(string key) { Key = key; }
        public void SetVDate(VDate date) { }
    }
}
