/*
 * Moves a bank statement posting session between the detail screen and its business object.
 * Initialize binds the frame before it checks for a selected session. RetrieveData writes every
 * screen field into mBo, and SaveImpl hands storing to the owning list state when there is one.
 * The format combo's items depend on the format type combo, and RetrieveData reads the selected
 * index against that same choice, so the two must agree. EnableView gates editing by the workflow
 * boxes: transferred, free for posting, posted and done.
 */
using System.Windows.Forms;
using BaseWrapper;
using CashbookWrapper;
using PersonalAccWrapper;
using VarCom10;

namespace VBankStatementPosting
{
    // The parts of the session detail state that its other file calls: taking the selected
    // session, copying the screen back into it, the format list that follows the format type,
    // and which fields the workflow leaves editable.
    public partial class BankStatementPostingSessionDetailState
    {
        public override void Initialize()
        {
            // The frame is bound first so its events reach this state even when the method returns
            // early because no session is selected.
            mFrame.SetState(this);
            if (mDataSource == null || mDataSource.GetSelected() == null) return;
            base.Initialize();
        }

        public override void RetrieveData()
        {
            mBo.SetBankAccount(mFrame.VBankAccountBalancePanel.GetBankAccount());
            mBo.SetCode(mFrame.NameEdit.Text.Trim());
            mBo.SetNote(mFrame.NoteMemo.Text);
            mBo.SetPostingText(mFrame.PostingTextVMemo.Text);
            mBo.SetValueDate(mFrame.ValueDateField.GetVDate());
            mBo.SetTransactionDate(mFrame.TransactionDateVDateField.GetVDate());
            mBo.SetRecognitionOfBankDetails(mFrame.RecognitionOfBankDetailsVCheckBox.Checked);
            mBo.SetFileName(mFrame.TransferFileNamePanel.Text.Trim());
            mBo.SetBackupDirectory(mFrame.BackupDirEditPanel.Text.Trim());
            mBo.SetTransactionDateType(mTransactionDateTypeStrings.GetEnum(mFrame.TransactionDateVComboBox.SelectedIndex));
            // The format type is read first because it decides which list the format combo's index
            // refers to: text layouts for ASCII, export formats otherwise; an object of another
            // type casts to null.
            BankStatementTransferFormatTypeEnum formatType = mBankStatementTransferFormatTypeStrings.GetEnum(mFrame.BankStatementTransferFormatVComboBox.SelectedIndex);
            mBo.SetBankStatementTransferFormatType(formatType);
            int index = mFrame.AsciiTransferFormatVComboBox.SelectedIndex;
            if (formatType == BankStatementTransferFormatTypeEnum.ASCII)
                mBo.SetASCIITransferFormat(mASCIITransferFormatStringList.GetObject(index) as ASCIITransferFormat);
            else
                mBo.SetBankStatementTransferFormat(mBankStatementExportFormatStringList.GetObject(index) as PaymentExportFormat);
            // An empty tolerance field stores null rather than zero, so having no tolerance stays
            // distinct from a tolerance of zero.
            mBo.SetToleranceAmount(mFrame.ToleranceAmountVNumberField.IsEmpty() ? null : mFrame.ToleranceAmountVNumberField.GetFixed());
            mBo.SetTolerancePercent(mFrame.TolerancePercentVNumberField.IsEmpty() ? null : mFrame.TolerancePercentVNumberField.GetFixed());
            // Each of the four priorities pairs the function combo and the action combo that carry
            // the same number.
            mBo.SetRecognitionPriority1(new RecognitionPriority(mSpecialRecognitionFunctionTypeStringList.GetEnum(mFrame.FunctionPriority1ComboBox.SelectedIndex), mSpecialRecognitionActionTypeStringList.GetEnum(mFrame.ActionPriority1ComboBox.SelectedIndex)));
            mBo.SetRecognitionPriority2(new RecognitionPriority(mSpecialRecognitionFunctionTypeStringList.GetEnum(mFrame.FunctionPriority2ComboBox.SelectedIndex), mSpecialRecognitionActionTypeStringList.GetEnum(mFrame.ActionPriority2ComboBox.SelectedIndex)));
            mBo.SetRecognitionPriority3(new RecognitionPriority(mSpecialRecognitionFunctionTypeStringList.GetEnum(mFrame.FunctionPriority3ComboBox.SelectedIndex), mSpecialRecognitionActionTypeStringList.GetEnum(mFrame.ActionPriority3ComboBox.SelectedIndex)));
            mBo.SetRecognitionPriority4(new RecognitionPriority(mSpecialRecognitionFunctionTypeStringList.GetEnum(mFrame.FunctionPriority4ComboBox.SelectedIndex), mSpecialRecognitionActionTypeStringList.GetEnum(mFrame.ActionPriority4ComboBox.SelectedIndex)));
            // A workflow step keeps its stamp while it stays checked; checking stamps it anew.
            if (mFrame.TransferredOKCheckBox.Checked != (mBo.HasTransferred() && mBo.GetTransferred().GetOK()))
                mBo.SetTransferred(mFrame.TransferredOKCheckBox.Checked ? new WorkflowStep(true) : null);
            if (mFrame.FreeForPostingOKCheckBox.Checked != (mBo.HasFreeForPosting() && mBo.GetFreeForPosting().GetOK()))
                mBo.SetFreeForPosting(mFrame.FreeForPostingOKCheckBox.Checked ? new WorkflowStep(true) : null);
        }

        /// <summary>The session is stored by the list it belongs to (commit for the company, then the file is archived).</summary>
        public override void SaveImpl()
        {
            // When the data source is not a VState the as cast gives null, and the session saves
            // itself through the base.
            VState list = mDataSource as VState;
            if (list != null) list.SaveImpl(); else base.SaveImpl();
        }

        /// <summary>The format list follows the format type: text layouts or bank statement formats.</summary>
        public void AsciiTransferFormatVComboBoxChange()
        {
            bool ascii = mBankStatementTransferFormatTypeStrings.GetEnum(mFrame.BankStatementTransferFormatVComboBox.SelectedIndex) == BankStatementTransferFormatTypeEnum.ASCII;
            // The cast gives both branches one type; selecting the first item, or -1 for an empty
            // list, keeps the index valid for the list RetrieveData will read.
            mFrame.AsciiTransferFormatVComboBox.VItems = ascii ? (TTntStringList)mASCIITransferFormatStringList : mBankStatementExportFormatStringList;
            mFrame.AsciiTransferFormatVComboBox.SelectedIndex = mFrame.AsciiTransferFormatVComboBox.Items.Count > 0 ? 0 : -1;
        }

        /// <summary>Whether leaving saves: only a changed session; asked unless the caller must save.</summary>
        private bool _ShouldSave(bool ask)
        {
            if (!mChanged) return false;
            if (!ask) return true;
            DialogResult r = TVMessageDialog.MessageDlg("Änderungen speichern?", MessageBoxIcon.Question, MessageBoxButtons.YesNo);
            if (r == DialogResult.Yes) return true;
            // On No the edits are dropped: the flag is cleared and a stored session is reloaded,
            // while a new session has nothing stored to reload.
            mChanged = false;
            if (!mBo.IsNew()) mBo.Reload();
            return false;
        }

        /// <summary>A posted or done session is read only; one free for posting keeps its settings.</summary>
        public override void EnableView(bool enable)
        {
            bool open = enable && !mFrame.PostedOKCheckBox.Checked && !mFrame.IsDoneOKCheckBox.Checked;
            mFrame.GeneralTabSheet.Enabled = open;
            // Example: with transferred ticked, free for posting unticked and enable true, both
            // tabs and both boxes are editable; ticking free for posting then locks the options
            // and the transferred box, so transferred cannot be unticked under it.
            mFrame.OptionsTabSheet.Enabled = open && !mFrame.FreeForPostingOKCheckBox.Checked;
            mFrame.TransferredOKCheckBox.Enabled = open && !mFrame.FreeForPostingOKCheckBox.Checked;
            mFrame.FreeForPostingOKCheckBox.Enabled = open && mFrame.TransferredOKCheckBox.Checked;
            // Posted and done are never editable here; they only block editing.
            mFrame.PostedOKCheckBox.Enabled = false;
            mFrame.IsDoneOKCheckBox.Enabled = false;
            EnableTransactionDateVDateField();
        }
    }
}
