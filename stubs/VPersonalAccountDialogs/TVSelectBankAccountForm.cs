// Stand-in for the host's personal account dialogs (VPersonalAccountDialogs): picks a bank account.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using PersonalAccWrapper;
using VarCom10;

namespace VPersonalAccountDialogs
{
    /// <summary>Shows the company's accounts matching a code; one match is taken without asking unless forced.</summary>
    public partial class TVSelectBankAccountForm : Form
    {
        private readonly ListBox mList = new ListBox { Dock = DockStyle.Fill };
        private List<BankAccount> mAccounts = new List<BankAccount>();
        private BankAccount mSelected;

        public TVSelectBankAccountForm()
        {
            Text = "Bankkonto wählen";
            Controls.Add(mList);
            Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(ok);
            AcceptButton = ok;
            VSelectDialog.AddCancel(this);
            mList.DoubleClick += (s, e) => { DialogResult = DialogResult.OK; };
        }

        public BankAccount GetSelected() { return mSelected; }

        public DialogResult ShowAccounts(string code, CompanyShort company, BankAccountTypeEnum type, bool showForced)
        {
            mAccounts = BankAccount.GetBankAccounts(company, code, type);
            BankAccount exact = mAccounts.FirstOrDefault(a => a.Code == code);
            if (!showForced && (exact != null || mAccounts.Count == 1)) { mSelected = exact ?? mAccounts[0]; return DialogResult.OK; }
            if (mAccounts.Count == 0 && !showForced) { TVMessageDialog.ShowError("Kein Bankkonto " + code + " gefunden."); return DialogResult.Cancel; }
            mList.Items.Clear();
            foreach (BankAccount a in mAccounts) mList.Items.Add(a.Code + "  " + a.Name);
            VSelectDialog.Choose(mList, code);
            ActiveControl = mList;
            DialogResult r = ShowDialog();
            mSelected = r == DialogResult.OK && mList.SelectedIndex >= 0 ? mAccounts[mList.SelectedIndex] : null;
            return mSelected == null ? DialogResult.Cancel : r;
        }
    }
}
