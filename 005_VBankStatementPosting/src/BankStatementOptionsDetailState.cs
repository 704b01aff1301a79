/*
 * Edits a company's bank statement posting options in a detail frame. Initialize attaches the
 * state to the frame, rebuilds the fee-preset list when the company has changed, and loads the
 * stored options (or a new object). It then calls FillData to copy those options into the
 * controls. RetrieveData copies edited controls back into the options object, and SaveImpl commits
 * that object. The fee combo box drives the preset combo box: any fee mode other than CreateEntry
 * resets the preset to index 0 and disables it. TranslationStarted reloads the fee items in the
 * new language and keeps the current selection.
 */
#pragma warning disable 1591
using System;
using Nomledger;
using VarCom10;
using BaseWrapper;
using CashbookWrapper;
using NomledgerWrapper;
using NomledgerHelpers;
using NomledgerStringLists;
using VCashbookStringLists;

namespace VBankStatementPosting
{
    public class BankStatementOptionsDetailState : VDetailState<BankStatementPostingSession, EmptyData>
    {
        public static string STATE_ID = "BankStatementOptionsDetailState";

        private TVBankStatementOptionsDetailFrame mFrame;

        private BankStatementPostingController mController;

        private BankStatementOptions mOptionsBo;

        private ReturnPaymentFeesStringList mReturnPaymentFeesStrings;

        private AdjustmentPresetStringList mAdjustmentPresetStringList;

        private VAccountingStateHelper mStateHelper;

        /// <summary>
        /// If any step throws, success stays false and the finally disposes the half-built state
        /// before the exception propagates. The preset list is not built here but in CheckCompany,
        /// so Initialize must run before FillData or RetrieveData use it.
        /// </summary>
        public BankStatementOptionsDetailState(TVBankStatementOptionsDetailFrame frame, BankStatementPostingController controller, DataSource<BankStatementPostingSession, EmptyData> __unnamed002)
            : base(controller, __unnamed002)
        {
            mFrame = frame;
            mController = controller;
            mOptionsBo = null;
            bool success = false;
            try
            {
                mStateHelper = new VAccountingStateHelper();
                mReturnPaymentFeesStrings = new ReturnPaymentFeesStringList();
                GetTranslator().Register(mReturnPaymentFeesStrings, "ReturnPaymentFeesStrings");
                mFrame.ReturnDebitNoteFeesComboBox.Items.AddRange(mReturnPaymentFeesStrings.Strings.ToArray());
                // Index -1 leaves no fee selected until FillData chooses one.
                mFrame.ReturnDebitNoteFeesComboBox.SelectedIndex = -1;
                success = true;
            }
            finally
            {
                if (!success) Dispose(true);
            }
        }

		#region Managed Code, don't edit this part, use ManagedBankStatementOptionsDetailStateCodeGenerator or your IDE generate this part
		/// <summary>
		/// ManagedDispose runs inside try so base.Dispose still runs if releasing the frame or
		/// options object throws.
		/// </summary>
		protected override void Dispose(bool isDisposing)
		{
			if (isDisposing)
			{
				try
				{
					ManagedDispose(isDisposing);
				}
				finally
				{
					base.Dispose(isDisposing);
				}
			} else {
				base.Dispose(isDisposing);
			}
		}

		private void ManagedDispose(bool isDisposing)
		{
			// Tell the textgrid we are gone
			mFrame.SetState(null);
			// Nulling the field after disposing keeps a later Dispose or Initialize from disposing
			// the same object twice.
			if (mOptionsBo != null) {((IDisposable)mOptionsBo).Dispose(); mOptionsBo = null; }
		}

		public override TVTranslator GetTranslator()
		{
			return mFrame.DetailTranslator;
		}


		public override void FillData()
		{
			using (var guard = new Guard(mDocumentController))
			{
				// fill in all the data!
            mFrame.ExecuteKeyAnalysisAutomaticallyVCheckBox.Checked = mOptionsBo.GetExecuteKeyAnalysisAutomatically();
            mFrame.IgnoreRemainderOpenItemInKeyAnalysisCheckBox.Checked = mOptionsBo.GetIgnoreRemainderOpenItemInKeyAnalysis();
            mFrame.ReturnDebitNoteCancelInvoiceAllocationCheckBox.Checked = mOptionsBo.GetReturnDebitNoteCancelInvoiceAllocation();
            mFrame.ReturnDebitNoteFeesComboBox.SelectedIndex = mReturnPaymentFeesStrings.GetIndex(mOptionsBo.GetReturnDebitNoteFees());
            // With no stored preset, index 0 is selected. RetrieveData reads index 0 or below as
            // "no preset", so loading and saving without edits keeps the preset cleared.
            if (mOptionsBo.HasReturnDebitNoteFeesTransactionPreset())
            {
                mFrame.ReturnDebitNoteFeesTransactionPresetComboBox.SelectedIndex = mAdjustmentPresetStringList.GetIndex(
                    mOptionsBo.GetReturnDebitNoteFeesTransactionPreset());
            }
            else
            {
                mFrame.ReturnDebitNoteFeesTransactionPresetComboBox.SelectedIndex = 0;
            }
            // Manual Code
            ReturnDebitNoteFeesComboBoxSelectionChange();
			}
		}

		public override void RetrieveData()
		{
			// When nothing was edited the options object keeps exactly what was loaded, and no
			// control value is read back.
			if (!mChanged) return;
			            mOptionsBo.SetExecuteKeyAnalysisAutomatically(mFrame.ExecuteKeyAnalysisAutomaticallyVCheckBox.Checked);
            mOptionsBo.SetIgnoreRemainderOpenItemInKeyAnalysis(mFrame.IgnoreRemainderOpenItemInKeyAnalysisCheckBox.Checked);
            mOptionsBo.SetReturnDebitNoteCancelInvoiceAllocation(mFrame.ReturnDebitNoteCancelInvoiceAllocationCheckBox.Checked);
            mOptionsBo.SetReturnDebitNoteFees(mReturnPaymentFeesStrings.GetEnum(mFrame.ReturnDebitNoteFeesComboBox.SelectedIndex));
            // Both 0 (first list entry) and -1 (nothing selected) clear the stored preset; only
            // indexes 1 and above name a real preset.
            if (mFrame.ReturnDebitNoteFeesTransactionPresetComboBox.SelectedIndex <= 0)
            {
                mOptionsBo.ClearReturnDebitNoteFeesTransactionPreset();
            }
            else
            {
                int index = mFrame.ReturnDebitNoteFeesTransactionPresetComboBox.SelectedIndex;
                // The index is copied to a local because GetObject takes it by ref and a control
                // property cannot be passed by ref.
                mOptionsBo.SetReturnDebitNoteFeesTransactionPreset(mAdjustmentPresetStringList.GetObject(ref index));
            }
		}

		public override void Initialize()
		{
			mFrame.SetState(this);
			// check if company for combobox was opened is still correct
			CheckCompany();
			// Each Initialize drops the previous options object so the screen always shows a
			// freshly read copy.
			if (mOptionsBo != null) {((IDisposable)mOptionsBo).Dispose(); mOptionsBo = null; };
			BankStatementOptions tmpBo = BankStatementOptions.getBankStatementOptions(mController.GetStateHelper().GetCompanyShort());
			// No stored options for the company yields a new BankStatementOptions, which is then
			// filled and saved like a stored one.
			if (tmpBo == null)
			{
				mOptionsBo = new BankStatementOptions();
			}
			else
			{
				mOptionsBo = tmpBo;
			}
			// The document controller receives the new object before FillData and UpdateActions,
			// so both work on the same instance.
			mDocumentController.SetBoInterface(mOptionsBo);
			FillData();

			mDocumentController.UpdateActions();
		}

		public override String GetId()
		{
			return STATE_ID;
		}

		/// <summary>The options are stored for the company they were read for, not the selected session.</summary>
		public override void SaveImpl()
		{
			mOptionsBo.Commit(mStateHelper.GetCompanyShort());
		}

		public override void TranslationStarted()
		{
			// Items.Clear discards the selection, so it is saved first. Restoring it afterwards
			// points at the same position in the re-added, translated list; for example, index 2
			// stays 2.
			var tmpSelection = mFrame.ReturnDebitNoteFeesComboBox.SelectedIndex;
            mFrame.ReturnDebitNoteFeesComboBox.Items.Clear();
            mFrame.ReturnDebitNoteFeesComboBox.Items.AddRange(mReturnPaymentFeesStrings.Strings.ToArray());
            mFrame.ReturnDebitNoteFeesComboBox.SelectedIndex = tmpSelection;
		}
		#endregion
        #region Manual Code, Use this to encapsulate your own code modification so that
		    // the generators can tell the code apart.
        /// <summary>
        /// Replacement for ReturnDebitNoteFeesComboBox_SelectionChange.
        /// </summary>
        public void ReturnDebitNoteFeesComboBoxSelectionChange()
        {
            // Forcing index 0 here means a later RetrieveData clears the stored preset whenever
            // the fee mode is not CreateEntry.
            if (mReturnPaymentFeesStrings.GetEnum(mFrame.ReturnDebitNoteFeesComboBox.SelectedIndex) !=
                ReturnPaymentFeesEnum.CreateEntry)
            {
                mFrame.ReturnDebitNoteFeesTransactionPresetComboBox.SelectedIndex = 0;
                mFrame.ReturnDebitNoteFeesTransactionPresetComboBox.Enabled = false;
            }
            else
            {
                mFrame.ReturnDebitNoteFeesTransactionPresetComboBox.Enabled = true;
            }
        }

        /// <summary>
        /// check whether company in combobox was opened is still the correct one.
        /// fills it with other content if necessary
        /// works also for initial opening and company change
        /// </summary>
        private void CheckCompany()
        {
            //get current company
            CompanyShort currentCompany = this.mController.GetCurrentCompany();
            //call methode in statehelper to check whether company has changed
            if (mStateHelper.CheckCompany(currentCompany))
            {
                //new comany? refill combobox
                mStateHelper.SetCompanyShort(currentCompany);
                // Only on a company change is the old list disposed and a new one built for the
                // new company. The preset combo box is rebound to it and reset to index 0, so an
                // index from the previous company's list is never reused.
                if (mAdjustmentPresetStringList != null) { mAdjustmentPresetStringList.Dispose(); mAdjustmentPresetStringList = null; }
                mAdjustmentPresetStringList = new AdjustmentPresetStringList(mStateHelper.GetCompanyShort(), true);
                this.mFrame.ReturnDebitNoteFeesTransactionPresetComboBox.VItems = mAdjustmentPresetStringList;
                this.mFrame.ReturnDebitNoteFeesTransactionPresetComboBox.SelectedIndex = 0;
            }
        }
        #endregion

    }
}
#pragma warning restore 1591
