// Stand-in for the host's personnel search dialogs (PForms): a list of the matching records from which
// the user picks one.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VarCom10;

namespace PForms
{
    public partial class TVSearchForm : TVForm
    {
        /// <summary>Answers the next searches instead of a person: the row to take, -1 to cancel (tests set it).</summary>
        public static readonly Queue<int> Answers = new Queue<int>();

        /// <summary>A single match is taken as it is unless the user asked for the list; otherwise the
        /// matches (or, with one or none, all candidates) are offered to pick from, the single match's row or else the given code's chosen. Null when nothing is picked.</summary>
        protected T Find<T>(bool showAlways, IEnumerable<T> candidates, Func<T, bool> match, Func<T, string> row, string code = null) where T : class
        {
            List<T> all = candidates.ToList();
            List<T> hits = all.Where(match).ToList();
            if (hits.Count == 1 && !showAlways) return hits[0];
            List<T> offer = hits.Count > 1 ? hits : all;
            if (offer.Count == 0) return null;
            int index = Choose(offer.Select(row).ToList(), code, hits.Count == 1 ? offer.IndexOf(hits[0]) : -1);
            return index >= 0 && index < offer.Count ? offer[index] : null;
        }

        protected static bool Starts(string value, string text)
        {
            return string.IsNullOrEmpty(text) || (value ?? "").StartsWith(text, StringComparison.OrdinalIgnoreCase);
        }

        private int Choose(List<string> rows, string code, int chosen)
        {
            if (Answers.Count > 0) return Answers.Dequeue();
            if (Environment.GetEnvironmentVariable("HOST_NO_DIALOGS") == "1") return -1;
            ListBox list = new ListBox { Dock = DockStyle.Fill };
            list.Items.AddRange(rows.ToArray());
            VSelectDialog.Choose(list, code);
            if (chosen >= 0) list.SelectedIndex = chosen;
            list.DoubleClick += (s, e) => { DialogResult = DialogResult.OK; };
            Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Clear();
            Controls.Add(list);
            Controls.Add(ok);
            AcceptButton = ok;
            VSelectDialog.AddCancel(this);
            StartPosition = FormStartPosition.CenterParent;
            return ShowDialog() == DialogResult.OK ? list.SelectedIndex : -1;
        }
    }
}
