// Stand-in for the host's personal account components (VPersonalAccComponents): the bank account
// field with its lookup and the account's balance, working for a state that supplies the account.
using System;
using System.Windows.Forms;
using BaseWrapper;
using NomledgerWrapper;
using PersonalAccWrapper;
using VarCom10;
using VPersonalAccountDialogs;

namespace VPersonalAccComponents
{
    /// <summary>What the panel asks of the state it works for.</summary>
    public interface BankAccountBalanceStateInterface
    {
        VDocumentController GetDocumentController();
        FinancialYear GetFinancialYear();
        void LoadExceptionHandler(VException e);
        void AccountChanged(object sender);
        DialogResult SelectBankAccount(TVSelectBankAccountForm selectBankAccount, string code, bool showForced);
        bool IsBankAccount();
    }

    public partial class TVBankAccountBalancePanel : UserControl
    {
        public readonly TVEditPanel AccountEditPanel = new TVEditPanel();
        private readonly Label mNameLabel = new Label();
        private readonly Label mBalanceLabel = new Label();
        private BankAccountBalanceStateInterface mState;
        private BankAccount mAccount;
        private TVSelectBankAccountForm mSelect;

        public TVBankAccountBalancePanel()
        {
            AccountEditPanel.SetBounds(0, 0, 140, 21);
            mNameLabel.SetBounds(150, 3, 200, 18);
            mBalanceLabel.SetBounds(360, 3, 150, 18);
            Controls.Add(AccountEditPanel);
            Controls.Add(mNameLabel);
            Controls.Add(mBalanceLabel);
            Height = 24;
            AccountEditPanel.OnButtonClick += s => Lookup(true);
            AccountEditPanel.OnPanelExit += s => { if (mAccount == null ? AccountEditPanel.Text.Trim().Length > 0 : AccountEditPanel.Text.Trim() != mAccount.Code) Lookup(false); };
        }

        public bool Required { get { return AccountEditPanel.Required; } set { AccountEditPanel.Required = value; } }
        public int Left0 { get; set; }
        public int Left1 { get; set; }
        public int Left2 { get; set; }
        public int Left3 { get; set; }
        public int Width0 { get; set; }
        public int Width1 { get; set; }
        public int Width2 { get; set; }
        public int Width2a { get; set; }
        public int Width3 { get; set; }

        public void SetState(BankAccountBalanceStateInterface state) { mState = state; }
        public BankAccount GetBankAccount() { return mAccount; }

        public void SetBankAccount(BankAccount account)
        {
            mAccount = account;
            AccountEditPanel.Text = account == null ? "" : account.Code;
            mNameLabel.Text = account == null ? "" : account.Name;
            mBalanceLabel.Text = account == null ? "" : account.Balance.ToString();
        }

        /// <summary>Looks the typed code up through the state; a found account is taken and the state told.</summary>
        public void Lookup(bool showForced)
        {
            if (mState == null) return;
            if (!showForced && AccountEditPanel.Text.Trim().Length == 0) { SetBankAccount(null); mState.AccountChanged(this); return; }
            if (mSelect == null) mSelect = new TVSelectBankAccountForm();
            if (mState.SelectBankAccount(mSelect, AccountEditPanel.Text, showForced) == DialogResult.OK)
            {
                SetBankAccount(mSelect.GetSelected());
                mState.AccountChanged(this);
                mState.GetDocumentController().GetState().EnableSave();
            }
            else if (mAccount != null) AccountEditPanel.Text = mAccount.Code;
        }
    }
}
