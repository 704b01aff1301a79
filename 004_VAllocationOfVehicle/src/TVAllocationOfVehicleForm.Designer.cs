using VAllocationOfVehicle;
using VInvoiceAllocation;
namespace VAllocationOfVehicle
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using Burkovsky.Controls;
    using PersonalAccWrapper;
    using VarCom10;

    public class TVAllocationOfVehicleForm : TVDocument
    {
        public AllocationOfVehicleListState mAllocationOfVehicleListState;
        public AllocationOfVehicleDetailState mAllocationOfVehicleDetailState;
        public AllocationOfVehicleOIListState mAllocationOfVehicleOIListState;
        

        public VInvoiceAllocation.OpenItemDetailState mOpenItemDetailState;

        
        public VInvoiceAllocation.OpenItemDataSource mOpenItemDetailDataSource;

        public TVToolBar ClientToolBar;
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
        public TVCompanyComboBox FirmaComboBox;
        public System.Windows.Forms.ToolStripSeparator ToolButton4;
        public System.Windows.Forms.ToolStripButton ReloadToolButton;
        public System.Windows.Forms.ToolStripButton StopToolButton;
        public System.Windows.Forms.ToolStripSeparator TntToolButton2;
        public System.Windows.Forms.ToolStripButton PostToolButton;
        public System.Windows.Forms.ToolStripButton DoneToolButton;
        public System.Windows.Forms.ToolStripSeparator TntToolButton5;
        public VarCom10.TVPageControlWithoutTabs VPageControlWithoutTabs1;
        public System.Windows.Forms.TabPage ListTabSheet;
        public TVAllocationOfVehicleListFrame VAllocationOfVehicleListFrame1;
        public System.Windows.Forms.TabPage DetailTabSheet;
        public TVAllocationOfVehicleDetailFrame VAllocationOfVehicleDetailFrame1;
        public System.Windows.Forms.TabPage OpenItemTabSheet12;
        public TVAllocationOfVehicleOIListFrame VAllocationOfVehicleOIListFrame1;
        public System.Windows.Forms.TabPage OpenItemDetailTabSheet;
        public TVOpenItemDetailPanel OpenItemDetailPanel1;
        public System.Windows.Forms.StatusStrip BoStatusBar;
        public TTntActionList ActionList1;
        public Burkovsky.Controls.TTntAction StopAction;
        public Burkovsky.Controls.TTntAction PostAction;
        public Burkovsky.Controls.TTntAction IsDoneAction;
        public VarCom10.TVTranslator FormTranslator;
        public VarCom10.TVTranslator ToolbarTranslator;
        public VarCom10.TVHelpInfo VHelpInfo1;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private VarCom10.SharedImageList1 sharedImageList11;
        protected internal System.Windows.Forms.ImageList BaseImageListSmall;
        private System.ComponentModel.IContainer components;
        private AllocationOfVehicleController mAllocationOfVehicleController;

        public TVAllocationOfVehicleForm()
        {
            bool completeSuccessful = false;
            try
            {
                InitializeComponent();

                MinimumSize = new System.Drawing.Size(Width, Height);

                completeSuccessful = true;

            }
            finally
            {
                if (!completeSuccessful)
                {
                    base.Dispose(true);
                }
            }
        }

        public override VDocumentController GetDocumentController()
        {
            VDocumentController tempVDocumentController;
            tempVDocumentController = this.mAllocationOfVehicleController;
            return tempVDocumentController;
        }

        public override void Initialize()
        {
            mAllocationOfVehicleController = new AllocationOfVehicleController(this);

            mAllocationOfVehicleListState = new AllocationOfVehicleListState(VAllocationOfVehicleListFrame1, mAllocationOfVehicleController);
            mAllocationOfVehicleDetailState = new AllocationOfVehicleDetailState(VAllocationOfVehicleDetailFrame1, mAllocationOfVehicleController, mAllocationOfVehicleListState);
            mAllocationOfVehicleOIListState = new AllocationOfVehicleOIListState(VAllocationOfVehicleOIListFrame1, mAllocationOfVehicleController, mAllocationOfVehicleDetailState);
            mAllocationOfVehicleController.AddState(mAllocationOfVehicleListState);
            mAllocationOfVehicleController.AddState(mAllocationOfVehicleDetailState);
            mAllocationOfVehicleListState.AddState(StateNavigation.NEXT_STATE, mAllocationOfVehicleDetailState);
            mAllocationOfVehicleDetailState.AddState(StateNavigation.PREVIOUS_STATE, mAllocationOfVehicleListState);
            mAllocationOfVehicleController.AddState(mAllocationOfVehicleOIListState);
            mAllocationOfVehicleDetailState.SetNavigator(mAllocationOfVehicleListState);
            
            mAllocationOfVehicleListState.AddState(StateNavigation.NEXT_STATE, mAllocationOfVehicleDetailState);
            mAllocationOfVehicleDetailState.AddState(StateNavigation.PREVIOUS_STATE, mAllocationOfVehicleListState);
            mAllocationOfVehicleDetailState.AddState(StateNavigation.NEXT_STATE, mAllocationOfVehicleOIListState);
            mAllocationOfVehicleOIListState.AddState(StateNavigation.PREVIOUS_STATE, mAllocationOfVehicleDetailState);
            
            
            
            mAllocationOfVehicleListState.SetPageIndex(0);
            mAllocationOfVehicleDetailState.SetPageIndex(1);
            mAllocationOfVehicleOIListState.SetPageIndex(2);

            VAllocationOfVehicleListFrame1.SetState(mAllocationOfVehicleListState);
            VAllocationOfVehicleDetailFrame1.SetState(mAllocationOfVehicleDetailState);
            VAllocationOfVehicleOIListFrame1.SetState(mAllocationOfVehicleOIListState);
            if (! mAllocationOfVehicleController.IsCompanySelectionEnabled())
            {
                this.ClientToolBar.Items.Remove(this.ToolButton2);
            }
            else
            {
                mAllocationOfVehicleController.InitCompanyComboBox(this.FirmaComboBox);
            }
            mAllocationOfVehicleController.SetState(mAllocationOfVehicleListState);
        }

        public override void UpdateVActions()
        {
            if (mAllocationOfVehicleController != null)
            {
                this.FirmaComboBox.Visible = mAllocationOfVehicleController.IsCompanySelectionEnabled();
                this.FirmaComboBox.Enabled = mAllocationOfVehicleController.IsCompanySelectable();
                this.StopAction.Enabled = (mAllocationOfVehicleListState.IsStopActionEnabled());
                SetReload(mAllocationOfVehicleController.IsReloadable());
                SetBack(mAllocationOfVehicleController.IsStateEnabled(StateNavigation.PREVIOUS_STATE));
                SetDetail(mAllocationOfVehicleController.IsStateEnabled(StateNavigation.NEXT_STATE));
                SetNext(!mAllocationOfVehicleController.IsLastItem());
                SetPrevious(!mAllocationOfVehicleController.IsFirstItem());
                SetLast(!mAllocationOfVehicleController.IsLastItem());
                SetFirst(!mAllocationOfVehicleController.IsFirstItem());
                SetSave(mAllocationOfVehicleController.IsSaveable());
                SetNew(mAllocationOfVehicleController.IsCreateable());
                SetDelete(mAllocationOfVehicleController.IsDeleteable());
                SetPrint(false);
                if (mAllocationOfVehicleController != null)
                {
                    bool isActionEnabled = (mAllocationOfVehicleListState.IsCurrentState() || mAllocationOfVehicleDetailState.IsCurrentState())?true:false;

                    PostAction.Enabled = isActionEnabled && mAllocationOfVehicleListState.IsPostable();
                    IsDoneAction.Enabled = isActionEnabled && mAllocationOfVehicleListState.IsDoable();
                }
            }
            
        }

        public override void SetActivePageIndex(int index)
        {
            this.VPageControlWithoutTabs1.ActivePageIndex = index;
        }



        
        

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            ToolStripItem[] ToolStripItems = null;
            System.ComponentModel.ComponentResourceManager resources;

            this.components = new System.ComponentModel.Container();
            resources = new System.ComponentModel.ComponentResourceManager(typeof(TVAllocationOfVehicleForm));

            this.ClientToolBar = new TVToolBar();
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
            this.FirmaComboBox = new TVCompanyComboBox();
            this.ToolButton4 = new System.Windows.Forms.ToolStripSeparator();
            this.ReloadToolButton = new System.Windows.Forms.ToolStripButton();
            this.StopToolButton = new ToolStripButton();
            this.TntToolButton2 = new ToolStripSeparator();
            this.PostToolButton = new ToolStripButton();
            this.DoneToolButton = new ToolStripButton();
            this.TntToolButton5 = new ToolStripSeparator();
            this.VPageControlWithoutTabs1 = new VarCom10.TVPageControlWithoutTabs();
            this.ListTabSheet = new System.Windows.Forms.TabPage();
            this.VAllocationOfVehicleListFrame1 = new TVAllocationOfVehicleListFrame();
            this.DetailTabSheet = new System.Windows.Forms.TabPage();
            this.VAllocationOfVehicleDetailFrame1 = new TVAllocationOfVehicleDetailFrame();
            this.OpenItemTabSheet12 = new System.Windows.Forms.TabPage();
            this.VAllocationOfVehicleOIListFrame1 = new TVAllocationOfVehicleOIListFrame();
            this.OpenItemDetailTabSheet = new System.Windows.Forms.TabPage();
            this.OpenItemDetailPanel1 = new TVOpenItemDetailPanel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.BoStatusBar = new StatusStrip();
            this.ActionList1 = new TTntActionList(this.components);
            this.StopAction = new TTntAction();
            this.PostAction = new TTntAction();
            this.IsDoneAction = new TTntAction();
            this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
            this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, ((VarCom10.SharedImageList1)(this.sharedImageList11.GetSharedImageLists())).BaseImageListSmall);
            this.FormTranslator = new VarCom10.TVTranslator();
            this.ToolbarTranslator = new VarCom10.TVTranslator();
            this.VHelpInfo1 = new VarCom10.TVHelpInfo(this.components);
            this.ClientToolBar.SuspendLayout();
            this.VPageControlWithoutTabs1.SuspendLayout();
            this.ListTabSheet.SuspendLayout();
            this.DetailTabSheet.SuspendLayout();
            this.OpenItemDetailTabSheet.SuspendLayout();
            this.BoStatusBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormTranslator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarTranslator)).BeginInit();
           this.SuspendLayout();
           //
            // ClientToolBar
            //
            ToolStripItems = new ToolStripItem[]{this.BackToolButton, this.DetailToolButton, this.ToolButton1, this.NewButton, this.SaveButton, this.DeleteButton, this.ToolButton7, this.PrintButton, this.ToolButton8, this.FirstToolButton, this.UpToolButton, this.DownToolButton, this.LastToolButton, this.ToolButton3, this.ProtokollButton, this.ToolButton2, this.FirmaComboBox, this.ToolButton4, this.ReloadToolButton, this.StopToolButton, this.TntToolButton2, this.PostToolButton, this.DoneToolButton, this.TntToolButton5};
        this.ClientToolBar.Items.AddRange(ToolStripItems);
            this.ClientToolBar.LicensedButtons = ((System.Collections.Generic.List<System.String>)(resources.GetObject("ClientToolBar.LicensedButtons")));
            this.ClientToolBar.Location = new System.Drawing.Point(0, 0);
            this.ClientToolBar.Name = "ClientToolBar";
                        this.ClientToolBar.RenderMode = ToolStripRenderMode.System;
            this.ClientToolBar.Size = new System.Drawing.Size(1037, 26);
            this.ClientToolBar.TabIndex = 0;
            this.ClientToolBar.Text = "ClientToolBar";
            //
            // BackToolButton
            //
            this.ActionList1.SetAction(this.BackToolButton, null);
            this.BackToolButton.Name = "BackToolButton";
            this.BackToolButton.Size = new System.Drawing.Size(36, 23);
            this.BackToolButton.Text = "Back";
            this.BackToolButton.ToolTipText = "Back";
            //
            // DetailToolButton
            //
            this.ActionList1.SetAction(this.DetailToolButton, null);
            this.DetailToolButton.Name = "DetailToolButton";
            this.DetailToolButton.Size = new System.Drawing.Size(41, 23);
            this.DetailToolButton.Text = "Detail";
            //
            // ToolButton1
            //
            this.ActionList1.SetAction(this.ToolButton1, null);
            this.ToolButton1.Name = "ToolButton1";
            this.ToolButton1.Size = new System.Drawing.Size(6, 26);
            //
            // NewButton
            //
            this.ActionList1.SetAction(this.NewButton, null);
            this.NewButton.Name = "NewButton";
            this.NewButton.Size = new System.Drawing.Size(83, 23);
            this.NewButton.Text = "NewButton";
            //
            // SaveButton
            //
            this.ActionList1.SetAction(this.SaveButton, null);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(71, 23);
            this.SaveButton.Text = "SaveButton";
            //
            // DeleteButton
            //
            this.ActionList1.SetAction(this.DeleteButton, null);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(80, 23);
            this.DeleteButton.Text = "DeleteButton";
            //
            // ToolButton7
            //
            this.ActionList1.SetAction(this.ToolButton7, null);
            this.ToolButton7.Name = "ToolButton7";
            this.ToolButton7.Size = new System.Drawing.Size(6, 26);
            //
            // PrintButton
            //
            this.ActionList1.SetAction(this.PrintButton, null);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(84, 23);
            this.PrintButton.Text = "PrintButton";
            //
            // ToolButton8
            //
            this.ActionList1.SetAction(this.ToolButton8, null);
            this.ToolButton8.Name = "ToolButton8";
            this.ToolButton8.Size = new System.Drawing.Size(6, 26);
            //
            // FirstToolButton
            //
            this.ActionList1.SetAction(this.FirstToolButton, null);
            this.FirstToolButton.Name = "FirstToolButton";
            this.FirstToolButton.Size = new System.Drawing.Size(33, 23);
            this.FirstToolButton.Text = "First";
            this.FirstToolButton.ToolTipText = "First";
            //
            // UpToolButton
            //
            this.ActionList1.SetAction(this.UpToolButton, null);
            this.UpToolButton.Name = "UpToolButton";
            this.UpToolButton.Size = new System.Drawing.Size(26, 23);
            this.UpToolButton.Text = "Up";
            this.UpToolButton.ToolTipText = "Previous";
            //
            // DownToolButton
            //
            this.ActionList1.SetAction(this.DownToolButton, null);
            this.DownToolButton.Name = "DownToolButton";
            this.DownToolButton.Size = new System.Drawing.Size(42, 23);
            this.DownToolButton.Text = "Down";
            this.DownToolButton.ToolTipText = "Next";
            //
            // LastToolButton
            //
            this.ActionList1.SetAction(this.LastToolButton, null);
            this.LastToolButton.Name = "LastToolButton";
            this.LastToolButton.Size = new System.Drawing.Size(67, 23);
            this.LastToolButton.Text = "LastAction";
            this.LastToolButton.ToolTipText = "Last";
            //
            // ToolButton3
            //
            this.ActionList1.SetAction(this.ToolButton3, null);
            this.ToolButton3.Name = "ToolButton3";
            this.ToolButton3.Size = new System.Drawing.Size(6, 26);
            this.ToolButton3.Visible = false;
            //
            // ProtokollButton
            //
            this.ActionList1.SetAction(this.ProtokollButton, null);
            this.ProtokollButton.Name = "ProtokollButton";
            this.ProtokollButton.Size = new System.Drawing.Size(59, 19);
            this.ProtokollButton.Text = "Protokoll";
            this.ProtokollButton.Visible = false;
            //
            // ToolButton2
            //
            this.ActionList1.SetAction(this.ToolButton2, null);
            this.ToolButton2.Name = "ToolButton2";
            this.ToolButton2.Size = new System.Drawing.Size(6, 26);
            //
            // FirmaComboBox
            //
            this.ActionList1.SetAction(this.FirmaComboBox, null);
            this.FirmaComboBox.Name = "FirmaComboBox";
            this.FirmaComboBox.Size = new System.Drawing.Size(121, 23);
            //
            // ToolButton4
            //
            this.ActionList1.SetAction(this.ToolButton4, null);
            this.ToolButton4.Name = "ToolButton4";
            this.ToolButton4.Size = new System.Drawing.Size(6, 26);
            //
            // ReloadToolButton
            //
            this.ActionList1.SetAction(this.ReloadToolButton, null);
            this.ReloadToolButton.Name = "ReloadToolButton";
            this.ReloadToolButton.Size = new System.Drawing.Size(47, 23);
            this.ReloadToolButton.Text = "Reload";
            //
            // StopToolButton
            //
            this.ActionList1.SetAction(this.StopToolButton, this.StopAction);
            this.StopToolButton.Image = ((System.Drawing.Image)(resources.GetObject("StopToolButton.Image")));
            this.StopToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.StopToolButton.Name = "StopToolButton";
            this.StopToolButton.Size = new System.Drawing.Size(97, 23);
            this.StopToolButton.Text = "Stop Loading";
            this.StopToolButton.ToolTipText = "Stop Loading";
            //
            // TntToolButton2
            //
            this.ActionList1.SetAction(this.TntToolButton2, null);
            this.TntToolButton2.Name = "TntToolButton2";
            this.TntToolButton2.Size = new System.Drawing.Size(6, 26);
            //
            // PostToolButton
            //
            this.ActionList1.SetAction(this.PostToolButton, this.PostAction);
            this.PostToolButton.Image = ((System.Drawing.Image)(resources.GetObject("PostToolButton.Image")));
            this.PostToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.PostToolButton.Name = "PostToolButton";
            this.PostToolButton.Size = new System.Drawing.Size(50, 23);
            this.PostToolButton.Text = "Post";
            this.PostToolButton.ToolTipText = "Post";
            //
            // DoneToolButton
            //
            this.ActionList1.SetAction(this.DoneToolButton, this.IsDoneAction);
            this.DoneToolButton.Image = ((System.Drawing.Image)(resources.GetObject("DoneToolButton.Image")));
            this.DoneToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.DoneToolButton.Name = "DoneToolButton";
            this.DoneToolButton.Size = new System.Drawing.Size(55, 23);
            this.DoneToolButton.Text = "Done";
            this.DoneToolButton.ToolTipText = "Done";
            //
            // TntToolButton5
            //
            this.ActionList1.SetAction(this.TntToolButton5, null);
            this.TntToolButton5.Name = "TntToolButton5";
            this.TntToolButton5.Size = new System.Drawing.Size(6, 26);
            //
            // VPageControlWithoutTabs1
            //
            this.VPageControlWithoutTabs1.ActivePage = this.ListTabSheet;
            this.VPageControlWithoutTabs1.ActivePageIndex = 0;
            this.VPageControlWithoutTabs1.Controls.Add(this.ListTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.DetailTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.OpenItemTabSheet12);
            this.VPageControlWithoutTabs1.Controls.Add(this.OpenItemDetailTabSheet);
            this.VPageControlWithoutTabs1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VPageControlWithoutTabs1.Location = new System.Drawing.Point(0, 26);
            this.VPageControlWithoutTabs1.Multiline = true;
            this.VPageControlWithoutTabs1.Name = "VPageControlWithoutTabs1";
            this.VPageControlWithoutTabs1.SelectedIndex = 0;
            this.VPageControlWithoutTabs1.Size = new System.Drawing.Size(1037, 591);
            this.VPageControlWithoutTabs1.TabIndex = 1;
            this.VPageControlWithoutTabs1.TabStop = false;
            //
            // ListTabSheet
            //
            this.ActionList1.SetAction(this.ListTabSheet, null);
            this.ListTabSheet.Controls.Add(this.VAllocationOfVehicleListFrame1);
            this.ListTabSheet.ImageIndex = 1;
            this.ListTabSheet.Location = new System.Drawing.Point(4, 22);
            this.ListTabSheet.Name = "ListTabSheet";
            this.ListTabSheet.Size = new System.Drawing.Size(1029, 565);
            this.ListTabSheet.TabIndex = 0;
            //
            // VAllocationOfVehicleListFrame1
            //
            this.VAllocationOfVehicleListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VAllocationOfVehicleListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VAllocationOfVehicleListFrame1.Location = new System.Drawing.Point(0, 0);
            this.VAllocationOfVehicleListFrame1.Name = "VAllocationOfVehicleListFrame1";
            this.VAllocationOfVehicleListFrame1.Size = new System.Drawing.Size(1029, 565);
            this.VAllocationOfVehicleListFrame1.TabIndex = 0;
            //
            // DetailTabSheet
            //
            this.ActionList1.SetAction(this.DetailTabSheet, null);
            this.DetailTabSheet.Controls.Add(this.VAllocationOfVehicleDetailFrame1);
            this.DetailTabSheet.ImageIndex = 1;
            this.DetailTabSheet.Location = new System.Drawing.Point(4, 22);
            this.DetailTabSheet.Name = "DetailTabSheet";
            this.DetailTabSheet.Size = new System.Drawing.Size(1029, 565);
            this.DetailTabSheet.TabIndex = 1;
            //
            // VAllocationOfVehicleDetailFrame1
            //
            this.VAllocationOfVehicleDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VAllocationOfVehicleDetailFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VAllocationOfVehicleDetailFrame1.Location = new System.Drawing.Point(0, 0);
            this.VAllocationOfVehicleDetailFrame1.Name = "VAllocationOfVehicleDetailFrame1";
            this.VAllocationOfVehicleDetailFrame1.Size = new System.Drawing.Size(1029, 565);
            this.VAllocationOfVehicleDetailFrame1.TabIndex = 0;         
           //
            // OpenItemTabSheet12
            //
            this.ActionList1.SetAction(this.OpenItemTabSheet12, null);
            this.OpenItemTabSheet12.Controls.Add(this.VAllocationOfVehicleOIListFrame1);
            this.OpenItemTabSheet12.Location = new System.Drawing.Point(4, 22);
            this.OpenItemTabSheet12.Name = "OpenItemTabSheet12";
            this.OpenItemTabSheet12.Size = new System.Drawing.Size(406, 258);
            this.OpenItemTabSheet12.TabIndex = 2;
            this.OpenItemTabSheet12.Text = "OpenItemTabSheet";
            //
            // VAllocationOfVehicleOIListFrame1
            //
            this.VAllocationOfVehicleOIListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VAllocationOfVehicleOIListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VAllocationOfVehicleOIListFrame1.Location = new System.Drawing.Point(0, 0);
            this.VAllocationOfVehicleOIListFrame1.Name = "VAllocationOfVehicleOIListFrame1";
            this.VAllocationOfVehicleOIListFrame1.Size = new System.Drawing.Size(884, 591);
            this.VAllocationOfVehicleOIListFrame1.TabIndex = 0;
            //             
            // OpenItemDetailTabSheet
            //
            this.ActionList1.SetAction(this.OpenItemDetailTabSheet, null);
            this.OpenItemDetailTabSheet.Controls.Add(this.OpenItemDetailPanel1);
            this.OpenItemDetailTabSheet.Location = new System.Drawing.Point(4, 22);
            this.OpenItemDetailTabSheet.Name = "OpenItemDetailTabSheet";
            this.OpenItemDetailTabSheet.Size = new System.Drawing.Size(406, 258);
            this.OpenItemDetailTabSheet.TabIndex = 3;
            this.OpenItemDetailTabSheet.Text = "OpenItemDetailTabSheet";
            //
            // OpenItemDetailPanel1
            //
            this.OpenItemDetailPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OpenItemDetailPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OpenItemDetailPanel1.Location = new System.Drawing.Point(0, 0);
            this.OpenItemDetailPanel1.Name = "OpenItemDetailPanel1";
            this.OpenItemDetailPanel1.Size = new System.Drawing.Size(406, 258);
            this.OpenItemDetailPanel1.TabIndex = 0;
            //
            // toolStripStatusLabel1
            //
            this.ActionList1.SetAction(this.toolStripStatusLabel1, null);
            this.toolStripStatusLabel1.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel1.BorderStyle = Border3DStyle.Sunken;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(87, 19);
            this.toolStripStatusLabel1.Text = "\'Last changed\'";
            //
            // toolStripStatusLabel2
            //
            this.ActionList1.SetAction(this.toolStripStatusLabel2, null);
            this.toolStripStatusLabel2.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel2.BorderStyle = Border3DStyle.Sunken;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(467, 19);
            this.toolStripStatusLabel2.Spring = true;
            //
            // toolStripStatusLabel3
            //
            this.ActionList1.SetAction(this.toolStripStatusLabel3, null);
            this.toolStripStatusLabel3.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel3.BorderStyle = Border3DStyle.Sunken;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(467, 19);
            this.toolStripStatusLabel3.Spring = true;
            //
            // BoStatusBar
            //
            ToolStripItems = new ToolStripItem[]{this.toolStripStatusLabel1, this.toolStripStatusLabel2, this.toolStripStatusLabel3};
            this.BoStatusBar.Items.AddRange(ToolStripItems);
            this.BoStatusBar.Location = new System.Drawing.Point(0, 617);
            this.BoStatusBar.Name = "BoStatusBar";
            this.BoStatusBar.Size = new System.Drawing.Size(1037, 24);
            this.BoStatusBar.TabIndex = 2;
            this.BoStatusBar.Tag = "950";
            //
            // ActionList1
            //
            this.ActionList1.ActionImages = this.BaseImageListSmall;
            this.ActionList1.Actions.Add(this.StopAction);
            this.ActionList1.Actions.Add(this.PostAction);
            this.ActionList1.Actions.Add(this.IsDoneAction);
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
            // StopAction
            //
            this.StopAction.Category = "";
            this.StopAction.Checked = false;
            this.StopAction.ID = "StopAction";
            this.StopAction.ImageIndex = 42;
            this.StopAction.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.None));
            this.StopAction.Text = "Stop Loading";
            this.StopAction.ToolTipText = "Stop Loading";
            this.StopAction.Execute += new System.EventHandler(this.StopActionExecute);
            //
            // PostAction
            //
            this.PostAction.Category = "";
            this.PostAction.Checked = false;
            this.PostAction.ID = "PostAction";
            this.PostAction.ImageIndex = 92;
            this.PostAction.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.None));
            this.PostAction.Text = "Post";
            this.PostAction.ToolTipText = "Post";
            this.PostAction.Execute += new System.EventHandler(this.PostActionExecute);
            //
            // IsDoneAction
            //
            this.IsDoneAction.Category = "";
            this.IsDoneAction.Checked = false;
            this.IsDoneAction.ID = "IsDoneAction";
            this.IsDoneAction.ImageIndex = 75;
            this.IsDoneAction.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.None));
            this.IsDoneAction.Text = "Done";
            this.IsDoneAction.ToolTipText = "Done";
            this.IsDoneAction.Execute += new System.EventHandler(this.IsDoneActionExecute);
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
            this.FormTranslator.Module = "VAllocationOfVehicleForm";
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
            this.ToolbarTranslator.Location = new System.Drawing.Point(568, 69);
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
            this.VHelpInfo1.BackgroundImageLayout = ImageLayout.Center;
            this.VHelpInfo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VHelpInfo1.HelpFile = "Accounting";
            this.VHelpInfo1.HelpPage = "AllocationOfVehicle";
            this.VHelpInfo1.Location = new System.Drawing.Point(112, 80);
            this.VHelpInfo1.MaximumSize = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.MinimumSize = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.Name = "VHelpInfo1";
            this.VHelpInfo1.Size = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.TabIndex = 6;
            //
            // TVAllocationOfVehicleForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.VPageControlWithoutTabs1);
            this.Controls.Add(this.BoStatusBar);
            this.Controls.Add(this.ActionList1);
            this.Controls.Add(this.FormTranslator);
            this.Controls.Add(this.ToolbarTranslator);
            this.Controls.Add(this.VHelpInfo1);
            this.Controls.Add(this.ClientToolBar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ID = "VAllocationOfVehicleForm";
            this.Location = new System.Drawing.Point(249, 191);
            this.Name = "TVAllocationOfVehicleForm";
            this.Size = new System.Drawing.Size(1037, 641);
            this.Tag = "1000";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDestroy);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCloseQuery);
            this.Load += new EventHandler(TVAllocationOfVehicleForm_Load);
            this.ClientToolBar.ResumeLayout(false);
            this.ClientToolBar.PerformLayout();
            this.VPageControlWithoutTabs1.ResumeLayout(false);
            this.ListTabSheet.ResumeLayout(false);
            this.DetailTabSheet.ResumeLayout(false);
            this.OpenItemDetailTabSheet.ResumeLayout(false);
            this.BoStatusBar.ResumeLayout(false);
            this.BoStatusBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormTranslator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarTranslator)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void FormDestroy(object Sender, FormClosedEventArgs e)
        {
            if (mAllocationOfVehicleListState != null)
            {
                mAllocationOfVehicleListState.Dispose();
            }
            if (mAllocationOfVehicleOIListState != null)
            {
                mAllocationOfVehicleOIListState.Dispose();
            }
            if (mAllocationOfVehicleDetailState != null)
            {
                mAllocationOfVehicleDetailState.Dispose();
            }
            if (mAllocationOfVehicleController != null)
            {
                mAllocationOfVehicleController.Dispose();
            }
            mAllocationOfVehicleController = null;
        }

        private void FormCloseQuery(object Sender, FormClosingEventArgs e)
        {
            e.Cancel = (!mAllocationOfVehicleController.OnClose())?true:false;
        }

        private void IsDoneActionExecute(object Sender, System.EventArgs e)
        {
            if (mAllocationOfVehicleDetailState.OnClose())
            {
                mAllocationOfVehicleListState.SetSessionToDone();
            }
        }

        private void PostActionExecute(object Sender, System.EventArgs e)
        {
            if (mAllocationOfVehicleDetailState.OnClose())
            {
                mAllocationOfVehicleListState.Post();
            }
        }

        private void StopActionExecute(object Sender, System.EventArgs e)
        {
            mAllocationOfVehicleListState.StopCallback();
        }

        private void TVAllocationOfVehicleForm_Load(object sender, EventArgs e)
        {
            TTntActionList AListProvider = null;
            Burkovsky.Controls.TTntAction AnAction = null;
            if (!DesignMode && !NetHelpers.Designing())
            {
                this.MdiParent = Application.OpenForms[0];
                this.Icon = Application.OpenForms[0].Icon;
                AListProvider = null;
                AnAction = NetHelpers.FindActionByName(Application.OpenForms[0], "SaveAction");
                if (AnAction != null)
                {
                    AListProvider = (TTntActionList) AnAction.ActionList;
                }
                AListProvider.SetAction(this.SaveButton, NetHelpers.FindActionByName(Application.OpenForms[0], "SaveAction"));
                AListProvider.SetAction(this.BackToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "BackAction"));
                AListProvider.SetAction(this.DetailToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "DetailAction"));
                AListProvider.SetAction(this.NewButton, NetHelpers.FindActionByName(Application.OpenForms[0], "NewAction"));
                AListProvider.SetAction(this.DeleteButton, NetHelpers.FindActionByName(Application.OpenForms[0], "DeleteAction"));
                AListProvider.SetAction(this.PrintButton, NetHelpers.FindActionByName(Application.OpenForms[0], "PrintAction"));
                AListProvider.SetAction(this.FirstToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "FirstAction"));
                AListProvider.SetAction(this.UpToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "PreviousAction"));
                AListProvider.SetAction(this.DownToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "NextAction"));
                AListProvider.SetAction(this.LastToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "LastAction"));
                AListProvider.SetAction(this.ReloadToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "ReloadAction"));
            }
        }
        #endregion

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool Disposing)
        {
            if (Disposing)
            {
                try
                {
                    if (components != null)
                    {
                        IDisposable tempDispose = components;
                        {
                            tempDispose.Dispose();
                        }
                    }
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
