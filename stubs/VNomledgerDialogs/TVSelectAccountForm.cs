// Stand-in for the host's nominal ledger dialogs (VNomledgerDialogs): TVSelectAccountForm.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using NomledgerWrapper;
using FrameworkWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace VNomledgerDialogs
{
    /// <summary>
    /// The account lookup: an entered code that names exactly one account of the ledger is taken at once;
    /// otherwise (or when asked to show) the accounts matching the filters that begin with the code are offered in a list
    /// (all of them when none does, or when the code names one, which is then chosen), the first chosen otherwise.
    /// Filters are account types, categories (asset, liability, profit, loss) and accounts to leave out.
    /// </summary>
    public partial class TVSelectAccountForm : TVForm
    {
        /// <summary>Codes a person picks when the list would be shown (tests queue them; empty shows the list).</summary>
        public static readonly Queue<string> Picks = new Queue<string>();
        private readonly ListBox mList = new ListBox { Dock = DockStyle.Fill };
        private List<NominalLedgerItemShort> mShown = new List<NominalLedgerItemShort>();
        private List<NominalLedgerItemShort> mIgnore = new List<NominalLedgerItemShort>();
        private NominalLedgerItemShort mSelected;
        private List<NominalLedgerItemShort> mSelectedAccounts = new List<NominalLedgerItemShort>();

        public TVSelectAccountForm() : this(null) { }
        public TVSelectAccountForm(VDocumentController controller)
        {
            Text = "Accounts";
            Width = 420; Height = 360;
            StartPosition = FormStartPosition.CenterParent;
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            mList.SelectionMode = SelectionMode.MultiExtended;
            mList.DoubleClick += (s, e) => { DialogResult = DialogResult.OK; };
            Controls.Add(mList); Controls.Add(ok);
            AcceptButton = ok;
            VSelectDialog.AddCancel(this);
        }

        public void SetEnterLikeTab(bool value) { }
        public void SetAccountsToIgnore(List<NominalLedgerItemShort> accounts) { mIgnore = accounts ?? new List<NominalLedgerItemShort>(); }
        public NominalLedgerItemShort GetSelectedAccount() { return mSelected; }
        public List<NominalLedgerItemShort> GetSelectedAccounts() { return new List<NominalLedgerItemShort>(mSelectedAccounts); }

        /// <summary>Looks an account up: ShowAccounts(code, ledger, filters..., mustShow[, multiSelect]).</summary>
        public DialogResult ShowAccounts(string code, NominalLedger ledger, params object[] filters)
        {
            bool mustShow = false;
            int last = filters.Length - 1;
            // The last flag is mustShow; the six-argument form ends with (…, flag, mustShow, multiSelect).
            if (filters.Length >= 4 && filters[last] is bool && filters[last - 1] is bool && filters[last - 2] is bool) mustShow = (bool)filters[last - 1];
            else if (last >= 0 && filters[last] is bool) mustShow = (bool)filters[last];
            List<NominalLedgerItemShort> candidates = Candidates(ledger, filters);
            return Select(code, candidates, mustShow);
        }

        /// <summary>Only profit and loss accounts.</summary>
        public DialogResult ShowProfitLossAccounts(string code, NominalLedger ledger, bool mustShow) { return ShowAccounts(code, ledger, AccountTypeEnum.atProfit, AccountTypeEnum.atLoss, mustShow); }
        /// <summary>Every account of the ledger, several may be chosen.</summary>
        public DialogResult ShowAccountsEx(string code, NominalLedger ledger, bool mustShow) { return ShowAccounts(code, ledger, mustShow); }

        private List<NominalLedgerItemShort> Candidates(NominalLedger ledger, object[] filters)
        {
            List<NominalLedgerItem> items = Store.All<NominalLedgerItem>().FindAll(i => ledger != null && i.OidLedger == ledger.ObjectID && !i.IsGroup() && !i.Stopped);
            if (Array.IndexOf(filters, AccountTypeEnum.CONTROL_ACCOUNT) >= 0) items = items.FindAll(i => i.ControlAccount);
            List<NominalLedgerItemShort> all = items.ConvertAll(i => new NominalLedgerItemShort(i));
            List<Predicate<NominalLedgerItemShort>> any = new List<Predicate<NominalLedgerItemShort>>();
            foreach (object f in filters)
            {
                if (f is AccountTypeEnum) { AccountTypeEnum t = (AccountTypeEnum)f; if (t != AccountTypeEnum.CONTROL_ACCOUNT) any.Add(a => a.AccountType == t); }
                else if (f is AssetEnum) { AssetEnum c = (AssetEnum)f; any.Add(a => a.AccountType == AccountTypeEnum.atAsset && a.Asset == c); }
                else if (f is LiabilityEnum) { LiabilityEnum c = (LiabilityEnum)f; any.Add(a => a.AccountType == AccountTypeEnum.atLiability && a.Liability == c); }
                else if (f is ProfitEnum) { ProfitEnum c = (ProfitEnum)f; any.Add(a => a.AccountType == AccountTypeEnum.atProfit && a.Profit == c); }
                else if (f is LossEnum) { LossEnum c = (LossEnum)f; any.Add(a => a.AccountType == AccountTypeEnum.atLoss && a.Loss == c); }
                else if (f is NominalLedgerItemShort) { NominalLedgerItemShort self = (NominalLedgerItemShort)f; all.RemoveAll(a => a.IsEqual(self)); }
            }
            all.RemoveAll(a => mIgnore.Exists(i => i.IsEqual(a)));
            if (any.Count > 0) all = all.FindAll(a => any.Exists(p => p(a)));
            all.Sort((a, b) => string.CompareOrdinal(a.Code, b.Code));
            return all;
        }

        private DialogResult Select(string code, List<NominalLedgerItemShort> candidates, bool mustShow)
        {
            code = (code ?? "").Trim();
            mSelected = null; mSelectedAccounts.Clear();
            NominalLedgerItemShort exact = candidates.Find(a => a.Code == code);
            if (exact != null && !mustShow) { mSelected = exact; mSelectedAccounts.Add(exact); return DialogResult.OK; }
            mShown = code.Length == 0 || exact != null ? candidates : candidates.FindAll(a => a.Code.Value.StartsWith(code));
            if (mShown.Count == 0) mShown = candidates;
            if (Picks.Count > 0)
            {
                string pick = Picks.Dequeue();
                mSelected = mShown.Find(a => a.Code == pick);
                if (mSelected != null) mSelectedAccounts.Add(mSelected);
                return mSelected == null ? DialogResult.Cancel : DialogResult.OK;
            }
            if (Environment.GetEnvironmentVariable("HOST_NO_DIALOGS") == "1") return DialogResult.Cancel;
            mList.Items.Clear();
            foreach (NominalLedgerItemShort a in mShown) mList.Items.Add(a.Code + "  " + a.ShortName);
            VSelectDialog.Choose(mList, code);
            ActiveControl = mList;
            if (ShowDialog() != DialogResult.OK || mList.SelectedIndex < 0) return DialogResult.Cancel;
            foreach (int i in mList.SelectedIndices) mSelectedAccounts.Add(mShown[i]);
            mSelected = mShown[mList.SelectedIndex];
            return DialogResult.OK;
        }
    }
}
