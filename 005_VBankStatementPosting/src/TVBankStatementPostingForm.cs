using System;
using System.Drawing;
using System.Windows.Forms;
using Burkovsky.Controls;
using NomledgerHelpers;
using VarCom10;

namespace VBankStatementPosting
{
    /// <summary>
    /// The bank statement posting document: one page per state (sessions, session detail, options),
    /// the toolbar with the company and the document's own actions, and Initialize wiring the states.
    /// </summary>
    public class TVBankStatementPostingForm : TVDocument
    {
        public const int LIST_PAGE = 0, DETAIL_PAGE = 1, OPTIONS_PAGE = 2;

        public TVTranslator FormTranslator;
        public TVPageControlWithoutTabs PageControl;
        public TVToolBar ToolBar;
        public TVCompanyComboBox FirmaComboBox;
        public TTntActionList ActionList1;
        public TTntAction AllocateAction, PostAction, DoneAction, PrintBankStatementsAction, KeyAnalysisAction, OptionsAction;

        public TVBankStatementPostingSessionListFrame ListFrame;
        public TVBankStatementPostingSessionDetailFrame DetailFrame;
        public TVBankStatementOptionsDetailFrame OptionsFrame;

        private BankStatementPostingController mController;
        public BankStatementPostingSessionListState mListState;
        public BankStatementPostingSessionDetailState mDetailState;
        public BankStatementOptionsDetailState mOptionsState;

        public TVBankStatementPostingForm()
        {
            InitializeComponent();
        }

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

            PageControl = new TVPageControlWithoutTabs { Dock = DockStyle.Fill };
            ListFrame = new TVBankStatementPostingSessionListFrame();
            DetailFrame = new TVBankStatementPostingSessionDetailFrame();
            OptionsFrame = new TVBankStatementOptionsDetailFrame();
            foreach (Control frame in new Control[] { ListFrame, DetailFrame, OptionsFrame })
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
            mController = new BankStatementPostingController(this);
            mController.SetStateHelper(new VAccountingStateHelper());
            mController.GetStateHelper().SetCompanyShort(mController.GetCurrentCompany());

            mListState = new BankStatementPostingSessionListState(ListFrame, mController);
            mDetailState = new BankStatementPostingSessionDetailState(DetailFrame, mController, mListState);
            mOptionsState = new BankStatementOptionsDetailState(OptionsFrame, mController, mListState);
            ListFrame.SetState(mListState);
            DetailFrame.SetState(mDetailState);
            OptionsFrame.SetState(mOptionsState);

            mController.AddState(mListState);
            mController.AddState(mDetailState);
            mController.AddState(mOptionsState);

            mListState.AddState(StateNavigation.NEXT_STATE, mDetailState);
            mListState.AddState(StateNavigation.OPTIONS_STATE, mOptionsState);
            mDetailState.AddState(StateNavigation.PREVIOUS_STATE, mListState);
            mOptionsState.AddState(StateNavigation.PREVIOUS_STATE, mListState);

            mListState.SetPageIndex(LIST_PAGE);
            mDetailState.SetPageIndex(DETAIL_PAGE);
            mOptionsState.SetPageIndex(OPTIONS_PAGE);

            mController.InitCompanyComboBox(FirmaComboBox);
            mController.SetState(mListState);
            UpdateVActions();
        }

        public override VDocumentController GetDocumentController() { return mController; }

        public override void SetActivePageIndex(int index) { PageControl.ActivePageIndex = index; }

        public override void UpdateVActions()
        {
            if (mController == null) return;
            FirmaComboBox.Enabled = mController.IsCompanySelectable();
            SetSave(mController.IsSaveable());
            SetNew(mController.IsCreateable());
            SetDelete(mController.IsDeleteable());
            SetReload(mController.IsReloadable());
            SetPrint(mController.IsPrintable());
            SetBack(mController.IsStateEnabled(StateNavigation.PREVIOUS_STATE));
            SetDetail(mController.IsStateEnabled(StateNavigation.NEXT_STATE));
            SetFirst(!mController.IsFirstItem());
            SetPrevious(!mController.IsFirstItem());
            SetNext(!mController.IsLastItem());
            SetLast(!mController.IsLastItem());
            VState state = mController.GetState();
            bool onList = state == mListState, onDetail = state == mDetailState;
            AllocateAction.Enabled = (onList || onDetail) && mListState.IsAllocateable();
            PostAction.Enabled = (onList || onDetail) && mListState.IsPostable();
            DoneAction.Enabled = (onList || onDetail) && mListState.IsDoneable();
            PrintBankStatementsAction.Enabled = (onList || onDetail) && mListState.IsValid();
            KeyAnalysisAction.Enabled = onList && mListState.IsValid();
            OptionsAction.Enabled = onList;
        }

        /// <summary>The session's actions run on its detail page, which the list opens first.</summary>
        private bool ToDetail()
        {
            if (mController.GetState() == mListState) mListState.NextState(StateNavigation.NEXT_STATE);
            return mController.GetState() == mDetailState;
        }

        public void Allocate() { if (ToDetail()) mDetailState.AllocateBankStatements(); UpdateVActions(); }
        public void Post() { if (ToDetail()) mDetailState.PostSession(); UpdateVActions(); }
        public void Done() { if (ToDetail()) mDetailState.DoneSession(); UpdateVActions(); }

        public void PrintBankStatements()
        {
            if (mController.GetState() == mDetailState) mDetailState.PrintBankStatements(); else mListState.PrintBankStatements();
        }
    }
}
