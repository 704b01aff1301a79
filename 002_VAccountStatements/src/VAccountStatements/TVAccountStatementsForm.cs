/*
 * Runs an account statements window inside a main form that acts as its MDI parent, with a list
 * page and a detail page held in a page control that shows no tabs. Initialize builds one
 * controller and two states (list and detail), links them as next and previous state of each
 * other, gives them page indexes 0 and 1, and starts in the list state. UpdateVActions copies the
 * controller's answers onto the inherited toolbar setters. On Load the toolbar buttons are bound
 * to actions looked up by name on the first open form. Closing asks the controller for permission,
 * and a closed form disposes the detail state, the list state and then the controller.
 */
using Burkovsky.Controls;
using ForwardSoftware.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using VarCom10;

namespace VAccountStatements
{
	public class TVAccountStatementsForm : TVDocument
	{
		public AccountStatementsListState mAccountStatementsListState;
		public AccountStatementsDetailState mAccountStatementsDetailState;
		public TVToolBar ClientToolBar;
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
		public TVCompanyComboBox FirmaComboBox;
		public ToolStripSeparator ToolButton4;
		public ToolStripButton ReloadToolButton;
		public TVPageControlWithoutTabs VPageControlWithoutTabs1;
		public TabPage ListTabSheet;
		public TVAccountStatementsListFrame VAccountStatementsListFrame1;
		public TabPage DetailTabSheet;
		public TVAccountStatementsDetailFrame VAccountStatementsDetailFrame1;
		public StatusStrip BoStatusBar;
		public TTntActionList ActionList1;
		public TVTranslator FormTranslator;
		public TVTranslator ToolbarTranslator;
		public TVHelpInfo VHelpInfo1;
		public ToolStripStatusLabel toolStripStatusLabel3;
		public ToolStripStatusLabel toolStripStatusLabel2;
		public ToolStripStatusLabel toolStripStatusLabel1;
		/// <summary>
		/// Created in Initialize and set back to null in FormDestroy, so it is null before
		/// Initialize and after the form has closed.
		/// </summary>
		private AccountStatementsController mAccountStatementsController;
		/// <summary>
		/// Only the typed constructor sets this; after the parameterless constructor it keeps the
		/// enum's default value, which Initialize still passes to both states.
		/// </summary>
		private InformationWrapper.AccountStatementsFormTypeEnum mType;
		private SharedImageList1 sharedImageList11;
		protected internal ImageList BaseImageListSmall;
		private System.ComponentModel.IContainer components;

		public TVAccountStatementsForm(InformationWrapper.AccountStatementsFormTypeEnum type)
		{
			mType = type;
			// If InitializeComponent throws, the flag stays false and base.Dispose(true) runs
			// before the exception leaves the constructor.
			bool initializationHasSucceeded = false;
			try
			{
				InitializeComponent();
				initializationHasSucceeded = true;
			}
			finally
			{
				if (!initializationHasSucceeded)
				{
					base.Dispose(true);
				}
			}
		}

		public TVAccountStatementsForm()
		{
			bool initializationHasSucceeded = false;
			try
			{
				InitializeComponent();
				initializationHasSucceeded = true;
			}
			finally
			{
				if (!initializationHasSucceeded)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Returns null until Initialize has run and again after FormDestroy.
		/// </summary>
		public override VDocumentController GetDocumentController()
		{
			return mAccountStatementsController;
		}

		/// <summary>
		/// Must run after construction, because the states wrap the list and detail frames that
		/// InitializeComponent creates. The controller comes first since both states take it. The
		/// detail state gets the list state twice, as a constructor argument and as its navigator.
		/// Page indexes 0 and 1 match the order in which ListTabSheet and DetailTabSheet were added
		/// to the page control.
		/// </summary>
		public override void Initialize()
		{
			mAccountStatementsController = new AccountStatementsController(this);
			mAccountStatementsListState = new AccountStatementsListState(VAccountStatementsListFrame1, mAccountStatementsController);
			mAccountStatementsDetailState = new AccountStatementsDetailState(VAccountStatementsDetailFrame1, mAccountStatementsController, mAccountStatementsListState);
			this.mAccountStatementsController.AddState(this.mAccountStatementsListState);
			this.mAccountStatementsController.AddState(this.mAccountStatementsDetailState);
			this.mAccountStatementsDetailState.SetNavigator(this.mAccountStatementsListState);
			this.mAccountStatementsListState.AddState(StateNavigation.NEXT_STATE, this.mAccountStatementsDetailState);
			this.mAccountStatementsDetailState.AddState(StateNavigation.PREVIOUS_STATE, this.mAccountStatementsListState);
			this.mAccountStatementsListState.SetPageIndex(0);
			this.mAccountStatementsDetailState.SetPageIndex(1);
			this.VAccountStatementsListFrame1.SetState(this.mAccountStatementsListState);
			this.VAccountStatementsDetailFrame1.SetState(this.mAccountStatementsDetailState);
			// Only the separator ToolButton2 is removed here; the combo box stays in the toolbar
			// and UpdateVActions hides it through the same IsCompanySelectionEnabled check.
			if (!this.mAccountStatementsController.IsCompanySelectionEnabled())
			{
				this.ClientToolBar.Items.Remove(this.ToolButton2);
			}
			else
			{
				this.mAccountStatementsController.InitCompanyComboBox(this.FirmaComboBox);
			}
			this.mAccountStatementsListState.SetType(mType);
			this.mAccountStatementsDetailState.SetType(mType);
			// The list state is made current last, after both states have their type.
			this.mAccountStatementsController.SetState(this.mAccountStatementsListState);
		}

		/// <summary>
		/// The null check covers calls before Initialize and after FormDestroy. Next and Last both
		/// depend on IsLastItem, and Previous and First both depend on IsFirstItem, so on the last
		/// record Next and Last are disabled together.
		/// </summary>
		public override void UpdateVActions()
		{
			if (this.mAccountStatementsController != null)
			{
				this.FirmaComboBox.Visible = this.mAccountStatementsController.IsCompanySelectionEnabled();
				this.FirmaComboBox.Enabled = this.mAccountStatementsController.IsCompanySelectable();
				base.SetReload(this.mAccountStatementsController.IsReloadable());
				base.SetBack(this.mAccountStatementsController.IsStateEnabled(StateNavigation.PREVIOUS_STATE));
				base.SetDetail(this.mAccountStatementsController.IsStateEnabled(StateNavigation.NEXT_STATE));
				base.SetNext(!this.mAccountStatementsController.IsLastItem());
				base.SetPrevious(!this.mAccountStatementsController.IsFirstItem());
				base.SetLast(!this.mAccountStatementsController.IsLastItem());
				base.SetFirst(!this.mAccountStatementsController.IsFirstItem());
				base.SetSave(this.mAccountStatementsController.IsSaveable());
				base.SetNew(this.mAccountStatementsController.IsCreateable());
				base.SetDelete(this.mAccountStatementsController.IsDeleteable());
				base.SetPrint(this.mAccountStatementsController.IsPrintable());
			}
		}

		/// <summary>
		/// Index 0 shows ListTabSheet and index 1 shows DetailTabSheet, matching the values given
		/// to SetPageIndex.
		/// </summary>
		public override void SetActivePageIndex(int index)
		{
			this.VPageControlWithoutTabs1.ActivePageIndex = index;
		}

		/// <summary>
		/// Printing always goes through the detail state, even while the list is shown; a detail
		/// state that is not current is initialized before PrintAReport.
		/// </summary>
		public override void DoPrint()
		{
			if (this.mAccountStatementsDetailState != null)
			{
				if (!this.mAccountStatementsDetailState.IsCurrentState())
				{
					this.mAccountStatementsDetailState.Initialize();
				}
				this.mAccountStatementsDetailState.PrintAReport();
			}
		}

		/// <summary>
		/// The detail state, which holds a reference to the list state, is disposed first and the
		/// controller last; nulling the controller makes UpdateVActions do nothing afterwards.
		/// </summary>
		private void FormDestroy(object Sender, FormClosedEventArgs e)
		{
			if (this.mAccountStatementsDetailState != null)
			{
				this.mAccountStatementsDetailState.Dispose();
			}
			if (this.mAccountStatementsListState != null)
			{
				this.mAccountStatementsListState.Dispose();
			}
			if (this.mAccountStatementsController != null)
			{
				this.mAccountStatementsController.Dispose();
			}
			this.mAccountStatementsController = null;
		}

		/// <summary>
		/// A false result from OnClose cancels the close, and FormDestroy then does not run.
		/// </summary>
		private void FormCloseQuery(object Sender, FormClosingEventArgs e)
		{
			bool v_btmp_canclose = this.mAccountStatementsController.OnClose();
			e.Cancel = !v_btmp_canclose;
		}

		/// <summary>
		/// Skipped at design time. Application.OpenForms[0] serves as MDI parent, icon source and
		/// the form on which each action is found by name; all the buttons are bound through the
		/// action list that owns SaveAction.
		/// </summary>
		private void TVAccountStatementsForm_Load(object sender, EventArgs e)
		{
			if (!base.DesignMode && !NetHelpers.Designing())
			{
				base.MdiParent = Application.OpenForms[0];
				base.Icon = Application.OpenForms[0].Icon;
				TTntActionList tActionList = null;
				TTntAction tAction = NetHelpers.FindActionByName(Application.OpenForms[0], "SaveAction");
				if (tAction != null)
				{
					tActionList = (TTntActionList)(object)tAction.ActionList;
				}
				tActionList.SetAction(this.SaveButton, NetHelpers.FindActionByName(Application.OpenForms[0], "SaveAction"));
				tActionList.SetAction(this.BackToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "BackAction"));
				tActionList.SetAction(this.DetailToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "DetailAction"));
				tActionList.SetAction(this.NewButton, NetHelpers.FindActionByName(Application.OpenForms[0], "NewAction"));
				tActionList.SetAction(this.DeleteButton, NetHelpers.FindActionByName(Application.OpenForms[0], "DeleteAction"));
				tActionList.SetAction(this.PrintButton, NetHelpers.FindActionByName(Application.OpenForms[0], "PrintAction"));
				tActionList.SetAction(this.FirstToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "FirstAction"));
				tActionList.SetAction(this.UpToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "PreviousAction"));
				tActionList.SetAction(this.DownToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "NextAction"));
				tActionList.SetAction(this.LastToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "LastAction"));
				tActionList.SetAction(this.ReloadToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "ReloadAction"));
				// Runs only after the buttons have been rebound to the main form's actions.
				this.VAccountStatementsDetailFrame1.PageControl.InitializeOriginalState();
			}
		}

		/// <summary>
		/// Each toolbar item is first bound to a null action in ActionList1 and rebound in the Load
		/// handler. Layout stays suspended until every child is configured. ToolButton3 and
		/// ProtokollButton start hidden. The handlers for FormClosing, FormClosed and Load are
		/// attached here.
		/// </summary>
		private void InitializeComponent()
		{
ToolStripItem[] toolbutton_array;
System.ComponentModel.ComponentResourceManager resources = null;
toolbutton_array=null;
this.components=new System.ComponentModel.Container();
resources = new System.ComponentModel.ComponentResourceManager(typeof(TVAccountStatementsForm));
this.ClientToolBar=new TVToolBar();
this.BackToolButton=new ToolStripButton();
this.DetailToolButton=new ToolStripButton();
this.ToolButton1=new ToolStripSeparator();
this.NewButton=new ToolStripSplitButton();
this.SaveButton=new ToolStripButton();
this.DeleteButton=new ToolStripButton();
this.ToolButton7=new ToolStripSeparator();
this.PrintButton=new ToolStripSplitButton();
this.ToolButton8=new ToolStripSeparator();
this.FirstToolButton=new ToolStripButton();
this.UpToolButton=new ToolStripButton();
this.DownToolButton=new ToolStripButton();
this.LastToolButton=new ToolStripButton();
this.ToolButton3=new ToolStripSeparator();
this.ProtokollButton=new ToolStripButton();
this.ToolButton2=new ToolStripSeparator();
this.FirmaComboBox=new TVCompanyComboBox();
this.ToolButton4=new ToolStripSeparator();
this.ReloadToolButton=new ToolStripButton();
this.VPageControlWithoutTabs1=new TVPageControlWithoutTabs();
this.ListTabSheet=new TabPage();
this.VAccountStatementsListFrame1=new TVAccountStatementsListFrame();
this.DetailTabSheet=new TabPage();
this.VAccountStatementsDetailFrame1=new TVAccountStatementsDetailFrame();
this.toolStripStatusLabel1=new ToolStripStatusLabel();
this.toolStripStatusLabel2=new ToolStripStatusLabel();
this.toolStripStatusLabel3=new ToolStripStatusLabel();
this.BoStatusBar=new StatusStrip();
this.ActionList1=new TTntActionList(this.components);
this.sharedImageList11=new SharedImageList1(this.components);
this.BaseImageListSmall=((SharedImageLists)(this.sharedImageList11)).NewImageList(this.components , ((SharedImageList1)(this.sharedImageList11.GetSharedImageLists())).BaseImageListSmall );
this.FormTranslator=new TVTranslator();
this.ToolbarTranslator=new TVTranslator();
this.VHelpInfo1=new TVHelpInfo(this.components);
this.ClientToolBar.SuspendLayout();
this.VPageControlWithoutTabs1.SuspendLayout();
this.ListTabSheet.SuspendLayout();
this.DetailTabSheet.SuspendLayout();
this.BoStatusBar.SuspendLayout();
((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.FormTranslator)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.ToolbarTranslator)).BeginInit();
this.SuspendLayout();
// 
// ClientToolBar
// 
toolbutton_array=new System.Windows.Forms.ToolStripItem[19]
	{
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
	this.ReloadToolButton};
this.ClientToolBar.Items.AddRange(toolbutton_array);
this.ClientToolBar.LicensedButtons=((System.Collections.Generic.List<System.String>)(resources.GetObject("ClientToolBar.LicensedButtons")));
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
this.ProtokollButton.Size = new System.Drawing.Size(59, 23);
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
this.ToolButton4.Size = new System.Drawing.Size(6, 25);

// 
// ReloadToolButton
// 
this.ActionList1.SetAction(this.ReloadToolButton, null);
this.ReloadToolButton.Name = "ReloadToolButton";
this.ReloadToolButton.Size = new System.Drawing.Size(47, 19);
this.ReloadToolButton.Text = "Reload";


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
this.ActionList1.SetAction(this.ListTabSheet, null);
this.ListTabSheet.Controls.Add(this.VAccountStatementsListFrame1);
this.ListTabSheet.ImageIndex = 1;
this.ListTabSheet.Location = new System.Drawing.Point(4, 22);
this.ListTabSheet.Name = "ListTabSheet";
this.ListTabSheet.Size = new System.Drawing.Size(792, 524);
this.ListTabSheet.TabIndex = 0;

// 
// VAccountStatementsListFrame1
// 
this.VAccountStatementsListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
this.VAccountStatementsListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
this.VAccountStatementsListFrame1.Location = new System.Drawing.Point(0, 0);
this.VAccountStatementsListFrame1.Name = "VAccountStatementsListFrame1";
this.VAccountStatementsListFrame1.Size = new System.Drawing.Size(792, 524);
this.VAccountStatementsListFrame1.TabIndex = 0;

// 
// DetailTabSheet
// 
this.ActionList1.SetAction(this.DetailTabSheet, null);
this.DetailTabSheet.Controls.Add(this.VAccountStatementsDetailFrame1);
this.DetailTabSheet.ImageIndex = 1;
this.DetailTabSheet.Location = new System.Drawing.Point(4, 22);
this.DetailTabSheet.Name = "DetailTabSheet";
this.DetailTabSheet.Size = new System.Drawing.Size(884, 590);
this.DetailTabSheet.TabIndex = 1;

// 
// VAccountStatementsDetailFrame1
// 
this.VAccountStatementsDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
this.VAccountStatementsDetailFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
this.VAccountStatementsDetailFrame1.Location = new System.Drawing.Point(0, 0);
this.VAccountStatementsDetailFrame1.Name = "VAccountStatementsDetailFrame1";
this.VAccountStatementsDetailFrame1.Size = new System.Drawing.Size(884, 590);
this.VAccountStatementsDetailFrame1.TabIndex = 0;

// 
// toolStripStatusLabel1
// 
this.ActionList1.SetAction(this.toolStripStatusLabel1, null);
this.toolStripStatusLabel1.BorderSides =  ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(System.Windows.Forms.ToolStripStatusLabelBorderSides.Top | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom));
this.toolStripStatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
this.toolStripStatusLabel1.Size = new System.Drawing.Size(87, 19);
this.toolStripStatusLabel1.Text = "\'Last changed\'";

// 
// toolStripStatusLabel2
// 
this.ActionList1.SetAction(this.toolStripStatusLabel2, null);
this.toolStripStatusLabel2.BorderSides =  ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(System.Windows.Forms.ToolStripStatusLabelBorderSides.Top | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom));
this.toolStripStatusLabel2.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
this.toolStripStatusLabel2.Size = new System.Drawing.Size(349, 19);
this.toolStripStatusLabel2.Spring = true;

// 
// toolStripStatusLabel3
// 
this.ActionList1.SetAction(this.toolStripStatusLabel3, null);
this.toolStripStatusLabel3.BorderSides =  ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(System.Windows.Forms.ToolStripStatusLabelBorderSides.Top | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom));
this.toolStripStatusLabel3.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
this.toolStripStatusLabel3.Size = new System.Drawing.Size(349, 19);
this.toolStripStatusLabel3.Spring = true;


toolbutton_array=new System.Windows.Forms.ToolStripItem[3]
	{
	this.toolStripStatusLabel1,
	this.toolStripStatusLabel2,
	this.toolStripStatusLabel3};
this.BoStatusBar.Items.AddRange(toolbutton_array);
this.BoStatusBar.Location = new System.Drawing.Point(0, 576);
this.BoStatusBar.Name = "BoStatusBar";
this.BoStatusBar.Size = new System.Drawing.Size(800, 24);
this.BoStatusBar.TabIndex = 2;
this.BoStatusBar.Tag = "950";

// 
// FormTranslator
// 
this.FormTranslator.BackgroundImage=((System.Drawing.Image)(resources.GetObject("FormTranslator.BackgroundImage")));
this.FormTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
this.FormTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.FormTranslator.DifferentParent = null;
this.FormTranslator.Location = new System.Drawing.Point(10, 10);
this.FormTranslator.MaximumSize = new System.Drawing.Size(26, 26);
this.FormTranslator.MinimumSize = new System.Drawing.Size(26, 26);
this.FormTranslator.Module = "VAccountStatementsForm";
this.FormTranslator.Name = "FormTranslator";
this.FormTranslator.ParentControl = this;
this.FormTranslator.Size = new System.Drawing.Size(26, 26);
this.FormTranslator.TabIndex = 4;

// 
// ToolbarTranslator
// 
this.ToolbarTranslator.BackgroundImage=((System.Drawing.Image)(resources.GetObject("ToolbarTranslator.BackgroundImage")));
this.ToolbarTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
this.ToolbarTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.ToolbarTranslator.DifferentParent = "toolbar";
this.ToolbarTranslator.Location = new System.Drawing.Point(10, 10);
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
this.VHelpInfo1.BackgroundImage=((System.Drawing.Image)(resources.GetObject("VHelpInfo1.BackgroundImage")));
this.VHelpInfo1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
this.VHelpInfo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.VHelpInfo1.HelpFile = "Accounting";
this.VHelpInfo1.HelpPage = "AccountStatements";
this.VHelpInfo1.Location = new System.Drawing.Point(112, 80);
this.VHelpInfo1.MaximumSize = new System.Drawing.Size(26, 26);
this.VHelpInfo1.MinimumSize = new System.Drawing.Size(26, 26);
this.VHelpInfo1.Name = "VHelpInfo1";
this.VHelpInfo1.Size = new System.Drawing.Size(26, 26);
this.VHelpInfo1.TabIndex = 6;

// 
// TVAccountStatementsForm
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
this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
this.ForeColor = System.Drawing.SystemColors.ControlText;
this.ID = "VAccountStatementsForm";
this.Location = new System.Drawing.Point(224, 165);
this.MinimumSize = new System.Drawing.Size(800, 600);
this.Name = "TVAccountStatementsForm";
this.Size = new System.Drawing.Size(800, 600);
this.Tag = "1000";
this.Text = "AccountStatements";
this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDestroy);
this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCloseQuery);
this.Load += new System.EventHandler(this.TVAccountStatementsForm_Load);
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
this.ResumeLayout(false);
this.PerformLayout();
}

		/// <summary>
		/// When disposing is true the components container is released first, and the finally block
		/// still calls base.Dispose(true) if that throws; when disposing is false only the base
		/// class is called.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					if (this.components != null)
					{
						((IDisposable)this.components).Dispose();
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
