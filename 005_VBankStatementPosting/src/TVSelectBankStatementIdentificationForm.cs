/*
 * Runs a dialog in which the user filters bank statement identifications by payment type, ledger
 * type, account code and company, starts a search, and picks one or more results. Search hands the
 * filter to BankStatementIdentification.GetBankStatementIdentifications and gets back a callback
 * object that delivers results in batches through events. Those events are marshalled onto the UI
 * thread, where PollData copies each item into mBOs and writes it to the matching grid row.
 * Finished ends the run, and the Start handler then drops any item that matches the ignore list
 * set by SetBOsToIgnore. Callers call ShowForm, then read the choice with GetSelectedBO or
 * GetSelectedBOs before the form is disposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VarCom10;
using CashbookWrapper;
using BaseWrapper;

namespace VBankStatementPosting
{
    /// <summary>
    /// Summary description for TVSelectBankStatementIdentificationForm.
    /// </summary>
    public partial class TVSelectBankStatementIdentificationForm : VarCom10.TVForm
    {
        public VarCom10.TVPanel Panel1;
        public VarCom10.VGrid BOGrid;
        public VarCom10.TVPanel Panel2;
        public VarCom10.TVPanel Panel3;
        public System.Windows.Forms.Button OkButton;
        public System.Windows.Forms.Button Cancel_Button;
        public VarCom10.TVPanel Panel4;
        public VarCom10.TVPanel Panel5;
        public System.Windows.Forms.Button StartButton;
        public System.Windows.Forms.Button StopButton;
        public VarCom10.TVPanel VBorderPanel1;
        public VarCom10.TVPageControl PageControl1;
        public System.Windows.Forms.TabPage BaseTabSheet;
        public VarCom10.TVPanel BasePanel;
        public VarCom10.TVLabel SelectPersonalAccountsCompanyLabel;
        public VarCom10.TVLabel MaxHitsLabel;
        public VarCom10.TVLabel AccountCodeVLabel;
        public VarCom10.TVLabel VLabel1;
        public VarCom10.TVLabel VLabel2;
        public VarCom10.TVComboBox SelectPersonalAccountsCompanyComboBox;
        public VarCom10.TVNumberField MaxHitsNumberField;
        public VarCom10.TVEdit AccountCodeEdit;
        public VarCom10.TVComboBox LedgerTypeVComboBox;
        public VarCom10.TVComboBox PaymentTypeVComboBox;
        public VarCom10.TVTranslator Translator;
        public VarCom10.TVTranslator StartSopTranslator;
        private VarCom10.VDataGridEditColumn BOGrid_colPaymentType;
        private VarCom10.VDataGridEditColumn BOGrid_colLedgerType;
        private VarCom10.VDataGridEditColumn BOGrid_colAccountCode;
        private VarCom10.VDataGridEditColumn BOGrid_colShortname;
        private VarCom10.VDataGridEditColumn BOGrid_colPostalCode;
        private VarCom10.VDataGridEditColumn BOGrid_colTown;
        private VarCom10.VDataGridEditColumn BOGrid_colSortNumber;
        protected internal System.Windows.Forms.ImageList BaseImageListSmall;
        private VarCom10.SharedImageList1 sharedImageList11;
        public VarCom10.TVTranslator OKCancelTranslator;

        /// <summary>
        /// Copy of the last row returned by GetSelectedBO; it is disposed on the next call or when
        /// the form is disposed.
        /// </summary>
        public BankStatementIdentification mSelectedBO;
        /// <summary>
        /// Set only when a single batch delivers more than one item; once true it stays true until
        /// Search resets it.
        /// </summary>
        public bool mMoreThanOne;
        private Container components = null;
        private bool mWasShown = false;
        /// <summary>
        /// Search results in load order; index i here is data row i of BOGrid, which FillData and
        /// RemoveBOsToIgnore rely on.
        /// </summary>
        private List<BankStatementIdentification> mBOs;
        private List<BankStatementIdentification> mBOsToIgnore;
        private List<CompanyShort> mCompanies;
        private BankStatementIdentificationCallback mCallback;
        private BankStatementIdentificationFilter mFilter;
        /// <summary>
        /// Set by Search and cleared only by Finished; the Start handler pumps messages until it
        /// goes false.
        /// </summary>
        private bool mCanStop;
        private bool mMustShow;
        private VarCom10.TTntStringList mCompanyStrings;
        private VCashbookStringLists.BankStatementAllocationTypeIdentificationStringList mBankStatementAllocationTypeStringList;
        private VCashbookStringLists.PaymentTypeFilterIdentificationStringList mTypeStrings;
        private bool mFilterChanged = false;
        private bool mCallbackRunning = false;

        public TVSelectBankStatementIdentificationForm()
        {
            // If building the form fails, it is disposed and the exception is rethrown so no
            // half-built form is left behind.
            try
            {
                //
                // Required for Windows Form Designer support
                //
                InitializeComponent();

                mTypeStrings = new VCashbookStringLists.PaymentTypeFilterIdentificationStringList();
                Translator.Register(mTypeStrings, "PaymentTypeFilterIdentStrings");

                mBankStatementAllocationTypeStringList = new VCashbookStringLists.BankStatementAllocationTypeIdentificationStringList();
                Translator.Register(mBankStatementAllocationTypeStringList, "BankStatementAllocTypeIdentStrings");

                //
                // Register forms for translation
                //
                GuiHelper.TranslateComponent(this);

                // Add strings to combo-box
                PaymentTypeVComboBox.Items.AddRange(mTypeStrings.Strings.ToArray());
                // Both filter combos start at their first entry, which GetSelectedData maps back
                // to an enum value by index.
                PaymentTypeVComboBox.SelectedIndex = 0;

                LedgerTypeVComboBox.Items.AddRange(mBankStatementAllocationTypeStringList.Strings.ToArray());
                LedgerTypeVComboBox.SelectedIndex = 0;

            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public bool WasShown()
        {
            return mWasShown;
        }

        /// <summary>
        /// Shows the dialog with single selection.
        /// </summary>
        public DialogResult ShowForm(BankStatementIdentificationFilter filter, CompanyShort company, bool mustShow)
        {
            return ShowForm(filter, company, mustShow, false);
        }

        public DialogResult ShowForm(BankStatementIdentificationFilter filter, CompanyShort company, bool mustShow, bool multiselect)
        {
            // A new company has nothing to search, so the dialog is not shown and Cancel is
            // returned.
            if (company.IsNew())
                return DialogResult.Cancel;

            BasePanel.Visible = true;
            mMustShow = mustShow;
            // Multi-selection can only be switched on here; a later single-select call leaves it
            // as it was.
            if (multiselect)
                BOGrid.MultiSelect = true;
            Init(filter, company);
            UpdateButtons();
            mWasShown = true;
            return ShowDialog();
        }

        /// <summary>
        /// Returns a copy of the selected row's item owned by this form, or null when no row is
        /// selected or the index is outside mBOs.
        /// </summary>
        public BankStatementIdentification GetSelectedBO()
        {
            int row = BOGrid.GetSelectedRowIndex();
            if (row < 0)
                return null;

            if (row >= 0 && mBOs != null && row < mBOs.Count)
            {
                mSelectedBO?.Dispose();
                mSelectedBO = new BankStatementIdentification(mBOs[row]);
                return mSelectedBO;
            }
            return null;
        }

        /// <summary>
        /// Returns fresh copies of every selected row's item, which the caller then owns.
        /// </summary>
        public List<BankStatementIdentification> GetSelectedBOs()
        {
            List<BankStatementIdentification> selectedBOs = null;

            int i;
            int tot = BOGrid.RowCount;
            int iData;

            selectedBOs = new List<BankStatementIdentification>();

            // With no row selected, the first loaded item is returned as the only choice.
            if (BOGrid.SelectedRows.Count == 0)
            {
                selectedBOs.Add(new BankStatementIdentification(mBOs[0]));
                return selectedBOs;
            }

            // Scanning starts at grid row 0, so every row is checked for selection here. Each
            // grid row is mapped back to its data index through CellToDataRowIndex.
            for (i = 0; i < tot; i++)
            {
                if (BOGrid.Rows[i].Selected)
                {
                    iData = BOGrid.CellToDataRowIndex(i);
                    selectedBOs.Add(new BankStatementIdentification(mBOs[iData]));
                }
            }
            return selectedBOs;
        }

        /// <summary>
        /// Keeps its own copies of the items to leave out, so the caller's list may be changed or
        /// freed afterwards; null clears the ignore list.
        /// </summary>
        public void SetBOsToIgnore(List<BankStatementIdentification> pAccList)
        {
            NetHelpers.delVec(ref mBOsToIgnore);
            if (pAccList != null)
            {
                mBOsToIgnore = new List<BankStatementIdentification>();
                for (int i = 0; i < pAccList.Count; i++)
                    mBOsToIgnore.Add(new BankStatementIdentification(pAccList[i]));
            }
            else
                mBOsToIgnore = null;
        }

        /// <summary>
        /// Cleanup run from Dispose: the running search is stopped first, then the string lists,
        /// copies and filter owned by the form are disposed.
        /// </summary>
        private void fg()
        {
            StopCallback();
            mTypeStrings?.Dispose();
            mBankStatementAllocationTypeStringList?.Dispose();
            mSelectedBO?.Dispose();
            mCompanyStrings?.Dispose();
            NetHelpers.delVec(ref mBOsToIgnore);
            NetHelpers.delVec(ref mBOs);
            mFilter?.Dispose();
            if (components != null)
                components?.Dispose();
        }

        private BankStatementIdentificationCallback Callback
        {
            get
            {
                return mCallback;
            }
            // Handlers are detached before they are attached, so assigning the same callback twice
            // does not deliver each event twice.
            set
            {
                mCallback = value;
                if (value != null)
                {
                    mCallback.EventPutData -= HandlePutData;
                    mCallback.EventFinish -= HandleFinish;
                    mCallback.EventPutData += HandlePutData;
                    mCallback.EventFinish += HandleFinish;
                }
            }
        }

        private delegate void FinishDelegate();

        /// <summary>
        /// The callback event is passed to the first open form's thread so that Finished touches
        /// controls on the UI thread; with no open form the event is dropped.
        /// </summary>
        private void HandleFinish(int totalcount)
        {
            if (Application.OpenForms.Count > 0)
                Application.OpenForms[0].Invoke(new FinishDelegate(Finished));
        }

        private delegate void PutDataDelegate(int count);

        /// <summary>
        /// Same marshalling as HandleFinish, passing the batch size through to PollData.
        /// </summary>
        private void HandlePutData(int count)
        {
            object[] arg = null;
            if (Application.OpenForms.Count > 0)
            {
                arg = new object[1];
                arg[0] = count;
                Application.OpenForms[0].Invoke(new PutDataDelegate(PollData), arg);
            }
        }

        /// <summary>
        /// Takes length items from the callback and adds a copy of each to mBOs and to the grid.
        /// </summary>
        private void PollData(int length)
        {
            BankStatementIdentification BO = null;

            if (mCallback != null)
            {

                for (int i = 0; i < length; i++)
                {
                    BO = mCallback.PopFront();
                    // The first item goes into row 0 with no append; each later item adds a row
                    // first, so grid rows keep pace with mBOs.
                    if (mBOs.Count > 0)
                    {
                        // The append is told whether this is the last item of the batch.
                        bool isLast = (i == (length - 1)) ? true : false;
                        BOGrid.AppendRow(isLast);
                    }

                    mBOs.Add(new BankStatementIdentification(BO));

                    // The new item's grid row is its index in mBOs, e.g. the third item goes to
                    // row 2.
                    int row = mBOs.Count - 1;
                    FillData(row);
                }

                if (!mMoreThanOne)
                    mMoreThanOne = length > 1;
            }


            UpdateButtons();
        }

        /// <summary>
        /// Writes one item into the seven grid columns in the designer's order: payment type,
        /// ledger type, code, short name, postal code, town, sort number.
        /// </summary>
        private void FillData(int row)
        {
            BankStatementIdentification BO = null;

            BO = mBOs[row];
            // Index 1 of the payment type strings is used for payments and 2 for everything else.
            int type = 2;
            if (BO.IsPayment())
                type = 1;

            BOGrid.SetCellValue(0, row, mTypeStrings.GetString(type));
            BOGrid.SetCellValue(1, row, mBankStatementAllocationTypeStringList.GetString(BO.GetBankStatementAllocationType()));
            BOGrid.SetCellValue(2, row, (string)BO.GetAccountCode());
            BOGrid.SetCellValue(3, row, (string)BO.GetShortName());
            BOGrid.SetCellValue(4, row, (string)BO.GetPostalCode());
            BOGrid.SetCellValue(5, row, (string)BO.GetTown());
            // A sort number of 9999 is written as 0, so 9999 shows as 0 and 12 shows as 12.
            if (BO.GetSortNumber() == 9999)
                BOGrid.SetCellValue(6, row, 0);
            else
                BOGrid.SetCellValue(6, row, BO.GetSortNumber());
        }


        /// <summary>
        /// Clears the old results, stops any earlier run, and starts a new one with the current
        /// filter and company; results then arrive through PollData.
        /// </summary>
        private void Search()
        {
            VarCom10.VWaitCursor wc = null;
            try
            {
                using (wc = new VarCom10.VWaitCursor())
                {
                    NetHelpers.delVec(ref mBOs);
                    // Create a new list, if there was no previous list available
                    if (mBOs == null)
                        mBOs = new List<BankStatementIdentification>();
                    BOGrid.Empty();

                    StopCallback();

                    mMoreThanOne = false;
                    // The selected combo index picks the company from mCompanies, which Init keeps
                    // in the same order as the combo items.
                    Callback = BankStatementIdentification.GetBankStatementIdentifications(GetSelectedData(),
                                        mCompanies[SelectPersonalAccountsCompanyComboBox.SelectedIndex],
                                        MaxHitsNumberField.GetInt());

                    mCallbackRunning = true;
                    mCanStop = true;
                    UpdateButtons();
                }
            }
            catch (VException)
            {
            }

        }
        /// <summary>
        /// Pumps messages until a batch of more than one item has arrived or the search stops.
        /// </summary>
        private void WaitForOne()
        {
            while (!mMoreThanOne && mCallbackRunning)
                Application.DoEvents();
        }

        /// <summary>
        /// Resets the form for a new search: copies the caller's filter, clears results and
        /// rebuilds the company combo.
        /// </summary>
        private void Init(BankStatementIdentificationFilter filter, CompanyShort company)
        {
            mWasShown = false;

            if (mFilter != null)
            {
                mFilter?.Dispose();
                mFilter = null;
            }
            mFilter = new BankStatementIdentificationFilter(filter);

            NetHelpers.delVec(ref mBOs);
            BOGrid.Empty();

            // Throws InternalException when the company is new.
            if (company.IsNew())
                throw new InternalException("TVSelectPersonalAccountForm::Init(): Company not specified");


            // Create selection of companies
            NetHelpers.delVec(ref mCompanies);
            mCompanies = new List<CompanyShort>();

            mCompanyStrings?.Dispose();
            mCompanyStrings = new VarCom10.TTntStringList();
            // mCompanies was just created empty, so it always holds just the given company and
            // startIndex stays 0.
            if (mCompanies.Count == 0)
                mCompanies.Add(new CompanyShort(company));

            int startIndex = 0;
            for (int i = 0; i < mCompanies.Count; i++)
            {
                if (mCompanies[i].Code == company.Code)
                    startIndex = i;
                mCompanyStrings.Add(mCompanies[i].ShortName);
            }
            SelectPersonalAccountsCompanyComboBox.Items.Clear();
            SelectPersonalAccountsCompanyComboBox.Items.AddRange(mCompanyStrings.Strings.ToArray());
            SelectPersonalAccountsCompanyComboBox.SelectedIndex = startIndex;
        }


        /// <summary>
        /// Writes the code, payment type and allocation type from the controls into mFilter and
        /// returns that same instance, not a copy.
        /// </summary>
        private BankStatementIdentificationFilter GetSelectedData()
        {
            using (VString code = new VString(AccountCodeEdit.Text))
            {
                mFilter.SetCodeOfAccount(code);
            }

            mFilter.SetPaymentTypeFilter(mTypeStrings.GetEnum(PaymentTypeVComboBox.SelectedIndex));
            mFilter.SetBankStatementAllocationType(mBankStatementAllocationTypeStringList.GetEnum(LedgerTypeVComboBox.SelectedIndex));

            return mFilter;
        }

        /// <summary>
        /// Clears the running flag before telling the callback to finish, so WaitForOne stops
        /// waiting.
        /// </summary>
        private void StopCallback()
        {

            mCallbackRunning = false;
            if (mCallback != null)
                mCallback.finished();

        }

        /// <summary>
        /// Runs on the UI thread when the callback reports its end; clearing mCanStop releases the
        /// loop in StartButtonClick.
        /// </summary>
        private void Finished()
        {
            mCallbackRunning = false;
            mCanStop = false;
            UpdateButtons();
        }

        /// <summary>
        /// Removes every loaded item equal to an entry in the ignore list, from both mBOs and the
        /// grid.
        /// </summary>
        private void RemoveBOsToIgnore()
        {
            if (mBOsToIgnore == null)
                return;

            int i;
            int j;

            BankStatementIdentification BO = null;

            // Walks backwards so removing an item does not shift those still to be checked; with
            // items A, B, C and B ignored, C is checked first, then B is removed at index 1 and A
            // stays at 0.
            for (j = mBOs.Count; j > 0; j--)
            {
                BO = mBOs[j - 1];
                for (i = 0; i < mBOsToIgnore.Count; i++)
                {
                    if (mBOsToIgnore[i].IsEqual(BO))
                    {
                        BO?.Dispose();
                        BO = null;
                        break;
                    }
                }


                // A null BO marks a match; the grid row at the same index is removed too, keeping
                // it in line with mBOs.
                if (BO == null)
                {
                    mBOs.RemoveAt(j - 1);
                    BOGrid.RemoveRow(j - 1);
                }
            }
            UpdateButtons();
        }


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewColumn[] BOGrid_ColArray = null;
            System.ComponentModel.ComponentResourceManager resources = null;
            DataGridViewCellStyle CellStyle1 = null;
            this.components = new System.ComponentModel.Container();
            CellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            resources = new System.ComponentModel.ComponentResourceManager(typeof(TVSelectBankStatementIdentificationForm));
            this.Panel1 = new VarCom10.TVPanel();
            this.BOGrid = new VarCom10.VGrid();
            this.BOGrid_colPaymentType = new VarCom10.VDataGridEditColumn();
            this.BOGrid_colLedgerType = new VarCom10.VDataGridEditColumn();
            this.BOGrid_colAccountCode = new VarCom10.VDataGridEditColumn();
            this.BOGrid_colShortname = new VarCom10.VDataGridEditColumn();
            this.BOGrid_colPostalCode = new VarCom10.VDataGridEditColumn();
            this.BOGrid_colTown = new VarCom10.VDataGridEditColumn();
            this.BOGrid_colSortNumber = new VarCom10.VDataGridEditColumn();
            this.Panel2 = new VarCom10.TVPanel();
            this.Panel3 = new VarCom10.TVPanel();
            this.OkButton = new System.Windows.Forms.Button();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.Panel4 = new VarCom10.TVPanel();
            this.Panel5 = new VarCom10.TVPanel();
            this.StartButton = new System.Windows.Forms.Button();
            this.StopButton = new System.Windows.Forms.Button();
            this.VBorderPanel1 = new VarCom10.TVPanel();
            this.PageControl1 = new VarCom10.TVPageControl();
            this.BaseTabSheet = new System.Windows.Forms.TabPage();
            this.BasePanel = new VarCom10.TVPanel();
            this.AccountCodeVLabel = new VarCom10.TVLabel();
            this.SelectPersonalAccountsCompanyLabel = new VarCom10.TVLabel();
            this.MaxHitsLabel = new VarCom10.TVLabel();
            this.VLabel1 = new VarCom10.TVLabel();
            this.VLabel2 = new VarCom10.TVLabel();
            this.SelectPersonalAccountsCompanyComboBox = new VarCom10.TVComboBox();
            this.MaxHitsNumberField = new VarCom10.TVNumberField();
            this.AccountCodeEdit = new VarCom10.TVEdit();
            this.LedgerTypeVComboBox = new VarCom10.TVComboBox();
            this.PaymentTypeVComboBox = new VarCom10.TVComboBox();
            this.Translator = new VarCom10.TVTranslator();
            this.StartSopTranslator = new VarCom10.TVTranslator();
            this.OKCancelTranslator = new VarCom10.TVTranslator();
            this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
            this.BaseImageListSmall = sharedImageList11.NewImageList(this.components, sharedImageList11.GetSharedImageLists().BaseImageListSmall);
            this.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BOGrid)).BeginInit();
            this.Panel2.SuspendLayout();
            this.Panel3.SuspendLayout();
            this.Panel4.SuspendLayout();
            this.Panel5.SuspendLayout();
            this.VBorderPanel1.SuspendLayout();
            this.PageControl1.SuspendLayout();
            this.BaseTabSheet.SuspendLayout();
            this.BasePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Translator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartSopTranslator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OKCancelTranslator)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.BOGrid);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel1.Location = new System.Drawing.Point(0, 137);
            this.Panel1.Name = "Panel1";
            this.Panel1.ShouldTranslate = true;
            this.Panel1.Size = new System.Drawing.Size(662, 305);
            this.Panel1.TabIndex = 1;
            this.Panel1.Text = null;
            // 
            // BOGrid
            // 
            this.BOGrid.AdditionalExcelInfo = null;
            this.BOGrid.AdvanceOnEnter = true;
            this.BOGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.BOGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("BOGrid.ColumnHidden")));
            this.BOGrid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("BOGrid.ColumnHide")));
            CellStyle1.BackColor = System.Drawing.SystemColors.Info;
            this.BOGrid.AlternatingRowsDefaultCellStyle = CellStyle1;
            this.BOGrid.BackgroundColor = System.Drawing.SystemColors.Control;
            BOGrid_ColArray = new DataGridViewColumn[7];
            this.BOGrid_colPaymentType.HeaderText = "Payment Type";
            this.BOGrid_colPaymentType.Name = "BOGrid_colPaymentType";
            this.BOGrid_colPaymentType.ReadOnly = true;
            BOGrid_ColArray[0] = this.BOGrid_colPaymentType;
            this.BOGrid_colLedgerType.HeaderText = "Ledger Type";
            this.BOGrid_colLedgerType.Name = "BOGrid_colLedgerType";
            this.BOGrid_colLedgerType.ReadOnly = true;
            BOGrid_ColArray[1] = this.BOGrid_colLedgerType;
            this.BOGrid_colAccountCode.HeaderText = "Account Code";
            this.BOGrid_colAccountCode.Name = "BOGrid_colAccountCode";
            this.BOGrid_colAccountCode.ReadOnly = true;
            BOGrid_ColArray[2] = this.BOGrid_colAccountCode;
            this.BOGrid_colShortname.HeaderText = "Shortname";
            this.BOGrid_colShortname.Name = "BOGrid_colShortname";
            this.BOGrid_colShortname.ReadOnly = true;
            BOGrid_ColArray[3] = this.BOGrid_colShortname;
            this.BOGrid_colPostalCode.HeaderText = "Postalcode";
            this.BOGrid_colPostalCode.Name = "BOGrid_colPostalCode";
            this.BOGrid_colPostalCode.ReadOnly = true;
            BOGrid_ColArray[4] = this.BOGrid_colPostalCode;
            this.BOGrid_colTown.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.BOGrid_colTown.HeaderText = "Town";
            this.BOGrid_colTown.Name = "BOGrid_colTown";
            this.BOGrid_colTown.ReadOnly = true;
            BOGrid_ColArray[5] = this.BOGrid_colTown;
            this.BOGrid_colSortNumber.HeaderText = "Sort Number";
            this.BOGrid_colSortNumber.Name = "BOGrid_colSortNumber";
            this.BOGrid_colSortNumber.ReadOnly = true;
            BOGrid_ColArray[6] = this.BOGrid_colSortNumber;
            this.BOGrid_colSortNumber.Resizable = DataGridViewTriState.True;
            this.BOGrid_colSortNumber.Width = 50;
            this.BOGrid.Columns.AddRange(BOGrid_ColArray);
            this.BOGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BOGrid.EditMode = DataGridViewEditMode.EditOnEnter;
            this.BOGrid.EditorMode = false;
            this.BOGrid.FixedCols = 0;
            this.BOGrid.GridImages = null;
            this.BOGrid.Location = new System.Drawing.Point(0, 0);
            this.BOGrid.Name = "BOGrid";
            this.BOGrid.ReadOnly = true;
            this.BOGrid.RowsCount = 1;
            this.BOGrid.RowTemplate.Height = 21;
            this.BOGrid.ShowMaxMinDate = false;
            this.BOGrid.ShowZero = false;
            this.BOGrid.Size = new System.Drawing.Size(662, 305);
            this.BOGrid.TabIndex = 0;
            this.BOGrid.Tag = "4152";
            this.BOGrid.VFixedColumns = 0;
            this.BOGrid.VRowSelection = true;
            this.BOGrid.OnCanEditCell += new OnCanEditCellEvent(this.BOGridVOnCanEditCell);
            this.BOGrid.DoubleClick += new System.EventHandler(this.BOGridDblClick);
            // 
            // Panel2
            // 
            this.Panel2.Controls.Add(this.Panel3);
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel2.Location = new System.Drawing.Point(0, 442);
            this.Panel2.Name = "Panel2";
            this.Panel2.ShouldTranslate = true;
            this.Panel2.Size = new System.Drawing.Size(662, 32);
            this.Panel2.TabIndex = 2;
            this.Panel2.Text = null;
            // 
            // Panel3
            // 
            this.Panel3.Controls.Add(this.OkButton);
            this.Panel3.Controls.Add(this.Cancel_Button);
            this.Panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel3.Location = new System.Drawing.Point(497, 0);
            this.Panel3.Name = "Panel3";
            this.Panel3.ShouldTranslate = true;
            this.Panel3.Size = new System.Drawing.Size(165, 32);
            this.Panel3.TabIndex = 0;
            this.Panel3.Text = null;
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(0, 2);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 25);
            this.OkButton.TabIndex = 0;
            this.OkButton.Tag = "4160";
            this.OkButton.Text = "OK";
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Location = new System.Drawing.Point(85, 2);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(75, 25);
            this.Cancel_Button.TabIndex = 1;
            this.Cancel_Button.Tag = "4162";
            this.Cancel_Button.Text = "Cancel";
            // 
            // Panel4
            // 
            this.Panel4.Controls.Add(this.VBorderPanel1);
            this.Panel4.Controls.Add(this.Panel5);
            this.Panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel4.Location = new System.Drawing.Point(0, 0);
            this.Panel4.Name = "Panel4";
            this.Panel4.ShouldTranslate = true;
            this.Panel4.Size = new System.Drawing.Size(662, 137);
            this.Panel4.TabIndex = 0;
            this.Panel4.Text = null;
            // 
            // Panel5
            // 
            this.Panel5.Controls.Add(this.StartButton);
            this.Panel5.Controls.Add(this.StopButton);
            this.Panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel5.Location = new System.Drawing.Point(568, 0);
            this.Panel5.Name = "Panel5";
            this.Panel5.ShouldTranslate = true;
            this.Panel5.Size = new System.Drawing.Size(94, 137);
            this.Panel5.TabIndex = 0;
            this.Panel5.Text = null;
            // 
            // StartButton
            // 
            this.StartButton.Location = new System.Drawing.Point(13, 25);
            this.StartButton.Name = "StartButton";
            this.StartButton.Size = new System.Drawing.Size(75, 25);
            this.StartButton.TabIndex = 0;
            this.StartButton.Tag = "4160";
            this.StartButton.Text = "Start";
            this.StartButton.Click += new System.EventHandler(this.StartButtonClick);
            // 
            // StopButton
            // 
            this.StopButton.Location = new System.Drawing.Point(13, 57);
            this.StopButton.Name = "StopButton";
            this.StopButton.Size = new System.Drawing.Size(75, 25);
            this.StopButton.TabIndex = 1;
            this.StopButton.Tag = "4162";
            this.StopButton.Text = "Stop";
            this.StopButton.Click += new System.EventHandler(this.StopButtonClick);
            // 
            // VBorderPanel1
            // 
            this.VBorderPanel1.Controls.Add(this.PageControl1);
            this.VBorderPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VBorderPanel1.Location = new System.Drawing.Point(0, 0);
            this.VBorderPanel1.Name = "VBorderPanel1";
            this.VBorderPanel1.ShouldTranslate = true;
            this.VBorderPanel1.Size = new System.Drawing.Size(568, 137);
            this.VBorderPanel1.TabIndex = 1;
            this.VBorderPanel1.Text = null;
            // 
            // PageControl1
            // 
            this.PageControl1.ActivePage = this.BaseTabSheet;
            this.PageControl1.ActivePageIndex = 0;
            this.PageControl1.Controls.Add(this.BaseTabSheet);
            this.PageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PageControl1.ImageList = this.BaseImageListSmall;
            this.PageControl1.Location = new System.Drawing.Point(0, 0);
            this.PageControl1.Name = "PageControl1";
            this.PageControl1.SelectedIndex = 0;
            this.PageControl1.Size = new System.Drawing.Size(568, 137);
            this.PageControl1.TabIndex = 0;
            // 
            // BaseTabSheet
            // 
            this.BaseTabSheet.Controls.Add(this.BasePanel);
            this.BaseTabSheet.ImageIndex = 13;
            this.BaseTabSheet.Location = new System.Drawing.Point(4, 23);
            this.BaseTabSheet.Name = "BaseTabSheet";
            this.BaseTabSheet.Size = new System.Drawing.Size(560, 110);
            this.BaseTabSheet.TabIndex = 0;
            this.BaseTabSheet.Tag = "6016";
            // 
            // BasePanel
            // 
            this.BasePanel.Controls.Add(this.AccountCodeVLabel);
            this.BasePanel.Controls.Add(this.SelectPersonalAccountsCompanyLabel);
            this.BasePanel.Controls.Add(this.MaxHitsLabel);
            this.BasePanel.Controls.Add(this.VLabel1);
            this.BasePanel.Controls.Add(this.VLabel2);
            this.BasePanel.Controls.Add(this.SelectPersonalAccountsCompanyComboBox);
            this.BasePanel.Controls.Add(this.MaxHitsNumberField);
            this.BasePanel.Controls.Add(this.AccountCodeEdit);
            this.BasePanel.Controls.Add(this.LedgerTypeVComboBox);
            this.BasePanel.Controls.Add(this.PaymentTypeVComboBox);
            this.BasePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BasePanel.Location = new System.Drawing.Point(0, 0);
            this.BasePanel.Name = "BasePanel";
            this.BasePanel.ShouldTranslate = true;
            this.BasePanel.Size = new System.Drawing.Size(560, 110);
            this.BasePanel.TabIndex = 0;
            this.BasePanel.Text = null;
            // 
            // AccountCodeVLabel
            // 
            this.AccountCodeVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AccountCodeVLabel.AutoTruncate = true;
            this.AccountCodeVLabel.CheckBox = null;
            this.AccountCodeVLabel.FocusControl = null;
            this.AccountCodeVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AccountCodeVLabel.Location = new System.Drawing.Point(28, 63);
            this.AccountCodeVLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.AccountCodeVLabel.Name = "AccountCodeVLabel";
            this.AccountCodeVLabel.Size = new System.Drawing.Size(77, 13);
            this.AccountCodeVLabel.TabIndex = 3;
            this.AccountCodeVLabel.Tag = "6026";
            this.AccountCodeVLabel.Text = "Account Code";
            this.AccountCodeVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SelectPersonalAccountsCompanyLabel
            // 
            this.SelectPersonalAccountsCompanyLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SelectPersonalAccountsCompanyLabel.AutoTruncate = true;
            this.SelectPersonalAccountsCompanyLabel.CheckBox = null;
            this.SelectPersonalAccountsCompanyLabel.FocusControl = null;
            this.SelectPersonalAccountsCompanyLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectPersonalAccountsCompanyLabel.Location = new System.Drawing.Point(290, 39);
            this.SelectPersonalAccountsCompanyLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.SelectPersonalAccountsCompanyLabel.Name = "SelectPersonalAccountsCompanyLabel";
            this.SelectPersonalAccountsCompanyLabel.Size = new System.Drawing.Size(55, 13);
            this.SelectPersonalAccountsCompanyLabel.TabIndex = 1;
            this.SelectPersonalAccountsCompanyLabel.Tag = "6021";
            this.SelectPersonalAccountsCompanyLabel.Text = "Company";
            this.SelectPersonalAccountsCompanyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MaxHitsLabel
            // 
            this.MaxHitsLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.MaxHitsLabel.AutoTruncate = true;
            this.MaxHitsLabel.CheckBox = null;
            this.MaxHitsLabel.FocusControl = null;
            this.MaxHitsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaxHitsLabel.Location = new System.Drawing.Point(270, 15);
            this.MaxHitsLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.MaxHitsLabel.Name = "MaxHitsLabel";
            this.MaxHitsLabel.Size = new System.Drawing.Size(75, 13);
            this.MaxHitsLabel.TabIndex = 2;
            this.MaxHitsLabel.Text = "Maximum Hits";
            this.MaxHitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.MaxHitsLabel.Visible = false;
            // 
            // VLabel1
            // 
            this.VLabel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VLabel1.AutoTruncate = true;
            this.VLabel1.CheckBox = null;
            this.VLabel1.FocusControl = null;
            this.VLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VLabel1.Location = new System.Drawing.Point(35, 39);
            this.VLabel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.VLabel1.Name = "VLabel1";
            this.VLabel1.Size = new System.Drawing.Size(70, 13);
            this.VLabel1.TabIndex = 4;
            this.VLabel1.Tag = "6021";
            this.VLabel1.Text = "Ledger Type";
            this.VLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // VLabel2
            // 
            this.VLabel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VLabel2.AutoTruncate = true;
            this.VLabel2.CheckBox = null;
            this.VLabel2.FocusControl = null;
            this.VLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VLabel2.Location = new System.Drawing.Point(26, 15);
            this.VLabel2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.VLabel2.Name = "VLabel2";
            this.VLabel2.Size = new System.Drawing.Size(79, 13);
            this.VLabel2.TabIndex = 5;
            this.VLabel2.Tag = "6021";
            this.VLabel2.Text = "Payment Type";
            this.VLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SelectPersonalAccountsCompanyComboBox
            // 
            this.SelectPersonalAccountsCompanyComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.SelectPersonalAccountsCompanyComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.SelectPersonalAccountsCompanyComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.SelectPersonalAccountsCompanyComboBox.Delimiter = '|';
            this.SelectPersonalAccountsCompanyComboBox.DropDownColumns = 1;
            this.SelectPersonalAccountsCompanyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SelectPersonalAccountsCompanyComboBox.ItemHeight = 13;
            this.SelectPersonalAccountsCompanyComboBox.ItemIndex = -1;
            this.SelectPersonalAccountsCompanyComboBox.LicenseCode = null;
            this.SelectPersonalAccountsCompanyComboBox.Location = new System.Drawing.Point(348, 37);
            this.SelectPersonalAccountsCompanyComboBox.Name = "SelectPersonalAccountsCompanyComboBox";
            this.SelectPersonalAccountsCompanyComboBox.Required = false;
            this.SelectPersonalAccountsCompanyComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.SelectPersonalAccountsCompanyComboBox.Size = new System.Drawing.Size(121, 21);
            this.SelectPersonalAccountsCompanyComboBox.TabIndex = 1;
            this.SelectPersonalAccountsCompanyComboBox.Tag = "6021";
            this.SelectPersonalAccountsCompanyComboBox.VItems = null;
            this.SelectPersonalAccountsCompanyComboBox.SelectionChangeCommitted += new System.EventHandler(this.SelectBOsFilterChange);
            // 
            // MaxHitsNumberField
            // 
            this.MaxHitsNumberField.DecimalPlaces = 0;
            this.MaxHitsNumberField.EmptyValueAllowed = false;
            this.MaxHitsNumberField.IntegerOnly = true;
            this.MaxHitsNumberField.Location = new System.Drawing.Point(348, 13);
            this.MaxHitsNumberField.MinDigits = 0;
            this.MaxHitsNumberField.Name = "MaxHitsNumberField";
            this.MaxHitsNumberField.PositiveValuesOnly = false;
            this.MaxHitsNumberField.Required = false;
            this.MaxHitsNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.MaxHitsNumberField.ShowThousandSeparator = false;
            this.MaxHitsNumberField.ShowZero = false;
            this.MaxHitsNumberField.Size = new System.Drawing.Size(121, 21);
            this.MaxHitsNumberField.TabIndex = 2;
            this.MaxHitsNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MaxHitsNumberField.Visible = false;
            // 
            // AccountCodeEdit
            // 
            this.AccountCodeEdit.Location = new System.Drawing.Point(107, 61);
            this.AccountCodeEdit.Name = "AccountCodeEdit";
            this.AccountCodeEdit.Required = false;
            this.AccountCodeEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AccountCodeEdit.Size = new System.Drawing.Size(121, 21);
            this.AccountCodeEdit.TabIndex = 0;
            this.AccountCodeEdit.Tag = "6026";
            this.AccountCodeEdit.TextChanged += new System.EventHandler(this.SelectBOsFilterChange);
            // 
            // LedgerTypeVComboBox
            // 
            this.LedgerTypeVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.LedgerTypeVComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.LedgerTypeVComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.LedgerTypeVComboBox.Delimiter = '|';
            this.LedgerTypeVComboBox.DropDownColumns = 1;
            this.LedgerTypeVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LedgerTypeVComboBox.ItemHeight = 13;
            this.LedgerTypeVComboBox.ItemIndex = -1;
            this.LedgerTypeVComboBox.LicenseCode = null;
            this.LedgerTypeVComboBox.Location = new System.Drawing.Point(107, 37);
            this.LedgerTypeVComboBox.Name = "LedgerTypeVComboBox";
            this.LedgerTypeVComboBox.Required = false;
            this.LedgerTypeVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.LedgerTypeVComboBox.Size = new System.Drawing.Size(121, 21);
            this.LedgerTypeVComboBox.TabIndex = 3;
            this.LedgerTypeVComboBox.Tag = "6021";
            this.LedgerTypeVComboBox.VItems = null;
            this.LedgerTypeVComboBox.SelectionChangeCommitted += new System.EventHandler(this.SelectBOsFilterChange);
            // 
            // PaymentTypeVComboBox
            // 
            this.PaymentTypeVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.PaymentTypeVComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.PaymentTypeVComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.PaymentTypeVComboBox.Delimiter = '|';
            this.PaymentTypeVComboBox.DropDownColumns = 1;
            this.PaymentTypeVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PaymentTypeVComboBox.ItemHeight = 13;
            this.PaymentTypeVComboBox.ItemIndex = -1;
            this.PaymentTypeVComboBox.LicenseCode = null;
            this.PaymentTypeVComboBox.Location = new System.Drawing.Point(107, 13);
            this.PaymentTypeVComboBox.Name = "PaymentTypeVComboBox";
            this.PaymentTypeVComboBox.Required = false;
            this.PaymentTypeVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.PaymentTypeVComboBox.Size = new System.Drawing.Size(121, 21);
            this.PaymentTypeVComboBox.TabIndex = 4;
            this.PaymentTypeVComboBox.Tag = "6021";
            this.PaymentTypeVComboBox.VItems = null;
            this.PaymentTypeVComboBox.SelectionChangeCommitted += new System.EventHandler(this.SelectBOsFilterChange);
            // 
            // Translator
            // 
            this.Translator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Translator.BackgroundImage")));
            this.Translator.BackgroundImageLayout = ImageLayout.Center;
            this.Translator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Translator.DifferentParent = null;
            this.Translator.Location = new System.Drawing.Point(80, 281);
            this.Translator.MaximumSize = new System.Drawing.Size(26, 26);
            this.Translator.MinimumSize = new System.Drawing.Size(26, 26);
            this.Translator.Module = "PersonalAccount";
            this.Translator.Name = "Translator";
            this.Translator.ParentControl = this;
            this.Translator.Size = new System.Drawing.Size(26, 26);
            this.Translator.TabIndex = 4;
            // 
            // StartSopTranslator
            // 
            this.StartSopTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("StartSopTranslator.BackgroundImage")));
            this.StartSopTranslator.BackgroundImageLayout = ImageLayout.Center;
            this.StartSopTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.StartSopTranslator.DifferentParent = "button";
            this.StartSopTranslator.Location = new System.Drawing.Point(501, 96);
            this.StartSopTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.StartSopTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.StartSopTranslator.Module = "base";
            this.StartSopTranslator.Name = "StartSopTranslator";
            this.StartSopTranslator.ParentControl = Panel5;
            this.StartSopTranslator.Size = new System.Drawing.Size(26, 26);
            this.StartSopTranslator.TabIndex = 5;
            // 
            // OKCancelTranslator
            // 
            this.OKCancelTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("OKCancelTranslator.BackgroundImage")));
            this.OKCancelTranslator.BackgroundImageLayout = ImageLayout.Center;
            this.OKCancelTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OKCancelTranslator.DifferentParent = "button";
            this.OKCancelTranslator.Location = new System.Drawing.Point(272, 288);
            this.OKCancelTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.OKCancelTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.OKCancelTranslator.Module = "base";
            this.OKCancelTranslator.Name = "OKCancelTranslator";
            this.OKCancelTranslator.ParentControl = Panel3;
            this.OKCancelTranslator.Size = new System.Drawing.Size(26, 26);
            this.OKCancelTranslator.TabIndex = 6;
            // 
            // VSelectBankStatementIdentificationForm
            // 
            this.AcceptButton = OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = Cancel_Button;
            this.ClientSize = new System.Drawing.Size(662, 474);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.Panel2);
            this.Controls.Add(this.Panel4);
            this.Controls.Add(this.Translator);
            this.Controls.Add(this.StartSopTranslator);
            this.Controls.Add(this.OKCancelTranslator);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ID = "VSelectBankStatementIdentificationForm";
            this.Location = new System.Drawing.Point(300, 236);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(575, 399);
            this.Name = "TVSelectBankStatementIdentificationForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "BankStatementIdentifications";
            this.Load += new System.EventHandler(this.TVSelectBankStatementIdentificationForm_Load);
            this.Shown += new System.EventHandler(this.FormShow);
            this.Activated += new System.EventHandler(this.FormActivate);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormClose);
            this.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BOGrid)).EndInit();
            this.Panel2.ResumeLayout(false);
            this.Panel3.ResumeLayout(false);
            this.Panel4.ResumeLayout(false);
            this.Panel5.ResumeLayout(false);
            this.VBorderPanel1.ResumeLayout(false);
            this.PageControl1.ResumeLayout(false);
            this.BaseTabSheet.ResumeLayout(false);
            this.BasePanel.ResumeLayout(false);
            this.BasePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Translator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartSopTranslator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OKCancelTranslator)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Gives the grid focus and selects its first row, so OK without a click picks that row.
        /// </summary>
        private void FormShow(System.Object Sender, System.EventArgs e)
        {
            BOGrid.Focus();
            BOGrid.SelectRow(0);
        }

        /// <summary>
        /// Stops a search still running when the dialog closes.
        /// </summary>
        private void FormClose(object Sender, FormClosedEventArgs e)
        {            
            StopCallback();
        }

        /// <summary>
        /// Each activation returns to the base tab and puts focus on the payment type combo.
        /// </summary>
        private void FormActivate(System.Object Sender, System.EventArgs e)
        {
            PageControl1.ActivePage = BaseTabSheet;
            PaymentTypeVComboBox.Focus();
        }

        /// <summary>
        /// Shared handler for all filter controls; it records the change and refreshes the button
        /// states.
        /// </summary>
        private void SelectBOsFilterChange(object Sender, System.EventArgs e)
        {
            mFilterChanged = true;
            UpdateButtons();
        }

        /// <summary>
        /// Asks the callback to finish; mCanStop is cleared only when Finished runs.
        /// </summary>
        private void StopButtonClick(object Sender, System.EventArgs e)
        {
            mCallbackRunning = false;
            if (mCallback != null)
                mCallback.finished();
        }

        /// <summary>
        /// Starts the search, pumps messages until Finished clears mCanStop, and only then applies
        /// the ignore list to the full result set.
        /// </summary>
        private void StartButtonClick(object Sender, System.EventArgs e)
        {

            Search();
            while (mCanStop)
                Application.DoEvents();

            RemoveBOsToIgnore();

        }

        /// <summary>
        /// Every grid cell stays read-only.
        /// </summary>
        private void BOGridVOnCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit)
        {
            CanEdit = false;
        }

        /// <summary>
        /// A double click closes the dialog with OK, but only once results have loaded.
        /// </summary>
        private void BOGridDblClick(object Sender, System.EventArgs e)
        {
            if (mBOs != null && mBOs.Count > 0)
                DialogResult = DialogResult.OK;
        } 
        /// <summary>
        /// Uses the icon of the first open form.
        /// </summary>
        private void TVSelectBankStatementIdentificationForm_Load(object sender, EventArgs e)
        {
            Icon = Application.OpenForms[0].Icon;
        }

        /// <summary>
        /// When disposing, fg releases the form's own objects, and base.Dispose runs in finally
        /// even if fg throws.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    fg();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
