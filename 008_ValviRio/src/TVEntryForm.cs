/*
 * Runs an MDI document that shows entry records in a list page and a detail page on a page control
 * without tabs. Initialize builds an EntryController, creates the list, detail, error-list and
 * MfA-list states, and links them so the controller can switch between list and detail.
 * UpdateVActions asks the controller which toolbar commands apply and enables or shows them to
 * match. On load, the toolbar buttons are bound to actions the MDI parent owns. Closing first asks
 * the controller for approval, then FormDestroy disposes the states and the controller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using VarCom10;

namespace ValviRio
{
	public class TVEntryForm : VarCom10.TVDocument
	{
		
		/// <summary>
		/// Set only in Initialize and cleared in FormDestroy, so it is null before and after that
		/// span; UpdateVActions tests it for null, FormCloseQuery does not.
		/// </summary>
		protected EntryController mEntryController = null;
		public EntryListState mEntryListState = null;
		public EntryDetailState mEntryDetailState = null;
		public EntryListState mEntryHistoryListState = null;
		public EntryDetailState mEntryHistoryDetailState = null;
		public EntryListState mEntryEffectiveListState = null;
		public EntryDetailState mEntryEffectiveDetailState = null;
		public EntryErrorListState mEntryErrorListState = null;
		public EntryMfAListState mEntryMfAListState = null;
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
		public System.Windows.Forms.StatusStrip BoStatusBar;
		public VarCom10.TTntActionList ActionList1;
		public VarCom10.TVTranslator VTranslator1_3;
		public VarCom10.TVTranslator ToolBarTranslator;
		public VarCom10.TVHelpInfo VHelpInfo1;
		public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
		public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
		public VarCom10.TVPageControlWithoutTabs VPageControlWithoutTabs1;
		public System.Windows.Forms.TabPage DetailTabSheet;
		public TVEntryDetailFrame ValviRioDetailFrame1;
		public System.Windows.Forms.TabPage ListTabSheet;
		public TVEntryListFrame ValviRioListFrame1;
		protected internal System.Windows.Forms.ImageList BaseImageListSmall;
		private VarCom10.SharedImageList1 sharedImageList11;
		public Burkovsky.Controls.TTntAction LicenceInfoAction;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		public System.Windows.Forms.ToolStripButton LicenceInfoToolButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		public System.Windows.Forms.ToolStripButton SuccessorToolButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		public Burkovsky.Controls.TTntAction SuccessorAction;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.ComponentModel.IContainer components;

        public TVEntryForm()
            : base()
		{
			// If InitializeComponent throws, success stays false and the finally block disposes
			// the half-built form before the exception leaves the constructor.
			bool success = false;
			try
			{
				InitializeComponent();
				success = true;
			}
			finally
			{
				if	(!success)
				{
					base.Dispose(true);
				} 
			} 
		}
					 
		public override void Initialize()
		{
            this.mEntryController = new EntryController(this);

			// Each field passed here is still null the first time Initialize runs, so these
			// constructors receive no earlier instance.
			mEntryErrorListState = new EntryErrorListState(this.ValviRioDetailFrame1.ValviRioErrorListFrame1, mEntryController, mEntryErrorListState);
			mEntryMfAListState = new EntryMfAListState(this.ValviRioDetailFrame1.ValviRioMfAListFrame1, mEntryController, mEntryMfAListState);
			// The list state must exist before the detail state, because the detail constructor
			// takes it.
			mEntryListState = new EntryListState(this.ValviRioListFrame1, mEntryController);
			mEntryDetailState = new EntryDetailState(this.ValviRioDetailFrame1, mEntryController, mEntryListState);
			mEntryDetailState.SetEntryErrorListState(mEntryErrorListState);
			mEntryDetailState.SetEntryMfAListState(mEntryMfAListState);

			// Registers both states, then links them: the list's NEXT_STATE leads to detail and
			// the detail's PREVIOUS_STATE leads back to the list.
			this.mEntryController.AddState(mEntryDetailState);
			this.mEntryController.AddState(mEntryListState);
			mEntryDetailState.SetNavigator(mEntryListState);
			mEntryListState.AddState(StateNavigation.NEXT_STATE, mEntryDetailState);
			mEntryDetailState.AddState(StateNavigation.PREVIOUS_STATE, mEntryListState);
			// Page indexes follow the order in which the tab sheets were added to
			// VPageControlWithoutTabs1: DetailTabSheet is index 0 and ListTabSheet is index 1.
			mEntryListState.SetPageIndex(1);
			mEntryDetailState.SetPageIndex(0);
			// Starting in the detail state matches the designer's ActivePageIndex of 0.
			this.mEntryController.SetState(mEntryDetailState);

			// Runs after the states are registered; the detail state is initialized last, once its
			// error and MfA list states are attached.
			mEntryController.InitCompanyComboBox(FirmaComboBox);
			mEntryDetailState.Initialize();
		}
		
		public override void UpdateVActions()
		{
			if	(this.mEntryController != null)
			{
				this.FirmaComboBox.Visible = this.mEntryController.IsCompanySelectionEnabled();
				this.ToolButton2.Visible = this.mEntryController.IsCompanySelectionEnabled();
				this.FirmaComboBox.Enabled = this.mEntryController.IsCompanySelectable();
				// The licence button, with its separator, is shown only while the caption equals the
				// text set in InitializeComponent; the successor ("Fortfahren") button only in a
				// derived entry document with its own caption, where BuildSuccessor has work to do.
				this.LicenceInfoToolButton.Visible = (this.Text  ==  "Mitarbeiter - Eintritt");
				this.toolStripSeparator2.Visible = (this.Text  ==  "Mitarbeiter - Eintritt");
				this.SuccessorToolButton.Visible = (this.Text  !=  "Mitarbeiter - Eintritt");
				this.toolStripSeparator3.Visible = (this.Text  !=  "Mitarbeiter - Eintritt");

				// Reload, Back and Detail are always disabled here. Next and Last are off on the
				// last item, and First and Previous on the first. For example, with a single item,
				// all four are disabled.
				SetReload(false);
				SetBack(false);
				SetDetail(false);
				SetNext(!this.mEntryController.IsLastItem());
				SetPrevious(!this.mEntryController.IsFirstItem());
				SetLast(!this.mEntryController.IsLastItem());
				SetFirst(!this.mEntryController.IsFirstItem());
				SetSave(this.mEntryController.IsSaveable());
				SetNew(this.mEntryController.IsCreateable());
				SetDelete(this.mEntryController.IsDeleteable());

				// Successor is allowed only while the detail state is current and the MfA tab is
				// the active page of the detail frame; otherwise it is forced off.
				if (mEntryDetailState.IsCurrentState() && this.ValviRioDetailFrame1.PageControl1.ActivePage == this.ValviRioDetailFrame1.MfATntTabSheet)
					this.SuccessorAction.Enabled = mEntryDetailState.IsSuccessorActionEnabled();
				else
					this.SuccessorAction.Enabled = false;

				// Repaints the toolbar so the visibility and enabled changes above show at once.
				ClientToolBar.Refresh();
			}
		}

		/// <summary>
		/// Index 0 shows the detail page and index 1 the list page, as set up in Initialize.
		/// </summary>
		public override void SetActivePageIndex(int index)
		{
			this.VPageControlWithoutTabs1.ActivePageIndex = index;
		}

		public override VarCom10.VDocumentController GetDocumentController()
		{
			// Returns null before Initialize and after FormDestroy.
			return this.mEntryController;
		}

		/// <summary>
		///Für Designerunterstützung benötigte Methode - Der Inhalt der Methode kann nicht
		///mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVEntryForm));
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
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.LicenceInfoToolButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.SuccessorToolButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
			this.BoStatusBar = new System.Windows.Forms.StatusStrip();
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.LicenceInfoAction = new Burkovsky.Controls.TTntAction();
			this.SuccessorAction = new Burkovsky.Controls.TTntAction();
			this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
			this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, this.sharedImageList11.GetSharedImageLists().BaseImageListSmall);
			this.DetailTabSheet = new System.Windows.Forms.TabPage();
			this.ValviRioDetailFrame1 = new ValviRio.TVEntryDetailFrame();
			this.ListTabSheet = new System.Windows.Forms.TabPage();
			this.ValviRioListFrame1 = new ValviRio.TVEntryListFrame();
			this.VTranslator1_3 = new VarCom10.TVTranslator();
			this.ToolBarTranslator = new VarCom10.TVTranslator();
			this.VHelpInfo1 = new VarCom10.TVHelpInfo(this.components);
			this.VPageControlWithoutTabs1 = new VarCom10.TVPageControlWithoutTabs();
			this.ClientToolBar.SuspendLayout();
			this.BoStatusBar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
			this.DetailTabSheet.SuspendLayout();
			this.ListTabSheet.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1_3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ToolBarTranslator)).BeginInit();
			this.VPageControlWithoutTabs1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ClientToolBar
			// 
			this.ClientToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.toolStripSeparator1,
            this.LicenceInfoToolButton,
            this.toolStripSeparator2,
            this.SuccessorToolButton,
            this.toolStripSeparator3});
			this.ClientToolBar.LicensedButtons = ((System.Collections.Generic.List<string>)(resources.GetObject("ClientToolBar.LicensedButtons")));
			this.ClientToolBar.Location = new System.Drawing.Point(0, 0);
			this.ClientToolBar.Name = "ClientToolBar";
			this.ClientToolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.ClientToolBar.Size = new System.Drawing.Size(414, 26);
			this.ClientToolBar.TabIndex = 0;
			this.ClientToolBar.Text = "ClientToolBar";
			// 
			// BackToolButton
			// 
			this.ActionList1.SetAction(this.BackToolButton, null);
			this.BackToolButton.Enabled = false;
			this.BackToolButton.Name = "BackToolButton";
			this.BackToolButton.Size = new System.Drawing.Size(36, 23);
			this.BackToolButton.Text = "Back";
			// 
			// DetailToolButton
			// 
			this.ActionList1.SetAction(this.DetailToolButton, null);
			this.DetailToolButton.Name = "DetailToolButton";
			this.DetailToolButton.Size = new System.Drawing.Size(23, 23);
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
			this.PrintButton.Size = new System.Drawing.Size(84, 19);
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
			this.FirstToolButton.Size = new System.Drawing.Size(23, 4);
			// 
			// UpToolButton
			// 
			this.ActionList1.SetAction(this.UpToolButton, null);
			this.UpToolButton.Enabled = false;
			this.UpToolButton.Name = "UpToolButton";
			this.UpToolButton.Size = new System.Drawing.Size(26, 19);
			this.UpToolButton.Text = "Up";
			// 
			// DownToolButton
			// 
			this.ActionList1.SetAction(this.DownToolButton, null);
			this.DownToolButton.Enabled = false;
			this.DownToolButton.Name = "DownToolButton";
			this.DownToolButton.Size = new System.Drawing.Size(42, 19);
			this.DownToolButton.Text = "Down";
			// 
			// LastToolButton
			// 
			this.ActionList1.SetAction(this.LastToolButton, null);
			this.LastToolButton.Name = "LastToolButton";
			this.LastToolButton.Size = new System.Drawing.Size(23, 4);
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
			this.FirmaComboBox.Size = new System.Drawing.Size(192, 23);
			// 
			// ToolButton4
			// 
			this.ActionList1.SetAction(this.ToolButton4, null);
			this.ToolButton4.Name = "ToolButton4";
			this.ToolButton4.Size = new System.Drawing.Size(6, 25);
			// 
			// ReloadToolButton
			// 
			this.ActionList1.SetAction(this.ReloadToolButton, null);
			this.ReloadToolButton.Name = "ReloadToolButton";
			this.ReloadToolButton.Size = new System.Drawing.Size(106, 19);
			this.ReloadToolButton.Text = "ReloadToolButton";
			// 
			// toolStripSeparator1
			// 
			this.ActionList1.SetAction(this.toolStripSeparator1, null);
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// LicenceInfoToolButton
			// 
			this.ActionList1.SetAction(this.LicenceInfoToolButton, this.LicenceInfoAction);
			this.LicenceInfoToolButton.Image = ((System.Drawing.Image)(resources.GetObject("LicenceInfoToolButton.Image")));
			this.LicenceInfoToolButton.ImageTransparentColor = System.Drawing.Color.White;
			this.LicenceInfoToolButton.Name = "LicenceInfoToolButton";
			this.LicenceInfoToolButton.Size = new System.Drawing.Size(195, 20);
			this.LicenceInfoToolButton.Text = "Mitarbeiterlizenzen-Information";
			this.LicenceInfoToolButton.ToolTipText = "Mitarbeiterlizenzen-Information";
			// 
			// toolStripSeparator2
			// 
			this.ActionList1.SetAction(this.toolStripSeparator2, null);
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 26);
			// 
			// SuccessorToolButton
			// 
			this.ActionList1.SetAction(this.SuccessorToolButton, this.SuccessorAction);
			this.SuccessorToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.SuccessorToolButton.Image = ((System.Drawing.Image)(resources.GetObject("SuccessorToolButton.Image")));
			this.SuccessorToolButton.ImageTransparentColor = System.Drawing.Color.White;
			this.SuccessorToolButton.Name = "SuccessorToolButton";
			this.SuccessorToolButton.Size = new System.Drawing.Size(23, 20);
			this.SuccessorToolButton.Text = "Fortfahren";
			this.SuccessorToolButton.ToolTipText = "Fortfahren";
			// 
			// toolStripSeparator3
			// 
			this.ActionList1.SetAction(this.toolStripSeparator3, null);
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 6);
			// 
			// toolStripStatusLabel1
			// 
			this.ActionList1.SetAction(this.toolStripStatusLabel1, null);
			this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.toolStripStatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(87, 19);
			this.toolStripStatusLabel1.Text = "\'Last changed\'";
			// 
			// toolStripStatusLabel2
			// 
			this.ActionList1.SetAction(this.toolStripStatusLabel2, null);
			this.toolStripStatusLabel2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.toolStripStatusLabel2.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			this.toolStripStatusLabel2.Size = new System.Drawing.Size(156, 19);
			this.toolStripStatusLabel2.Spring = true;
			// 
			// toolStripStatusLabel3
			// 
			this.ActionList1.SetAction(this.toolStripStatusLabel3, null);
			this.toolStripStatusLabel3.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.toolStripStatusLabel3.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
			this.toolStripStatusLabel3.Size = new System.Drawing.Size(156, 19);
			this.toolStripStatusLabel3.Spring = true;
			// 
			// BoStatusBar
			// 
			this.BoStatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3});
			this.BoStatusBar.Location = new System.Drawing.Point(0, 310);
			this.BoStatusBar.Name = "BoStatusBar";
			this.BoStatusBar.Size = new System.Drawing.Size(414, 24);
			this.BoStatusBar.TabIndex = 2;
			this.BoStatusBar.Tag = "950";
			// 
			// ActionList1
			// 
			this.ActionList1.ActionImages = this.BaseImageListSmall;
			this.ActionList1.Actions.Add(this.LicenceInfoAction);
			this.ActionList1.Actions.Add(this.SuccessorAction);
			this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
			this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ActionList1.Location = new System.Drawing.Point(732, 1);
			this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.Name = "ActionList1";
			this.ActionList1.Size = new System.Drawing.Size(26, 26);
			this.ActionList1.TabIndex = 3;
			this.ActionList1.Visible = false;
			// 
			// LicenceInfoAction
			// 
			this.LicenceInfoAction.Category = "";
			this.LicenceInfoAction.Checked = false;
			this.LicenceInfoAction.ID = "LicenceInfoAction";
			this.LicenceInfoAction.ImageIndex = 81;
			this.LicenceInfoAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.LicenceInfoAction.Text = "Mitarbeiterlizenzen-Information";
			this.LicenceInfoAction.ToolTipText = "Mitarbeiterlizenzen-Information";
			this.LicenceInfoAction.Execute += new System.EventHandler(this.LicenceInfoAction_Execute);
			// 
			// SuccessorAction
			// 
			this.SuccessorAction.Category = "";
			this.SuccessorAction.Checked = false;
			this.SuccessorAction.ID = "SuccessorAction";
			this.SuccessorAction.ImageIndex = 129;
			this.SuccessorAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.SuccessorAction.Text = "Fortfahren";
			this.SuccessorAction.ToolTipText = "Fortfahren";
			this.SuccessorAction.Execute += new System.EventHandler(this.SuccessorAction_Execute);
			// 
			// DetailTabSheet
			// 
			this.ActionList1.SetAction(this.DetailTabSheet, null);
			this.DetailTabSheet.Controls.Add(this.ValviRioDetailFrame1);
			this.DetailTabSheet.ImageIndex = 2;
			this.DetailTabSheet.Location = new System.Drawing.Point(4, 22);
			this.DetailTabSheet.Name = "DetailTabSheet";
			this.DetailTabSheet.Size = new System.Drawing.Size(406, 258);
			this.DetailTabSheet.TabIndex = 0;
			// 
			// ValviRioDetailFrame1
			// 
			this.ValviRioDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ValviRioDetailFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ValviRioDetailFrame1.Location = new System.Drawing.Point(0, 0);
			this.ValviRioDetailFrame1.Name = "ValviRioDetailFrame1";
			this.ValviRioDetailFrame1.Size = new System.Drawing.Size(406, 258);
			this.ValviRioDetailFrame1.TabIndex = 0;
			// 
			// ListTabSheet
			// 
			this.ActionList1.SetAction(this.ListTabSheet, null);
			this.ListTabSheet.Controls.Add(this.ValviRioListFrame1);
			this.ListTabSheet.ImageIndex = 1;
			this.ListTabSheet.Location = new System.Drawing.Point(4, 22);
			this.ListTabSheet.Name = "ListTabSheet";
			this.ListTabSheet.Size = new System.Drawing.Size(406, 258);
			this.ListTabSheet.TabIndex = 1;
			// 
			// ValviRioListFrame1
			// 
			this.ValviRioListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ValviRioListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ValviRioListFrame1.Location = new System.Drawing.Point(0, 0);
			this.ValviRioListFrame1.Name = "ValviRioListFrame1";
			this.ValviRioListFrame1.Size = new System.Drawing.Size(406, 258);
			this.ValviRioListFrame1.TabIndex = 0;
			// 
			// VTranslator1_3
			// 
			this.VTranslator1_3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1_3.BackgroundImage")));
			this.VTranslator1_3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.VTranslator1_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VTranslator1_3.DifferentParent = null;
			this.VTranslator1_3.Location = new System.Drawing.Point(10, 10);
			this.VTranslator1_3.MaximumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1_3.MinimumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1_3.Module = "PYEntry";
			this.VTranslator1_3.Name = "VTranslator1_3";
			this.VTranslator1_3.ParentControl = this;
			this.VTranslator1_3.Size = new System.Drawing.Size(26, 26);
			this.VTranslator1_3.TabIndex = 4;
			// 
			// ToolBarTranslator
			// 
			this.ToolBarTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ToolBarTranslator.BackgroundImage")));
			this.ToolBarTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ToolBarTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ToolBarTranslator.DifferentParent = "ToolBar";
			this.ToolBarTranslator.Location = new System.Drawing.Point(540, 4);
			this.ToolBarTranslator.MaximumSize = new System.Drawing.Size(26, 26);
			this.ToolBarTranslator.MinimumSize = new System.Drawing.Size(26, 26);
			this.ToolBarTranslator.Module = "base";
			this.ToolBarTranslator.Name = "ToolBarTranslator";
			this.ToolBarTranslator.ParentControl = this.ClientToolBar;
			this.ToolBarTranslator.Size = new System.Drawing.Size(26, 26);
			this.ToolBarTranslator.TabIndex = 5;
			// 
			// VHelpInfo1
			// 
			this.VHelpInfo1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VHelpInfo1.BackgroundImage")));
			this.VHelpInfo1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.VHelpInfo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VHelpInfo1.HelpFile = "Personnel";
			this.VHelpInfo1.HelpPage = "Entry";
			this.VHelpInfo1.Location = new System.Drawing.Point(128, 48);
			this.VHelpInfo1.MaximumSize = new System.Drawing.Size(26, 26);
			this.VHelpInfo1.MinimumSize = new System.Drawing.Size(26, 26);
			this.VHelpInfo1.Name = "VHelpInfo1";
			this.VHelpInfo1.Size = new System.Drawing.Size(26, 26);
			this.VHelpInfo1.TabIndex = 6;
			// 
			// VPageControlWithoutTabs1
			// 
			this.VPageControlWithoutTabs1.ActivePage = this.DetailTabSheet;
			this.VPageControlWithoutTabs1.ActivePageIndex = 0;
			this.VPageControlWithoutTabs1.Controls.Add(this.DetailTabSheet);
			this.VPageControlWithoutTabs1.Controls.Add(this.ListTabSheet);
			this.VPageControlWithoutTabs1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VPageControlWithoutTabs1.Location = new System.Drawing.Point(0, 26);
			this.VPageControlWithoutTabs1.Multiline = true;
			this.VPageControlWithoutTabs1.Name = "VPageControlWithoutTabs1";
			this.VPageControlWithoutTabs1.SelectedIndex = 0;
			this.VPageControlWithoutTabs1.Size = new System.Drawing.Size(414, 284);
			this.VPageControlWithoutTabs1.TabIndex = 7;
			this.VPageControlWithoutTabs1.TabStop = false;
			// 
			// TVEntryForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.VPageControlWithoutTabs1);
			this.Controls.Add(this.ClientToolBar);
			this.Controls.Add(this.BoStatusBar);
			this.Controls.Add(this.ActionList1);
			this.Controls.Add(this.VTranslator1_3);
			this.Controls.Add(this.ToolBarTranslator);
			this.Controls.Add(this.VHelpInfo1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ID = "ValviRioForm";
			this.Location = new System.Drawing.Point(234, 164);
			this.Name = "TVEntryForm";
			this.Tag = "1000";
			this.Text = "Mitarbeiter - Eintritt";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDestroy);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCloseQuery);
			this.Load += new System.EventHandler(this.TVEntryForm_Load);
			this.ClientToolBar.ResumeLayout(false);
			this.ClientToolBar.PerformLayout();
			this.BoStatusBar.ResumeLayout(false);
			this.BoStatusBar.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
			this.DetailTabSheet.ResumeLayout(false);
			this.ListTabSheet.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1_3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ToolBarTranslator)).EndInit();
			this.VPageControlWithoutTabs1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}				

		/// <summary>
		///Verwendete Ressourcen bereinigen.
		/// </summary>
		private void FormDestroy(object Sender, FormClosedEventArgs e)
		{
			// The field is cleared before anything is disposed, so UpdateVActions, which tests the
			// field, does nothing while teardown runs. The states are disposed before the
			// controller they were built with.
			VarCom10.VDocumentController mEntryController = this.mEntryController; 
			this.mEntryController = null;
			if	(mEntryErrorListState != null)
				mEntryErrorListState.Dispose();
			if	(mEntryMfAListState != null)
				mEntryMfAListState.Dispose();
			if	(mEntryDetailState != null)
				mEntryDetailState.Dispose();
			if	(mEntryListState != null)
				mEntryListState.Dispose();
			if	(mEntryController != null)
				mEntryController.Dispose();
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose( bool disposing ) 
		{
			if( disposing )
			{
				// The try/finally makes base.Dispose run even if disposing the component container
				// throws.
				try
				{
					if	(components != null) 
					{
						components.Dispose();
					}
				}
				finally
				{
					base.Dispose( disposing );
				}
			}
			else
			{
				// When not disposing, only the base class is called and the managed component
				// container is left alone.
				base.Dispose( disposing );
			}
		}

		private void FormCloseQuery(object Sender, FormClosingEventArgs e)
		{
			// When OnClose returns false, Cancel becomes true and the form stays open.
			e.Cancel = !this.mEntryController.OnClose();
		}

		private void TVEntryForm_Load(object sender, EventArgs e)
		{
			// The action list that owns the MDI parent's SaveAction is used to bind every toolbar
			// button to the parent's action of the matching name.
			VarCom10.TTntActionList l_letterActionList = null;
			Burkovsky.Controls.TTntAction action1 = VarCom10.NetHelpers.FindActionByName(this.MdiParent, "SaveAction");
			if	(action1  !=  null)
				l_letterActionList = (VarCom10.TTntActionList)action1.ActionList;

			l_letterActionList.SetAction(SaveButton, VarCom10.NetHelpers.FindActionByName(this.MdiParent, "SaveAction"));
			l_letterActionList.SetAction(BackToolButton, VarCom10.NetHelpers.FindActionByName(this.MdiParent, "BackAction"));
			l_letterActionList.SetAction(DetailToolButton, VarCom10.NetHelpers.FindActionByName(this.MdiParent, "DetailAction"));
			l_letterActionList.SetAction(NewButton, VarCom10.NetHelpers.FindActionByName(this.MdiParent, "NewAction"));
			l_letterActionList.SetAction(DeleteButton, VarCom10.NetHelpers.FindActionByName(this.MdiParent, "DeleteAction"));
			l_letterActionList.SetAction(PrintButton, VarCom10.NetHelpers.FindActionByName(this.MdiParent, "PrintAction"));
			l_letterActionList.SetAction(FirstToolButton, VarCom10.NetHelpers.FindActionByName(this.MdiParent, "FirstAction"));
			// The Up button is bound to PreviousAction and the Down button to NextAction.
			l_letterActionList.SetAction(UpToolButton, VarCom10.NetHelpers.FindActionByName(this.MdiParent, "PreviousAction"));
			l_letterActionList.SetAction(DownToolButton, VarCom10.NetHelpers.FindActionByName(this.MdiParent, "NextAction"));
			l_letterActionList.SetAction(LastToolButton, VarCom10.NetHelpers.FindActionByName(this.MdiParent, "LastAction"));
			l_letterActionList.SetAction(ReloadToolButton, VarCom10.NetHelpers.FindActionByName(this.MdiParent, "ReloadAction"));
		}

		private void LicenceInfoAction_Execute(object sender, EventArgs e)
		{
			// The licence information is supplied by the detail state.
			this.mEntryDetailState.GetLicenceInfo();
		}

		private void SuccessorAction_Execute(object sender, EventArgs e)
		{
			// The successor record is built by the detail state; UpdateVActions enables this
			// action only on the MfA tab.
			this.mEntryDetailState.BuildSuccessor();
		}
	}
}
