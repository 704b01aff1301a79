/*
 * Drives the allocation detail view of bank statement posting. It binds a frame's ledger-type and
 * payment-type combo boxes, account field and three child list states to one
 * BankStatementIdentification. That identification is looked up by company, allocation type,
 * payment direction and account. Initialize resolves it from the current combo and account
 * selection, FillData pushes it into the frame, and FillAccountData updates the account and sort
 * number fields. RetrieveData and Save copy edits back and commit them. Ledger-type and account
 * changes both end in Initialize, so the identification is reloaded whenever its lookup key
 * changes.
 */
using System;
using System.Collections.Generic;

using VarCom10;
using ForwardSoftware.Windows.Forms;
using BaseWrapper;

using WinForms = System.Windows.Forms;
using CashbookWrapper;
using CostingMasters;
using CostingStringLists;
using NomledgerWrapper;
using PersonalAccWrapper;
using VCashbookStringLists;

using ResultClass = VarCom10.Result;
using VNomledgerDialogs;
using VPersonalAccountDialogs;
using VInvoiceAllocation;

namespace VBankStatementPosting
{
    /// <summary>
    /// Besides being a detail state over bank statement entries, this class is the data source
    /// handed to both identification list states; it gives them the entry through GetSelected and
    /// the loaded identification through GetSelectedData.
    /// </summary>
    public class BSPAllocationDetailState : VDetailState<BankStatementEntry, EmptyData>, DataSource<BankStatementEntry, BankStatementIdentification>
    {
        public virtual event EventHandler SelectedBoChanged;

        /// <summary>
        /// Returned by GetId as this state's identifier.
        /// </summary>
        public static string STATE_ID = "BSPAllocationDetailState";

        private TVBSPAllocationDetailFrame mFrame = null;
        private BankStatementPostingController mController = null;
        private BSPTransferFieldDataListState mBSPTransferFieldDataListState = null;
        private BankStatementIdentifikationListState mBankStatementIdentifikationListState = null;
        private BankStatementOIIdentifikationListState mBankStatementOIIdentifikationListState = null;
        
        /// <summary>
        /// Set by Initialize and ShowIdentificationSearchDialog; FillData, FillAccountData and
        /// RetrieveData dereference it, so they can only run once one of those has loaded it.
        /// </summary>
        private BankStatementIdentification mBankStatementIdentification = null;

        private TVSelectPersonalAccountForm mSelectPersonalAccount = null;
        /// <summary>
        /// The personal account picked for the identification; SelectPersonalAccount clears the
        /// nominal account when it sets this one, and this state disposes it whenever it is
        /// replaced or cleared.
        /// </summary>
        private PersonalAccount mPersonalAccount = null;

        private TVSelectAccountForm mSelectNominalAccount = null;
        /// <summary>
        /// The nominal account picked for the identification; SelectPersonalAccount clears the
        /// personal account when it sets this one, and it is disposed on replacement like the
        /// personal account.
        /// </summary>
        private NominalLedgerItemShort mNominalAccount = null;

        private BankStatementAllocationTypeStringList mBankStatementAllocationTypeStringList = null;
        /// <summary>
        /// Index 0 is "Receipt" and index 1 is "Payment"; FillData and Initialize rely on those
        /// positions in PaymentTypeVComboBox.
        /// </summary>
        private TTntStringList mTypeStrings = null;

        private TVSelectBankStatementIdentificationForm mSelectBankStatementIdentification = null;

        /// <summary>
        /// Snapshot of the current company, compared by the state helper in Initialize to decide
        /// whether held accounts must be dropped.
        /// </summary>
        private CompanyShort mCurrentCompany = null;


        public BSPAllocationDetailState(TVBSPAllocationDetailFrame frame, BankStatementPostingController controller, DataSource<BankStatementEntry, EmptyData> dataSource)
            : base(controller, dataSource)
        {
            mFrame = frame;
            mController = controller;

            // Stays false until every construction step has run; if any step throws, the finally
            // block runs the base class's Dispose(true) before the exception propagates.
            bool initializationSuccessful = false;
            try
            {
                mSelectBankStatementIdentification = new TVSelectBankStatementIdentificationForm();

                // The transfer field list works on the same entry data source this state was
                // given, not on the identification.
                mBSPTransferFieldDataListState = new BSPTransferFieldDataListState(mFrame.VBSPTransferFieldDataListFrame1, mController, mDataSource);
                mFrame.VBSPTransferFieldDataListFrame1.SetState(mBSPTransferFieldDataListState);
                mController.AddState(mBSPTransferFieldDataListState);

                // Each identification list state receives this state twice after the controller,
                // and is both attached to its frame and registered with the controller so actions
                // and translation reach it.
                mBankStatementIdentifikationListState = new BankStatementIdentifikationListState(mFrame.VBankStatementIdentifikationListFrame_1, mController, this, this);
                mFrame.VBankStatementIdentifikationListFrame_1.SetState(mBankStatementIdentifikationListState);
                mController.AddState(mBankStatementIdentifikationListState);

                mBankStatementOIIdentifikationListState = new BankStatementOIIdentifikationListState(mFrame.VBankStatementOIIdentifikationListFrame_1, mController, this, this);
                mFrame.VBankStatementOIIdentifikationListFrame_1.SetState(mBankStatementOIIdentifikationListState);
                mController.AddState(mBankStatementOIIdentifikationListState);

                mBankStatementAllocationTypeStringList = new BankStatementAllocationTypeStringList();
                // Registering the list with the translator lets its strings be translated; the
                // combo box below only gets a copy, which TranslationStarted refreshes.
                GetTranslator().Register(mBankStatementAllocationTypeStringList, "BankStatementAllocTypeStrings");

                mFrame.LedgerTypeComboBox.Items.AddRange(mBankStatementAllocationTypeStringList.Strings.ToArray());
                // Starts the ledger combo at index 3 so Initialize has an allocation type to look
                // up before any identification exists.
                mFrame.LedgerTypeComboBox.SelectedIndex = 3; 

                mTypeStrings = new TTntStringList();
                mTypeStrings.Add("Receipt");
                mTypeStrings.Add("Payment");
                GetTranslator().Register(mTypeStrings, "BankStatementTypeStrings");

                // No payment index is selected here; Initialize treats any index other than 1,
                // including -1, as a receipt.
                mFrame.PaymentTypeVComboBox.Items.AddRange(mTypeStrings.Strings.ToArray());

                mSelectPersonalAccount = new TVSelectPersonalAccountForm(mDocumentController);
                mSelectNominalAccount = new TVSelectAccountForm();
                
                initializationSuccessful = true;
            }
            finally
            {
                if (initializationSuccessful == false)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // On disposing, owned children, dialogs and held business objects are released; the
            // finally block guarantees the base dispose still runs if one of them throws.
            if (disposing)
            {
                try
                {
					// Detaches the frame from this state before the objects it displays are
					// disposed.
					mFrame.SetState ( null );

					if ( mBankStatementAllocationTypeStringList != null )
						mBankStatementAllocationTypeStringList.Dispose();

					if (mBSPTransferFieldDataListState != null)
						mBSPTransferFieldDataListState.Dispose();

					if (mBankStatementIdentifikationListState != null)
						mBankStatementIdentifikationListState.Dispose();

                    if (mBankStatementOIIdentifikationListState != null)
						mBankStatementOIIdentifikationListState.Dispose();

					if (mBankStatementIdentification != null)
						mBankStatementIdentification.Dispose();

					if (mSelectPersonalAccount != null)
						mSelectPersonalAccount.Dispose();
					if (mSelectNominalAccount != null)
						mSelectNominalAccount.Dispose();

					if (mPersonalAccount != null)
						mPersonalAccount.Dispose();
					if (mNominalAccount != null)
						mNominalAccount.Dispose();

					// Company and string list snapshots are disposed only if they implement
					// IDisposable.
					if (mCurrentCompany as System.IDisposable != null)
						(mCurrentCompany as System.IDisposable).Dispose();

					if (mTypeStrings as System.IDisposable != null)
						(mTypeStrings as System.IDisposable).Dispose();

					if (mSelectBankStatementIdentification != null)
						mSelectBankStatementIdentification.Dispose();

				}
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
                base.Dispose(disposing);

        }

        /// <summary>
        /// Called from the form to translate the control values
        /// </summary>
        public override TVTranslator GetTranslator()
        {
            // The frame's detail translator is cast to the translator type expected by the base
            // class and by the registrations in the constructor.
            return (TVTranslator)(mFrame.DetailTranslator);
        }

        /// <summary>
        /// Fill all data formobject to frame
        /// </summary>
        public override void FillData()
        {
            // The whole refresh runs inside a Guard on the document controller, which the using
            // block releases even if a step throws.
            using (Guard g = new Guard(mDocumentController))
            {
                this.mBSPTransferFieldDataListState.Initialize();

                this.mBankStatementIdentifikationListState.Initialize();
                this.mBankStatementOIIdentifikationListState.Initialize();

                // Ledger combo selection follows the identification's allocation type through the
                // string list's index mapping, so a loaded identification can change the combo.
                this.mFrame.LedgerTypeComboBox.SelectedIndex = this.mBankStatementAllocationTypeStringList.GetIndex(this.mBankStatementIdentification.GetBankStatementAllocationType());

                // The open-item identification list and its label show for personal, CV personal,
                // deferred and both cashbook transfer types.
                this.mFrame.VBankStatementOIIdentifikationListFrame_1.Visible =
                    this.mFrame.VPanelOIIdentificationLabel.Visible =
                        (mBankStatementIdentification.GetBankStatementAllocationType() == BankStatementAllocationTypeEnum.BS_PERSONAL) ||
                        (mBankStatementIdentification.GetBankStatementAllocationType() == BankStatementAllocationTypeEnum.BS_CV_PERSONAL) ||
                        (mBankStatementIdentification.GetBankStatementAllocationType() == BankStatementAllocationTypeEnum.BS_DEFERRED) ||
                        (mBankStatementIdentification.GetBankStatementAllocationType() == BankStatementAllocationTypeEnum.BS_TRANSFER_CASHBOOK) ||
                        (mBankStatementIdentification.GetBankStatementAllocationType() == BankStatementAllocationTypeEnum.BS_CV_TRANSFER_CASHBOOK);

                // The identification list and its label show for personal, deferred, CV nominal
                // and nominal types; both lists can be visible together.
                this.mFrame.VBankStatementIdentifikationListFrame_1.Visible =
                this.mFrame.VLabel1.Visible =
                    (mBankStatementIdentification.GetBankStatementAllocationType() == BankStatementAllocationTypeEnum.BS_PERSONAL) ||
                    (mBankStatementIdentification.GetBankStatementAllocationType() == BankStatementAllocationTypeEnum.BS_DEFERRED) ||
                    (mBankStatementIdentification.GetBankStatementAllocationType() == BankStatementAllocationTypeEnum.BS_CV_NOMINAL) ||
                    (mBankStatementIdentification.GetBankStatementAllocationType() == BankStatementAllocationTypeEnum.BS_NOMINAL);

                // Payment identifications select index 1 and receipts index 0, matching the order
                // in mTypeStrings.
                if (mBankStatementIdentification.IsPayment())
                    this.mFrame.PaymentTypeVComboBox.SelectedIndex = 1;
                else
                    this.mFrame.PaymentTypeVComboBox.SelectedIndex = 0;

                // Held accounts are discarded and rebuilt from the identification's stored account
                // object ID below.
                if (mPersonalAccount != null)
                {
                    mPersonalAccount.Dispose();
                    mPersonalAccount = null;
                }

                if (mNominalAccount != null)
                {
                    mNominalAccount.Dispose();
                    mNominalAccount = null;
                }

                // Only nominal, personal and deferred types load an account, and only when an
                // account ID is stored; the CV personal branch and all other types leave both
                // accounts null.
                if (mBankStatementIdentification.GetBankStatementAllocationType() == BankStatementAllocationTypeEnum.BS_NOMINAL)
                {
                    if (!string.IsNullOrEmpty(mBankStatementIdentification.GetOidAccount()))
                        mNominalAccount = new NominalLedgerItemShort(NominalLedgerItemShort.GetNominalLedgerItemShort(mBankStatementIdentification.GetOidAccount()));
                }
                else if (mBankStatementIdentification.GetBankStatementAllocationType() == BankStatementAllocationTypeEnum.BS_PERSONAL)
                {
                    if (!string.IsNullOrEmpty(mBankStatementIdentification.GetOidAccount()))
                        mPersonalAccount = new PersonalAccount(PersonalAccount.GetPersonalAccount(mBankStatementIdentification.GetOidAccount()));
                }
                else if (mBankStatementIdentification.GetBankStatementAllocationType() == BankStatementAllocationTypeEnum.BS_CV_PERSONAL)
                {
                }
                else if (mBankStatementIdentification.GetBankStatementAllocationType() == BankStatementAllocationTypeEnum.BS_DEFERRED)
                {
                    if (!string.IsNullOrEmpty(mBankStatementIdentification.GetOidAccount()))
                        mPersonalAccount = new PersonalAccount(PersonalAccount.GetPersonalAccount(mBankStatementIdentification.GetOidAccount()));
                }

                // Shows the reloaded account code and the type-dependent account and sort number
                // fields.
                FillAccountData();
            }
        }

        /// <summary>
        /// Retrieve all data from frame to object
        /// </summary>
        public override void RetrieveData()
        {
            // Nothing is copied back unless the state is marked changed, a frame exists and a
            // ledger type is selected.
            if (!this.mChanged || mFrame == null || mFrame.LedgerTypeComboBox.SelectedIndex == -1) return;
            //Re-evaluate the reference to take into account new references as a result of the user changing the ledger
            mBankStatementIdentification.SetBankStatementAllocationType(mBankStatementAllocationTypeStringList.GetEnum(mFrame.LedgerTypeComboBox.SelectedIndex));

            // A blank sort number is stored as 9999, the value FillAccountData turns back into a
            // blank field, so blank survives a save and reload.
            if (string.IsNullOrEmpty(mFrame.SortNumberVNumberField.Text))
                mBankStatementIdentification.SetSortNumber(9999);
            else
                mBankStatementIdentification.SetSortNumber(mFrame.SortNumberVNumberField.GetInt());

            // A personal account wins over a nominal one; with neither, the identification's
            // account ID is cleared to an empty string.
            if (this.mPersonalAccount != null)
                mBankStatementIdentification.SetOidAccount(this.mPersonalAccount.GetObjectID());
            else if (this.mNominalAccount != null)
                mBankStatementIdentification.SetOidAccount(this.mNominalAccount.GetObjectID());
            else
                mBankStatementIdentification.SetOidAccount("");

            // The child identification lists copy their own edits into the shared identification
            // after the header fields.
            mBankStatementIdentifikationListState.RetrieveData();
            mBankStatementOIIdentifikationListState.RetrieveData();
        }

        /// <summary>
        /// Initialisation
        /// </summary>
        public override void Initialize()
        {
            // Reattaches the frame to this state, which Dispose detaches.
            this.mFrame.SetState(this);

            // First call only: takes the company snapshot later compared by CheckCompany.
            if (mCurrentCompany == null)
                mCurrentCompany = new CompanyShort(this.mDocumentController.GetCurrentCompany());

            // When the helper's CheckCompany returns true, the snapshot is renewed and both held
            // accounts are dropped, so the lookup below runs without an account.
            if (mController.GetStateHelper().CheckCompany(mCurrentCompany))
            {
                if (mCurrentCompany as System.IDisposable != null)
                    (mCurrentCompany as System.IDisposable).Dispose();

                mCurrentCompany = new CompanyShort(this.mDocumentController.GetCurrentCompany());

                if (mPersonalAccount != null)
                {
                    mPersonalAccount.Dispose();
                    mPersonalAccount = null;
                }

                if (mNominalAccount != null)
                {
                    mNominalAccount.Dispose();
                    mNominalAccount = null;
                }
            }

            // The entry comes from the data source this state was built with.
            this.mBo = this.mDataSource.GetSelected();

            // The lookup key uses the nominal account before the personal one, the reverse of
            // RetrieveData; with no account it stays an empty string.
            string accountIdentifier = "";
            if (this.mNominalAccount != null)
                accountIdentifier = this.mNominalAccount.GetObjectID();
            else if (this.mPersonalAccount != null)
                accountIdentifier = this.mPersonalAccount.GetObjectID();

            bool isPayment;
            if (this.mFrame.PaymentTypeVComboBox.SelectedIndex == 1)
                isPayment = true;
            else
                isPayment = false;

            // Loads the identification for the current company, the allocation type mapped from
            // the ledger combo index, the payment flag and the account ID, and wraps the result in
            // a new object owned by this state.
            mBankStatementIdentification = new BankStatementIdentification(BankStatementIdentification.GetBankStatementIdentification(this.mDocumentController.GetCurrentCompany(), mBankStatementAllocationTypeStringList.GetEnum(this.mFrame.LedgerTypeComboBox.SelectedIndex), isPayment, accountIdentifier));

            // The entry is published to the document controller before the frame is filled and
            // actions are refreshed.
            mDocumentController.SetBoInterface((BWBoInterface)this.mBo);

            FillData();
            mDocumentController.UpdateActions();
        }

        /// <summary>
        /// Account changed in a controll
        /// </summary>
        public void AccountChanged()
        {
            // Any account change reloads the identification, since the account is part of its
            // lookup key.
            Initialize();
        }

        /// <summary>
        /// Entspricht dem Abrufen der Klassenkonstante CLASSID
        /// </summary>
        public override string GetId()
        {
            // The constant identifies this state to the controller.
            return STATE_ID;
        }

        /// <summary>
        /// can't create anything
        /// </summary>
        public override bool IsCreateable()
        {
            // Creating is always refused; Create below does nothing.
            return false;
        }

        /// <summary>
        /// can't delete anything
        /// </summary>
        public override bool IsDeleteable()
        {
            // Deleting is refused at this level; Delete below only removes lines from the
            // identification list.
            return false;
        }

        /// <summary>
        /// Interner aktueller MO auf Interface casten und zurückgeben
        /// </summary>
        public virtual BankStatementEntry GetSelected()
        {
			// Returns the entry from the wrapped data source, not the identification.
			BankStatementEntry ret = mDataSource.GetSelected();
			return ret;
        }

        /// <summary>
        /// Interner aktueller MO auf Interface casten und zurückgeben
        /// </summary>
        public virtual BankStatementIdentification GetSelectedData()
        {
            // Returns the identification loaded by Initialize or the search dialog; the child list
            // states are given this state as their data source.
            return this.mBankStatementIdentification;
        }

        /// <summary>
        /// Save
        /// </summary>
        public override void Save()
        {
            // Saves only pending changes: copies frame values in, commits for the current company,
            // then reinitializes so the frame shows the stored record.
            if (mChanged)
            {
                RetrieveData();
                mBankStatementIdentification.Commit(this.mDocumentController.GetCurrentCompany(), false);
                Initialize();

                // Changed flags are cleared after the reload, on this state and both
                // identification lists; the transfer field list's flag is left as it is.
                SetChanged(false);
                mBankStatementIdentifikationListState.SetChanged(false);
                mBankStatementOIIdentifikationListState.SetChanged(false);
            }
        }

        /// <summary>
        /// can't create anything
        /// </summary>
        public override void Create()
        {
        }

        /// <summary>
        /// Delete
        /// </summary>
        public override void Delete()
        {
            // Delete removes from the identification list and enables save, so the removal is
            // committed only by a later Save.
            this.mBankStatementIdentifikationListState.Delete();
            EnableSave();
        }

        /// <summary>
        /// UpdateActions
        /// </summary>
        public override void UpdateActions()
        {
            // Base action handling runs first, then each child state updates its own actions.
            base.UpdateActions();

            this.mBankStatementIdentifikationListState.UpdateActions();
            this.mBankStatementOIIdentifikationListState.UpdateActions();
            this.mBSPTransferFieldDataListState.UpdateActions();
        }

        /// <summary>
        /// Reinitialise all strings of combo boxes
        /// </summary>
        public override void TranslationStarted()
        {
            // Refilling a combo box clears its selection, so the index is saved and restored
            // around the refill; a list at index 2 returns to 2 with translated text, and -1 stays
            // unselected.
            int index = mFrame.LedgerTypeComboBox.SelectedIndex;
            mFrame.LedgerTypeComboBox.Items.Clear();
            mFrame.LedgerTypeComboBox.Items.AddRange(mBankStatementAllocationTypeStringList.Strings.ToArray());
            mFrame.LedgerTypeComboBox.SelectedIndex = index;

            index = mFrame.PaymentTypeVComboBox.SelectedIndex;
            mFrame.PaymentTypeVComboBox.Items.Clear();
            mFrame.PaymentTypeVComboBox.Items.AddRange(this.mTypeStrings.Strings.ToArray());
            mFrame.PaymentTypeVComboBox.SelectedIndex = index;

        }

        /// <summary>
        /// ledger type changed
        /// </summary>
        public void LedgerTypeChanged()
        {
            // An account picked for the previous ledger type no longer fits, so both accounts are
            // dropped before the identification for the new type is loaded.
            if (mNominalAccount != null)
            {
                mNominalAccount.Dispose();
                mNominalAccount = null;
            }

            if (mPersonalAccount != null)
            {
                mPersonalAccount.Dispose();
                mPersonalAccount = null;
            }

            // Clears the account text against the still-loaded identification; AccountChanged then
            // reloads with an empty account.
            FillAccountData();
            AccountChanged();
        }

        /// <summary>
        /// Open search form of personal account on button pressed or autoforced
        /// </summary>
        public void SelectPersonalAccount(bool showForced)
        {
            // Without a current company no dialog is shown and nothing is refreshed.
            CompanyShort company = this.mDocumentController.GetCurrentCompany();
            if (company == null)
                return;

            PersonalAccountFilter filter = null;

            WinForms.DialogResult dResult = WinForms.DialogResult.Cancel;
            NominalLedgerItemShort newItem = null;
            PersonalAccountShort psItem = null;

            VException loadException = null;

            try
            {
                // Ledger index 0 searches nominal accounts; every other index searches personal
                // accounts.
                if (this.mFrame.LedgerTypeComboBox.SelectedIndex == 0) // Nominal 
                {
                    // When not forced, the dialog is skipped if the field is blank with no account
                    // held, or still shows the held account's code, so leaving the field unchanged
                    // opens nothing.
                    if (!showForced)
                    {
                        if ((this.mNominalAccount == null && string.IsNullOrEmpty(this.mFrame.AccountEditPanel.Text)) || (this.mNominalAccount != null && this.mNominalAccount.GetCode() == this.mFrame.AccountEditPanel.Text))
                            return;
                    }
                    // The typed text is the search string, and the finance setup from the state
                    // helper scopes the nominal account search.
                    dResult = this.mSelectNominalAccount.ShowAccounts(this.mFrame.AccountEditPanel.Text, this.mController.GetStateHelper().GetFinanceSetupShort(), false, showForced);
                }
                else
                {
                    if (!showForced)
                    {
                        if ((this.mPersonalAccount == null && string.IsNullOrEmpty(this.mFrame.AccountEditPanel.Text)) || (this.mPersonalAccount != null && this.mPersonalAccount.GetCode() == this.mFrame.AccountEditPanel.Text))
                            return;
                    }

                    // Index 1 searches customers and index 2 suppliers; any other non-zero index
                    // searches financial accounts.
                    PersonalAccountTypeEnum personalType = PersonalAccountTypeEnum.EN_PA_TYPE_FINANCIAL;
                    if (this.mFrame.LedgerTypeComboBox.SelectedIndex == 1)
                        personalType = PersonalAccountTypeEnum.EN_PA_TYPE_CUSTOMER;
                    else if (this.mFrame.LedgerTypeComboBox.SelectedIndex == 2)
                        personalType = PersonalAccountTypeEnum.EN_PA_TYPE_SUPPLIER;

                    // The filter carries company, typed code and account type, and is disposed as
                    // soon as the dialog closes.
                    using (filter = new PersonalAccountFilter())
                    {
                        filter.SetCompany(company);
                        using (VString code = new VString(this.mFrame.AccountEditPanel.Text))
                            filter.SetCode(code);
                        filter.SetPersonalAccountType(personalType);
                        dResult = this.mSelectPersonalAccount.ShowForm(filter, false, showForced);
                    }
                }
            }
            catch (VException exc)
            {
                // A load failure is handed to the exception handler; dResult stays Cancel, so no
                // selection is applied and the code below still refreshes the frame.
                loadException = exc;
                LoadExceptionHandler(loadException);
            }
            // Only a confirmed dialog marks the state changed and takes the selection; a null or
            // new account is ignored and the held account stays.
            if (dResult == WinForms.DialogResult.OK)
            {
                EnableSave();

                if (this.mFrame.LedgerTypeComboBox.SelectedIndex == 0)
                {
                    newItem = this.mSelectNominalAccount.GetSelectedAccount();
                    if ((newItem != null) && !newItem.IsNew())
                    {
                        if (this.mPersonalAccount != null)
                        {
                            this.mPersonalAccount.Dispose();
                            this.mPersonalAccount = null;
                        }

                        if (this.mNominalAccount != null)
                            mNominalAccount.Dispose();

                        // The chosen nominal account is copied into a new object owned by this
                        // state, after the personal account is cleared so only one kind is held.
                        mNominalAccount = new NominalLedgerItemShort(newItem);
                    }
                }
                else
                {
                    psItem = this.mSelectPersonalAccount.GetSelectedAccount();
                    if ((psItem != null) && !psItem.IsNew())
                    {
                        if (this.mNominalAccount != null)
                        {
                            this.mNominalAccount.Dispose();
                            this.mNominalAccount = null;
                        }

                        if (this.mPersonalAccount != null)
                            this.mPersonalAccount.Dispose();

                        // The full personal account is built from the chosen short record, after
                        // the nominal account is cleared.
                        this.mPersonalAccount = new PersonalAccount(psItem.GetPersonalAccount());
                    }
                }

            }
            // Runs whatever the dialog result, so a cancelled search puts the held account's code
            // back into the field before the identification is reloaded.
            FillAccountData();
            AccountChanged();
            this.mDocumentController.UpdateActions();
        }

        /// <summary>
        /// Open search form.
        /// </summary>
        public void ShowIdentificationSearchDialog()
        {
            // An empty filter is passed, so the search starts unrestricted within the current
            // company.
            using (BankStatementIdentificationFilter filter = new BankStatementIdentificationFilter())
            {
                WinForms.DialogResult dResult = this.mSelectBankStatementIdentification.ShowForm(filter, this.mDocumentController.GetCurrentCompany(), true, false);
                // A cancelled dialog or no selection leaves the loaded identification unchanged.
                if (dResult != WinForms.DialogResult.OK) return;

                BankStatementIdentification selected = mSelectBankStatementIdentification.GetSelectedBO();
                if (selected == null) return;
                try
                {
                    // The loaded identification is replaced by a copy of the chosen one and the
                    // frame refilled; a VException here is shown to the user instead of
                    // propagating.
                    if (this.mBankStatementIdentification != null)
                        this.mBankStatementIdentification.Dispose();
                    mBankStatementIdentification = new BankStatementIdentification(selected);
                    FillData();
                    this.mDocumentController.UpdateActions();
                }
                catch (VException e)
                {
                    this.mDocumentController.ShowException(e);
                }
            }
        }
        
        /// <summary>
        /// Is object valid?
        /// </summary>
        public override bool IsValid()
        {
            // Adds no checks of its own beyond the base class.
            return base.IsValid();
        }

        /// <summary>
        /// Set the selected object
        /// </summary>
        public virtual void SetSelectedBo(BankStatementEntry boInterface) 
        {
        }

        /// <summary>
        /// EventHandler for Selection-Event
        /// </summary>
        virtual protected void raise_SelectedBoChanged(object sender, EventArgs e)
        {
            // The handler is copied to a local first so a handler removed between the null check
            // and the call cannot cause a null invocation.
            EventHandler h = SelectedBoChanged;

            if (h != null)
                h(sender, e);
        }

        /// <summary>
        /// Assign the account strings
        /// </summary>
        private void FillAccountData()
        {
            // The field shows whichever single account is held; if both were set, the current text
            // would be left unchanged.
            if (mPersonalAccount == null && mNominalAccount == null)
                mFrame.AccountEditPanel.Text = "";
            else if (mPersonalAccount != null && mNominalAccount == null)
                mFrame.AccountEditPanel.Text = mPersonalAccount.GetCode().ToString();
            else if (mPersonalAccount == null && mNominalAccount != null)
                mFrame.AccountEditPanel.Text = mNominalAccount.GetCode().ToString();

            // The account field can be edited only for personal, nominal and deferred types, the
            // ones FillData loads accounts for.
            if (mBankStatementIdentification.GetBankStatementAllocationType() == BankStatementAllocationTypeEnum.BS_PERSONAL || mBankStatementIdentification.GetBankStatementAllocationType() == BankStatementAllocationTypeEnum.BS_NOMINAL  || 
                mBankStatementIdentification.GetBankStatementAllocationType() == BankStatementAllocationTypeEnum.BS_DEFERRED)
                mFrame.AccountEditPanel.Enabled = true;
            else
                mFrame.AccountEditPanel.Enabled = false;

            // The sort number appears only for nominal identifications; other types hide it and
            // blank its text.
            if (mBankStatementIdentification.GetBankStatementAllocationType() == BankStatementAllocationTypeEnum.BS_NOMINAL)
            {
                mFrame.SortNumberVLabel.Visible = true;
                mFrame.SortNumberVNumberField.Visible = true;

                // 9999 marks "no sort number" and shows as an empty field, so a stored 9999
                // appears blank and RetrieveData writes 9999 back.
                if (mBankStatementIdentification.GetSortNumber() == 9999)
                    mFrame.SortNumberVNumberField.Text = "";
                else
                    mFrame.SortNumberVNumberField.SetInt(mBankStatementIdentification.GetSortNumber());
            }
            else
            {
                mFrame.SortNumberVLabel.Visible = false;
                mFrame.SortNumberVNumberField.Visible = false;

                mFrame.SortNumberVNumberField.Text = "";
            }
        }

    }
}
