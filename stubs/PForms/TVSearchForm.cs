// Stand-in for the host's search dialogs (PForms): a list of the store's objects that match the
// text typed; one match is taken without asking, several are offered in a list to choose from.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using VarCom10;

namespace PForms
{
    public partial class TVSearchForm<T> : TVForm where T : BoBase
    {
        private readonly ListBox mList = new ListBox { Dock = DockStyle.Fill };
        private List<T> mFound = new List<T>();
        private T mSelected;

        public TVSearchForm()
        {
            Text = "Suche";
            Width = 420; Height = 300;
            StartPosition = FormStartPosition.CenterParent;
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(mList);
            Controls.Add(ok);
            AcceptButton = ok;
            mList.DoubleClick += (s, e) => { DialogResult = DialogResult.OK; };
        }

        public T GetSelected() { return mSelected; }

        /// <summary>
        /// Looks for the objects whose text matches; DialogResult tells whether one was chosen.
        /// showAlways offers the list even for one match (the search button); without it a single
        /// match is taken and no match is reported.
        /// </summary>
        protected DialogResult Find(bool showAlways, string text, IEnumerable<T> candidates, Func<T, string> key, Func<T, string> name)
        {
            text = (text ?? "").Trim();
            mFound = candidates.Where(c => text.Length == 0 || string.Equals(key(c), text, StringComparison.CurrentCultureIgnoreCase)
                || name(c).StartsWith(text, StringComparison.CurrentCultureIgnoreCase)).ToList();
            mSelected = null;
            if (!showAlways && mFound.Count == 1) { mSelected = mFound[0]; return DialogResult = DialogResult.OK; }
            if (mFound.Count == 0)
            {
                TVMessageDialog.ShowMessage("Kein passender Eintrag gefunden");
                return DialogResult = DialogResult.Cancel;
            }
            if (Environment.GetEnvironmentVariable("HOST_NO_DIALOGS") == "1") { mSelected = mFound[0]; return DialogResult = DialogResult.OK; }
            mList.Items.Clear();
            foreach (T c in mFound) mList.Items.Add(key(c) + "  " + name(c));
            mList.SelectedIndex = 0;
            DialogResult r = ShowDialog();
            if (r == DialogResult.OK && mList.SelectedIndex >= 0) mSelected = mFound[mList.SelectedIndex];
            else r = DialogResult.Cancel;
            return DialogResult = r;
        }
    }
}
