/*
 * Runs a document window with a tabless outer page control: page 0 holds a list frame that has its
 * own two pages, and page 1 holds a detail frame. Initialize creates one controller and four state
 * objects, registers the states with it, links them for back and detail navigation, and starts in
 * the first list state. Toolbar enabling, reload and state switching all read the controller and
 * the active page indices of both page controls. On load, the toolbar buttons are bound to actions
 * that are looked up by name on the first open form. On close, the controller decides whether the
 * window may close, and the states and then the controller are disposed.
 */
using System;
using System.Collections.Generic;
using PersonnelBosEEWrapper;
using VarCom10;

namespace VAEins {
    public class TVAEinsForm: VarCom10.TVDocument {
#region Constructor

        public TVAEinsForm(
        ) : base()
        //ueb: standard: /*<constructor*/
        {
            //{{ N3LJX6GAX13SECQZ4BK57ALBRJ5TOGB6 - this method is managed - do not remove this line
            this.InitializeComponent();
            //}} N3LJX6GAX13SECQZ4BK57ALBRJ5TOGB6
        }

#endregion Constructor

#region Destructor
#endregion Destructor

#region Implementation
            
        
        /// <summary>
        /// Initializes this form
        /// </summary>
        public override void Initialize ()
        {
            // Each of the four states gets this same controller, so it must exist before any state
            // is built.
            mAEinsController = new AEinsController(this);

            // The third argument reads the field before this line assigns it, so it passes
            // whatever the field held before, which is null on the first call.
            mAEinsCBListState = new AEinsCBListState(this.VAEinsCBListFrame1, this.mAEinsController, mAEinsCBListState);
            mAEinsDisplayEditingListState = new AEinsDisplayEditingListState(this.VAEinsCBListFrame1.VAEinsDisplayEditingListFrame1, this.mAEinsController, mAEinsDisplayEditingListState);
            // Each detail state gets its matching list state as the third argument: the first
            // detail with the first list, the display-editing detail with the display-editing
            // list.
            mAEinsDetailState = new AEinsDetailState(this.VAEinsDetailFrame1, this.mAEinsController, mAEinsCBListState);
            mAEinsDisplayEditingDetailState = new AEinsDisplayEditingDetailState(this.VAEinsDetailFrame1, this.mAEinsController, mAEinsDisplayEditingListState);

            // The controller must know all four states so that SetState and the IsStateEnabled
            // checks in UpdateVActions can work with any of them.
            this.mAEinsController.AddState(mAEinsCBListState);
            this.mAEinsController.AddState(mAEinsDetailState);
            this.mAEinsController.AddState(mAEinsDisplayEditingListState);
            this.mAEinsController.AddState(mAEinsDisplayEditingDetailState);
            
            // Each detail state is given its own list state as navigator, which keeps the two
            // list/detail pairs apart.
            this.mAEinsDetailState.SetNavigator(mAEinsCBListState);
            this.mAEinsDisplayEditingDetailState.SetNavigator(mAEinsDisplayEditingListState);

            // Builds the navigation links: first list, then detail, then display-editing list,
            // then display-editing detail. Only the two detail states have a PREVIOUS link back to
            // their list.
            mAEinsCBListState.AddState(StateNavigation.NEXT_STATE, mAEinsDetailState);
            mAEinsDetailState.AddState(StateNavigation.PREVIOUS_STATE, mAEinsCBListState);
            mAEinsDetailState.AddState(StateNavigation.NEXT_STATE, mAEinsDisplayEditingListState);
            mAEinsDisplayEditingListState.AddState(StateNavigation.NEXT_STATE, mAEinsDisplayEditingDetailState);
            mAEinsDisplayEditingDetailState.AddState(StateNavigation.PREVIOUS_STATE, mAEinsDisplayEditingListState);

            // Page indices point into VPageControlWithoutTabs1: 0 is ListTabSheet and 1 is
            // DetailTabSheet. Both list states share page 0 and both detail states share page 1.
            mAEinsCBListState.SetPageIndex(0);
            mAEinsDetailState.SetPageIndex(1);
            mAEinsDisplayEditingListState.SetPageIndex(0);
            mAEinsDisplayEditingDetailState.SetPageIndex(1);

            this.mAEinsController.SetState(mAEinsCBListState);

            mAEinsController.SetState(mAEinsCBListState);
            // The inner display-editing frame is given its state directly, and that state is
            // initialized after every link and page index is set.
            VAEinsCBListFrame1.VAEinsDisplayEditingListFrame1.SetState(mAEinsDisplayEditingListState);
            mAEinsDisplayEditingListState.Initialize();
            
            // Fills the company combo box only after the controller and all states are in place.
            mAEinsController.InitCompanyComboBox(this.FirmaComboBox);
        }

        public override void UpdateVActions (
        ) 
        //ueb: standard: /*<UpdateVActionsImpl*/
        {
            // The guard covers calls made before Initialize and after FormDestroy has set the
            // controller to null.
            if (this.mAEinsController != null) {
                this.FirmaComboBox.Enabled = this.mAEinsController.IsCompanySelectable();
                
                this.SetReload(this.mAEinsController.IsReloadable());
                // Back and Detail are enabled only when the current state has a PREVIOUS or NEXT
                // link registered in Initialize.
                this.SetBack(this.mAEinsController.IsStateEnabled(StateNavigation.PREVIOUS_STATE));
                this.SetDetail(this.mAEinsController.IsStateEnabled(StateNavigation.NEXT_STATE));
                // Next and Last share one condition and Previous and First share the other, so at
                // the last item both Next and Last turn off together.
                this.SetNext(!this.mAEinsController.IsLastItem());
                this.SetPrevious(!this.mAEinsController.IsFirstItem());
                this.SetLast(!this.mAEinsController.IsLastItem());
                this.SetFirst(!this.mAEinsController.IsFirstItem());
                this.SetSave(this.mAEinsController.IsSaveable());
                // New and Print are always off in this window.
                this.SetNew(false);
                // Delete is offered only while the display-editing list state is current, and that
                // state then decides.
                if (mAEinsDisplayEditingListState.IsCurrentState()) {
                    this.SetDelete(mAEinsDisplayEditingListState.IsDeleteable());
                } else {
                    this.SetDelete(false);
                }
                this.SetPrint(false);

                // Stop is offered only while the first list state is current.
                if (mAEinsCBListState.IsCurrentState()) {
                    this.StopAction.Enabled = mAEinsCBListState.IsStopActionEnabled();
                } else {
                    this.StopAction.Enabled = false;
                }

                // The toolbar is redrawn so the new enabled flags show at once.
                this.ClientToolBar.Refresh();
            }
        }


        public override void SetActivePageIndex (
            int index
        ) 
        //ueb: standard: /*<SetActivePageIndexImpl*/
        {
            // Switches the outer page directly: 0 shows the list frame and 1 shows the detail
            // frame.
            this.VPageControlWithoutTabs1.ActivePageIndex = index;
        }

        public override VarCom10.VDocumentController GetDocumentController (
        ) 
        {
            // After FormDestroy this returns null, because the field is cleared there.
            return(mAEinsController);
        }

            
        /// <summary>
        /// Reloads the data on the current dialog.
        /// </summary>
        public override void DoReload (
        ) 
        //ueb: standard: /*<DoReloadImpl*/
        {
            // Reload acts only on the outer list page. Inner page 0 reloads the first list state
            // and inner page 1 reloads the display-editing list state. On the detail page, or for
            // any other index, nothing happens.
            if (this.VPageControlWithoutTabs1.ActivePageIndex == 0) {
                switch (this.VAEinsCBListFrame1.PageControl1.ActivePageIndex) {
                    case 0:
                        this.mAEinsCBListState.Reload();
                        break;
                    case 1:
                        this.mAEinsDisplayEditingListState.Reload();
                        break;
                }
            }
        }


        /// <summary>
        /// Picks a state from the pair of page indices. The inner list frame's index also decides
        /// which detail state applies. For example, outer 1 and inner 1 give the display-editing
        /// detail state; outer 0 and inner 0 give the first list state. Pairs that match no case
        /// leave the state unchanged, and the actions are refreshed in every case.
        /// </summary>
        public void SetActiveState () {
            switch (this.VPageControlWithoutTabs1.ActivePageIndex) {
                case 0:
                    switch (this.VAEinsCBListFrame1.PageControl1.ActivePageIndex) {
                        case 0:
                            this.mAEinsController.SetState(mAEinsCBListState);
                            break;
                        case 1:
                            this.mAEinsController.SetState(mAEinsDisplayEditingListState);
                            break;
                    }
                    break;
                case 1:
                    switch (this.VAEinsCBListFrame1.PageControl1.ActivePageIndex) {
                        case 0:
                            this.mAEinsController.SetState(mAEinsDetailState);
                            break;
                        case 1:
                            this.mAEinsController.SetState(mAEinsDisplayEditingDetailState);
                            break;
                    }
                    break;
            }
            this.mAEinsController.UpdateActions();
        }


        public VarCom10.TVToolBar ClientToolBar;
        public System.Windows.Forms.ToolStripButton BackToolButton;
        public System.Windows.Forms.ToolStripButton DetailToolButton;
        public System.Windows.Forms.ToolStripSeparator ToolButton1;
        public System.Windows.Forms.ToolStripSplitButton NewButton;
        public System.Windows.Forms.ToolStripButton SaveButton;
        public System.Windows.Forms.ToolStripButton DeleteButton;
        public System.Windows.Forms.ToolStripSeparator ToolButton7;
        public System.Windows.Forms.ToolStripSplitButton PrintButton;
        public System.Windows.Forms.ToolStripSeparator ToolButton8;
        public System.Windows.Forms.ToolStripButton FirstToolButton;
        public System.Windows.Forms.ToolStripButton UpToolButton;
        public System.Windows.Forms.ToolStripButton DownToolButton;
        public System.Windows.Forms.ToolStripButton LastToolButton;
        public System.Windows.Forms.ToolStripSeparator ToolButton3;
        public System.Windows.Forms.ToolStripButton ProtokollButton;
        public System.Windows.Forms.ToolStripSeparator ToolButton2;
        public VarCom10.TVCompanyComboBox FirmaComboBox;
        public System.Windows.Forms.ToolStripSeparator ToolButton4;
        public System.Windows.Forms.ToolStripButton ReloadToolButton;
        public System.Windows.Forms.ToolStripButton StopActionToolButton;
        /// <summary>
        /// Holds ListTabSheet and DetailTabSheet in that order, which gives the page indices 0 and
        /// 1 used throughout the form.
        /// </summary>
        public VarCom10.TVPageControlWithoutTabs VPageControlWithoutTabs1;
            public System.Windows.Forms.TabPage ListTabSheet;
                public VAEins.TVAEinsCBListFrame VAEinsCBListFrame1;
            public System.Windows.Forms.TabPage DetailTabSheet;
                public VAEins.TVAEinsDetailFrame VAEinsDetailFrame1;
        public System.Windows.Forms.StatusStrip BoStatusBar;
        public VarCom10.TTntActionList ActionList1;
        public VarCom10.TVTranslator FormTranslator;
        public VarCom10.TVTranslator ToolbarTranslator;
        public VarCom10.TVHelpInfo VHelpInfo1;
        public VarCom10.TTntActionList TntActionList1;
        /// <summary>
        /// Bound to StopActionToolButton through TntActionList1, and it runs StopActionExecute when
        /// executed.
        /// </summary>
        public Burkovsky.Controls.TTntAction StopAction;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;

        /// <summary>
        /// Builds every control, lays it out and hooks the Load, FormClosing and FormClosed
        /// handlers. Only the stop button gets an action here; the other toolbar items are bound to
        /// null and get their actions in the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
 System.Windows.Forms.ToolStripItem[] ClientToolBarItems;
 System.ComponentModel.ComponentResourceManager resources = null;
ClientToolBarItems=null;
System.Windows.Forms.ToolStripItem[] BoStatusBarItems = null;
            this.components = new System.ComponentModel.Container();
            resources = new System.ComponentModel.ComponentResourceManager(typeof(TVAEinsForm));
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
            this.StopActionToolButton = new System.Windows.Forms.ToolStripButton();
            this.VPageControlWithoutTabs1 = new VarCom10.TVPageControlWithoutTabs();
            this.ListTabSheet = new System.Windows.Forms.TabPage();
            this.VAEinsCBListFrame1 = new VAEins.TVAEinsCBListFrame();
            this.DetailTabSheet = new System.Windows.Forms.TabPage();
            this.VAEinsDetailFrame1 = new VAEins.TVAEinsDetailFrame();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.BoStatusBar = new System.Windows.Forms.StatusStrip();
            this.ActionList1 = new VarCom10.TTntActionList(this.components);
            this.FormTranslator = new VarCom10.TVTranslator();
            this.ToolbarTranslator = new VarCom10.TVTranslator();
            this.VHelpInfo1 = new VarCom10.TVHelpInfo(this.components);
            this.TntActionList1 = new VarCom10.TTntActionList(this.components);
            this.StopAction = new Burkovsky.Controls.TTntAction();
            this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
            this.BaseImageListSmall = ((ForwardSoftware.Windows.Forms.SharedImageLists)(this.sharedImageList11)).NewImageList(this.components,((VarCom10.SharedImageList1)this.sharedImageList11.GetSharedImageLists()).BaseImageListSmall);
            this.ClientToolBar.SuspendLayout();
            this.VPageControlWithoutTabs1.SuspendLayout();
            this.ListTabSheet.SuspendLayout();
            this.DetailTabSheet.SuspendLayout();
            this.BoStatusBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormTranslator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarTranslator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TntActionList1)).BeginInit();
            this.SuspendLayout();
            // 
            // ClientToolBar
            // 
            ClientToolBarItems=new System.Windows.Forms.ToolStripItem[]{BackToolButton,
        DetailToolButton,
        ToolButton1,
        NewButton,
        SaveButton,
        DeleteButton,
        ToolButton7,
        PrintButton,
        ToolButton8,
        FirstToolButton,
        UpToolButton,
        DownToolButton,
        LastToolButton,
        ToolButton3,
        ProtokollButton,
        ToolButton2,
        FirmaComboBox,
        ToolButton4,
        ReloadToolButton,
        StopActionToolButton};
            this.ClientToolBar.Items.AddRange(ClientToolBarItems);
            this.ClientToolBar.LicensedButtons = ((System.Collections.Generic.List<string>)(resources.GetObject("ClientToolBar.LicensedButtons")));
            this.ClientToolBar.Location = new System.Drawing.Point(0, 0);
            this.ClientToolBar.Name = "ClientToolBar";
            this.ClientToolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.ClientToolBar.Size = new System.Drawing.Size(800, 26);
            this.ClientToolBar.TabIndex = 0;
            this.ClientToolBar.Text = "ClientToolBar";
            // 
            // BackToolButton
            // 
            this.ActionList1.SetAction(this.BackToolButton, null);
            this.TntActionList1.SetAction(this.BackToolButton, null);
            this.BackToolButton.Name = "BackToolButton";
            this.BackToolButton.Size = new System.Drawing.Size(36, 23);
            this.BackToolButton.Text = "Back";
            this.BackToolButton.ToolTipText = "Back";
            // 
            // DetailToolButton
            // 
            this.ActionList1.SetAction(this.DetailToolButton, null);
            this.TntActionList1.SetAction(this.DetailToolButton, null);
            this.DetailToolButton.Name = "DetailToolButton";
            this.DetailToolButton.Size = new System.Drawing.Size(41, 23);
            this.DetailToolButton.Text = "Detail";
            // 
            // ToolButton1
            // 
            this.ActionList1.SetAction(this.ToolButton1, null);
            this.TntActionList1.SetAction(this.ToolButton1, null);
            this.ToolButton1.Name = "ToolButton1";
            this.ToolButton1.Size = new System.Drawing.Size(6, 26);
            // 
            // NewButton
            // 
            this.ActionList1.SetAction(this.NewButton, null);
            this.TntActionList1.SetAction(this.NewButton, null);
            this.NewButton.Name = "NewButton";
            this.NewButton.Size = new System.Drawing.Size(83, 23);
            this.NewButton.Text = "NewButton";
            // 
            // SaveButton
            // 
            this.ActionList1.SetAction(this.SaveButton, null);
            this.TntActionList1.SetAction(this.SaveButton, null);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(71, 23);
            this.SaveButton.Text = "SaveButton";
            // 
            // DeleteButton
            // 
            this.ActionList1.SetAction(this.DeleteButton, null);
            this.TntActionList1.SetAction(this.DeleteButton, null);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(80, 23);
            this.DeleteButton.Text = "DeleteButton";
            // 
            // ToolButton7
            // 
            this.ActionList1.SetAction(this.ToolButton7, null);
            this.TntActionList1.SetAction(this.ToolButton7, null);
            this.ToolButton7.Name = "ToolButton7";
            this.ToolButton7.Size = new System.Drawing.Size(6, 26);
            // 
            // PrintButton
            // 
            this.ActionList1.SetAction(this.PrintButton, null);
            this.TntActionList1.SetAction(this.PrintButton, null);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(84, 23);
            this.PrintButton.Text = "PrintButton";
            // 
            // ToolButton8
            // 
            this.ActionList1.SetAction(this.ToolButton8, null);
            this.TntActionList1.SetAction(this.ToolButton8, null);
            this.ToolButton8.Name = "ToolButton8";
            this.ToolButton8.Size = new System.Drawing.Size(6, 26);
            // 
            // FirstToolButton
            // 
            this.ActionList1.SetAction(this.FirstToolButton, null);
            this.TntActionList1.SetAction(this.FirstToolButton, null);
            this.FirstToolButton.Name = "FirstToolButton";
            this.FirstToolButton.Size = new System.Drawing.Size(33, 23);
            this.FirstToolButton.Text = "First";
            this.FirstToolButton.ToolTipText = "First";
            // 
            // UpToolButton
            // 
            this.ActionList1.SetAction(this.UpToolButton, null);
            this.TntActionList1.SetAction(this.UpToolButton, null);
            this.UpToolButton.Name = "UpToolButton";
            this.UpToolButton.Size = new System.Drawing.Size(26, 23);
            this.UpToolButton.Text = "Up";
            this.UpToolButton.ToolTipText = "Previous";
            // 
            // DownToolButton
            // 
            this.ActionList1.SetAction(this.DownToolButton, null);
            this.TntActionList1.SetAction(this.DownToolButton, null);
            this.DownToolButton.Name = "DownToolButton";
            this.DownToolButton.Size = new System.Drawing.Size(42, 23);
            this.DownToolButton.Text = "Down";
            this.DownToolButton.ToolTipText = "Next";
            // 
            // LastToolButton
            // 
            this.ActionList1.SetAction(this.LastToolButton, null);
            this.TntActionList1.SetAction(this.LastToolButton, null);
            this.LastToolButton.Name = "LastToolButton";
            this.LastToolButton.Size = new System.Drawing.Size(67, 23);
            this.LastToolButton.Text = "LastAction";
            this.LastToolButton.ToolTipText = "Last";
            // 
            // ToolButton3
            // 
            this.ActionList1.SetAction(this.ToolButton3, null);
            this.TntActionList1.SetAction(this.ToolButton3, null);
            this.ToolButton3.Name = "ToolButton3";
            this.ToolButton3.Size = new System.Drawing.Size(6, 26);
            this.ToolButton3.Visible = false;
            // 
            // ProtokollButton
            // 
            this.ActionList1.SetAction(this.ProtokollButton, null);
            this.TntActionList1.SetAction(this.ProtokollButton, null);
            this.ProtokollButton.Name = "ProtokollButton";
            this.ProtokollButton.Size = new System.Drawing.Size(59, 23);
            this.ProtokollButton.Text = "Protokoll";
            this.ProtokollButton.Visible = false;
            // 
            // ToolButton2
            // 
            this.ActionList1.SetAction(this.ToolButton2, null);
            this.TntActionList1.SetAction(this.ToolButton2, null);
            this.ToolButton2.Name = "ToolButton2";
            this.ToolButton2.Size = new System.Drawing.Size(6, 26);
            // 
            // FirmaComboBox
            // 
            this.ActionList1.SetAction(this.FirmaComboBox, null);
            this.TntActionList1.SetAction(this.FirmaComboBox, null);
            this.FirmaComboBox.Name = "FirmaComboBox";
            this.FirmaComboBox.Size = new System.Drawing.Size(192, 23);
            // 
            // ToolButton4
            // 
            this.ActionList1.SetAction(this.ToolButton4, null);
            this.TntActionList1.SetAction(this.ToolButton4, null);
            this.ToolButton4.Name = "ToolButton4";
            this.ToolButton4.Size = new System.Drawing.Size(6, 25);
            // 
            // ReloadToolButton
            // 
            this.ActionList1.SetAction(this.ReloadToolButton, null);
            this.TntActionList1.SetAction(this.ReloadToolButton, null);
            this.ReloadToolButton.Name = "ReloadToolButton";
            this.ReloadToolButton.Size = new System.Drawing.Size(47, 19);
            this.ReloadToolButton.Text = "Reload";
            // 
            // StopActionToolButton
            // 
            this.ActionList1.SetAction(this.StopActionToolButton, null);
            this.TntActionList1.SetAction(this.StopActionToolButton, this.StopAction);
            this.StopActionToolButton.Image = ((System.Drawing.Image)(resources.GetObject("StopActionToolButton.Image")));
            this.StopActionToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.StopActionToolButton.Name = "StopActionToolButton";
            this.StopActionToolButton.Size = new System.Drawing.Size(86, 20);
            this.StopActionToolButton.Text = "StopAction";
            this.StopActionToolButton.ToolTipText = "Laden abbrechen";
            // 
            // VPageControlWithoutTabs1
            // 
            this.VPageControlWithoutTabs1.ActivePage = this.ListTabSheet;
            this.VPageControlWithoutTabs1.ActivePageIndex = 0;
            this.VPageControlWithoutTabs1.Controls.Add(this.ListTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.DetailTabSheet);
            this.VPageControlWithoutTabs1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VPageControlWithoutTabs1.Location = new System.Drawing.Point(0, 26);
            this.VPageControlWithoutTabs1.Multiline = true;
            this.VPageControlWithoutTabs1.Name = "VPageControlWithoutTabs1";
            this.VPageControlWithoutTabs1.SelectedIndex = 0;
            this.VPageControlWithoutTabs1.Size = new System.Drawing.Size(800, 550);
            this.VPageControlWithoutTabs1.TabIndex = 1;
            this.VPageControlWithoutTabs1.TabStop = false;
            // 
            // ListTabSheet
            // 
            this.TntActionList1.SetAction(this.ListTabSheet, null);
            this.ActionList1.SetAction(this.ListTabSheet, null);
            this.ListTabSheet.Controls.Add(this.VAEinsCBListFrame1);
            this.ListTabSheet.ImageIndex = 1;
            this.ListTabSheet.Location = new System.Drawing.Point(4, 22);
            this.ListTabSheet.Name = "ListTabSheet";
            this.ListTabSheet.Size = new System.Drawing.Size(792, 524);
            this.ListTabSheet.TabIndex = 0;
            // 
            // VAEinsCBListFrame1
            // 
            this.VAEinsCBListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VAEinsCBListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VAEinsCBListFrame1.Location = new System.Drawing.Point(0, 0);
            this.VAEinsCBListFrame1.Name = "VAEinsCBListFrame1";
            this.VAEinsCBListFrame1.Size = new System.Drawing.Size(792, 524);
            this.VAEinsCBListFrame1.TabIndex = 0;
            // 
            // DetailTabSheet
            // 
            this.TntActionList1.SetAction(this.DetailTabSheet, null);
            this.ActionList1.SetAction(this.DetailTabSheet, null);
            this.DetailTabSheet.Controls.Add(this.VAEinsDetailFrame1);
            this.DetailTabSheet.ImageIndex = 1;
            this.DetailTabSheet.Location = new System.Drawing.Point(4, 22);
            this.DetailTabSheet.Name = "DetailTabSheet";
            this.DetailTabSheet.Size = new System.Drawing.Size(792, 524);
            this.DetailTabSheet.TabIndex = 1;
            // 
            // VAEinsDetailFrame1
            // 
            this.VAEinsDetailFrame1.AutoScroll = true;
            this.VAEinsDetailFrame1.BackColor = System.Drawing.SystemColors.Control;
            this.VAEinsDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VAEinsDetailFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VAEinsDetailFrame1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.VAEinsDetailFrame1.Location = new System.Drawing.Point(0, 0);
            this.VAEinsDetailFrame1.Name = "VAEinsDetailFrame1";
            this.VAEinsDetailFrame1.Size = new System.Drawing.Size(792, 524);
            this.VAEinsDetailFrame1.TabIndex = 0;
            // 
            // toolStripStatusLabel1
            // 
            this.ActionList1.SetAction(this.toolStripStatusLabel1, null);
            this.TntActionList1.SetAction(this.toolStripStatusLabel1, null);
            this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(87, 19);
            this.toolStripStatusLabel1.Text = "\'Last changed\'";
            // 
            // toolStripStatusLabel2
            // 
            this.ActionList1.SetAction(this.toolStripStatusLabel2, null);
            this.TntActionList1.SetAction(this.toolStripStatusLabel2, null);
            this.toolStripStatusLabel2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel2.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(349, 19);
            this.toolStripStatusLabel2.Spring = true;
            // 
            // toolStripStatusLabel3
            // 
            this.ActionList1.SetAction(this.toolStripStatusLabel3, null);
            this.TntActionList1.SetAction(this.toolStripStatusLabel3, null);
            this.toolStripStatusLabel3.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel3.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(349, 19);
            this.toolStripStatusLabel3.Spring = true;
            // 
            // BoStatusBar
            // 
            BoStatusBarItems=new System.Windows.Forms.ToolStripItem[]{toolStripStatusLabel1,
        toolStripStatusLabel2,
        toolStripStatusLabel3};
            this.BoStatusBar.Items.AddRange(BoStatusBarItems);
            this.BoStatusBar.Location = new System.Drawing.Point(0, 576);
            this.BoStatusBar.Name = "BoStatusBar";
            this.BoStatusBar.Size = new System.Drawing.Size(800, 24);
            this.BoStatusBar.TabIndex = 2;
            this.BoStatusBar.Tag = "950";
            // 
            // ActionList1
            // 
            this.ActionList1.ActionImages = null;
            this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
            this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList1.Location = new System.Drawing.Point(316, 36);
            this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.Name = "ActionList1";
            this.ActionList1.Size = new System.Drawing.Size(26, 26);
            this.ActionList1.TabIndex = 3;
            this.ActionList1.Visible = false;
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
            this.FormTranslator.Module = "VAEinsForm";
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
            this.VHelpInfo1.HelpFile = "Personnel";
            this.VHelpInfo1.HelpPage = "AEins";
            this.VHelpInfo1.Location = new System.Drawing.Point(112, 80);
            this.VHelpInfo1.MaximumSize = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.MinimumSize = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.Name = "VHelpInfo1";
            this.VHelpInfo1.Size = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.TabIndex = 6;
            // 
            // TntActionList1
            // 
            this.TntActionList1.ActionImages = this.BaseImageListSmall;
            this.TntActionList1.Actions.Add(this.StopAction);
            this.TntActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TntActionList1.BackgroundImage")));
            this.TntActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.TntActionList1.Location = new System.Drawing.Point(80, 10);
            this.TntActionList1.MaximumSize = new System.Drawing.Size(26, 26);
            this.TntActionList1.MinimumSize = new System.Drawing.Size(26, 26);
            this.TntActionList1.Name = "TntActionList1";
            this.TntActionList1.Size = new System.Drawing.Size(26, 26);
            this.TntActionList1.TabIndex = 7;
            this.TntActionList1.Visible = false;
            // 
            // StopAction
            // 
            this.StopAction.Category = "";
            this.StopAction.Checked = false;
            this.StopAction.ID = "StopAction";
            this.StopAction.ImageIndex = 42;
            this.StopAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.StopAction.Text = "StopAction";
            this.StopAction.ToolTipText = "Laden abbrechen";
            this.StopAction.Execute += new System.EventHandler(this.StopActionExecute);
            // 
            // TVAEinsForm
            // 
            this.Text = "A1 - Aufbau / Bearbeiten / Auskunft";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.VPageControlWithoutTabs1);
            this.Controls.Add(this.BoStatusBar);
            this.Controls.Add(this.ActionList1);
            this.Controls.Add(this.FormTranslator);
            this.Controls.Add(this.ToolbarTranslator);
            this.Controls.Add(this.VHelpInfo1);
            this.Controls.Add(this.TntActionList1);
            this.Controls.Add(this.ClientToolBar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ID = "VAEinsForm";
            this.Location = new System.Drawing.Point(243, 183);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "TVAEinsForm";
            this.Size = new System.Drawing.Size(800, 600);
            this.Tag = "1000";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDestroy);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCloseQuery);
            this.Load += new System.EventHandler(this.TVAEinsForm_Load);
            this.ClientToolBar.ResumeLayout(false);
            this.ClientToolBar.PerformLayout();
            this.VPageControlWithoutTabs1.ResumeLayout(false);
            this.ListTabSheet.ResumeLayout(false);
            this.DetailTabSheet.ResumeLayout(false);
            this.BoStatusBar.ResumeLayout(false);
            this.BoStatusBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormTranslator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarTranslator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TntActionList1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        //{{ W74VV4D05IXFREANJZM1BHBEBA42T95X - this code is managed, do not remove this line
        //}} W74VV4D05IXFREANJZM1BHBEBA42T95X 

        //ueb: customcode-header-start: TVAEinsForm
        protected override void Dispose(bool disposing)
        {
            // This try finally is to ensure no matter what we call the base implementation which
            // may do more things like auto dispose components
            if (disposing) {
                try {
                    DisposeManagedResources();
                } finally {
                    base.Dispose(true);
                }
            } else {
                base.Dispose(false);
            }
        }

        /// <summary>
        /// The container owns the components constructed with it: the two action lists, the help
        /// info and the shared image list.
        /// </summary>
        private void DisposeManagedResources()
        {
            if (components != null) {
                components.Dispose();
            }
        }
        //ueb: customcode-header-end: TVAEinsForm

        //ueb: handlercode-start: TVAEinsForm
        private void FormDestroy(object Sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // The field is cleared first so that UpdateVActions and GetDocumentController see null
            // while teardown runs. The states are disposed before the controller they were built
            // with.
            System.IDisposable controller = mAEinsController;
            mAEinsController = null;

            #region States Dispose
            {
                System.IDisposable state = mAEinsDetailState;
                if (state != null)
                {
                    state.Dispose();
                }
                state = mAEinsDisplayEditingDetailState;
                if (state != null)
                {
                    state.Dispose();
                }
                state = mAEinsCBListState;
                if (state != null)
                {
                    state.Dispose();
                }
                state = mAEinsDisplayEditingListState;
                if (state != null)
                {
                    state.Dispose();
                }
            }
            #endregion States Dispose

            #region Controller Dispose
            if (controller != null)
            {
                controller.Dispose();
            }
            #endregion Controller Dispose
        }
     
        private void FormCloseQuery(object Sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // The controller's OnClose result decides the close: false keeps the window open.
            e.Cancel = !this.mAEinsController.OnClose();
        }


        /// <summary>
        /// Executes the Stop action
        /// </summary>
        /// <param name="Sender">The according action</param>
        /// <param name="e">Some additional attributes</param>
        private void StopActionExecute(object Sender, System.EventArgs e)
        {
            // Stopping is left entirely to the controller.
            mAEinsController.StopExecuted();
        }

        //ueb: handlercode-end: TVAEinsForm

        private void TVAEinsForm_Load(object sender, EventArgs e)
        {
//ueb: customcode-start: TVAEinsForm_Load
            VarCom10.TTntActionList actionList = null;
            Burkovsky.Controls.TTntAction a;
            
            // The first open application form serves as MDI parent, icon source and the place
            // where actions are looked up.
            MdiParent = System.Windows.Forms.Application.OpenForms[0];
            Icon = System.Windows.Forms.Application.OpenForms[0].Icon;

            actionList = null;
            // The action list that owns SaveAction is used for every binding below.
            a = NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "SaveAction");
            if (a != null)
            {
                actionList = (VarCom10.TTntActionList)a.ActionList;
            }

            // Each button is bound to the action with that name on the first open form. Note that
            // Up maps to PreviousAction and Down maps to NextAction.
            actionList.SetAction(SaveButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "SaveAction"));
            actionList.SetAction(BackToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "BackAction"));
            actionList.SetAction(DetailToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "DetailAction"));
            actionList.SetAction(NewButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "NewAction"));
            actionList.SetAction(DeleteButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "DeleteAction"));
            actionList.SetAction(PrintButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "PrintAction"));
            actionList.SetAction(FirstToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "FirstAction"));
            actionList.SetAction(UpToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "PreviousAction"));
            actionList.SetAction(DownToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "NextAction"));
            actionList.SetAction(LastToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "LastAction"));
            actionList.SetAction(ReloadToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "ReloadAction"));
//ueb: customcode-end: TVAEinsForm_Load
        }
        //ueb: customcode-start: TVAEinsForm-footer
        
        public AEinsCBListState mAEinsCBListState;
        /// <summary>
        /// Created in Initialize, read by UpdateVActions, DoReload and SetActiveState, and disposed
        /// in FormDestroy.
        /// </summary>
        public AEinsDisplayEditingListState mAEinsDisplayEditingListState;
        public AEinsDetailState mAEinsDetailState;
        public AEinsDisplayEditingDetailState mAEinsDisplayEditingDetailState;
        private VarCom10.SharedImageList1 sharedImageList11;
        protected internal System.Windows.Forms.ImageList BaseImageListSmall;
        /// <summary>
        /// Holds the single controller shared by all states. It stays null until Initialize and is
        /// set back to null in FormDestroy.
        /// </summary>
        private AEinsController mAEinsController;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        //ueb: customcode-end: TVAEinsForm-footer
#endregion Implementation



    } // TVAEinsForm

} // VAEins
