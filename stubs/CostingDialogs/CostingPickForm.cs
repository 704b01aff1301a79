// Stand-in for the host's costing dialogs (CostingDialogs): the list a person picks a cost centre or cost unit from.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VarCom10;

namespace CostingDialogs
{
    /// <summary>
    /// Shows the candidates in a list. Without mustShow, a code that names exactly one candidate is taken
    /// without showing the dialog; otherwise the dialog opens with the first candidate selected.
    /// </summary>
    public partial class CostingPickForm : TVForm
    {
        private readonly ListBox mList = new ListBox { Dock = DockStyle.Fill };
        public object Selected;

        public CostingPickForm(string title)
        {
            Text = title;
            Width = 360; Height = 300;
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(mList);
            Controls.Add(ok);
            AcceptButton = ok;
        }

        public DialogResult Pick<T>(List<T> candidates, Func<T, string> code, string typed, bool mustShow)
        {
            typed = (typed ?? "").Trim();
            List<T> exact = candidates.FindAll(c => code(c) == typed);
            if (!mustShow && typed.Length > 0 && exact.Count == 1) { Selected = exact[0]; return DialogResult.OK; }
            List<T> shown = candidates.FindAll(c => code(c).StartsWith(typed, StringComparison.OrdinalIgnoreCase));
            if (shown.Count == 0) shown = candidates;
            mList.Items.Clear();
            foreach (T c in shown) mList.Items.Add(code(c) + "  " + c);
            if (mList.Items.Count > 0) mList.SelectedIndex = 0;
            DialogResult r = ShowDialog();
            Selected = r == DialogResult.OK && mList.SelectedIndex >= 0 ? (object)shown[mList.SelectedIndex] : null;
            return Selected == null ? DialogResult.Cancel : r;
        }
    }
}
