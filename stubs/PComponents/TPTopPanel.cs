// Stand-in for the host's personnel header panel (PComponents): shows the selected record.
using System.Windows.Forms;
using BaseWrapper;

namespace PComponents
{
    public enum TopPanelValues { Without, WithKey, WithDate }

    public partial class TPTopPanel : Panel
    {
        private readonly Label mLabel = new Label { Dock = DockStyle.Fill };
        public TPTopPanel() { Controls.Add(mLabel); }
        public string Key;
        public Label KeyLabel { get; set; }
        public bool KeyVisible { get; set; }
        public int Left0 { get; set; }
        public Label TopLabel { get; set; }
        public bool TopLabelVisible { get; set; }
        public TopPanelValues Type { get; set; }
        public Label VDateLabel { get; set; }
        public void SetDescription(string text) { mLabel.Text = text; }
        public string GetDescription() { return mLabel.Text; }
        public void SetKey(string key) { Key = key; }
        public void SetVDate(VDate date) { }
    }
}
