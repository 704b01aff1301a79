// Stand-in for the host's costing dialogs (CostingEditDialogs): the small search forms pick one of
// the objects matching what was typed: a single match is taken without asking; else a list is shown (of all
// when the typed code names one), on the typed code or, with none typed, on the chosen one (the current one where the caller hands it in)
// (with HOST_NO_DIALOGS=1 the first match is taken, none cancels).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CostingEditDialogs
{
    internal static class PickDialog
    {
        public static T Pick<T>(string title, List<T> all, Func<T, string> code, Func<T, string> text, string typed, bool forced, out DialogResult result, string chosen = null) where T : class
        {
            typed = (typed ?? "").Trim();
            List<T> matches = all.Where(o => typed.Length == 0 || code(o).StartsWith(typed, StringComparison.OrdinalIgnoreCase)).ToList();
            T exact = all.FirstOrDefault(o => string.Equals(code(o), typed, StringComparison.OrdinalIgnoreCase));
            List<T> shown = matches.Count > 0 && exact == null ? matches : all;
            if (!forced && exact != null) { result = DialogResult.OK; return exact; }
            if (Environment.GetEnvironmentVariable("HOST_NO_DIALOGS") == "1")
            {
                result = matches.Count > 0 ? DialogResult.OK : DialogResult.Cancel;
                return matches.FirstOrDefault();
            }
            using (Form f = new Form { Text = title, Width = 420, Height = 360, StartPosition = FormStartPosition.CenterParent })
            {
                ListBox list = new ListBox { Dock = DockStyle.Fill };
                foreach (T o in shown) list.Items.Add(code(o) + "  " + text(o));
                Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                f.Controls.Add(list);
                f.Controls.Add(ok);
                f.AcceptButton = ok;
                VarCom10.VSelectDialog.AddCancel(f);
                list.DoubleClick += (s, e) => { f.DialogResult = DialogResult.OK; };
                VarCom10.VSelectDialog.Choose(list, typed.Length > 0 ? typed : chosen);
                result = f.ShowDialog();
                if (result != DialogResult.OK || list.SelectedIndex < 0) { result = DialogResult.Cancel; return null; }
                return shown[list.SelectedIndex];
            }
        }
    }
}
