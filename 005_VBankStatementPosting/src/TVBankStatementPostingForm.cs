/*
 * Builds the bank statement posting document in code. It has a toolbar holding the company box and
 * eight actions, and a page control with six frames, one per page. Initialize creates the
 * controller and the states, binds states to frames, registers them, links them by navigation and
 * gives each a page index, then shows the session list. UpdateVActions enables the standard and
 * document actions according to the current state. Session actions go through the detail page via
 * ToDetail, and SelectedEntry passes the allocation state the entry selected on the entries page.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Burkovsky.Controls;
using CashbookWrapper;
using NomledgerHelpers;
using VarCom10;
using VInvoiceAllocation;

namespace VBankStatementPosting
{
    /// <summary>
    /// The bank statement posting document: one page per state (sessions, session detail, the
    /// session's entries, an entry's recognition rule, a remainder open item, company options), the
    /// toolbar with the company and the document's own actions, and Initialize wiring the states.
    /// </summary>
    public class TVBankStatementPostingForm : TVDocument
    {
        /// <summary>
        /// These indexes match the order in which InitializeComponent adds the frames' pages;
        /// changing that order breaks SetPageIndex. Both remainder states share page 4.
        /// </summary>
        public const int LIST_PAGE = 0, DETAIL_PAGE = 1, ENTRIES_PAGE = 2, ALLOCATION_PAGE = 3, REMAINDER_PAGE = 4, OPTIONS_PAGE = 5;

        public TVTranslator FormTranslator;
        public TVPageControlWithoutTabs PageControl;
        public TVToolBar ToolBar;
        public TVCompanyComboBox FirmaComboBox;
        public TTntActionList ActionList1;
        /// <summary>
        /// The handlers of these actions use states that exist only after Initialize has run.
        /// </summary>
        public TTntAction AllocateAction, PostAction, DoneAction, PrintBankStatementsAction, KeyAnalysisAction, OptionsAction, RecognitionAction, IdentificationSearchAction;

        public TVBankStatementPostingSessionListFrame ListFrame;
        public TVBankStatementPostingSessionDetailFrame DetailFrame;
        public TVBSPDetailFrame EntriesFrame;
        public TVBSPAllocationDetailFrame AllocationFrame;
        public TVRemainderOpenItemDetailFrame RemainderFrame;
        public TVBankStatementOptionsDetailFrame OptionsFrame;

        private BankStatementPostingController mController;
        public BankStatementPostingSessionListState mListState;
        public BankStatementPostingSessionDetailState mDetailState;
        public BankStatementOptionsDetailState mOptionsState;
        public BSPDetailState mEntriesState;
        public BSPAllocationDetailState mAllocationState;
        /// <summary>
        /// There are two remainder states, one for each open-item list; both are shown on
        /// RemainderFrame.
        /// </summary>
        public RemainderOpenItemDetailState mUnclearedRemainderState, mAllocatedRemainderState;

        public TVBankStatementPostingForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Toolbar items appear in the order they are added: the company box, a separator, then one
        /// button per action.
        /// </summary>
        private void InitializeComponent()
        {
            Text = "Kontoauszugsbuchung";
            ID = "BankStatementPosting";
            Size = new Size(1000, 640);
            FormTranslator = new TVTranslator { Module = "BankStatementPosting", ParentControl = this };
            ActionList1 = new TTntActionList();
            ToolBar = new TVToolBar { Dock = DockStyle.Top };
            FirmaComboBox = new TVCompanyComboBox();
            ToolBar.Items.Add(FirmaComboBox);
            ToolBar.Items.Add(new ToolStripSeparator());
            AllocateAction = AddAction("AllocateAction", "Zuordnen", (s, e) => Allocate());
            PostAction = AddAction("PostAction", "Buchen", (s, e) => Post());
            DoneAction = AddAction("DoneAction", "Erledigt", (s, e) => Done());
            PrintBankStatementsAction = AddAction("PrintBankStatementsAction", "Kontoauszüge drucken", (s, e) => PrintBankStatements());
            KeyAnalysisAction = AddAction("KeyAnalysisAction", "Schlüsselanalyse", (s, e) => mListState.ExecuteKeyAnalysis());
            OptionsAction = AddAction("OptionsAction", "Optionen", (s, e) => mController.NextState(StateNavigation.OPTIONS_STATE));
            RecognitionAction = AddAction("RecognitionAction", "Erkennung", (s, e) => mEntriesState.Recognition());
            IdentificationSearchAction = AddAction("IdentificationSearchAction", "Erkennungen suchen", (s, e) => mAllocationState.ShowIdentificationSearchDialog());

            PageControl = new TVPageControlWithoutTabs { Dock = DockStyle.Fill };
            ListFrame = new TVBankStatementPostingSessionListFrame();
            DetailFrame = new TVBankStatementPostingSessionDetailFrame();
            EntriesFrame = new TVBSPDetailFrame();
            AllocationFrame = new TVBSPAllocationDetailFrame();
            RemainderFrame = new TVRemainderOpenItemDetailFrame();
            OptionsFrame = new TVBankStatementOptionsDetailFrame();
            foreach (Control frame in new Control[] { ListFrame, DetailFrame, EntriesFrame, AllocationFrame, RemainderFrame, OptionsFrame })
            {
                TabPage page = new TabPage();
                frame.Dock = DockStyle.Fill;
                page.Controls.Add(frame);
                PageControl.TabPages.Add(page);
            }
            Controls.Add(PageControl);
            Controls.Add(ToolBar);
            Controls.Add(ActionList1);
            Controls.Add(FormTranslator);
        }

        /// <summary>
        /// Creates an action whose Execute runs the handler, adds a toolbar button with the same
        /// text, and links button and action through ActionList1.
        /// </summary>
        private TTntAction AddAction(string name, string text, EventHandler execute)
        {
            TTntAction action = new TTntAction { Name = name, Text = text };
            action.Execute += execute;
            ToolStripButton button = new ToolStripButton(text);
            ToolBar.Items.Add(button);
            ActionList1.SetAction(button, action);
            return action;
        }

        public override void Initialize()
        {
            // The controller and its state helper come first, because every state takes the
            // controller. The helper is set to the controller's current company.
            mController = new BankStatementPostingController(this);
            mController.SetStateHelper(new VAccountingStateHelper());
            mController.GetStateHelper().SetCompanyShort(mController.GetCurrentCompany());

            mListState = new BankStatementPostingSessionListState(ListFrame, mController);
            mDetailState = new BankStatementPostingSessionDetailState(DetailFrame, mController, mListState);
            mOptionsState = new BankStatementOptionsDetailState(OptionsFrame, mController, mListState);
            mEntriesState = new BSPDetailState(EntriesFrame, mController, mListState);
            // The allocation state reads its entry through SelectedEntry, which follows whichever
            // entry list the entries page shows.
            mAllocationState = new BSPAllocationDetailState(AllocationFrame, mController, new SelectedEntry(mEntriesState));
            // The entries state creates the two open-item lists. Each remainder state gets its
            // list twice, as both of the last two arguments.
            BSPOpenItemListState unclearedOpenItems = mEntriesState.GetBankStatementEntryUnclearedOpenItemsListState();
            BSPOpenItemListState allocatedOpenItems = mEntriesState.GetBankStatementEntryAllocatedOpenItemsListState();
            mUnclearedRemainderState = new RemainderOpenItemDetailState(RemainderFrame, mController, unclearedOpenItems, unclearedOpenItems);
            mAllocatedRemainderState = new RemainderOpenItemDetailState(RemainderFrame, mController, allocatedOpenItems, allocatedOpenItems);
            ListFrame.SetState(mListState);
            DetailFrame.SetState(mDetailState);
            EntriesFrame.SetState(mEntriesState);
            AllocationFrame.SetState(mAllocationState);
            OptionsFrame.SetState(mOptionsState);

            // Registers all seven states with the controller.
            foreach (VState state in new VState[] { mListState, mDetailState, mEntriesState, mAllocationState, mUnclearedRemainderState, mAllocatedRemainderState, mOptionsState })
                mController.AddState(state);

            // Navigation: the list opens detail or options, and detail goes back to the list or on
            // to the entries. Both entry lists open the allocation state, which returns to the
            // entries. Each open-item list opens its own remainder state, and both return to the
            // entries. Options return to the list.
            mListState.AddState(StateNavigation.NEXT_STATE, mDetailState);
            mListState.AddState(StateNavigation.OPTIONS_STATE, mOptionsState);
            mDetailState.AddState(StateNavigation.PREVIOUS_STATE, mListState);
            mDetailState.AddState(StateNavigation.NEXT_STATE, mEntriesState);
            mEntriesState.AddState(StateNavigation.PREVIOUS_STATE, mDetailState);
            mEntriesState.GetBankStatementEntryUnclearedListState().AddState(StateNavigation.NEXT_STATE, mAllocationState);
            mEntriesState.GetBankStatementEntryAllocatedListState().AddState(StateNavigation.NEXT_STATE, mAllocationState);
            mAllocationState.AddState(StateNavigation.PREVIOUS_STATE, mEntriesState);
            unclearedOpenItems.AddState(StateNavigation.REMAINDER_OPENITEM_STATE, mUnclearedRemainderState);
            allocatedOpenItems.AddState(StateNavigation.REMAINDER_OPENITEM_STATE, mAllocatedRemainderState);
            mUnclearedRemainderState.AddState(StateNavigation.PREVIOUS_STATE, mEntriesState);
            mAllocatedRemainderState.AddState(StateNavigation.PREVIOUS_STATE, mEntriesState);
            mOptionsState.AddState(StateNavigation.PREVIOUS_STATE, mListState);

            // Both remainder states use REMAINDER_PAGE, so that page shows whichever of them is
            // current.
            mListState.SetPageIndex(LIST_PAGE);
            mDetailState.SetPageIndex(DETAIL_PAGE);
            mEntriesState.SetPageIndex(ENTRIES_PAGE);
            mAllocationState.SetPageIndex(ALLOCATION_PAGE);
            mUnclearedRemainderState.SetPageIndex(REMAINDER_PAGE);
            mAllocatedRemainderState.SetPageIndex(REMAINDER_PAGE);
            mOptionsState.SetPageIndex(OPTIONS_PAGE);

            // The company box is filled before the first state is set; the actions are then
            // enabled for the session list.
            mController.InitCompanyComboBox(FirmaComboBox);
            mController.SetState(mListState);
            UpdateVActions();
        }

        public override VDocumentController GetDocumentController() { return mController; }

        public override void SetActivePageIndex(int index) { PageControl.ActivePageIndex = index; }

        public override void UpdateVActions()
        {
            // Before Initialize there is no controller, so nothing is enabled or disabled.
            if (mController == null) return;
            FirmaComboBox.Enabled = mController.IsCompanySelectable();
            SetSave(mController.IsSaveable());
            SetNew(mController.IsCreateable());
            SetDelete(mController.IsDeleteable());
            SetReload(mController.IsReloadable());
            SetPrint(mController.IsPrintable());
            SetBack(mController.IsStateEnabled(StateNavigation.PREVIOUS_STATE));
            SetDetail(mController.IsStateEnabled(StateNavigation.NEXT_STATE));
            // First and Previous depend only on IsFirstItem, and Next and Last only on IsLastItem.
            SetFirst(!mController.IsFirstItem());
            SetPrevious(!mController.IsFirstItem());
            SetNext(!mController.IsLastItem());
            SetLast(!mController.IsLastItem());
            VState state = mController.GetState();
            bool onList = state == mListState, onDetail = state == mDetailState;
            // Session actions are enabled on the list or detail page and are tested on the list
            // state.
            AllocateAction.Enabled = (onList || onDetail) && mListState.IsAllocateable();
            PostAction.Enabled = (onList || onDetail) && mListState.IsPostable();
            DoneAction.Enabled = (onList || onDetail) && mListState.IsDoneable();
            PrintBankStatementsAction.Enabled = (onList || onDetail) && mListState.IsValid();
            // Key analysis and options work only on the list page, recognition only on the entries
            // page and identification search only on the allocation page.
            KeyAnalysisAction.Enabled = onList && mListState.IsValid();
            OptionsAction.Enabled = onList;
            RecognitionAction.Enabled = state == mEntriesState && mEntriesState.IsRecognitionable();
            IdentificationSearchAction.Enabled = state == mAllocationState;
        }

        /// <summary>The session's actions run on its detail page, which the list opens first.</summary>
        private bool ToDetail()
        {
            // From the list page this opens the detail page for the selected session. It returns
            // false when the controller is not on the detail state afterwards, for example when
            // called from the entries page, and the caller then skips its action.
            if (mController.GetState() == mListState) mListState.NextState(StateNavigation.NEXT_STATE);
            return mController.GetState() == mDetailState;
        }

        /// <summary>Allocates the session's entries and shows them, split into uncleared and allocated.</summary>
        public void Allocate()
        {
            // On the entries page allocation runs there. Otherwise it runs through the detail
            // state, which then opens the entries page. From the allocation page ToDetail fails
            // and only the actions are refreshed.
            if (mController.GetState() == mEntriesState) mEntriesState.AllocateBankStatements();
            else if (ToDetail()) { mDetailState.AllocateBankStatements(); mDetailState.NextState(StateNavigation.NEXT_STATE); }
            UpdateVActions();
        }
        /// <summary>
        /// Post and Done run only when the detail state is reached.
        /// </summary>
        public void Post() { if (ToDetail()) mDetailState.PostSession(); UpdateVActions(); }
        public void Done() { if (ToDetail()) mDetailState.DoneSession(); UpdateVActions(); }

        public void PrintBankStatements()
        {
            // On any page other than the detail page, the list state prints.
            if (mController.GetState() == mDetailState) mDetailState.PrintBankStatements(); else mListState.PrintBankStatements();
        }
    }

    /// <summary>The entry selected in the list of the entries page that is shown (uncleared or allocated).</summary>
    public class SelectedEntry : DataSource<BankStatementEntry, EmptyData>
    {
        private readonly BSPDetailState mEntries;
        public SelectedEntry(BSPDetailState entries) { mEntries = entries; }

        private BSPTransferFieldDataShortListState List
        {
            // Pages at index 2 or higher of the entries frame's page control show the allocated
            // list; lower indexes show the uncleared one.
            get { return mEntries.mFrame.PageControl1.ActivePageIndex >= 2 ? mEntries.GetBankStatementEntryAllocatedListState() : mEntries.GetBankStatementEntryUnclearedListState(); }
        }

        public BankStatementEntry GetSelected() { return List.GetSelected(); }

        /// <summary>Selects the entry in the list shown.</summary>
        public void SetSelectedBo(BankStatementEntry entry)
        {
            // The entry is found with IndexOf in the list's rows. When the rows are null or the
            // entry is not among them, the selection stays as it was.
            int row = List.mBos == null ? -1 : List.mBos.IndexOf(entry);
            if (row >= 0) List.mGrid.SelectRow(row);
        }

        /// <summary>
        /// No extra data belongs to an entry here, so this always returns null.
        /// </summary>
        public EmptyData GetSelectedData() { return null; }
    }
}
