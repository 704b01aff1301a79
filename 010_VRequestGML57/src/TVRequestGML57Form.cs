/*
 * Builds a document window with a list page and a detail page in a tabless page control; the list
 * page has two sub-pages of its own, index 0 for the request list and index 1 for the advice list.
 * Initialize creates one controller and three states sharing it, links the advice list and detail
 * states for forward and back navigation, and starts in the list state. The active page pair
 * decides which state is current, what reload does and which toolbar actions are enabled. Toolbar
 * buttons are rebound on load to actions found by name on the first open form, and closing first
 * asks the controller, then disposes the states and controller.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Dalvador.Controls;
using ForwardSoftware.Windows.Forms;
using VarCom10;

#endregion

namespace VRequestGML57
{
    public class TVRequestGML57Form : TVDocument
    {
        /// <summary>
        /// Null until Initialize runs and again after FormDestroy, which is why UpdateVActions
        /// returns early when it is null.
        /// </summary>
        public RequestGML57Controller mRequestGML57Controller;

        /// <summary>
        /// The three states are created in Initialize, each holding the same controller; the detail
        /// state also holds the advice list state.
        /// </summary>
        public RequestGML57ListState mRequestGML57ListState;
        public RequestGML57DetailState mRequestGML57DetailState;
        public RequestGML57AdviceListState mRequestGML57AdviceListState;
        public TVPageControlWithoutTabs VPageControlWithoutTabs;
        public TabPage DetailTabSheet;
        public TVRequestGML57DetailFrame VRequestGML57DetailFrame;
        public TabPage ListTabSheet;
        public TVRequestGML57ListFrame VRequestGML57ListFrame;
        public StatusStrip BoStatusBar;
        public ToolStripStatusLabel toolStripStatusLabel1;
        public TTntActionList ActionList1;
        protected internal ImageList BaseImageListSmall;
        private SharedImageList1 sharedImageList11;

        public TTntAction ProtocolTransferAction;
        public TTntAction ReceiveDataAction;
        public ToolStripStatusLabel toolStripStatusLabel2;
        public ToolStripStatusLabel toolStripStatusLabel3;
        public TVTranslator FormTranslator;
        public TVToolBar ClientToolBar;
        public ToolStripButton BackToolButton;
        public ToolStripButton DetailToolButton;
        public ToolStripSeparator ToolSeparator1;
        public ToolStripSplitButton PrintButton;
        public ToolStripSeparator ToolButton8;
        public ToolStripButton FirstToolButton;
        public ToolStripButton UpToolButton;
        public ToolStripButton DownToolButton;
        public ToolStripButton LastToolButton;
        public ToolStripSeparator ToolButton3;
        public ToolStripButton ProtokollButton;
        public ToolStripSeparator ToolButton2;
        public TVCompanyComboBox FirmaComboBox;
        public ToolStripSeparator ToolButton4;
        public ToolStripButton ReloadToolButton;
        public ToolStripSeparator toolStripSeparator1;
        public ToolStripButton ProtocolTransferButton;
        public ToolStripSeparator toolStripSeparator2;
        public ToolStripButton ReceiveDataButton;
        public TVTranslator ToolbarTranslator;
        public TVHelpInfo VHelpInfo1;
        private IContainer components;

        /// <summary>
        /// If InitializeComponent throws, the flag stays false and the partly built form is
        /// disposed before the exception continues to the caller.
        /// </summary>
        public TVRequestGML57Form()
        {
            var success = false;
            try
            {
                this.InitializeComponent();
                success = true;
            }
            finally
            {
                if (!success)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Order matters: the states need the frames created by InitializeComponent and the
        /// controller built first. The advice list state is both the detail state's navigator and
        /// its PREVIOUS_STATE, and the detail state is the advice list's NEXT_STATE, so the user
        /// can step from an advice row into detail and back. UpdateVActions runs last so the
        /// toolbar matches the starting list state.
        /// </summary>
        public override void Initialize()
        {
            this.mRequestGML57Controller = new RequestGML57Controller(this);
            this.mRequestGML57ListState = new RequestGML57ListState(this.VRequestGML57ListFrame,
                this.mRequestGML57Controller);
            this.mRequestGML57AdviceListState = new RequestGML57AdviceListState(
                this.VRequestGML57ListFrame.VRequestGML57AdviceListFrame, this.mRequestGML57Controller);
            this.mRequestGML57DetailState = new RequestGML57DetailState(this.VRequestGML57DetailFrame,
                this.mRequestGML57Controller, this.mRequestGML57AdviceListState);
            this.mRequestGML57Controller.AddState(this.mRequestGML57ListState);
            this.mRequestGML57Controller.AddState(this.mRequestGML57AdviceListState);
            this.mRequestGML57Controller.AddState(this.mRequestGML57DetailState);
            this.mRequestGML57DetailState.SetNavigator(this.mRequestGML57AdviceListState);
            this.mRequestGML57AdviceListState.AddState(StateNavigation.NEXT_STATE, this.mRequestGML57DetailState);
            this.mRequestGML57DetailState.AddState(StateNavigation.PREVIOUS_STATE, this.mRequestGML57AdviceListState);
            // Page indices refer to the outer page control: ListTabSheet is added first (index 0)
            // and DetailTabSheet second (index 1), so both list states share page 0.
            this.mRequestGML57ListState.SetPageIndex(0);
            this.mRequestGML57AdviceListState.SetPageIndex(0);
            this.mRequestGML57DetailState.SetPageIndex(1);
            // The advice frame is given its state before that state's Initialize call and before
            // the controller switches to the list state.
            this.VRequestGML57ListFrame.VRequestGML57AdviceListFrame.SetState(this.mRequestGML57AdviceListState);
            this.mRequestGML57AdviceListState.Initialize();
            this.mRequestGML57Controller.SetState(this.mRequestGML57ListState);
            this.mRequestGML57Controller.InitCompanyComboBox(this.FirmaComboBox);

            this.UpdateVActions();
        }

        /// <summary>
        /// Navigation flags come from the controller's position: at the last item Next and Last are
        /// off, at the first item First and Previous are off. Save, New and Delete stay disabled
        /// here whatever page is shown. The rest depends on the pages: request list enables only
        /// transfer and receive, advice list enables Detail, Print and the company box, and the
        /// detail page enables only Back.
        /// </summary>
        public override void UpdateVActions()
        {
            if (this.mRequestGML57Controller == null)
                return;
            this.SetReload(this.mRequestGML57Controller.IsReloadable());

            this.SetNext(!this.mRequestGML57Controller.IsLastItem());
            this.SetPrevious(!this.mRequestGML57Controller.IsFirstItem());
            this.SetLast(!this.mRequestGML57Controller.IsLastItem());
            this.SetFirst(!this.mRequestGML57Controller.IsFirstItem());

            this.SetSave(false);
            this.SetNew(false);
            this.SetDelete(false);

            // Compared by page reference, so this branch follows ListTabSheet regardless of its
            // index.
            if (this.VPageControlWithoutTabs.ActivePage == this.ListTabSheet)
            {
                if (this.VRequestGML57ListFrame.VPageControl1.ActivePageIndex == 0)
                {
                    this.SetBack(false);
                    this.SetDetail(false);
                    this.SetPrint(false);
                    this.FirmaComboBox.Enabled = false;
                    this.ProtocolTransferAction.Enabled = this.mRequestGML57Controller.IsPrintable();
                    this.ReceiveDataAction.Enabled = this.mRequestGML57ListState.IsReceiveable();
                }
                else
                {
                    this.SetBack(false);
                    this.SetDetail(this.mRequestGML57Controller.IsValid());
                    this.SetPrint(this.mRequestGML57Controller.IsPrintable());
                    this.FirmaComboBox.Enabled = true;
                    this.ProtocolTransferAction.Enabled = false;
                    this.ReceiveDataAction.Enabled = false;
                }
            }
            else
            {
                this.SetBack(true);
                this.SetDetail(false);
                this.SetPrint(false);
                this.FirmaComboBox.Enabled = false;
                this.ProtocolTransferAction.Enabled = false;
                this.ReceiveDataAction.Enabled = false;
            }

            // Repaints the toolbar so the enabled states set above show at once.
            this.ClientToolBar.Refresh();
        }

        /// <summary>
        /// Returns null before Initialize and after the form is closed, since the field is cleared
        /// then.
        /// </summary>
        public override VDocumentController GetDocumentController()
        {
            VDocumentController result = this.mRequestGML57Controller;
            return result;
        }

        public override void SetActivePageIndex(int index)
        {
            this.VPageControlWithoutTabs.ActivePageIndex = index;
        }

        /// <summary>
        /// Reload acts only on the list page (outer index 0); the detail page is ignored. Sub-page
        /// 0 reloads the request list and sub-page 1 the advice list; any other sub-page index does
        /// nothing.
        /// </summary>
        public override void DoReload()
        {
            if (this.VPageControlWithoutTabs.ActivePageIndex != 0)
                return;
            switch (this.VRequestGML57ListFrame.VPageControl1.ActivePageIndex)
            {
                case 0:
                    this.mRequestGML57ListState.Load();
                    break;
                case 1:
                    this.mRequestGML57AdviceListState.Load();
                    break;
            }
        }

        /// <summary>
        /// Maps the page pair to a state: (0,0) gives the list state, (0,1) the advice list state,
        /// and outer index 1 the detail state whatever the sub-page. Unmatched indices keep the
        /// current state, but UpdateActions is still called.
        /// </summary>
        public void SetActiveState()
        {
            int listPageIndex;
            switch (this.VPageControlWithoutTabs.ActivePageIndex)
            {
                case 0:
                    listPageIndex = this.VRequestGML57ListFrame.VPageControl1.ActivePageIndex;
                    switch (listPageIndex)
                    {
                        case 0:
                            this.mRequestGML57Controller.SetState(this.mRequestGML57ListState);
                            break;
                        case 1:
                            this.mRequestGML57Controller.SetState(this.mRequestGML57AdviceListState);
                            break;
                    }

                    break;
                case 1:
                    this.mRequestGML57Controller.SetState(this.mRequestGML57DetailState);
                    break;
            }

            this.mRequestGML57Controller.UpdateActions();
        }

        /// <summary>
        /// With disposing true, the component container is released first and base.Dispose still
        /// runs in the finally block if that throws; with false only the base class is called.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.DisposeComponents();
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

        private void DisposeComponents()
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }

        /// <summary>
        /// Layout is suspended on every container while the controls are built and resumed at the
        /// end. Only the transfer and receive buttons get actions here; the other toolbar items are
        /// bound to null and rebound in the Load handler. The outer page control starts with
        /// DetailTabSheet selected, at index 1.
        /// </summary>
        private void InitializeComponent()
        {
            ToolStripItem[] vtemp1;
            ComponentResourceManager vtemp2 = null;
            ToolStripItem[] vtemp3 = null;
            vtemp1 = null;
            this.components = new Container();
            vtemp2 = new ComponentResourceManager(typeof(TVRequestGML57Form));
            this.BoStatusBar = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new ToolStripStatusLabel();
            this.FormTranslator = new TVTranslator();
            this.ToolbarTranslator = new TVTranslator();
            this.VHelpInfo1 = new TVHelpInfo(this.components);
            this.ClientToolBar = new TVToolBar();
            this.BackToolButton = new ToolStripButton();
            this.DetailToolButton = new ToolStripButton();
            this.ToolSeparator1 = new ToolStripSeparator();
            this.PrintButton = new ToolStripSplitButton();
            this.ToolButton8 = new ToolStripSeparator();
            this.FirstToolButton = new ToolStripButton();
            this.UpToolButton = new ToolStripButton();
            this.DownToolButton = new ToolStripButton();
            this.LastToolButton = new ToolStripButton();
            this.ToolButton3 = new ToolStripSeparator();
            this.ProtokollButton = new ToolStripButton();
            this.ToolButton2 = new ToolStripSeparator();
            this.FirmaComboBox = new TVCompanyComboBox();
            this.ToolButton4 = new ToolStripSeparator();
            this.ReloadToolButton = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.ProtocolTransferButton = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.ReceiveDataButton = new ToolStripButton();
            this.ProtocolTransferAction = new TTntAction();
            this.ReceiveDataAction = new TTntAction();
            this.sharedImageList11 = new SharedImageList1(this.components);
            this.BaseImageListSmall =
                ((SharedImageLists)this.sharedImageList11).NewImageList(this.components,
                    ((SharedImageList1)(object)this.sharedImageList11.GetSharedImageLists()).BaseImageListSmall);
            this.ActionList1 = new TTntActionList(this.components);
            this.DetailTabSheet = new TabPage();
            this.VRequestGML57DetailFrame = new TVRequestGML57DetailFrame();
            this.ListTabSheet = new TabPage();
            this.VRequestGML57ListFrame = new TVRequestGML57ListFrame();
            this.VPageControlWithoutTabs = new TVPageControlWithoutTabs();
            this.BoStatusBar.SuspendLayout();
            ((ISupportInitialize)this.FormTranslator).BeginInit();
            ((ISupportInitialize)this.ToolbarTranslator).BeginInit();
            this.ClientToolBar.SuspendLayout();
            ((ISupportInitialize)this.ActionList1).BeginInit();
            this.DetailTabSheet.SuspendLayout();
            this.ListTabSheet.SuspendLayout();
            this.VPageControlWithoutTabs.SuspendLayout();
            this.SuspendLayout();
            vtemp3 = new ToolStripItem[3];
            vtemp3[0] = this.toolStripStatusLabel1;
            vtemp3[1] = this.toolStripStatusLabel2;
            vtemp3[2] = this.toolStripStatusLabel3;
            this.BoStatusBar.Items.AddRange(vtemp3);
            this.BoStatusBar.Location = new Point(0, 310);
            this.BoStatusBar.Name = "BoStatusBar";
            this.BoStatusBar.Size = new Size(414, 24);
            this.BoStatusBar.TabIndex = 6;
            this.BoStatusBar.Tag = "950";
            this.ActionList1.SetAction(this.toolStripStatusLabel1, null);
            this.toolStripStatusLabel1.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel1.BorderStyle = Border3DStyle.Sunken;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new Size(87, 19);
            this.toolStripStatusLabel1.Text = "'Last changed'";
            this.ActionList1.SetAction(this.toolStripStatusLabel2, null);
            this.toolStripStatusLabel2.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel2.BorderStyle = Border3DStyle.Sunken;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new Size(156, 19);
            this.toolStripStatusLabel2.Spring = true;
            this.ActionList1.SetAction(this.toolStripStatusLabel3, null);
            this.toolStripStatusLabel3.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel3.BorderStyle = Border3DStyle.Sunken;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new Size(156, 19);
            this.toolStripStatusLabel3.Spring = true;
            this.FormTranslator.BackgroundImage =
                ((Image)(vtemp2.GetObject("FormTranslator.BackgroundImage")));
            this.FormTranslator.BackgroundImageLayout = ImageLayout.Center;
            this.FormTranslator.BorderStyle = BorderStyle.FixedSingle;
            this.FormTranslator.DifferentParent = null;
            this.FormTranslator.Location = new Point(100, 0);
            this.FormTranslator.MaximumSize = new Size(26, 26);
            this.FormTranslator.MinimumSize = new Size(26, 26);
            this.FormTranslator.Module = "PYRequestGML57";
            this.FormTranslator.Name = "FormTranslator";
            this.FormTranslator.ParentControl = this;
            this.FormTranslator.Size = new Size(26, 26);
            this.FormTranslator.TabIndex = 7;
            this.ToolbarTranslator.BackgroundImage =
                ((Image)(vtemp2.GetObject("ToolbarTranslator.BackgroundImage")));
            this.ToolbarTranslator.BackgroundImageLayout = ImageLayout.Center;
            this.ToolbarTranslator.BorderStyle = BorderStyle.FixedSingle;
            this.ToolbarTranslator.DifferentParent = "toolbar";
            this.ToolbarTranslator.Location = new Point(130, 0);
            this.ToolbarTranslator.MaximumSize = new Size(26, 26);
            this.ToolbarTranslator.MinimumSize = new Size(26, 26);
            this.ToolbarTranslator.Module = "base";
            this.ToolbarTranslator.Name = "ToolbarTranslator";
            this.ToolbarTranslator.ParentControl = this;
            this.ToolbarTranslator.Size = new Size(26, 26);
            this.ToolbarTranslator.TabIndex = 8;
            this.VHelpInfo1.BackgroundImage = ((Image)(vtemp2.GetObject("VHelpInfo1.BackgroundImage")));
            this.VHelpInfo1.BackgroundImageLayout = ImageLayout.Center;
            this.VHelpInfo1.BorderStyle = BorderStyle.FixedSingle;
            this.VHelpInfo1.HelpFile = "Personnel";
            this.VHelpInfo1.HelpPage = "RequestGML57";
            this.VHelpInfo1.Location = new Point(200, 0);
            this.VHelpInfo1.MaximumSize = new Size(26, 26);
            this.VHelpInfo1.MinimumSize = new Size(26, 26);
            this.VHelpInfo1.Name = "VHelpInfo1";
            this.VHelpInfo1.Size = new Size(26, 26);
            this.VHelpInfo1.TabIndex = 9;
            vtemp1 = new ToolStripItem[19];
            vtemp1[0] = this.BackToolButton;
            vtemp1[1] = this.DetailToolButton;
            vtemp1[2] = this.ToolSeparator1;
            vtemp1[3] = this.PrintButton;
            vtemp1[4] = this.ToolButton8;
            vtemp1[5] = this.FirstToolButton;
            vtemp1[6] = this.UpToolButton;
            vtemp1[7] = this.DownToolButton;
            vtemp1[8] = this.LastToolButton;
            vtemp1[9] = this.ToolButton3;
            vtemp1[10] = this.ProtokollButton;
            vtemp1[11] = this.ToolButton2;
            vtemp1[12] = this.FirmaComboBox;
            vtemp1[13] = this.ToolButton4;
            vtemp1[14] = this.ReloadToolButton;
            vtemp1[15] = this.toolStripSeparator1;
            vtemp1[16] = this.ProtocolTransferButton;
            vtemp1[17] = this.toolStripSeparator2;
            vtemp1[18] = this.ReceiveDataButton;
            this.ClientToolBar.Items.AddRange(vtemp1);
            this.ClientToolBar.LicensedButtons = ((List<String>)(vtemp2.GetObject("ClientToolBar.LicensedButtons")));
            this.ClientToolBar.Location = new Point(0, 0);
            this.ClientToolBar.Name = "ClientToolBar";
            this.ClientToolBar.RenderMode = ToolStripRenderMode.System;
            this.ClientToolBar.Size = new Size(414, 26);
            this.ClientToolBar.TabIndex = 10;
            this.ClientToolBar.Text = "ClientToolBar";
            this.ActionList1.SetAction(this.BackToolButton, null);
            this.BackToolButton.Name = "BackToolButton";
            this.BackToolButton.Size = new Size(36, 23);
            this.BackToolButton.Text = "Back";
            this.ActionList1.SetAction(this.DetailToolButton, null);
            this.DetailToolButton.Name = "DetailToolButton";
            this.DetailToolButton.Size = new Size(41, 23);
            this.DetailToolButton.Text = "Detail";
            this.ActionList1.SetAction(this.ToolSeparator1, null);
            this.ToolSeparator1.Name = "ToolSeparator1";
            this.ToolSeparator1.Size = new Size(6, 26);
            this.ActionList1.SetAction(this.PrintButton, null);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new Size(84, 23);
            this.PrintButton.Text = "PrintButton";
            this.ActionList1.SetAction(this.ToolButton8, null);
            this.ToolButton8.Name = "ToolButton8";
            this.ToolButton8.Size = new Size(6, 26);
            this.ActionList1.SetAction(this.FirstToolButton, null);
            this.FirstToolButton.Enabled = false;
            this.FirstToolButton.Name = "FirstToolButton";
            this.FirstToolButton.Size = new Size(23, 23);
            this.ActionList1.SetAction(this.UpToolButton, null);
            this.UpToolButton.Enabled = false;
            this.UpToolButton.Name = "UpToolButton";
            this.UpToolButton.Size = new Size(23, 23);
            this.ActionList1.SetAction(this.DownToolButton, null);
            this.DownToolButton.Enabled = false;
            this.DownToolButton.Name = "DownToolButton";
            this.DownToolButton.Size = new Size(23, 23);
            this.ActionList1.SetAction(this.LastToolButton, null);
            this.LastToolButton.Enabled = false;
            this.LastToolButton.Name = "LastToolButton";
            this.LastToolButton.Size = new Size(23, 23);
            this.ActionList1.SetAction(this.ToolButton3, null);
            this.ToolButton3.Name = "ToolButton3";
            this.ToolButton3.Size = new Size(6, 26);
            this.ToolButton3.Visible = false;
            this.ActionList1.SetAction(this.ProtokollButton, null);
            this.ProtokollButton.Name = "ProtokollButton";
            this.ProtokollButton.Size = new Size(59, 23);
            this.ProtokollButton.Text = "Protokoll";
            this.ProtokollButton.Visible = false;
            this.ActionList1.SetAction(this.ToolButton2, null);
            this.ToolButton2.Name = "ToolButton2";
            this.ToolButton2.Size = new Size(6, 26);
            this.ActionList1.SetAction(this.FirmaComboBox, null);
            this.FirmaComboBox.Name = "FirmaComboBox";
            this.FirmaComboBox.Size = new Size(192, 23);
            this.ActionList1.SetAction(this.ToolButton4, null);
            this.ToolButton4.Name = "ToolButton4";
            this.ToolButton4.Size = new Size(6, 26);
            this.ActionList1.SetAction(this.ReloadToolButton, null);
            this.ReloadToolButton.Name = "ReloadToolButton";
            this.ReloadToolButton.Size = new Size(23, 4);
            this.ActionList1.SetAction(this.toolStripSeparator1, null);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 26);
            this.ActionList1.SetAction(this.ProtocolTransferButton, this.ProtocolTransferAction);
            this.ProtocolTransferButton.Image = ((Image)(vtemp2.GetObject("ProtocolTransferButton.Image")));
            Color vtemp4 = Color.White;
            this.ProtocolTransferButton.ImageTransparentColor = vtemp4;
            this.ProtocolTransferButton.Name = "ProtocolTransferButton";
            this.ProtocolTransferButton.Size = new Size(128, 20);
            this.ProtocolTransferButton.Text = "Datenübermittlung";
            this.ProtocolTransferButton.ToolTipText = "Datenübermittlung";
            this.ActionList1.SetAction(this.toolStripSeparator2, null);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 26);
            this.ActionList1.SetAction(this.ReceiveDataButton, this.ReceiveDataAction);
            this.ReceiveDataButton.Image = ((Image)(vtemp2.GetObject("ReceiveDataButton.Image")));
            Color vtemp5 = Color.White;
            this.ReceiveDataButton.ImageTransparentColor = vtemp5;
            this.ReceiveDataButton.Name = "ReceiveDataButton";
            this.ReceiveDataButton.Size = new Size(119, 20);
            this.ReceiveDataButton.Text = "Datenübernahme";
            this.ReceiveDataButton.ToolTipText = "Datenübernahme";
            this.ProtocolTransferAction.Category = "";
            this.ProtocolTransferAction.Checked = false;
            this.ProtocolTransferAction.ID = "ProtocolTransferAction";
            this.ProtocolTransferAction.ImageIndex = 95;
            this.ProtocolTransferAction.ShortcutKeys = Keys.None;
            this.ProtocolTransferAction.Text = "Datenübermittlung";
            this.ProtocolTransferAction.ToolTipText = "Datenübermittlung";
            this.ProtocolTransferAction.Execute
                +=
                new EventHandler(this.ProtocolTransferAction_Execute);
            this.ReceiveDataAction.Category = "";
            this.ReceiveDataAction.Checked = false;
            this.ReceiveDataAction.ID = "DataInputAction";
            this.ReceiveDataAction.ImageIndex = 66;
            this.ReceiveDataAction.ShortcutKeys = Keys.None;
            this.ReceiveDataAction.Text = "Datenübernahme";
            this.ReceiveDataAction.ToolTipText = "Datenübernahme";
            this.ReceiveDataAction.Execute
                +=
                new EventHandler(this.ReceiveDataAction_Execute);
            this.ActionList1.ActionImages = this.BaseImageListSmall;
            this.ActionList1.Actions.Add(this.ProtocolTransferAction);
            this.ActionList1.Actions.Add(this.ReceiveDataAction);
            this.ActionList1.BackgroundImage = ((Image)(vtemp2.GetObject("ActionList1.BackgroundImage")));
            this.ActionList1.BackgroundImageLayout = ImageLayout.Center;
            this.ActionList1.Location = new Point(160, 0);
            this.ActionList1.MaximumSize = new Size(26, 26);
            this.ActionList1.MinimumSize = new Size(26, 26);
            this.ActionList1.Name = "ActionList1";
            this.ActionList1.Size = new Size(26, 26);
            this.ActionList1.TabIndex = 12;
            this.ActionList1.Visible = false;
            this.ActionList1.SetAction(this.DetailTabSheet, null);
            this.DetailTabSheet.Controls.Add(this.VRequestGML57DetailFrame);
            this.DetailTabSheet.ImageIndex = 1;
            this.DetailTabSheet.Location = new Point(4, 22);
            this.DetailTabSheet.Name = "DetailTabSheet";
            this.DetailTabSheet.Size = new Size(406, 258);
            this.DetailTabSheet.TabIndex = 1;
            this.VRequestGML57DetailFrame.AutoScroll = true;
            this.VRequestGML57DetailFrame.Dock = DockStyle.Fill;
            this.VRequestGML57DetailFrame.Location = new Point(0, 0);
            this.VRequestGML57DetailFrame.Name = "VRequestGML57DetailFrame";
            this.VRequestGML57DetailFrame.Size = new Size(406, 258);
            this.VRequestGML57DetailFrame.TabIndex = 0;
            this.ActionList1.SetAction(this.ListTabSheet, null);
            this.ListTabSheet.Controls.Add(this.VRequestGML57ListFrame);
            this.ListTabSheet.ImageIndex = 1;
            this.ListTabSheet.Location = new Point(4, 22);
            this.ListTabSheet.Name = "ListTabSheet";
            this.ListTabSheet.Size = new Size(406, 258);
            this.ListTabSheet.TabIndex = 0;
            this.VRequestGML57ListFrame.Dock = DockStyle.Fill;
            this.VRequestGML57ListFrame.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point,
                ((Byte)(0)));
            Color vtemp6 = SystemColors.ControlText;
            this.VRequestGML57ListFrame.ForeColor = vtemp6;
            this.VRequestGML57ListFrame.Location = new Point(0, 0);
            this.VRequestGML57ListFrame.Name = "VRequestGML57ListFrame";
            this.VRequestGML57ListFrame.Size = new Size(406, 258);
            this.VRequestGML57ListFrame.TabIndex = 0;
            this.VPageControlWithoutTabs.ActivePage = this.DetailTabSheet;
            this.VPageControlWithoutTabs.ActivePageIndex = 1;
            this.VPageControlWithoutTabs.Controls.Add(this.ListTabSheet);
            this.VPageControlWithoutTabs.Controls.Add(this.DetailTabSheet);
            this.VPageControlWithoutTabs.Dock = DockStyle.Fill;
            this.VPageControlWithoutTabs.Location = new Point(0, 26);
            this.VPageControlWithoutTabs.Multiline = true;
            this.VPageControlWithoutTabs.Name = "VPageControlWithoutTabs";
            this.VPageControlWithoutTabs.SelectedIndex = 0;
            this.VPageControlWithoutTabs.Size = new Size(414, 284);
            this.VPageControlWithoutTabs.TabIndex = 13;
            this.VPageControlWithoutTabs.TabStop = false;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            Color vtemp7 = SystemColors.Control;
            this.BackColor = vtemp7;
            this.Controls.Add(this.VPageControlWithoutTabs);
            this.Controls.Add(this.ClientToolBar);
            this.Controls.Add(this.BoStatusBar);
            this.Controls.Add(this.FormTranslator);
            this.Controls.Add(this.ToolbarTranslator);
            this.Controls.Add(this.ActionList1);
            this.Controls.Add(this.VHelpInfo1);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            Color vtemp8 = SystemColors.ControlText;
            this.ForeColor = vtemp8;
            this.ID = "VRequestGML57Form";
            this.Name = "TVRequestGML57Form";
            this.Text = "Anforderung GML 57 / Datenübernahme";
            this.FormClosed
                +=
                new FormClosedEventHandler(this.FormDestroy);
            this.FormClosing
                +=
                new FormClosingEventHandler(this.FormCloseQuery);
            this.Load
                +=
                new EventHandler(this.TVRequestGML57Form_Load);
            this.BoStatusBar.ResumeLayout(false);
            this.BoStatusBar.PerformLayout();
            ((ISupportInitialize)this.FormTranslator).EndInit();
            ((ISupportInitialize)this.ToolbarTranslator).EndInit();
            this.ClientToolBar.ResumeLayout(false);
            this.ClientToolBar.PerformLayout();
            ((ISupportInitialize)this.ActionList1).EndInit();
            this.DetailTabSheet.ResumeLayout(false);
            this.ListTabSheet.ResumeLayout(false);
            this.VPageControlWithoutTabs.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The first open form is used as the MDI parent and as the source of the icon and shared
        /// actions. The action list that owns that form's SaveAction is the one the toolbar buttons
        /// are bound through, so Back, Detail, Print, the four navigation buttons and Reload run
        /// that form's actions instead of actions on this form.
        /// </summary>
        private void TVRequestGML57Form_Load(object sender, EventArgs e)
        {
            TTntActionList vtemp1 = null;
            TTntAction vtemp2 = null;
            this.MdiParent = Application.OpenForms[0];

            this.Icon = Application.OpenForms[0].Icon;
            vtemp1 = null;
            vtemp2 = ((VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "SaveAction")));
            if (vtemp2 != null)
            {
                vtemp1 = ((TTntActionList)(object)(vtemp2.ActionList));
            }

            vtemp1.SetAction(this.BackToolButton,
                VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "BackAction"));
            vtemp1.SetAction(this.DetailToolButton,
                VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "DetailAction"));
            vtemp1.SetAction(this.PrintButton,
                VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "PrintAction"));
            vtemp1.SetAction(this.FirstToolButton,
                VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "FirstAction"));
            vtemp1.SetAction(this.UpToolButton,
                VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "PreviousAction"));
            vtemp1.SetAction(this.DownToolButton,
                VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "NextAction"));
            vtemp1.SetAction(this.LastToolButton,
                VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "LastAction"));
            vtemp1.SetAction(this.ReloadToolButton,
                VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "ReloadAction"));
        }

        /// <summary>
        /// The three states are disposed before the controller they hold, and the field is then
        /// cleared so UpdateVActions and GetDocumentController see null afterwards.
        /// </summary>
        private void FormDestroy(object sender, FormClosedEventArgs e)
        {
            IDisposable vtemp1, vtemp2, vtemp3;
            vtemp1 = this.mRequestGML57DetailState;
            if (vtemp1 != null)
            {
                vtemp1.Dispose();
            }

            vtemp2 = this.mRequestGML57ListState;
            if (vtemp2 != null)
            {
                vtemp2.Dispose();
            }

            vtemp3 = this.mRequestGML57AdviceListState;
            if (vtemp3 != null)
            {
                vtemp3.Dispose();
            }

            if (this.mRequestGML57Controller != null)
                this.mRequestGML57Controller.Dispose();
            this.mRequestGML57Controller = null;
        }

        /// <summary>
        /// The controller decides whether closing may proceed; a false result from OnClose cancels
        /// the close.
        /// </summary>
        private void FormCloseQuery(object sender, FormClosingEventArgs e)
        {
            e.Cancel = !this.mRequestGML57Controller.OnClose();
        }

        /// <summary>
        /// Both actions call the same Print; the value set just before it picks the function, 2
        /// here and 3 for data receipt. This action is enabled only on the request list sub-page
        /// when the controller reports the data as printable.
        /// </summary>
        private void ProtocolTransferAction_Execute(object sender, EventArgs e)
        {
            this.mRequestGML57Controller.SetPrintUserFunction(2); // Datenübermittlung
            this.mRequestGML57Controller.Print();
        }

        /// <summary>
        /// Enabled only on the request list sub-page when the list state reports IsReceiveable.
        /// </summary>
        private void ReceiveDataAction_Execute(object sender, EventArgs e)
        {
            this.mRequestGML57Controller.SetPrintUserFunction(3); // Datenübernahme
            this.mRequestGML57Controller.Print();
        }
    }
}
