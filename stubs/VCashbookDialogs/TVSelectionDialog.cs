// Stand-in for the host's selection dialogs (used by the VCashbookDialogs, VPersonalAccountDialogs,
// VNomledgerDialogs and costing dialog stand-ins): a list of candidates to pick one or several from.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VarCom10;

namespace VCashbookDialogs
{
    /// <summary>The rows picked instead of a person, for the next dialogs (tests fill it; empty shows the dialog).</summary>
    public static partial class SelectionAnswers
    {
        public static readonly Queue<int[]> Rows = new Queue<int[]>();
    }

    /// <summary>
    /// Shows candidates in a list. A single candidate (or one whose text equals the search) is taken
    /// without showing the list, unless the caller forces the list.
    /// </summary>
    public partial class TVSelectionDialog<T> : TVForm where T : class
    {
        private readonly ListBox mList = new ListBox { Dock = DockStyle.Fill };
        protected List<T> mCandidates = new List<T>();
        protected List<T> mSelected = new List<T>();

        public TVSelectionDialog()
        {
            Width = 420; Height = 360;
            Controls.Add(mList);
            Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(ok);
            AcceptButton = ok;
            VSelectDialog.AddCancel(this);
            mList.DoubleClick += (s, e) => { DialogResult = DialogResult.OK; };
        }

        protected virtual string Describe(T item) { return item.ToString(); }

        /// <summary>Lets the user pick from the candidates; OK when something was picked.</summary>
        protected DialogResult Select(List<T> candidates, string search, bool mustShow, bool multiple)
        {
            mCandidates = candidates;
            mSelected = new List<T>();
            T exact = string.IsNullOrEmpty(search) ? null : candidates.FirstOrDefault(c => Describe(c).Split(' ')[0] == search.Trim());
            if (!mustShow && !multiple && (exact != null || candidates.Count == 1)) { mSelected.Add(exact ?? candidates[0]); return DialogResult.OK; }
            if (SelectionAnswers.Rows.Count > 0)
            {
                foreach (int i in SelectionAnswers.Rows.Dequeue()) if (i >= 0 && i < candidates.Count) mSelected.Add(candidates[i]);
                return mSelected.Count > 0 ? DialogResult.OK : DialogResult.Cancel;
            }
            if (candidates.Count == 0) { TVMessageDialog.ShowError("Nichts gefunden."); return DialogResult.Cancel; }
            mList.SelectionMode = multiple ? SelectionMode.MultiExtended : SelectionMode.One;
            mList.Items.Clear();
            foreach (T c in candidates) mList.Items.Add(Describe(c));
            VSelectDialog.Choose(mList, search);
            ActiveControl = mList;
            if (ShowDialog() != DialogResult.OK) return DialogResult.Cancel;
            foreach (int i in mList.SelectedIndices) mSelected.Add(candidates[i]);
            return mSelected.Count > 0 ? DialogResult.OK : DialogResult.Cancel;
        }

        protected T First { get { return mSelected.FirstOrDefault(); } }
    }
}
