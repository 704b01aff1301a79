// Stand-in for the host's cashbook dialogs (VCashbookDialogs): picks one file inside a .zip archive
// and unpacks it beside the archive.
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;

namespace VCashbookDialogs
{
    public partial class TVSelectFileFromZipDialog : Form
    {
        private readonly ListBox mList = new ListBox { Dock = DockStyle.Fill };
        /// <summary>The archive to choose from.</summary>
        public string zipFilePath;
        /// <summary>The chosen entry, unpacked: its full path.</summary>
        public string zippedFileName;

        public TVSelectFileFromZipDialog()
        {
            Text = "Datei aus Archiv wählen";
            Controls.Add(mList);
            Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(ok);
            AcceptButton = ok;
            VarCom10.VSelectDialog.AddCancel(this);
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            using (ZipArchive zip = ZipFile.OpenRead(zipFilePath))
                foreach (ZipArchiveEntry entry in zip.Entries.Where(x => x.Name.Length > 0)) mList.Items.Add(entry.FullName);
            if (mList.Items.Count > 0) mList.SelectedIndex = 0;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (DialogResult == DialogResult.OK && mList.SelectedItem != null) zippedFileName = Extract((string)mList.SelectedItem);
        }

        /// <summary>Unpacks the entry next to the archive and returns its path.</summary>
        public string Extract(string entryName)
        {
            string target = Path.Combine(Path.GetDirectoryName(zipFilePath), Path.GetFileName(entryName));
            using (ZipArchive zip = ZipFile.OpenRead(zipFilePath))
                zip.GetEntry(entryName).ExtractToFile(target, true);
            return target;
        }
    }
}
