// Stand-in for the host's selection dialogs (VarCom10): picks one of a list of records. A typed
// text that names exactly one record selects it without a dialog; otherwise the list is shown.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace VarCom10
{
    public static partial class VSelectDialog
    {
        /// <summary>Selects among items (code of each by code); OK sets chosen.</summary>
        public static DialogResult Select<T>(string title, List<T> items, Func<T, string> code, string text, bool mustShow, out T chosen) where T : class
        {
            chosen = null;
            text = (text ?? "").Trim();
            if (!mustShow && text.Length > 0)
            {
                List<T> exact = items.Where(i => string.Equals(code(i), text, StringComparison.OrdinalIgnoreCase)).ToList();
                List<T> matches = exact.Count > 0 ? exact : items.Where(i => code(i).StartsWith(text, StringComparison.OrdinalIgnoreCase)).ToList();
                if (matches.Count == 1) { chosen = matches[0]; return DialogResult.OK; }
                if (matches.Count > 1) items = matches;
            }
            if (Environment.GetEnvironmentVariable("HOST_NO_DIALOGS") == "1" || items.Count == 0)
            {
                if (items.Count == 0) TVMessageDialog.ShowError("No entry found for \"" + text + "\".");
                return DialogResult.Cancel;
            }
            using (Form form = new Form { Text = title, Width = 360, Height = 420, StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.SizableToolWindow })
            using (ListBox list = new ListBox { Dock = DockStyle.Fill })
            using (Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK })
            {
                list.Items.AddRange(items.Cast<object>().ToArray());
                Choose(list, text);
                list.DoubleClick += (s, e) => { form.DialogResult = DialogResult.OK; };
                form.Controls.Add(list);
                form.Controls.Add(ok);
                form.AcceptButton = ok;
                AddCancel(form);
                DialogResult r = form.ShowDialog();
                if (r == DialogResult.OK && list.SelectedIndex >= 0) chosen = items[list.SelectedIndex];
                return chosen == null ? DialogResult.Cancel : DialogResult.OK;
            }
        }

        /// <summary>Chooses in a list of "code  name" rows the row of the given code (the cell's), else the first.</summary>
        public static void Choose(ListBox list, string code)
        {
            if (list.Items.Count > 0) list.SelectedIndex = Math.Max(0, list.FindString((code ?? "").Trim() + " "));
        }

        /// <summary>Gives a selection dialog an "Abbrechen" button, also pressed by Escape: the dialog is left with Cancel.</summary>
        public static void AddCancel(Form form)
        {
            Button cancel = new Button { Text = "Abbrechen", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            form.Controls.Add(cancel);
            form.CancelButton = cancel;
        }
    }
}
