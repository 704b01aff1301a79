/*
 * Hosts a journal list, a journal detail view and a manual carry-over view as three pages of a
 * tabless page control, and drives them through one controller and three state objects. Initialize
 * must run before the form is used: it builds the controller and states, links them by navigation
 * direction, gives each a page index and frame, and makes the list current. UpdateVActions then
 * turns the controller's answers into enabled or disabled toolbar actions. On Load the toolbar
 * buttons are bound to actions found on the first open form; on closing the controller may veto,
 * and on closed the states and controller are disposed.
 */
namespace VVGlobalJournal {
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    public class TVGlobalJournalForm : VarCom10.TVDocument {
        /// <summary>
        /// The three states stay null until Initialize runs, which is why FormDestroy checks each
        /// one before disposing it.
        /// </summary>
        public GlobalJournalListState mGlobalJournalListState;
        public GlobalJournalDetailState mGlobalJournalDetailState;
        public ManualCarryOverState mManualCarryOverState;
        
        private VarCom10.SharedImageList1 sharedImageList11;
        
        /// <summary>
        /// Filled in InitializeComponent from the shared image lists and used as ActionList1's
        /// images, so ManualCarryOverAction's ImageIndex 96 refers to this list.
        /// </summary>
        protected internal ImageList BaseImageListSmall;
        private IContainer components;
        /// <summary>
        /// Null before Initialize and again after FormDestroy; UpdateVActions tests for that, but
        /// FormCloseQuery and ManualCarryOverActionExecute use it unchecked.
        /// </summary>
        private GlobalJournalController mGlobalJournalController;
      
        public TVGlobalJournalForm() {
            // If InitializeComponent throws, the partly built form is disposed here,
            // so its components are released even though the caller never receives the instance.
            bool success = false;
            try {
                //Required by Windows Forms designer
                InitializeComponent();
                success = true;
            } finally {
                if (!success) {
                    Dispose();
                }
            }
        }

        /// <summary>
        /// Hands back the form's controller, which is null until Initialize has run.
        /// </summary>
        public override VarCom10.VDocumentController GetDocumentController() {
            VarCom10.VDocumentController result;
            result = mGlobalJournalController;
            return result;
        }

        /// <summary>
        /// Printing always goes through the detail state; when another page is current, that
        /// state's Initialize is called first so Print can also be reached from the list or
        /// carry-over page.
        /// </summary>
        public override void DoPrint() {
            if (!mGlobalJournalDetailState.IsCurrentState()) {
                mGlobalJournalDetailState.Initialize();
            }

            mGlobalJournalDetailState.Print();
        }

        /// <summary>
        /// The controller is created first because every state constructor takes it, and the list
        /// state is created before the detail state, which receives it as a constructor argument
        /// and as its navigator.
        /// </summary>
        public override void Initialize() {
            mGlobalJournalController = new GlobalJournalController(this);
        
            mGlobalJournalListState = new GlobalJournalListState(VGlobalJournalListFrame1, mGlobalJournalController);
            mGlobalJournalDetailState = new GlobalJournalDetailState(VGlobalJournalDetailFrame1, mGlobalJournalController, mGlobalJournalListState);
            mManualCarryOverState = new ManualCarryOverState(VManualCarryOverFrame1, mGlobalJournalController);

            mGlobalJournalController.AddState(mGlobalJournalListState);
            mGlobalJournalController.AddState(mGlobalJournalDetailState);
            mGlobalJournalController.AddState(mManualCarryOverState);
        
            mGlobalJournalDetailState.SetNavigator(mGlobalJournalListState);
            
            // List goes NEXT to detail and OPTIONS to carry-over; detail and carry-over each go
            // PREVIOUS back to list, so there is no direct link between detail and carry-over.
            mGlobalJournalListState.AddState(VarCom10.StateNavigation.NEXT_STATE, mGlobalJournalDetailState);
            mGlobalJournalDetailState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mGlobalJournalListState);
            mGlobalJournalListState.AddState(VarCom10.StateNavigation.OPTIONS_STATE, mManualCarryOverState);
            mManualCarryOverState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mGlobalJournalListState);
       
            // These indices match the order in which InitializeComponent adds the tab sheets (list
            // 0, detail 1, carry-over 2), which SetActivePageIndex relies on.
            mGlobalJournalListState.SetPageIndex(0);
            mGlobalJournalDetailState.SetPageIndex(1);
            mManualCarryOverState.SetPageIndex(2);

            VGlobalJournalListFrame1.SetState(mGlobalJournalListState);
            VGlobalJournalDetailFrame1.SetState(mGlobalJournalDetailState);
            VManualCarryOverFrame1.SetState(mManualCarryOverState);
      
            // Without company selection only the separator before the combo box is removed; the
            // combo box itself stays in the toolbar and is hidden by UpdateVActions through its
            // Visible flag.
            if (!mGlobalJournalController.IsCompanySelectionEnabled()) {
                ClientToolBar.Items.Remove(ToolButton2);
            }
            else {
                mGlobalJournalController.InitCompanyComboBox(FirmaComboBox);
            }
      
            // Set last, after all links and page indices exist, so the list page is the first one
            // shown.
            mGlobalJournalController.SetState(mGlobalJournalListState);
        }

        /// <summary>
        /// Does nothing while the controller is null. Next and Last share one condition, as do
        /// Previous and First, so on the last item both forward buttons are disabled together;
        /// Reload is always enabled.
        /// </summary>
        public override void UpdateVActions() {
            if (mGlobalJournalController != null) {
                FirmaComboBox.Visible = mGlobalJournalController.IsCompanySelectionEnabled();
                FirmaComboBox.Enabled = mGlobalJournalController.IsCompanySelectable();
                this.SetReload(true);
                this.SetBack(mGlobalJournalController.IsStateEnabled(VarCom10.StateNavigation.PREVIOUS_STATE));
                this.SetDetail(mGlobalJournalController.IsStateEnabled(VarCom10.StateNavigation.NEXT_STATE));
                this.SetNext(!mGlobalJournalController.IsLastItem());
                this.SetPrevious(!mGlobalJournalController.IsFirstItem());
                this.SetLast(!mGlobalJournalController.IsLastItem());
                this.SetFirst(!mGlobalJournalController.IsFirstItem());
                this.SetSave(mGlobalJournalController.IsSaveable());
                this.SetNew(mGlobalJournalController.IsCreateable());
                this.SetDelete(mGlobalJournalController.IsDeleteable());
                this.SetPrint(mGlobalJournalController.IsPrintable());
                // Manual carry-over needs both an OPTIONS target from the current state and the
                // controller's permission to create, so it is offered only from the list page.
                ManualCarryOverAction.Enabled = (mGlobalJournalController.IsStateEnabled(VarCom10.StateNavigation.OPTIONS_STATE) && mGlobalJournalController.IsCreateable());
            }
        }

        /// <summary>
        /// States call this with the index they were given in Initialize to bring their page to the
        /// front.
        /// </summary>
        public override void SetActivePageIndex(int index) {
            VPageControlWithoutTabs1.ActivePageIndex = index;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // components is released only on an explicit dispose; base.Dispose sits in finally so
            // it runs even if releasing the components throws.
            if (disposing) {
                try {
                    if (components != null) {
                        components.Dispose();
                    }
                }
                finally {
                    base.Dispose(disposing);
                }
            }
            else {
                base.Dispose(disposing);
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds and lays out every control. The order of the three tab sheets added to
        /// VPageControlWithoutTabs1 fixes the page indices used in Initialize, and most toolbar
        /// buttons get their actions only later, in the Load handler.
        /// </summary>
        private void InitializeComponent() {
            ToolStripItem[] ClientToolBarBaseItems = null;
            ClientToolBarBaseItems = null;
            ToolStripItem[] BoStatusBarBaseItems = null;
            ToolStripItem[] ExtraMenuBaseItems = null;
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVGlobalJournalForm));
            this.ClientToolBar = new VarCom10.TVToolBar();
            this.BackToolButton = new System.Windows.Forms.ToolStripButton();
            this.DetailToolButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton1 = new System.Windows.Forms.ToolStripSeparator();
            this.NewButton = new System.Windows.Forms.ToolStripSplitButton();
            this.SaveButton = new System.Windows.Forms.ToolStripButton();
            this.DeleteButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton7 = new System.Windows.Forms.ToolStripSeparator();
            this.PrintButton = new System.Windows.Forms.ToolStripSplitButton();
            this.ToolButton8 = new System.Windows.Forms.ToolStripSeparator();
            this.FirstToolButton = new System.Windows.Forms.ToolStripButton();
            this.UpToolButton = new System.Windows.Forms.ToolStripButton();
            this.DownToolButton = new System.Windows.Forms.ToolStripButton();
            this.LastToolButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton3 = new System.Windows.Forms.ToolStripSeparator();
            this.ProtokollButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton2 = new System.Windows.Forms.ToolStripSeparator();
            this.FirmaComboBox = new VarCom10.TVCompanyComboBox();
            this.ToolButton4 = new System.Windows.Forms.ToolStripSeparator();
            this.ReloadToolButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton5 = new System.Windows.Forms.ToolStripSeparator();
            this.ManualCarryOverToolButton = new System.Windows.Forms.ToolStripButton();
            this.VPageControlWithoutTabs1 = new VarCom10.TVPageControlWithoutTabs();
            this.ListTabSheet = new System.Windows.Forms.TabPage();
            this.VGlobalJournalListFrame1 = new VVGlobalJournal.TVGlobalJournalListFrame();
            this.DetailTabSheet = new System.Windows.Forms.TabPage();
            this.VGlobalJournalDetailFrame1 = new VVGlobalJournal.TVGlobalJournalDetailFrame();
            this.ManualCarryOverTabSheet = new System.Windows.Forms.TabPage();
            this.VManualCarryOverFrame1 = new VVGlobalJournal.TVManualCarryOverFrame();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.BoStatusBar = new System.Windows.Forms.StatusStrip();
            this.ActionList1 = new VarCom10.TTntActionList(this.components);
            this.ManualCarryOverAction = new Burkovsky.Controls.TTntAction();
            this.ManualCarryOverMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Extra = new System.Windows.Forms.ToolStripMenuItem();
            this.FormTranslator = new VarCom10.TVTranslator();
            this.ToolbarTranslator = new VarCom10.TVTranslator();
            this.VHelpInfo1 = new VarCom10.TVHelpInfo(this.components);
            this.ExtraMenu = new System.Windows.Forms.MenuStrip();
            this.ClientToolBar.SuspendLayout();
            this.VPageControlWithoutTabs1.SuspendLayout();
            this.ListTabSheet.SuspendLayout();
            this.DetailTabSheet.SuspendLayout();
            this.ManualCarryOverTabSheet.SuspendLayout();
            this.BoStatusBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormTranslator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarTranslator)).BeginInit();
            this.ExtraMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // sharedImageList11
            // 
            this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
            this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, this.sharedImageList11.GetSharedImageLists().BaseImageListSmall);
            // 
            // ClientToolBar
            // 
            ClientToolBarBaseItems = new ToolStripItem[] {
                    this.BackToolButton,
                    this.DetailToolButton,
                    this.ToolButton1,
                    this.NewButton,
                    this.SaveButton,
                    this.DeleteButton,
                    this.ToolButton7,
                    this.PrintButton,
                    this.ToolButton8,
                    this.FirstToolButton,
                    this.UpToolButton,
                    this.DownToolButton,
                    this.LastToolButton,
                    this.ToolButton3,
                    this.ProtokollButton,
                    this.ToolButton2,
                    this.FirmaComboBox,
                    this.ToolButton4,
                    this.ReloadToolButton,
                    this.ToolButton5,
                    this.ManualCarryOverToolButton};
            this.ClientToolBar.Items.AddRange(ClientToolBarBaseItems);
            this.ClientToolBar.LicensedButtons = ((System.Collections.Generic.List<string>)(resources.GetObject("ClientToolBar.LicensedButtons")));
            this.ClientToolBar.Location = new System.Drawing.Point(0, 0);
            this.ClientToolBar.Name = "ClientToolBar";
            this.ClientToolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.ClientToolBar.Size = new System.Drawing.Size(665, 26);
            this.ClientToolBar.TabIndex = 0;
            this.ClientToolBar.Text = "ClientToolBar";
            // 
            // ActionList1
            // 
            this.ActionList1.SetAction(this.BackToolButton, null);
            this.BackToolButton.Name = "BackToolButton";
            this.BackToolButton.Size = new System.Drawing.Size(36, 23);
            this.BackToolButton.Text = "Back";
            this.BackToolButton.ToolTipText = "Back";
            // 
            // ActionList1
            // 
            this.ActionList1.SetAction(this.DetailToolButton, null);
            this.DetailToolButton.Name = "DetailToolButton";
            this.DetailToolButton.Size = new System.Drawing.Size(41, 23);
            this.DetailToolButton.Text = "Detail";
            // 
            // ActionList1
            // 
            this.ActionList1.SetAction(this.ToolButton1, null);
            this.ToolButton1.Name = "ToolButton1";
            this.ToolButton1.Size = new System.Drawing.Size(6, 26);
            // 
            // ActionList1
            // 
            this.ActionList1.SetAction(this.NewButton, null);
            this.NewButton.Name = "NewButton";
            this.NewButton.Size = new System.Drawing.Size(83, 23);
            this.NewButton.Text = "NewButton";
            // 
            // ActionList1
            // 
            this.ActionList1.SetAction(this.SaveButton, null);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(71, 23);
            this.SaveButton.Text = "SaveButton";
            // 
            // ActionList1
            // 
            this.ActionList1.SetAction(this.DeleteButton, null);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(80, 23);
            this.DeleteButton.Text = "DeleteButton";
            // 
            // ActionList1
            // 
            this.ActionList1.SetAction(this.ToolButton7, null);
            this.ToolButton7.Name = "ToolButton7";
            this.ToolButton7.Size = new System.Drawing.Size(6, 26);
            // 
            // ActionList1
            // 
            this.ActionList1.SetAction(this.PrintButton, null);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(84, 23);
            this.PrintButton.Text = "PrintButton";
            // 
            // ActionList1
            // 
            this.ActionList1.SetAction(this.ToolButton8, null);
            this.ToolButton8.Name = "ToolButton8";
            this.ToolButton8.Size = new System.Drawing.Size(6, 26);
            // 
            // ActionList1
            // 
            this.ActionList1.SetAction(this.FirstToolButton, null);
            this.FirstToolButton.Name = "FirstToolButton";
            this.FirstToolButton.Size = new System.Drawing.Size(33, 23);
            this.FirstToolButton.Text = "First";
            this.FirstToolButton.ToolTipText = "First";
            // 
            // ActionList1
            // 
            this.ActionList1.SetAction(this.UpToolButton, null);
            this.UpToolButton.Name = "UpToolButton";
            this.UpToolButton.Size = new System.Drawing.Size(26, 23);
            this.UpToolButton.Text = "Up";
            this.UpToolButton.ToolTipText = "Previous";
            // 
            // ActionList1
            // 
            this.ActionList1.SetAction(this.DownToolButton, null);
            this.DownToolButton.Name = "DownToolButton";
            this.DownToolButton.Size = new System.Drawing.Size(42, 23);
            this.DownToolButton.Text = "Down";
            this.DownToolButton.ToolTipText = "Next";
            // 
            // ActionList1
            // 
            this.ActionList1.SetAction(this.LastToolButton, null);
            this.LastToolButton.Name = "LastToolButton";
            this.LastToolButton.Size = new System.Drawing.Size(67, 19);
            this.LastToolButton.Text = "LastAction";
            this.LastToolButton.ToolTipText = "Last";
            // 
            // ActionList1
            // 
            this.ActionList1.SetAction(this.ToolButton3, null);
            this.ToolButton3.Name = "ToolButton3";
            this.ToolButton3.Size = new System.Drawing.Size(6, 25);
            this.ToolButton3.Visible = false;
            // 
            // ActionList1
            // 
            this.ActionList1.SetAction(this.ProtokollButton, null);
            this.ProtokollButton.Name = "ProtokollButton";
            this.ProtokollButton.Size = new System.Drawing.Size(59, 19);
            this.ProtokollButton.Text = "Protokoll";
            this.ProtokollButton.Visible = false;
            // 
            // ActionList1
            // 
            this.ActionList1.SetAction(this.ToolButton2, null);
            this.ToolButton2.Name = "ToolButton2";
            this.ToolButton2.Size = new System.Drawing.Size(6, 25);
            // 
            // ActionList1
            // 
            this.ActionList1.SetAction(this.FirmaComboBox, null);
            this.FirmaComboBox.Name = "FirmaComboBox";
            this.FirmaComboBox.Size = new System.Drawing.Size(121, 23);
            // 
            // ActionList1
            // 
            this.ActionList1.SetAction(this.ToolButton4, null);
            this.ToolButton4.Name = "ToolButton4";
            this.ToolButton4.Size = new System.Drawing.Size(6, 6);
            // 
            // ActionList1
            // 
            this.ActionList1.SetAction(this.ReloadToolButton, null);
            this.ReloadToolButton.Name = "ReloadToolButton";
            this.ReloadToolButton.Size = new System.Drawing.Size(47, 19);
            this.ReloadToolButton.Text = "Reload";
            // 
            // ActionList1
            // 
            this.ActionList1.SetAction(this.ToolButton5, null);
            this.ToolButton5.Name = "ToolButton5";
            this.ToolButton5.Size = new System.Drawing.Size(6, 6);
            // 
            // ActionList1
            // 
            this.ActionList1.SetAction(this.ManualCarryOverToolButton, this.ManualCarryOverAction);
            this.ManualCarryOverToolButton.Image = ((System.Drawing.Image)(resources.GetObject("ManualCarryOverToolButton.Image")));
            this.ManualCarryOverToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.ManualCarryOverToolButton.Name = "ManualCarryOverToolButton";
            this.ManualCarryOverToolButton.Size = new System.Drawing.Size(155, 20);
            this.ManualCarryOverToolButton.Text = "ManualCarryOverAction";
            this.ManualCarryOverToolButton.ToolTipText = "Manual Carry Over";
            // 
            // VPageControlWithoutTabs1
            // 
            this.VPageControlWithoutTabs1.ActivePage = this.ListTabSheet;
            this.VPageControlWithoutTabs1.ActivePageIndex = 0;
            this.VPageControlWithoutTabs1.Controls.Add(this.ListTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.DetailTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.ManualCarryOverTabSheet);
            this.VPageControlWithoutTabs1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VPageControlWithoutTabs1.Location = new System.Drawing.Point(0, 26);
            this.VPageControlWithoutTabs1.Multiline = true;
            this.VPageControlWithoutTabs1.Name = "VPageControlWithoutTabs1";
            this.VPageControlWithoutTabs1.SelectedIndex = 0;
            this.VPageControlWithoutTabs1.Size = new System.Drawing.Size(665, 391);
            this.VPageControlWithoutTabs1.TabIndex = 1;
            this.VPageControlWithoutTabs1.TabStop = false;
            // 
            // ActionList1
            // 
            this.ActionList1.SetAction(this.ListTabSheet, null);
            this.ListTabSheet.Controls.Add(this.VGlobalJournalListFrame1);
            this.ListTabSheet.ImageIndex = 1;
            this.ListTabSheet.Location = new System.Drawing.Point(4, 22);
            this.ListTabSheet.Name = "ListTabSheet";
            this.ListTabSheet.Size = new System.Drawing.Size(657, 365);
            this.ListTabSheet.TabIndex = 0;
            // 
            // VGlobalJournalListFrame1
            // 
            this.VGlobalJournalListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VGlobalJournalListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VGlobalJournalListFrame1.Location = new System.Drawing.Point(0, 0);
            this.VGlobalJournalListFrame1.Name = "VGlobalJournalListFrame1";
            this.VGlobalJournalListFrame1.Size = new System.Drawing.Size(657, 365);
            this.VGlobalJournalListFrame1.TabIndex = 0;
            // 
            // ActionList1
            // 
            this.ActionList1.SetAction(this.DetailTabSheet, null);
            this.DetailTabSheet.Controls.Add(this.VGlobalJournalDetailFrame1);
            this.DetailTabSheet.ImageIndex = 1;
            this.DetailTabSheet.Location = new System.Drawing.Point(4, 22);
            this.DetailTabSheet.Name = "DetailTabSheet";
            this.DetailTabSheet.Size = new System.Drawing.Size(657, 365);
            this.DetailTabSheet.TabIndex = 1;
            // 
            // VGlobalJournalDetailFrame1
            // 
            this.VGlobalJournalDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VGlobalJournalDetailFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VGlobalJournalDetailFrame1.Location = new System.Drawing.Point(0, 0);
            this.VGlobalJournalDetailFrame1.Name = "VGlobalJournalDetailFrame1";
            this.VGlobalJournalDetailFrame1.Size = new System.Drawing.Size(657, 365);
            this.VGlobalJournalDetailFrame1.TabIndex = 0;
            // 
            // ActionList1
            // 
            this.ActionList1.SetAction(this.ManualCarryOverTabSheet, null);
            this.ManualCarryOverTabSheet.Controls.Add(this.VManualCarryOverFrame1);
            this.ManualCarryOverTabSheet.ImageIndex = 2;
            this.ManualCarryOverTabSheet.Location = new System.Drawing.Point(4, 22);
            this.ManualCarryOverTabSheet.Name = "ManualCarryOverTabSheet";
            this.ManualCarryOverTabSheet.Size = new System.Drawing.Size(657, 365);
            this.ManualCarryOverTabSheet.TabIndex = 2;
            // 
            // VManualCarryOverFrame1
            // 
            this.VManualCarryOverFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VManualCarryOverFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VManualCarryOverFrame1.Location = new System.Drawing.Point(0, 0);
            this.VManualCarryOverFrame1.Name = "VManualCarryOverFrame1";
            this.VManualCarryOverFrame1.Size = new System.Drawing.Size(657, 365);
            this.VManualCarryOverFrame1.TabIndex = 0;
            // 
            // ActionList1
            // 
            this.ActionList1.SetAction(this.toolStripStatusLabel1, null);
            this.toolStripStatusLabel1.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel1.BorderStyle = Border3DStyle.Sunken;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(87, 19);
            this.toolStripStatusLabel1.Text = "\'Last changed\'";
            // 
            // ActionList1
            // 
            this.ActionList1.SetAction(this.toolStripStatusLabel2, null);
            this.toolStripStatusLabel2.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel2.BorderStyle = Border3DStyle.Sunken;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(281, 19);
            this.toolStripStatusLabel2.Spring = true;
            // 
            // ActionList1
            // 
            this.ActionList1.SetAction(this.toolStripStatusLabel3, null);
            this.toolStripStatusLabel3.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel3.BorderStyle = Border3DStyle.Sunken;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(281, 19);
            this.toolStripStatusLabel3.Spring = true;
            BoStatusBarBaseItems = new ToolStripItem[] {
                    this.toolStripStatusLabel1,
                    this.toolStripStatusLabel2,
                    this.toolStripStatusLabel3};
            this.BoStatusBar.Items.AddRange(BoStatusBarBaseItems);
            this.BoStatusBar.Location = new System.Drawing.Point(0, 417);
            this.BoStatusBar.Name = "BoStatusBar";
            this.BoStatusBar.Size = new System.Drawing.Size(665, 24);
            this.BoStatusBar.TabIndex = 2;
            this.BoStatusBar.Tag = "950";
            // 
            // ActionList1
            // 
            this.ActionList1.ActionImages = this.BaseImageListSmall;
            this.ActionList1.Actions.Add(this.ManualCarryOverAction);
            this.ActionList1.Actions.Add(this.ManualCarryOverAction);
            this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
            this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList1.Location = new System.Drawing.Point(316, 32697);
            this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.Name = "ActionList1";
            this.ActionList1.Size = new System.Drawing.Size(26, 26);
            this.ActionList1.TabIndex = 3;
            this.ActionList1.Visible = false;
            // 
            // ManualCarryOverAction
            // 
            this.ManualCarryOverAction.Category = "";
            this.ManualCarryOverAction.Checked = false;
            this.ManualCarryOverAction.ID = "ManualCarryOverAction";
            this.ManualCarryOverAction.ImageIndex = 96;
            this.ManualCarryOverAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.ManualCarryOverAction.Text = "ManualCarryOverAction";
            this.ManualCarryOverAction.ToolTipText = "Manual Carry Over";
            this.ManualCarryOverAction.Execute += new System.EventHandler(this.ManualCarryOverActionExecute);
            // 
            // ActionList1
            // 
            this.ActionList1.SetAction(this.ManualCarryOverMenuItem, this.ManualCarryOverAction);
            this.ManualCarryOverMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ManualCarryOverMenuItem.Image")));
            this.ManualCarryOverMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.ManualCarryOverMenuItem.Name = "ManualCarryOverMenuItem";
            this.ManualCarryOverMenuItem.Size = new System.Drawing.Size(202, 22);
            this.ManualCarryOverMenuItem.Text = "ManualCarryOverAction";
            this.ManualCarryOverMenuItem.ToolTipText = "Manual Carry Over";
            // 
            // ActionList1
            // 
            this.ActionList1.SetAction(this.Extra, null);
            ExtraMenuBaseItems = new ToolStripItem[] {
                    this.ManualCarryOverMenuItem};
            this.Extra.DropDownItems.AddRange(ExtraMenuBaseItems);
            this.Extra.Name = "Extra";
            this.Extra.Size = new System.Drawing.Size(44, 20);
            this.Extra.Text = "E&xtra";
            // 
            // FormTranslator
            // 
            this.FormTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("FormTranslator.BackgroundImage")));
            this.FormTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.FormTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FormTranslator.DifferentParent = null;
            this.FormTranslator.Location = new System.Drawing.Point(10, 10);
            this.FormTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.FormTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.FormTranslator.Module = "VGlobalJournalForm";
            this.FormTranslator.Name = "FormTranslator";
            this.FormTranslator.ParentControl = this;
            this.FormTranslator.Size = new System.Drawing.Size(26, 26);
            this.FormTranslator.TabIndex = 4;
            // 
            // ToolbarTranslator
            // 
            this.ToolbarTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ToolbarTranslator.BackgroundImage")));
            this.ToolbarTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ToolbarTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ToolbarTranslator.DifferentParent = "toolbar";
            this.ToolbarTranslator.Location = new System.Drawing.Point(40, 10);
            this.ToolbarTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.ToolbarTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.ToolbarTranslator.Module = "base";
            this.ToolbarTranslator.Name = "ToolbarTranslator";
            this.ToolbarTranslator.ParentControl = this.ClientToolBar;
            this.ToolbarTranslator.Size = new System.Drawing.Size(26, 26);
            this.ToolbarTranslator.TabIndex = 5;
            // 
            // VHelpInfo1
            // 
            this.VHelpInfo1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VHelpInfo1.BackgroundImage")));
            this.VHelpInfo1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.VHelpInfo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VHelpInfo1.HelpFile = "Accounting";
            this.VHelpInfo1.HelpPage = "Journal";
            this.VHelpInfo1.Location = new System.Drawing.Point(112, 80);
            this.VHelpInfo1.MaximumSize = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.MinimumSize = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.Name = "VHelpInfo1";
            this.VHelpInfo1.Size = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.TabIndex = 6;
            // 
            // ExtraMenu
            // 
            ExtraMenuBaseItems = new ToolStripItem[] {
                    this.Extra};
            this.ExtraMenu.Items.AddRange(ExtraMenuBaseItems);
            this.ExtraMenu.Location = new System.Drawing.Point(440, 80);
            this.ExtraMenu.Name = "ExtraMenu";
            this.ExtraMenu.Size = new System.Drawing.Size(200, 24);
            this.ExtraMenu.TabIndex = 0;
            // 
            // TVGlobalJournalForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(665, 441);
            this.Controls.Add(this.VPageControlWithoutTabs1);
            this.Controls.Add(this.BoStatusBar);
            this.Controls.Add(this.ActionList1);
            this.Controls.Add(this.FormTranslator);
            this.Controls.Add(this.ToolbarTranslator);
            this.Controls.Add(this.VHelpInfo1);
            this.Controls.Add(this.ClientToolBar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ID = "VGlobalJournalForm";
            this.Location = new System.Drawing.Point(519, 428);
            this.Name = "TVGlobalJournalForm";
            this.ShowInTaskbar = false;
            this.Tag = "1000";
            this.Text = "GlobalJournal";
            this.Load += new System.EventHandler(this.TVGlobalJournalForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDestroy);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCloseQuery);
            this.ClientToolBar.ResumeLayout(false);
            this.ClientToolBar.PerformLayout();
            this.VPageControlWithoutTabs1.ResumeLayout(false);
            this.ListTabSheet.ResumeLayout(false);
            this.DetailTabSheet.ResumeLayout(false);
            this.ManualCarryOverTabSheet.ResumeLayout(false);
            this.BoStatusBar.ResumeLayout(false);
            this.BoStatusBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormTranslator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarTranslator)).EndInit();
            this.ExtraMenu.ResumeLayout(false);
            this.ExtraMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        public VarCom10.TVToolBar ClientToolBar;

        public ToolStripButton BackToolButton;

        public ToolStripButton DetailToolButton;

        public ToolStripSeparator ToolButton1;

        public ToolStripSplitButton NewButton;

        public ToolStripButton SaveButton;

        public ToolStripButton DeleteButton;

        public ToolStripSeparator ToolButton7;

        public ToolStripSplitButton PrintButton;

        public ToolStripSeparator ToolButton8;

        public ToolStripButton FirstToolButton;

        public ToolStripButton UpToolButton;

        public ToolStripButton DownToolButton;

        public ToolStripButton LastToolButton;

        public ToolStripSeparator ToolButton3;

        public ToolStripButton ProtokollButton;

        public ToolStripSeparator ToolButton2;

        public VarCom10.TVCompanyComboBox FirmaComboBox;

        public ToolStripSeparator ToolButton4;

        public ToolStripButton ReloadToolButton;

        public ToolStripSeparator ToolButton5;

        public ToolStripButton ManualCarryOverToolButton;

        public VarCom10.TVPageControlWithoutTabs VPageControlWithoutTabs1;

        public TabPage ListTabSheet;

        public TVGlobalJournalListFrame VGlobalJournalListFrame1;

        public TabPage DetailTabSheet;

        public TVGlobalJournalDetailFrame VGlobalJournalDetailFrame1;

        public TabPage ManualCarryOverTabSheet;

        public TVManualCarryOverFrame VManualCarryOverFrame1;

        public StatusStrip BoStatusBar;

        public VarCom10.TTntActionList ActionList1;

        public Burkovsky.Controls.TTntAction ManualCarryOverAction;

        public VarCom10.TVTranslator FormTranslator;

        public VarCom10.TVTranslator ToolbarTranslator;

        public VarCom10.TVHelpInfo VHelpInfo1;

        public MenuStrip ExtraMenu;

        public ToolStripMenuItem Extra;

        public ToolStripMenuItem ManualCarryOverMenuItem;

        public ToolStripStatusLabel toolStripStatusLabel3;

        public ToolStripStatusLabel toolStripStatusLabel2;

        public ToolStripStatusLabel toolStripStatusLabel1;
        
        /// <summary>
        /// Disposes detail, list, controller, then carry-over. The controller field is cleared
        /// right after its dispose so UpdateVActions stops reading it.
        /// </summary>
        private void FormDestroy(System.Object Sender, System.Windows.Forms.FormClosedEventArgs e) {
            if (mGlobalJournalDetailState != null) {
                mGlobalJournalDetailState.Dispose();
            }

            if (mGlobalJournalListState != null) {
                mGlobalJournalListState.Dispose();
            }

            if (mGlobalJournalController != null) {
                mGlobalJournalController.Dispose();
            }

            mGlobalJournalController = null;
            if (mManualCarryOverState != null) {
                mManualCarryOverState.Dispose();
            }
        }

        private void FormCloseQuery(System.Object Sender, System.Windows.Forms.FormClosingEventArgs e) {
            // Closing is cancelled when the controller's OnClose returns false; Initialize must
            // already have run because the controller is used without a null check.
            e.Cancel = mGlobalJournalController.OnClose() == false;
        }

        /// <summary>
        /// Reached from both the toolbar button and the Extra menu item, since both are bound to
        /// ManualCarryOverAction; it switches the controller to the carry-over state.
        /// </summary>
        private void ManualCarryOverActionExecute(System.Object Sender, EventArgs e) {
            if (mManualCarryOverState != null) {
                mGlobalJournalController.SetState(mManualCarryOverState);
            }
        }

        private void TVGlobalJournalForm_Load(object sender, System.EventArgs e) {
            VarCom10.TTntActionList tvMainActionList = null;
            Burkovsky.Controls.TTntAction tvMainAction = null;
            // The first open form becomes this document's MDI parent and supplies its icon.
            this.MdiParent = System.Windows.Forms.Application.OpenForms[0];
            this.Icon = System.Windows.Forms.Application.OpenForms[0].Icon;
            tvMainActionList = null;
            // The action list is taken from the main form's SaveAction, so that action must exist
            // for the bindings below to be made.
            tvMainAction = VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "SaveAction");
            if (tvMainAction != null) {
                tvMainActionList = (VarCom10.TTntActionList) tvMainAction.ActionList;
            }

            // Each shared toolbar button is bound to the main form's action of the matching name;
            // UpToolButton maps to PreviousAction and DownToolButton to NextAction.
            tvMainActionList.SetAction(this.SaveButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "SaveAction"));
            tvMainActionList.SetAction(this.BackToolButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "BackAction"));
            tvMainActionList.SetAction(this.DetailToolButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "DetailAction"));
            tvMainActionList.SetAction(this.NewButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "NewAction"));
            tvMainActionList.SetAction(this.DeleteButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "DeleteAction"));
            tvMainActionList.SetAction(this.PrintButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "PrintAction"));
            tvMainActionList.SetAction(this.FirstToolButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "FirstAction"));
            tvMainActionList.SetAction(this.UpToolButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "PreviousAction"));
            tvMainActionList.SetAction(this.DownToolButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "NextAction"));
            tvMainActionList.SetAction(this.LastToolButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "LastAction"));
            tvMainActionList.SetAction(this.ReloadToolButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "ReloadAction"));
        }
    }
}
