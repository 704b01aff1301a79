// Stand-in for the host's nominal account selection dialog (VNomledgerDialogs): the accounts of a
// ledger, optionally limited to asset or liability categories.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using NomledgerWrapper;

namespace VNomledgerDialogs
{
    public partial class TVSelectAccountForm : IDisposable
    {
        private NominalLedgerItemShort mSelected;
        private List<NominalLedgerItemShort> mIgnore = new List<NominalLedgerItemShort>();

        public DialogResult ShowAccounts(string text, Ledger ledger, bool mustShow) { return Show(text, ledger, a => true, mustShow); }
        public DialogResult ShowAccountsEx(string text, Ledger ledger, bool mustShow) { return ShowAccounts(text, ledger, mustShow); }
        public DialogResult ShowAccounts(string text, Ledger ledger, AssetEnum asset, bool only, bool mustShow) { return Show(text, ledger, a => IsAsset(a, asset), mustShow); }
        public DialogResult ShowAccounts(string text, Ledger ledger, AssetEnum asset, bool only, bool mustShow, bool multi) { return ShowAccounts(text, ledger, asset, only, mustShow); }
        public DialogResult ShowAccounts(string text, Ledger ledger, AssetEnum asset1, AssetEnum asset2, bool only, bool mustShow) { return Show(text, ledger, a => IsAsset(a, asset1) || IsAsset(a, asset2), mustShow); }
        public DialogResult ShowAccounts(string text, Ledger ledger, LiabilityEnum l1, LiabilityEnum l2, bool only, bool mustShow)
        {
            return Show(text, ledger, a => a.AccountType == AccountTypeEnum.ENUM_LIABILITY && (a.Liability == l1 || a.Liability == l2), mustShow);
        }

        private static bool IsAsset(NominalLedgerItemShort a, AssetEnum asset) { return a.AccountType == AccountTypeEnum.ENUM_ASSET && a.Asset == asset; }

        private DialogResult Show(string text, Ledger ledger, Func<NominalLedgerItemShort, bool> category, bool mustShow)
        {
            List<NominalLedgerItemShort> accounts = Store.Where<NominalLedgerItemShort>(a => a.Ledger != null && ledger != null && a.Ledger.ObjectID == ledger.ObjectID && category(a)
                && !mIgnore.Any(i => i != null && i.ObjectID == a.ObjectID)).OrderBy(a => a.Code).ToList();
            return VarCom10.VSelectDialog.Select("Accounts", accounts, a => a.GetCode(), text, mustShow, out mSelected);
        }

        public void SetAccountsToIgnore(List<NominalLedgerItemShort> accounts) { mIgnore = accounts == null ? new List<NominalLedgerItemShort>() : new List<NominalLedgerItemShort>(accounts); }
        public NominalLedgerItemShort GetSelectedAccount() { return mSelected; }
        public List<NominalLedgerItemShort> GetSelectedAccounts() { return mSelected == null ? null : new List<NominalLedgerItemShort> { mSelected }; }
        public void Dispose() { }
    }
}
