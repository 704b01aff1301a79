/*
 * Hosts a ledger document as a child window with five pages in a page control without tabs: the
 * ledger list, the ledger detail, the account list, the account detail and a protocol panel. Each
 * page's frame is bound to a state object, and all five states are registered with one controller.
 * Initialize builds the states, links them by navigation direction and page index, and makes the
 * list state current. UpdateVActions then asks the controller which toolbar actions apply. The
 * Load handler binds the generic toolbar buttons to same-named actions found on the first open
 * form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using VarCom10;

namespace Nomledger
{
	/// <summary>
	/// Zusammenfassung für TVNominalLedgerForm.
	/// </summary>
	public class TVNominalLedgerForm: VarCom10.TVDocument
	{
		/// <summary>
		/// The four ledger states and the protocol state are created together in Initialize. Each
		/// is paired with one frame and one page index there.
		/// </summary>
		public NominalLedgerListState mNominalLedgerListState;
		public NominalLedgerDetailState mNominalLedgerDetailState;
		public NominalLedgerAccountListState mNominalLedgerAccountListState;
		public NominalLedgerAccountDetailState mNominalLedgerAccountDetailState;
		/// <summary>
		/// Null until Initialize runs and again after FormDestroy. UpdateVActions checks for this
		/// null before doing anything.
		/// </summary>
		public NominalLedgerController mNominalLedgerController;
		/// <summary>
		/// Declared as ProtocolEntryListState but assigned a ProtocolNLAccountListStateOne.
		/// UpdateVActions casts it to CallbackListStateBase to read the stop-action flag.
		/// </summary>
		public VFrameworkComponents.ProtocolEntryListState mProtocolState;
		public VarCom10.TVToolBar ClientToolBar;
		public System.Windows.Forms.ToolStripButton BackToolButton;
		public System.Windows.Forms.ToolStripButton DetailToolButton;
		public System.Windows.Forms.ToolStripSeparator ToolButton1;
		public System.Windows.Forms.ToolStripSplitButton NewButton;
		public System.Windows.Forms.ToolStripButton SaveButton;
		public System.Windows.Forms.ToolStripButton DeleteButton;
		public System.Windows.Forms.ToolStripSeparator ToolButton6;
		public System.Windows.Forms.ToolStripSplitButton PrintButton;
		public System.Windows.Forms.ToolStripSeparator ToolButton10;
		public System.Windows.Forms.ToolStripButton FirstToolButton;
		public System.Windows.Forms.ToolStripButton UpToolButton;
		public System.Windows.Forms.ToolStripButton DownToolButton;
		public System.Windows.Forms.ToolStripButton LastToolButton;
		public System.Windows.Forms.ToolStripSeparator ToolButton2;
		public VarCom10.TVCompanyComboBox FirmaComboBox;
		public System.Windows.Forms.ToolStripSeparator ToolButton5;
		public System.Windows.Forms.ToolStripButton ProtokollButton;
		public System.Windows.Forms.ToolStripSeparator ToolButton7;
		public System.Windows.Forms.ToolStripButton ReloadToolButton;
		public System.Windows.Forms.ToolStripButton ToolButton9;
		public System.Windows.Forms.ToolStripSeparator ToolButton3;
		public System.Windows.Forms.ToolStripButton ToolButton4;
		public VarCom10.TVPageControlWithoutTabs VPageControlWithoutTabs1;
		public System.Windows.Forms.TabPage DetailTabSheet;
		public TVNominalLedgerListFrame VNominalLedgerListFrame1;
		public System.Windows.Forms.TabPage TabSheet1;
		public TVNominalLedgerDetailFrame VNominalLedgerDetailFrame1;
		public System.Windows.Forms.TabPage TabSheet2;
		public TVNominalLedgerAccountListFrame VNominalLedgerAccountListFrame1;
		public System.Windows.Forms.TabPage TabSheet3;
		public TNominalLedgerAccountDetailPanel VNominalLedgerAccountDetailFrame1;
		public System.Windows.Forms.TabPage TabSheet4;
		public VFrameworkComponents.TVProtocolPanel VProtocolPanel1;
		public System.Windows.Forms.StatusStrip BoStatusBar;
		public VarCom10.TTntActionList ActionList1;
		public Burkovsky.Controls.TTntAction LedgerAction;
		public Burkovsky.Controls.TTntAction ProtocolAction;
		public Burkovsky.Controls.TTntAction StopProtocolAction;
		public VarCom10.TVTranslator Translator;
		public VarCom10.TVTranslator ToolbarTranslator;
		public VarCom10.TVHelpInfo VHelpInfo1;
		public System.Windows.Forms.MenuStrip ExtraMenu;
		public System.Windows.Forms.ToolStripMenuItem Extra;
		public System.Windows.Forms.ToolStripMenuItem Protocol1;
		public System.Windows.Forms.ToolStripMenuItem ChartOfAccountsMenuItem;
		public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
		public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
		public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		/// <summary>
		/// InitializeComponent builds BaseImageListSmall from this shared list and makes it
		/// ActionList1.ActionImages. The actions' ImageIndex values (36, 39, 42) refer to images in
		/// that list.
		/// </summary>
		private SharedImageList1 sharedImageList11;
		protected internal System.Windows.Forms.ImageList BaseImageListSmall;
		private System.ComponentModel.IContainer components;

		public TVNominalLedgerForm()
		{
			// Stays false only if InitializeComponent or the size code throws. In that case the
			// finally block disposes the half-built form before the exception leaves the
			// constructor.
			bool InitializingOwner=false;
			try
			{
				//
				// Erforderlich für die Windows Form-Designerunterstützung
				//
				InitializeComponent();
				// In design mode the constructor returns before touching MinimumSize. The flag is
				// set first so the finally block does not dispose the form.
				if (this.DesignMode)
				{
					InitializingOwner=true;
					return;
				}

				if (NetHelpers.Designing() )
				{
					InitializingOwner=true;
					return;
				}
			   // Size is a struct, so it is copied, changed and assigned back. Copying the current
			   // Height and Width into it stops the user from shrinking the window below its
			   // designed size.
			   System.Drawing.Size lMinimumSize=MinimumSize;
			   lMinimumSize.Height=Height;
			   lMinimumSize.Width=Width;
			   MinimumSize=lMinimumSize;
				InitializingOwner=true;
			}
			finally
			{
				if (!InitializingOwner)
					Dispose(true);
			}
		}

		/// <summary>
		/// Returns the same controller that Initialize creates, so callers get null before
		/// Initialize and after the form is closed.
		/// </summary>
		public override VDocumentController GetDocumentController()
		{
			VDocumentController result;
			result=mNominalLedgerController;
			return result;
		}

		/// <summary>
		/// The controller is built first because every state constructor takes it. Each detail
		/// state also receives the list state it belongs to, so the list states must exist before
		/// the detail states.
		/// </summary>
		public override void Initialize()
		{
			mNominalLedgerController=new NominalLedgerController(this);
			mNominalLedgerListState=new NominalLedgerListState(VNominalLedgerListFrame1,mNominalLedgerController);
			mNominalLedgerDetailState=new NominalLedgerDetailState(VNominalLedgerDetailFrame1,mNominalLedgerController,mNominalLedgerListState);
			mNominalLedgerAccountListState=new NominalLedgerAccountListState(VNominalLedgerAccountListFrame1,mNominalLedgerController,mNominalLedgerListState);
			mNominalLedgerAccountDetailState=new NominalLedgerAccountDetailState(VNominalLedgerAccountDetailFrame1,mNominalLedgerController,mNominalLedgerAccountListState);
			// VProtocolPanel1.ObjectClass is set to "NLAccount" in InitializeComponent, so this
			// line relies on the constructor having run first.
			mProtocolState=new ProtocolNLAccountListStateOne(VProtocolPanel1,mNominalLedgerController,mNominalLedgerAccountListState,VProtocolPanel1.ObjectClass);
			mNominalLedgerController.AddState(mNominalLedgerListState);
			mNominalLedgerController.AddState(mNominalLedgerDetailState);
			mNominalLedgerController.AddState(mNominalLedgerAccountListState);
			mNominalLedgerController.AddState(mNominalLedgerAccountDetailState);
			mNominalLedgerController.AddState(mProtocolState);
			//Pointer for View in Detail State
			mNominalLedgerDetailState.SetNavigator(mNominalLedgerListState);
			mNominalLedgerAccountDetailState.SetNavigator(mNominalLedgerAccountListState);
			mProtocolState.SetNavigator(mNominalLedgerListState);
			// Construct Navigation Directions
			mNominalLedgerListState.AddState(StateNavigation.NEXT_STATE,mNominalLedgerDetailState);
			mNominalLedgerListState.AddState(StateNavigation.LEDGER_STATE,mNominalLedgerAccountListState);
			mNominalLedgerDetailState.AddState(StateNavigation.LEDGER_STATE,mNominalLedgerAccountListState);
			mNominalLedgerDetailState.AddState(StateNavigation.PREVIOUS_STATE,mNominalLedgerListState);
			mNominalLedgerDetailState.AddState(StateNavigation.NEXT_STATE,mNominalLedgerAccountListState);
			mNominalLedgerAccountListState.AddState(StateNavigation.PREVIOUS_STATE,mNominalLedgerDetailState);
			mNominalLedgerAccountListState.AddState(StateNavigation.NEXT_STATE,mNominalLedgerAccountDetailState);
			mNominalLedgerAccountDetailState.AddState(StateNavigation.PREVIOUS_STATE,mNominalLedgerAccountListState);
			mNominalLedgerAccountListState.AddState(StateNavigation.PROTOCOL_STATE, mProtocolState) ;
			mNominalLedgerAccountDetailState.AddState(StateNavigation.PROTOCOL_STATE, mProtocolState) ;
			mProtocolState.AddState(StateNavigation.PREVIOUS_STATE,mNominalLedgerDetailState);
			//Page Number
			mNominalLedgerListState.SetPageIndex(0);
			mNominalLedgerDetailState.SetPageIndex(1);
			mNominalLedgerAccountListState.SetPageIndex(2);
			mNominalLedgerAccountDetailState.SetPageIndex(3);
			mProtocolState.SetPageIndex(4);
			//Connecting States
			VNominalLedgerListFrame1.SetState(mNominalLedgerListState);
			VNominalLedgerDetailFrame1.SetState(mNominalLedgerDetailState);
			VNominalLedgerAccountListFrame1.SetState(mNominalLedgerAccountListState);
			VNominalLedgerAccountDetailFrame1.SetState(mNominalLedgerAccountDetailState);
			// Initialisiert Combobox reintragen
			mNominalLedgerController.InitCompanyComboBox(FirmaComboBox);
			mNominalLedgerController.SetState(mNominalLedgerListState);
			VProtocolPanel1.SetState(mProtocolState) ;
		}

		/// <summary>
		/// Sets each toolbar action from the controller's answers for its current state.
		/// </summary>
		public override void UpdateVActions()
		{
			if (mNominalLedgerController != null)
			{
				FirmaComboBox.Visible=mNominalLedgerController.IsCompanySelectionEnabled();
				FirmaComboBox.Enabled=mNominalLedgerController.IsCompanySelectable();
				LedgerAction.Enabled=mNominalLedgerController.IsStateEnabled(StateNavigation.LEDGER_STATE);
				SetBack(mNominalLedgerController.IsStateEnabled(StateNavigation.PREVIOUS_STATE));
				SetDetail(mNominalLedgerController.IsStateEnabled(StateNavigation.NEXT_STATE));
				// Next and Last are enabled unless the current item is the last; Previous and
				// First unless it is the first. If the controller reports a single item as both
				// first and last, all four are disabled.
				SetNext(!mNominalLedgerController.IsLastItem());
				SetPrevious(!mNominalLedgerController.IsFirstItem());
				SetLast(!mNominalLedgerController.IsLastItem());
				SetFirst(!mNominalLedgerController.IsFirstItem());
				SetSave(mNominalLedgerController.IsSaveable());
				SetNew(mNominalLedgerController.IsCreateable());
				SetDelete(mNominalLedgerController.IsDeleteable());
				SetReload(mNominalLedgerController.IsReloadable());
				// Protocol needs the state transition to be available and the controller to report
				// a valid record.
				ProtocolAction.Enabled = mNominalLedgerController.IsStateEnabled(StateNavigation.PROTOCOL_STATE) && mNominalLedgerController.IsValid() ;
				StopProtocolAction.Enabled = ((CallbackListStateBase<FrameworkWrapper.ProtocolEntry, FrameworkWrapper.ProtocolEntryCallback, EmptyData>) mProtocolState).IsStopActionEnabled() ;
			}
		}

		/// <summary>
		/// Receives the page indexes assigned by SetPageIndex in Initialize (0 to 4).
		/// </summary>
		public override void  SetActivePageIndex(int index)
		{
			VPageControlWithoutTabs1.ActivePageIndex=index;
		}

		/// <summary>
		/// Disposes the container holding ActionList1, VHelpInfo1 and the shared image list before
		/// the base dispose. The finally block still runs the base dispose if that throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					if (components != null)
						components.Dispose();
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

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert
		/// werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVNominalLedgerForm));
			this.ClientToolBar = new VarCom10.TVToolBar();
			this.BackToolButton = new System.Windows.Forms.ToolStripButton();
			this.DetailToolButton = new System.Windows.Forms.ToolStripButton();
			this.ToolButton1 = new System.Windows.Forms.ToolStripSeparator();
			this.NewButton = new System.Windows.Forms.ToolStripSplitButton();
			this.SaveButton = new System.Windows.Forms.ToolStripButton();
			this.DeleteButton = new System.Windows.Forms.ToolStripButton();
			this.ToolButton6 = new System.Windows.Forms.ToolStripSeparator();
			this.PrintButton = new System.Windows.Forms.ToolStripSplitButton();
			this.ToolButton10 = new System.Windows.Forms.ToolStripSeparator();
			this.FirstToolButton = new System.Windows.Forms.ToolStripButton();
			this.UpToolButton = new System.Windows.Forms.ToolStripButton();
			this.DownToolButton = new System.Windows.Forms.ToolStripButton();
			this.LastToolButton = new System.Windows.Forms.ToolStripButton();
			this.ToolButton2 = new System.Windows.Forms.ToolStripSeparator();
			this.FirmaComboBox = new VarCom10.TVCompanyComboBox();
			this.ToolButton5 = new System.Windows.Forms.ToolStripSeparator();
			this.ProtokollButton = new System.Windows.Forms.ToolStripButton();
			this.ToolButton7 = new System.Windows.Forms.ToolStripSeparator();
			this.ReloadToolButton = new System.Windows.Forms.ToolStripButton();
			this.ToolButton9 = new System.Windows.Forms.ToolStripButton();
			this.ToolButton3 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolButton4 = new System.Windows.Forms.ToolStripButton();
			this.VPageControlWithoutTabs1 = new VarCom10.TVPageControlWithoutTabs();
			this.DetailTabSheet = new System.Windows.Forms.TabPage();
			this.VNominalLedgerListFrame1 = new TVNominalLedgerListFrame();
			this.TabSheet1 = new System.Windows.Forms.TabPage();
			this.VNominalLedgerDetailFrame1 = new TVNominalLedgerDetailFrame();
			this.TabSheet2 = new System.Windows.Forms.TabPage();
			this.VNominalLedgerAccountListFrame1 = new TVNominalLedgerAccountListFrame();
			this.TabSheet3 = new System.Windows.Forms.TabPage();
			this.VNominalLedgerAccountDetailFrame1 = new TNominalLedgerAccountDetailPanel();
			this.TabSheet4 = new System.Windows.Forms.TabPage();
			this.VProtocolPanel1 = new VFrameworkComponents.TVProtocolPanel();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
			this.BoStatusBar = new System.Windows.Forms.StatusStrip();
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.ProtocolAction = new Burkovsky.Controls.TTntAction();
			this.StopProtocolAction = new Burkovsky.Controls.TTntAction();
			this.LedgerAction = new Burkovsky.Controls.TTntAction();
			this.Protocol1 = new System.Windows.Forms.ToolStripMenuItem();
			this.ChartOfAccountsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.Extra = new System.Windows.Forms.ToolStripMenuItem();
			this.Translator = new VarCom10.TVTranslator();
			this.ToolbarTranslator = new VarCom10.TVTranslator();
			this.VHelpInfo1 = new VarCom10.TVHelpInfo(this.components);
			this.ExtraMenu = new System.Windows.Forms.MenuStrip();
			this.ClientToolBar.SuspendLayout();
			this.VPageControlWithoutTabs1.SuspendLayout();
			this.DetailTabSheet.SuspendLayout();
			this.TabSheet1.SuspendLayout();
			this.TabSheet2.SuspendLayout();
			this.TabSheet3.SuspendLayout();
			this.TabSheet4.SuspendLayout();
			this.BoStatusBar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Translator)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ToolbarTranslator)).BeginInit();
			this.SuspendLayout();
			// 
			// sharedImageList11
			// 
			this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
			this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, ((VarCom10.SharedImageList1)this.sharedImageList11.GetSharedImageLists()).BaseImageListSmall); 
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
            this.ToolButton6,
            this.PrintButton,
            this.ToolButton10,
            this.FirstToolButton,
            this.UpToolButton,
            this.DownToolButton,
            this.LastToolButton,
            this.ToolButton2,
            this.FirmaComboBox,
            this.ToolButton5,
            this.ProtokollButton,
            this.ToolButton7,
            this.ReloadToolButton,
            this.ToolButton9,
            this.ToolButton3,
            this.ToolButton4});
			this.ClientToolBar.LicensedButtons = ((System.Collections.Generic.List<string>)(resources.GetObject("ClientToolBar.LicensedButtons")));
			this.ClientToolBar.Location = new System.Drawing.Point(0, 0);
			this.ClientToolBar.Name = "ClientToolBar";
			this.ClientToolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.ClientToolBar.Size = new System.Drawing.Size(792, 26);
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
			this.DetailToolButton.ToolTipText = "Detail";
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
			// ToolButton6
			// 
			this.ActionList1.SetAction(this.ToolButton6, null);
			this.ToolButton6.Name = "ToolButton6";
			this.ToolButton6.Size = new System.Drawing.Size(6, 26);
			// 
			// PrintButton
			// 
			this.ActionList1.SetAction(this.PrintButton, null);
			this.PrintButton.Name = "PrintButton";
			this.PrintButton.Size = new System.Drawing.Size(84, 23);
			this.PrintButton.Text = "PrintButton";
			// 
			// ToolButton10
			// 
			this.ActionList1.SetAction(this.ToolButton10, null);
			this.ToolButton10.Name = "ToolButton10";
			this.ToolButton10.Size = new System.Drawing.Size(6, 26);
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
			this.UpToolButton.Size = new System.Drawing.Size(56, 23);
			this.UpToolButton.Text = "Previous";
			this.UpToolButton.ToolTipText = "Previous";
			// 
			// DownToolButton
			// 
			this.ActionList1.SetAction(this.DownToolButton, null);
			this.DownToolButton.Name = "DownToolButton";
			this.DownToolButton.Size = new System.Drawing.Size(35, 23);
			this.DownToolButton.Text = "Next";
			this.DownToolButton.ToolTipText = "Next";
			// 
			// LastToolButton
			// 
			this.ActionList1.SetAction(this.LastToolButton, null);
			this.LastToolButton.Name = "LastToolButton";
			this.LastToolButton.Size = new System.Drawing.Size(32, 23);
			this.LastToolButton.Text = "Last";
			this.LastToolButton.ToolTipText = "Last";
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
			// ToolButton5
			// 
			this.ActionList1.SetAction(this.ToolButton5, null);
			this.ToolButton5.Name = "ToolButton5";
			this.ToolButton5.Size = new System.Drawing.Size(6, 26);
			// 
			// ProtokollButton
			// 
			this.ActionList1.SetAction(this.ProtokollButton, this.ProtocolAction);
			this.ProtokollButton.Image = ((System.Drawing.Image)(resources.GetObject("ProtokollButton.Image")));
			this.ProtokollButton.ImageTransparentColor = System.Drawing.Color.White;
			this.ProtokollButton.Name = "ProtokollButton";
			this.ProtokollButton.Size = new System.Drawing.Size(72, 20);
			this.ProtokollButton.Text = "Protocol";
			this.ProtokollButton.ToolTipText = " Protocol";
			// 
			// ToolButton7
			// 
			this.ActionList1.SetAction(this.ToolButton7, null);
			this.ToolButton7.Name = "ToolButton7";
			this.ToolButton7.Size = new System.Drawing.Size(6, 29);
			// 
			// ReloadToolButton
			// 
			this.ActionList1.SetAction(this.ReloadToolButton, null);
			this.ReloadToolButton.Name = "ReloadToolButton";
			this.ReloadToolButton.Size = new System.Drawing.Size(82, 19);
			this.ReloadToolButton.Text = "ReloadAction";
			// 
			// ToolButton9
			// 
			this.ActionList1.SetAction(this.ToolButton9, this.StopProtocolAction);
			this.ToolButton9.Image = ((System.Drawing.Image)(resources.GetObject("ToolButton9.Image")));
			this.ToolButton9.ImageTransparentColor = System.Drawing.Color.White;
			this.ToolButton9.Name = "ToolButton9";
			this.ToolButton9.Size = new System.Drawing.Size(99, 20);
			this.ToolButton9.Text = "Stop Protocol";
			this.ToolButton9.ToolTipText = " Stop Fetching Protocol Data";
			// 
			// ToolButton3
			// 
			this.ActionList1.SetAction(this.ToolButton3, null);
			this.ToolButton3.Name = "ToolButton3";
			this.ToolButton3.Size = new System.Drawing.Size(6, 6);
			// 
			// ToolButton4
			// 
			this.ActionList1.SetAction(this.ToolButton4, this.LedgerAction);
			this.ToolButton4.Image = ((System.Drawing.Image)(resources.GetObject("ToolButton4.Image")));
			this.ToolButton4.ImageTransparentColor = System.Drawing.Color.White;
			this.ToolButton4.Name = "ToolButton4";
			this.ToolButton4.Size = new System.Drawing.Size(63, 20);
			this.ToolButton4.Text = "Ledger";
			this.ToolButton4.ToolTipText = "Show the Nominal Ledger Items in a Tree-View.";
			// 
			// VPageControlWithoutTabs1
			// 
			this.VPageControlWithoutTabs1.ActivePage = this.DetailTabSheet;
			this.VPageControlWithoutTabs1.ActivePageIndex = 0;
			this.VPageControlWithoutTabs1.Controls.Add(this.DetailTabSheet);
			this.VPageControlWithoutTabs1.Controls.Add(this.TabSheet1);
			this.VPageControlWithoutTabs1.Controls.Add(this.TabSheet2);
			this.VPageControlWithoutTabs1.Controls.Add(this.TabSheet3);
			this.VPageControlWithoutTabs1.Controls.Add(this.TabSheet4);
			this.VPageControlWithoutTabs1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VPageControlWithoutTabs1.Location = new System.Drawing.Point(0, 26);
			this.VPageControlWithoutTabs1.Multiline = true;
			this.VPageControlWithoutTabs1.Name = "VPageControlWithoutTabs1";
			this.VPageControlWithoutTabs1.SelectedIndex = 0;
			this.VPageControlWithoutTabs1.Size = new System.Drawing.Size(792, 517);
			this.VPageControlWithoutTabs1.TabIndex = 1;
			this.VPageControlWithoutTabs1.TabStop = false;
			// 
			// DetailTabSheet
			// 
			this.ActionList1.SetAction(this.DetailTabSheet, null);
			this.DetailTabSheet.Controls.Add(this.VNominalLedgerListFrame1);
			this.DetailTabSheet.ImageIndex = 1;
			this.DetailTabSheet.Location = new System.Drawing.Point(4, 22);
			this.DetailTabSheet.Name = "DetailTabSheet";
			this.DetailTabSheet.Size = new System.Drawing.Size(784, 491);
			this.DetailTabSheet.TabIndex = 0;
			// 
			// VNominalLedgerListFrame1
			// 
			this.VNominalLedgerListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VNominalLedgerListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.VNominalLedgerListFrame1.Location = new System.Drawing.Point(0, 0);
			this.VNominalLedgerListFrame1.Name = "VNominalLedgerListFrame1";
			this.VNominalLedgerListFrame1.Size = new System.Drawing.Size(784, 491);
			this.VNominalLedgerListFrame1.TabIndex = 0;
			this.VNominalLedgerListFrame1.Tag = "6023";
			// 
			// TabSheet1
			// 
			this.ActionList1.SetAction(this.TabSheet1, null);
			this.TabSheet1.Controls.Add(this.VNominalLedgerDetailFrame1);
			this.TabSheet1.ImageIndex = 1;
			this.TabSheet1.Location = new System.Drawing.Point(4, 22);
			this.TabSheet1.Name = "TabSheet1";
			this.TabSheet1.Size = new System.Drawing.Size(784, 491);
			this.TabSheet1.TabIndex = 1;
			// 
			// VNominalLedgerDetailFrame1
			// 
			this.VNominalLedgerDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VNominalLedgerDetailFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.VNominalLedgerDetailFrame1.Location = new System.Drawing.Point(0, 0);
			this.VNominalLedgerDetailFrame1.Name = "VNominalLedgerDetailFrame1";
			this.VNominalLedgerDetailFrame1.Size = new System.Drawing.Size(784, 491);
			this.VNominalLedgerDetailFrame1.TabIndex = 0;
			this.VNominalLedgerDetailFrame1.Tag = "6025";
			this.VNominalLedgerDetailFrame1.Load += new System.EventHandler(this.VNominalLedgerDetailFrame1_Load);
			// 
			// TabSheet2
			// 
			this.ActionList1.SetAction(this.TabSheet2, null);
			this.TabSheet2.Controls.Add(this.VNominalLedgerAccountListFrame1);
			this.TabSheet2.ImageIndex = 2;
			this.TabSheet2.Location = new System.Drawing.Point(4, 22);
			this.TabSheet2.Name = "TabSheet2";
			this.TabSheet2.Size = new System.Drawing.Size(784, 491);
			this.TabSheet2.TabIndex = 2;
			// 
			// VNominalLedgerAccountListFrame1
			// 
			this.VNominalLedgerAccountListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VNominalLedgerAccountListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.VNominalLedgerAccountListFrame1.Location = new System.Drawing.Point(0, 0);
			this.VNominalLedgerAccountListFrame1.Name = "VNominalLedgerAccountListFrame1";
			this.VNominalLedgerAccountListFrame1.Size = new System.Drawing.Size(784, 491);
			this.VNominalLedgerAccountListFrame1.TabIndex = 0;
			// 
			// TabSheet3
			// 
			this.ActionList1.SetAction(this.TabSheet3, null);
			this.TabSheet3.Controls.Add(this.VNominalLedgerAccountDetailFrame1);
			this.TabSheet3.ImageIndex = 3;
			this.TabSheet3.Location = new System.Drawing.Point(4, 22);
			this.TabSheet3.Name = "TabSheet3";
			this.TabSheet3.Size = new System.Drawing.Size(784, 491);
			this.TabSheet3.TabIndex = 3;
			// 
			// VNominalLedgerAccountDetailFrame1
			// 
			this.VNominalLedgerAccountDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VNominalLedgerAccountDetailFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.VNominalLedgerAccountDetailFrame1.Location = new System.Drawing.Point(0, 0);
			this.VNominalLedgerAccountDetailFrame1.Name = "VNominalLedgerAccountDetailFrame1";
			this.VNominalLedgerAccountDetailFrame1.Size = new System.Drawing.Size(784, 491);
			this.VNominalLedgerAccountDetailFrame1.TabIndex = 0;
			// 
			// TabSheet4
			// 
			this.ActionList1.SetAction(this.TabSheet4, null);
			this.TabSheet4.Controls.Add(this.VProtocolPanel1);
			this.TabSheet4.ImageIndex = 4;
			this.TabSheet4.Location = new System.Drawing.Point(4, 22);
			this.TabSheet4.Name = "TabSheet4";
			this.TabSheet4.Size = new System.Drawing.Size(784, 491);
			this.TabSheet4.TabIndex = 4;
			// 
			// VProtocolPanel1
			// 
			this.VProtocolPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VProtocolPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.VProtocolPanel1.Location = new System.Drawing.Point(0, 0);
			this.VProtocolPanel1.Name = "VProtocolPanel1";
			this.VProtocolPanel1.ObjectClass = "NLAccount";
			this.VProtocolPanel1.Size = new System.Drawing.Size(784, 491);
			this.VProtocolPanel1.TabIndex = 0;
			// 
			// toolStripStatusLabel1
			// 
			this.ActionList1.SetAction(this.toolStripStatusLabel1, null);
			this.toolStripStatusLabel1.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Top | (System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | (System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)))));
			this.toolStripStatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(87, 19);
			this.toolStripStatusLabel1.Text = "\'Last changed\'";
			// 
			// toolStripStatusLabel2
			// 
			this.ActionList1.SetAction(this.toolStripStatusLabel2, null);
			this.toolStripStatusLabel2.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Top | (System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | (System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)))));
			this.toolStripStatusLabel2.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			this.toolStripStatusLabel2.Size = new System.Drawing.Size(345, 19);
			this.toolStripStatusLabel2.Spring = true;
			// 
			// toolStripStatusLabel3
			// 
			this.ActionList1.SetAction(this.toolStripStatusLabel3, null);
			this.toolStripStatusLabel3.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Top | (System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | (System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)))));
			this.toolStripStatusLabel3.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
			this.toolStripStatusLabel3.Size = new System.Drawing.Size(345, 19);
			this.toolStripStatusLabel3.Spring = true;
			// 
			// BoStatusBar
			// 
			this.BoStatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3});
			this.BoStatusBar.Location = new System.Drawing.Point(0, 543);
			this.BoStatusBar.Name = "BoStatusBar";
			this.BoStatusBar.Size = new System.Drawing.Size(792, 24);
			this.BoStatusBar.TabIndex = 2;
			this.BoStatusBar.Tag = "950";
			// 
			// ActionList1
			//             
			this.ActionList1.ActionImages = this.BaseImageListSmall;
			this.ActionList1.Actions.Add(this.ProtocolAction);
			this.ActionList1.Actions.Add(this.StopProtocolAction);
			this.ActionList1.Actions.Add(this.LedgerAction);
			this.ActionList1.Actions.Add(this.LedgerAction);
			this.ActionList1.Actions.Add(this.ProtocolAction);
			this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
			this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ActionList1.Location = new System.Drawing.Point(10, 10);
			this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.Name = "ActionList1";
			this.ActionList1.Size = new System.Drawing.Size(26, 26);
			this.ActionList1.TabIndex = 3;
			this.ActionList1.Visible = false;
			// 
			// ProtocolAction
			// 
			this.ProtocolAction.Category = "";
			this.ProtocolAction.Checked = false;
			this.ProtocolAction.ID = "ProtocolAction";
			this.ProtocolAction.ImageIndex = 39;
			this.ProtocolAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.ProtocolAction.Text = "Protocol";
			this.ProtocolAction.ToolTipText = " Protocol";
			this.ProtocolAction.Execute += new System.EventHandler(this.ProtocolActionExecute);
			// 
			// StopProtocolAction
			// 
			this.StopProtocolAction.Category = "";
			this.StopProtocolAction.Checked = false;
			this.StopProtocolAction.ID = "StopProtocolAction";
			this.StopProtocolAction.ImageIndex = 42;
			this.StopProtocolAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.StopProtocolAction.Text = "Stop Protocol";
			this.StopProtocolAction.ToolTipText = " Stop Fetching Protocol Data";
			this.StopProtocolAction.Execute += new System.EventHandler(this.StopProtocolActionExecute);
			// 
			// LedgerAction
			// 
			this.LedgerAction.Category = "";
			this.LedgerAction.Checked = false;
			this.LedgerAction.ID = "LedgerAction";
			this.LedgerAction.ImageIndex = 36;
			this.LedgerAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.LedgerAction.Text = "Ledger";
			this.LedgerAction.ToolTipText = "Show the Nominal Ledger Items in a Tree-View."; 
			this.LedgerAction.Execute += new System.EventHandler(this.LedgerActionExecute);
			// 
			// Protocol1
			// 
			this.ActionList1.SetAction(this.Protocol1, this.ProtocolAction);
			this.Protocol1.Image = ((System.Drawing.Image)(resources.GetObject("Protocol1.Image")));
			this.Protocol1.ImageTransparentColor = System.Drawing.Color.White;
			this.Protocol1.Name = "Protocol1";
			this.Protocol1.Size = new System.Drawing.Size(119, 22);
			this.Protocol1.Text = "Protocol";
			this.Protocol1.ToolTipText = " Protocol";
			// 
			// ChartOfAccountsMenuItem
			// 
			this.ActionList1.SetAction(this.ChartOfAccountsMenuItem, this.LedgerAction);
			this.ChartOfAccountsMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ChartOfAccountsMenuItem.Image")));
			this.ChartOfAccountsMenuItem.ImageTransparentColor = System.Drawing.Color.White;
			this.ChartOfAccountsMenuItem.Name = "ChartOfAccountsMenuItem";
			this.ChartOfAccountsMenuItem.Size = new System.Drawing.Size(119, 22);
			this.ChartOfAccountsMenuItem.Text = "Ledger";
			this.ChartOfAccountsMenuItem.ToolTipText = "Show the Nominal Ledger Items in a Tree-View."; 
			// 
			// Extra
			// 
			this.ActionList1.SetAction(this.Extra, null);
			this.Extra.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Protocol1,
            this.ChartOfAccountsMenuItem});
			this.Extra.Name = "Extra";
			this.Extra.Size = new System.Drawing.Size(32, 19);
			this.Extra.Text = "E&xtra";
			// 
			// Translator
			//         
			this.Translator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Translator.BackgroundImage")));
			this.Translator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.Translator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Translator.DifferentParent = null;
			this.Translator.Location = new System.Drawing.Point(560, 152);
			this.Translator.MaximumSize = new System.Drawing.Size(26, 26);
			this.Translator.MinimumSize = new System.Drawing.Size(26, 26);
			this.Translator.Module = "NominalLedger";
			this.Translator.Name = "Translator";
			this.Translator.ParentControl = this;
			this.Translator.Size = new System.Drawing.Size(26, 26);
			this.Translator.TabIndex = 4;
			// 
			// ToolbarTranslator
			//         
			this.ToolbarTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ToolbarTranslator.BackgroundImage")));
			this.ToolbarTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ToolbarTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ToolbarTranslator.DifferentParent = "toolbar";
			this.ToolbarTranslator.Location = new System.Drawing.Point(708, 32697);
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
			this.VHelpInfo1.HelpPage = "ChartofAccounts";
			this.VHelpInfo1.Location = new System.Drawing.Point(208, 248);
			this.VHelpInfo1.MaximumSize = new System.Drawing.Size(26, 26);
			this.VHelpInfo1.MinimumSize = new System.Drawing.Size(26, 26);
			this.VHelpInfo1.Name = "VHelpInfo1";
			this.VHelpInfo1.Size = new System.Drawing.Size(26, 26);
			this.VHelpInfo1.TabIndex = 6;
			// 
			// ExtraMenu
			//             
			this.ExtraMenu.Location = new System.Drawing.Point(0, 0);
			this.ExtraMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Extra});
			this.ExtraMenu.Name = "ExtraMenu";
			this.ExtraMenu.Size = new System.Drawing.Size(200, 24);
			this.ExtraMenu.TabIndex = 0;
			//             
			// TVNominalLedgerForm
			//             
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(792, 567);
			this.Controls.Add(this.VPageControlWithoutTabs1);
			this.Controls.Add(this.BoStatusBar);
			this.Controls.Add(this.ActionList1);
			this.Controls.Add(this.Translator);
			this.Controls.Add(this.ToolbarTranslator);
			this.Controls.Add(this.VHelpInfo1);
			this.Controls.Add(this.ClientToolBar);
			this.Controls.Add(this.ExtraMenu);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ID = "VNominalLedgerForm";
			this.Location = new System.Drawing.Point(199, 121);
			this.Name = "TVNominalLedgerForm";
			this.ShowInTaskbar = false;
			this.Tag = "6000"; 
			this.Text = "Chart of Accounts";
			this.Load += new System.EventHandler(this.TVNominalLedgerForm_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDestroy);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCloseQuery);
			this.ClientToolBar.ResumeLayout(false);
			this.ClientToolBar.PerformLayout();
			this.VPageControlWithoutTabs1.ResumeLayout(false);
			this.DetailTabSheet.ResumeLayout(false);
			this.TabSheet1.ResumeLayout(false);
			this.TabSheet2.ResumeLayout(false);
			this.TabSheet3.ResumeLayout(false);
			this.TabSheet4.ResumeLayout(false);
			this.BoStatusBar.ResumeLayout(false);
			this.BoStatusBar.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Translator)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ToolbarTranslator)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
        //Vom Designer Generiert Code ende


		private void FormDestroy(object Sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Disposes the ledger detail, ledger list and protocol states and the controller.
			// Setting the field to null turns UpdateVActions into a no-op afterwards.
			if (mNominalLedgerDetailState != null) mNominalLedgerDetailState.Dispose();
			if (mNominalLedgerListState != null) mNominalLedgerListState.Dispose();
			if (mProtocolState != null) mProtocolState.Dispose();
			if (mNominalLedgerController != null) mNominalLedgerController.Dispose();
			mNominalLedgerController=null;
		}


		private void FormCloseQuery(object Sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// A false return from the controller's OnClose cancels the close, so the form and its
			// states stay alive.
			e.Cancel= ! mNominalLedgerController.OnClose();
		}


		private void StopProtocolActionExecute(object Sender, System.EventArgs e) {
			// Stops the protocol state's running callback. UpdateVActions enables this action
			// through IsStopActionEnabled.
			mProtocolState.StopCallback() ;
		}

		private void ProtocolActionExecute(object Sender, System.EventArgs e)
		{
			// Triggered by ProtokollButton and the Protocol1 menu item, which share
			// ProtocolAction.
			mNominalLedgerController.Protocol();
		}

		private void LedgerActionExecute(object Sender, System.EventArgs e)
		{
			// Triggered by ToolButton4 and ChartOfAccountsMenuItem through the shared
			// LedgerAction.
			mNominalLedgerController.LedgerPage();
		}

		private void TVNominalLedgerForm_Load(object sender, System.EventArgs e)
		{
			TTntActionList lActionList = null;
			Burkovsky.Controls.TTntAction lAction = null;

			// The first entry in Application.OpenForms becomes the MDI parent, and this form takes
			// that form's icon.
			MdiParent = System.Windows.Forms.Application.OpenForms[0];
			Icon = System.Windows.Forms.Application.OpenForms[0].Icon;
			lActionList = null;
			// SaveAction is looked up on the first open form only to reach the action list that
			// owns it. The buttons below are registered through that list.
			lAction = NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "SaveAction") ;
			if (lAction != null) {
				lActionList = (TTntActionList) lAction.ActionList;
			}
			// These buttons got null actions in InitializeComponent and are bound here to the
			// first form's actions by name. UpToolButton gets PreviousAction and DownToolButton
			// gets NextAction.
			lActionList.SetAction(this.SaveButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "SaveAction")) ;
			lActionList.SetAction(this.BackToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "BackAction")) ;
			lActionList.SetAction(this.DetailToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "DetailAction")) ;
			lActionList.SetAction(this.NewButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "NewAction")) ;
			lActionList.SetAction(this.DeleteButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "DeleteAction")) ;
			lActionList.SetAction(this.PrintButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "PrintAction")) ;
			lActionList.SetAction(this.FirstToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "FirstAction")) ;
			lActionList.SetAction(this.UpToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "PreviousAction")) ;
			lActionList.SetAction(this.DownToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "NextAction")) ;
			lActionList.SetAction(this.LastToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "LastAction")) ;
			lActionList.SetAction(this.ReloadToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "ReloadAction")) ;
		}

		private void VNominalLedgerDetailFrame1_Load(object sender, System.EventArgs e)
		{

		}
	}
}
