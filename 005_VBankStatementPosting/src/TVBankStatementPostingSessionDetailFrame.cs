/*
 * A WinForms user control that shows and edits one bank-statement posting session on three tabs
 * (details, options, workflow), with a bank account balance strip above them. It keeps no data or
 * logic of its own. Every edit and click handler forwards to the state object passed in through
 * SetState, mostly just to enable saving. The change handlers do nothing while no state has been
 * set, so SetState must come before user edits have any effect. Loading a data file goes through
 * an open-file dialog, and a second dialog picks the entry when the chosen file is a .zip.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Burkovsky.Controls;
using VarCom10;
using VPersonalAccComponents;

namespace VBankStatementPosting
{
	public class TVBankStatementPostingSessionDetailFrame : ImageListUserControl
	{
		public TVPanel VBorderPanel2;
		public TVPageControl PageControl1;
		public TabPage GeneralTabSheet;
		public TVLabel NameLabel;
		public TVLabel DateLabel;
		public TVLabel CreatorLabel;
		public TVLabel NoteLabel;
		public TVEdit NameEdit;
		public TVMemo NoteMemo;
		public TVPanel CreatorPanel;
		public TVPanel DatePanel;
		public TabPage OptionsTabSheet;
		public TVLabel TransferFileNameLabel;
		public TVLabel TransactionDateLabel;
		public TVLabel AsciiTransferFormatLabel;
		public TVLabel BankStatementTransferFormatLabel;
		public TVLabel Label4;
		public TVLabel Label3;
		public TVLabel Label2;
		public TVLabel Label1;
		public TVLabel TolerancePercentVLabel;
		public TVLabel ToleranceAmountVLabel;
		public TVLabel AmountLabel;
		public TVLabel VLabel1;
		public TVLabel ValueDateLabel;
		public TVLabel TransactionDateVLabel;
		public TVLabel PostingTextVLabel;
		public TVComboBox TransactionDateVComboBox;
		public TVComboBox AsciiTransferFormatVComboBox;
		public TVComboBox BankStatementTransferFormatVComboBox;
		public TVEditPanel TransferFileNamePanel;
		public TVComboBox FunctionPriority1ComboBox;
		public TVComboBox FunctionPriority2ComboBox;
		public TVComboBox FunctionPriority3ComboBox;
		public TVComboBox FunctionPriority4ComboBox;
		public TVComboBox ActionPriority1ComboBox;
		public TVComboBox ActionPriority2ComboBox;
		public TVComboBox ActionPriority3ComboBox;
		public TVComboBox ActionPriority4ComboBox;
		public TVNumberField TolerancePercentVNumberField;
		public TVNumberField ToleranceAmountVNumberField;
		public TVPanel BaseCurrencyPanel1;
		public TVDateField ValueDateField;
		public TVDateField TransactionDateVDateField;
		public TVMemo PostingTextVMemo;
		public TabPage WorkflowTabSheet;
		public TVLabel TransferredIdentLabel;
		public TVLabel TransferredOKLabel;
		public TVLabel TransferredDateLabel;
		public TVLabel FreeForPostingIdentLabel;
		public TVLabel FreeForPostingOkLabel;
		public TVLabel FreeForPostingDateLabel;
		public TVLabel PostedIdentLabel;
		public TVLabel PostedOkLabel;
		public TVLabel PostedDateLabel;
		public TVLabel TransferredLabel;
		public TVLabel FreeForPostingLabel;
		public TVLabel PostedLabel;
		public TVLabel IsDoneLabel;
		public TVLabel IsDoneIdentLabel;
		public TVLabel IsDoneDateLabel;
		public TVLabel IsDoneOkLabel;
		public TVCheckBox TransferredOKCheckBox;
		public TVPanel TransferredIdentPanel;
		public TVPanel TransferredDatePanel;
		public TVCheckBox FreeForPostingOKCheckBox;
		public TVPanel FreeForPostingIdentPanel;
		public TVPanel FreeForPostingDatePanel;
		public TVCheckBox PostedOKCheckBox;
		public TVPanel PostedIdentPanel;
		public TVPanel PostedDatePanel;
		public TVPanel IsDoneIdentPanel;
		public TVPanel IsDoneDatePanel;
		public TVCheckBox IsDoneOKCheckBox;
		public TVPanel VBorderPanel1;
		public TVBankAccountBalancePanel VBankAccountBalancePanel;
		public TVTranslator DetailTranslator;
		public OpenFileDialog OpenDialog;
		public TTntActionList DataFileActionList;
		public TTntAction LoadFileAction;
		public ContextMenuStrip DataFilePopupMenu;
		public TVLabel BackupDirLabel;
		public TVEditPanel BackupDirEditPanel;
		public TVLabel RecognOfBankDetVLabel;
		public TVCheckBox RecognitionOfBankDetailsVCheckBox;
		public ToolStripMenuItem MenuItem1;

		/// <summary>
		/// The object all handlers delegate to; it stays null until SetState is called.
		/// </summary>
		protected BankStatementPostingSessionDetailState mState;

		private IContainer components;

		/// <summary>
		/// If InitializeComponent throws part-way, base.Dispose(true) releases the controls already
		/// built before the exception is rethrown to the caller.
		/// </summary>
		public TVBankStatementPostingSessionDetailFrame()
		{
			try {
				InitializeComponent();
			} catch {
				base.Dispose(true);
				throw;
			}
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			// The container owns the popup menu and action list, which were created with it. Base
			// disposal sits in finally so it still runs if the container's disposal throws.
			if (disposing) {
				try {
					if (components != null) {
						components.Dispose();
					}
				} finally {
					base.Dispose(true);
				}
			} else {
				base.Dispose(false);
			}
		}

		/// <summary>
		/// Only stores the reference; nothing is loaded into the controls here.
		/// </summary>
		public void SetState(BankStatementPostingSessionDetailState state)
		{
			mState = state;
		}

		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(TVBankStatementPostingSessionDetailFrame));
			VBorderPanel2 = new TVPanel();
			PageControl1 = new TVPageControl();
			GeneralTabSheet = new TabPage();
			NameLabel = new TVLabel();
			DateLabel = new TVLabel();
			CreatorLabel = new TVLabel();
			NoteLabel = new TVLabel();
			NameEdit = new TVEdit();
			DataFilePopupMenu = new ContextMenuStrip(components);
			MenuItem1 = new ToolStripMenuItem();
			NoteMemo = new TVMemo();
			CreatorPanel = new TVPanel();
			DatePanel = new TVPanel();
			OptionsTabSheet = new TabPage();
			RecognOfBankDetVLabel = new TVLabel();
			RecognitionOfBankDetailsVCheckBox = new TVCheckBox();
			BackupDirLabel = new TVLabel();
			BackupDirEditPanel = new TVEditPanel();
			TransferFileNameLabel = new TVLabel();
			TransactionDateLabel = new TVLabel();
			AsciiTransferFormatLabel = new TVLabel();
			BankStatementTransferFormatLabel = new TVLabel();
			Label4 = new TVLabel();
			Label3 = new TVLabel();
			Label2 = new TVLabel();
			Label1 = new TVLabel();
			TolerancePercentVLabel = new TVLabel();
			TolerancePercentVNumberField = new TVNumberField();
			ToleranceAmountVLabel = new TVLabel();
			ToleranceAmountVNumberField = new TVNumberField();
			AmountLabel = new TVLabel();
			VLabel1 = new TVLabel();
			ValueDateLabel = new TVLabel();
			TransactionDateVLabel = new TVLabel();
			PostingTextVLabel = new TVLabel();
			TransactionDateVComboBox = new TVComboBox();
			AsciiTransferFormatVComboBox = new TVComboBox();
			BankStatementTransferFormatVComboBox = new TVComboBox();
			TransferFileNamePanel = new TVEditPanel();
			FunctionPriority1ComboBox = new TVComboBox();
			FunctionPriority2ComboBox = new TVComboBox();
			FunctionPriority3ComboBox = new TVComboBox();
			FunctionPriority4ComboBox = new TVComboBox();
			ActionPriority1ComboBox = new TVComboBox();
			ActionPriority2ComboBox = new TVComboBox();
			ActionPriority3ComboBox = new TVComboBox();
			ActionPriority4ComboBox = new TVComboBox();
			BaseCurrencyPanel1 = new TVPanel();
			ValueDateField = new TVDateField();
			TransactionDateVDateField = new TVDateField();
			PostingTextVMemo = new TVMemo();
			WorkflowTabSheet = new TabPage();
			TransferredIdentLabel = new TVLabel();
			TransferredOKLabel = new TVLabel();
			TransferredOKCheckBox = new TVCheckBox();
			TransferredDateLabel = new TVLabel();
			FreeForPostingIdentLabel = new TVLabel();
			FreeForPostingOkLabel = new TVLabel();
			FreeForPostingOKCheckBox = new TVCheckBox();
			FreeForPostingDateLabel = new TVLabel();
			PostedIdentLabel = new TVLabel();
			PostedOkLabel = new TVLabel();
			PostedOKCheckBox = new TVCheckBox();
			PostedDateLabel = new TVLabel();
			TransferredLabel = new TVLabel();
			FreeForPostingLabel = new TVLabel();
			PostedLabel = new TVLabel();
			IsDoneLabel = new TVLabel();
			IsDoneIdentLabel = new TVLabel();
			IsDoneDateLabel = new TVLabel();
			IsDoneOkLabel = new TVLabel();
			IsDoneOKCheckBox = new TVCheckBox();
			TransferredIdentPanel = new TVPanel();
			TransferredDatePanel = new TVPanel();
			FreeForPostingIdentPanel = new TVPanel();
			FreeForPostingDatePanel = new TVPanel();
			PostedIdentPanel = new TVPanel();
			PostedDatePanel = new TVPanel();
			IsDoneIdentPanel = new TVPanel();
			IsDoneDatePanel = new TVPanel();
			VBorderPanel1 = new TVPanel();
			VBankAccountBalancePanel = new TVBankAccountBalancePanel();
			DetailTranslator = new TVTranslator();
			OpenDialog = new OpenFileDialog();
			DataFileActionList = new TTntActionList(components);
			LoadFileAction = new TTntAction();
			VBorderPanel2.SuspendLayout();
			PageControl1.SuspendLayout();
			GeneralTabSheet.SuspendLayout();
			DataFilePopupMenu.SuspendLayout();
			OptionsTabSheet.SuspendLayout();
			WorkflowTabSheet.SuspendLayout();
			VBorderPanel1.SuspendLayout();
			((ISupportInitialize)DetailTranslator).BeginInit();
			((ISupportInitialize)DataFileActionList).BeginInit();
			SuspendLayout();
			// 
			// VBorderPanel2
			// 
			DataFileActionList.SetAction(VBorderPanel2, null);
			VBorderPanel2.Caption = null;
			VBorderPanel2.Controls.Add(PageControl1);
			VBorderPanel2.Dock = DockStyle.Fill;
			VBorderPanel2.Location = new Point(0, 49);
			VBorderPanel2.Name = "VBorderPanel2";
			VBorderPanel2.ShouldTranslate = true;
			VBorderPanel2.Size = new Size(777, 506);
			VBorderPanel2.TabIndex = 0;
			VBorderPanel2.Text = null;
			// 
			// PageControl1
			// 
			PageControl1.ActivePage = OptionsTabSheet;
			PageControl1.ActivePageIndex = 1;
			PageControl1.Controls.Add(GeneralTabSheet);
			PageControl1.Controls.Add(OptionsTabSheet);
			PageControl1.Controls.Add(WorkflowTabSheet);
			PageControl1.Dock = DockStyle.Fill;
			PageControl1.Location = new Point(0, 0);
			PageControl1.Name = "PageControl1";
			PageControl1.SelectedIndex = 0;
			PageControl1.Size = new Size(777, 506);
			PageControl1.TabIndex = 0;
			// 
			// GeneralTabSheet
			// 
			DataFileActionList.SetAction(GeneralTabSheet, null);
			GeneralTabSheet.Controls.Add(NameLabel);
			GeneralTabSheet.Controls.Add(DateLabel);
			GeneralTabSheet.Controls.Add(CreatorLabel);
			GeneralTabSheet.Controls.Add(NoteLabel);
			GeneralTabSheet.Controls.Add(NameEdit);
			GeneralTabSheet.Controls.Add(NoteMemo);
			GeneralTabSheet.Controls.Add(CreatorPanel);
			GeneralTabSheet.Controls.Add(DatePanel);
			GeneralTabSheet.ImageIndex = 2;
			GeneralTabSheet.Location = new Point(4, 22);
			GeneralTabSheet.Name = "GeneralTabSheet";
			GeneralTabSheet.Size = new Size(769, 480);
			GeneralTabSheet.TabIndex = 0;
			GeneralTabSheet.Text = "Details";
			// 
			// NameLabel
			// 
			NameLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			NameLabel.AutoTruncate = false;
			NameLabel.BackColor = Color.Transparent;
			NameLabel.CheckBox = null;
			NameLabel.FocusControl = null;
			NameLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			NameLabel.Location = new Point(159, 17);
			NameLabel.Margin = new Padding(0);
			NameLabel.Name = "NameLabel";
			NameLabel.Size = new Size(34, 13);
			NameLabel.TabIndex = 0;
			NameLabel.Tag = "6026";
			NameLabel.Text = "Name";
			NameLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// DateLabel
			// 
			DateLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			DateLabel.AutoTruncate = false;
			DateLabel.BackColor = Color.Transparent;
			DateLabel.CheckBox = null;
			DateLabel.FocusControl = null;
			DateLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			DateLabel.Location = new Point(335, 40);
			DateLabel.Margin = new Padding(0);
			DateLabel.Name = "DateLabel";
			DateLabel.Size = new Size(30, 13);
			DateLabel.TabIndex = 1;
			DateLabel.Tag = "6059";
			DateLabel.Text = "Date";
			DateLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// CreatorLabel
			// 
			CreatorLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			CreatorLabel.AutoTruncate = false;
			CreatorLabel.BackColor = Color.Transparent;
			CreatorLabel.CheckBox = null;
			CreatorLabel.FocusControl = null;
			CreatorLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			CreatorLabel.Location = new Point(149, 40);
			CreatorLabel.Margin = new Padding(0);
			CreatorLabel.Name = "CreatorLabel";
			CreatorLabel.Size = new Size(44, 13);
			CreatorLabel.TabIndex = 2;
			CreatorLabel.Tag = "1047";
			CreatorLabel.Text = "Creator";
			CreatorLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// NoteLabel
			// 
			NoteLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			NoteLabel.AutoTruncate = false;
			NoteLabel.BackColor = Color.Transparent;
			NoteLabel.CheckBox = null;
			NoteLabel.FocusControl = null;
			NoteLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			NoteLabel.Location = new Point(163, 63);
			NoteLabel.Margin = new Padding(0);
			NoteLabel.Name = "NoteLabel";
			NoteLabel.Size = new Size(30, 13);
			NoteLabel.TabIndex = 3;
			NoteLabel.Tag = "1047";
			NoteLabel.Text = "Note";
			NoteLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// NameEdit
			// 
			NameEdit.ContextMenuStrip = DataFilePopupMenu;
			NameEdit.Location = new Point(196, 14);
			NameEdit.MaxLength = 20;
			NameEdit.Name = "NameEdit";
			NameEdit.Required = true;
			NameEdit.RequiredColor = SystemColors.ActiveCaption;
			NameEdit.Size = new Size(121, 21);
			NameEdit.TabIndex = 0;
			NameEdit.Tag = "6026";
			NameEdit.TextChanged += new EventHandler(Change);
			// 
			// DataFilePopupMenu
			// 
			DataFilePopupMenu.Items.AddRange(new ToolStripItem[] { MenuItem1 });
			DataFilePopupMenu.Name = "DataFilePopupMenu";
			DataFilePopupMenu.Size = new Size(151, 26);
			// 
			// MenuItem1
			// 
			DataFileActionList.SetAction(MenuItem1, LoadFileAction);
			MenuItem1.ImageTransparentColor = Color.White;
			MenuItem1.Name = "MenuItem1";
			MenuItem1.Size = new Size(150, 22);
			MenuItem1.Text = "Load from File";
			// 
			// NoteMemo
			// 
			NoteMemo.Location = new Point(196, 60);
			NoteMemo.MaxLength = 254;
			NoteMemo.MaxLines = -1;
			NoteMemo.Multiline = true;
			NoteMemo.Name = "NoteMemo";
			NoteMemo.Required = false;
			NoteMemo.RequiredColor = SystemColors.ActiveCaption;
			NoteMemo.Size = new Size(294, 45);
			NoteMemo.TabIndex = 3;
			NoteMemo.Tag = "7048";
			NoteMemo.WordWrap = false;
			NoteMemo.TextChanged += new EventHandler(Change);
			// 
			// CreatorPanel
			// 
			DataFileActionList.SetAction(CreatorPanel, null);
			CreatorPanel.Caption = null;
			CreatorPanel.Location = new Point(196, 37);
			CreatorPanel.Name = "CreatorPanel";
			CreatorPanel.Padding = new Padding(2);
			CreatorPanel.ShouldTranslate = false;
			CreatorPanel.ShowBorderFrame = true;
			CreatorPanel.Size = new Size(121, 21);
			CreatorPanel.TabIndex = 1;
			CreatorPanel.Text = null;
			// 
			// DatePanel
			// 
			DataFileActionList.SetAction(DatePanel, null);
			DatePanel.Caption = null;
			DatePanel.Location = new Point(368, 37);
			DatePanel.Name = "DatePanel";
			DatePanel.Padding = new Padding(2);
			DatePanel.ShouldTranslate = false;
			DatePanel.ShowBorderFrame = true;
			DatePanel.Size = new Size(121, 21);
			DatePanel.TabIndex = 2;
			DatePanel.Text = null;
			// 
			// OptionsTabSheet
			// 
			DataFileActionList.SetAction(OptionsTabSheet, null);
			OptionsTabSheet.Controls.Add(RecognOfBankDetVLabel);
			OptionsTabSheet.Controls.Add(RecognitionOfBankDetailsVCheckBox);
			OptionsTabSheet.Controls.Add(BackupDirLabel);
			OptionsTabSheet.Controls.Add(BackupDirEditPanel);
			OptionsTabSheet.Controls.Add(TransferFileNameLabel);
			OptionsTabSheet.Controls.Add(TransactionDateLabel);
			OptionsTabSheet.Controls.Add(AsciiTransferFormatLabel);
			OptionsTabSheet.Controls.Add(BankStatementTransferFormatLabel);
			OptionsTabSheet.Controls.Add(Label4);
			OptionsTabSheet.Controls.Add(Label3);
			OptionsTabSheet.Controls.Add(Label2);
			OptionsTabSheet.Controls.Add(Label1);
			OptionsTabSheet.Controls.Add(TolerancePercentVLabel);
			OptionsTabSheet.Controls.Add(ToleranceAmountVLabel);
			OptionsTabSheet.Controls.Add(AmountLabel);
			OptionsTabSheet.Controls.Add(VLabel1);
			OptionsTabSheet.Controls.Add(ValueDateLabel);
			OptionsTabSheet.Controls.Add(TransactionDateVLabel);
			OptionsTabSheet.Controls.Add(PostingTextVLabel);
			OptionsTabSheet.Controls.Add(TransactionDateVComboBox);
			OptionsTabSheet.Controls.Add(AsciiTransferFormatVComboBox);
			OptionsTabSheet.Controls.Add(BankStatementTransferFormatVComboBox);
			OptionsTabSheet.Controls.Add(TransferFileNamePanel);
			OptionsTabSheet.Controls.Add(FunctionPriority1ComboBox);
			OptionsTabSheet.Controls.Add(FunctionPriority2ComboBox);
			OptionsTabSheet.Controls.Add(FunctionPriority3ComboBox);
			OptionsTabSheet.Controls.Add(FunctionPriority4ComboBox);
			OptionsTabSheet.Controls.Add(ActionPriority1ComboBox);
			OptionsTabSheet.Controls.Add(ActionPriority2ComboBox);
			OptionsTabSheet.Controls.Add(ActionPriority3ComboBox);
			OptionsTabSheet.Controls.Add(ActionPriority4ComboBox);
			OptionsTabSheet.Controls.Add(TolerancePercentVNumberField);
			OptionsTabSheet.Controls.Add(ToleranceAmountVNumberField);
			OptionsTabSheet.Controls.Add(BaseCurrencyPanel1);
			OptionsTabSheet.Controls.Add(ValueDateField);
			OptionsTabSheet.Controls.Add(TransactionDateVDateField);
			OptionsTabSheet.Controls.Add(PostingTextVMemo);
			OptionsTabSheet.ImageIndex = 4;
			OptionsTabSheet.Location = new Point(4, 22);
			OptionsTabSheet.Name = "OptionsTabSheet";
			OptionsTabSheet.Size = new Size(769, 480);
			OptionsTabSheet.TabIndex = 1;
			OptionsTabSheet.Text = "Options";
			// 
			// RecognOfBankDetVLabel
			// 
			RecognOfBankDetVLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			RecognOfBankDetVLabel.AutoTruncate = false;
			RecognOfBankDetVLabel.BackColor = Color.Transparent;
			RecognOfBankDetVLabel.CheckBox = RecognitionOfBankDetailsVCheckBox;
			RecognOfBankDetVLabel.FocusControl = RecognitionOfBankDetailsVCheckBox;
			RecognOfBankDetVLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			RecognOfBankDetVLabel.Location = new Point(43, 270);
			RecognOfBankDetVLabel.Margin = new Padding(0);
			RecognOfBankDetVLabel.Name = "RecognOfBankDetVLabel";
			RecognOfBankDetVLabel.Size = new Size(139, 13);
			RecognOfBankDetVLabel.TabIndex = 24;
			RecognOfBankDetVLabel.Tag = "7046";
			RecognOfBankDetVLabel.Text = "Recognition Of Bank Details";
			RecognOfBankDetVLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// RecognitionOfBankDetailsVCheckBox
			// 
			DataFileActionList.SetAction(RecognitionOfBankDetailsVCheckBox, null);
			RecognitionOfBankDetailsVCheckBox.Location = new Point(196, 270);
			RecognitionOfBankDetailsVCheckBox.Name = "RecognitionOfBankDetailsVCheckBox";
			RecognitionOfBankDetailsVCheckBox.Size = new Size(27, 17);
			RecognitionOfBankDetailsVCheckBox.TabIndex = 8;
			RecognitionOfBankDetailsVCheckBox.Tag = "7046";
			RecognitionOfBankDetailsVCheckBox.VLabel = RecognOfBankDetVLabel;
			RecognitionOfBankDetailsVCheckBox.Click += new EventHandler(Change);
			// 
			// BackupDirLabel
			// 
			BackupDirLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			BackupDirLabel.AutoTruncate = false;
			BackupDirLabel.BackColor = Color.Transparent;
			BackupDirLabel.CheckBox = null;
			BackupDirLabel.FocusControl = null;
			BackupDirLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			BackupDirLabel.Location = new Point(125, 129);
			BackupDirLabel.Margin = new Padding(0);
			BackupDirLabel.Name = "BackupDirLabel";
			BackupDirLabel.Size = new Size(57, 13);
			BackupDirLabel.TabIndex = 22;
			BackupDirLabel.Tag = "6026";
			BackupDirLabel.Text = "Backup Dir";
			BackupDirLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// BackupDirEditPanel
			// 
			BackupDirEditPanel.Bitmap = null;
			BackupDirEditPanel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			BackupDirEditPanel.Location = new Point(196, 127);
			BackupDirEditPanel.MaxLength = 32767;
			BackupDirEditPanel.Name = "BackupDirEditPanel";
			BackupDirEditPanel.Required = false;
			BackupDirEditPanel.RequiredColor = SystemColors.ActiveCaption;
			BackupDirEditPanel.Size = new Size(145, 21);
			BackupDirEditPanel.TabIndex = 4;
			BackupDirEditPanel.OnButtonClick += new ButtonClickEventHandler(BackupDirEditPanel_OnButtonClick);
			BackupDirEditPanel.OnEditChange += new ChangeEventHandler(Change);
			// 
			// TransferFileNameLabel
			// 
			TransferFileNameLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			TransferFileNameLabel.AutoTruncate = false;
			TransferFileNameLabel.BackColor = Color.Transparent;
			TransferFileNameLabel.CheckBox = null;
			TransferFileNameLabel.FocusControl = null;
			TransferFileNameLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			TransferFileNameLabel.Location = new Point(85, 17);
			TransferFileNameLabel.Margin = new Padding(0);
			TransferFileNameLabel.Name = "TransferFileNameLabel";
			TransferFileNameLabel.Size = new Size(97, 13);
			TransferFileNameLabel.TabIndex = 0;
			TransferFileNameLabel.Tag = "6026";
			TransferFileNameLabel.Text = "Transfer File Name";
			TransferFileNameLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// TransactionDateLabel
			// 
			TransactionDateLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			TransactionDateLabel.AutoTruncate = false;
			TransactionDateLabel.BackColor = Color.Transparent;
			TransactionDateLabel.CheckBox = null;
			TransactionDateLabel.FocusControl = null;
			TransactionDateLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			TransactionDateLabel.Location = new Point(66, 47);
			TransactionDateLabel.Margin = new Padding(0);
			TransactionDateLabel.Name = "TransactionDateLabel";
			TransactionDateLabel.Size = new Size(116, 13);
			TransactionDateLabel.TabIndex = 1;
			TransactionDateLabel.Tag = "6021";
			TransactionDateLabel.Text = "Transaction Date Type";
			TransactionDateLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// AsciiTransferFormatLabel
			// 
			AsciiTransferFormatLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			AsciiTransferFormatLabel.AutoTruncate = false;
			AsciiTransferFormatLabel.BackColor = Color.Transparent;
			AsciiTransferFormatLabel.CheckBox = null;
			AsciiTransferFormatLabel.FocusControl = null;
			AsciiTransferFormatLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			AsciiTransferFormatLabel.Location = new Point(66, 102);
			AsciiTransferFormatLabel.Margin = new Padding(0);
			AsciiTransferFormatLabel.Name = "AsciiTransferFormatLabel";
			AsciiTransferFormatLabel.Size = new Size(116, 13);
			AsciiTransferFormatLabel.TabIndex = 2;
			AsciiTransferFormatLabel.Tag = "6021";
			AsciiTransferFormatLabel.Text = "ASCII Transfer Format";
			AsciiTransferFormatLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// BankStatementTransferFormatLabel
			// 
			BankStatementTransferFormatLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			BankStatementTransferFormatLabel.AutoTruncate = false;
			BankStatementTransferFormatLabel.BackColor = Color.Transparent;
			BankStatementTransferFormatLabel.CheckBox = null;
			BankStatementTransferFormatLabel.FocusControl = null;
			BankStatementTransferFormatLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			BankStatementTransferFormatLabel.Location = new Point(97, 78);
			BankStatementTransferFormatLabel.Margin = new Padding(0);
			BankStatementTransferFormatLabel.Name = "BankStatementTransferFormatLabel";
			BankStatementTransferFormatLabel.Size = new Size(85, 13);
			BankStatementTransferFormatLabel.TabIndex = 3;
			BankStatementTransferFormatLabel.Tag = "6021";
			BankStatementTransferFormatLabel.Text = "Transfer Format";
			BankStatementTransferFormatLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// Label4
			// 
			Label4.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			Label4.AutoTruncate = false;
			Label4.BackColor = Color.Transparent;
			Label4.CheckBox = null;
			Label4.FocusControl = null;
			Label4.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Label4.Location = new Point(132, 393);
			Label4.Margin = new Padding(0);
			Label4.Name = "Label4";
			Label4.Size = new Size(50, 13);
			Label4.TabIndex = 4;
			Label4.Tag = "7012";
			Label4.Text = "Priority 4";
			Label4.TextAlign = ContentAlignment.MiddleRight;
			// 
			// Label3
			// 
			Label3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			Label3.AutoTruncate = false;
			Label3.BackColor = Color.Transparent;
			Label3.CheckBox = null;
			Label3.FocusControl = null;
			Label3.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Label3.Location = new Point(132, 370);
			Label3.Margin = new Padding(0);
			Label3.Name = "Label3";
			Label3.Size = new Size(50, 13);
			Label3.TabIndex = 5;
			Label3.Tag = "7010";
			Label3.Text = "Priority 3";
			Label3.TextAlign = ContentAlignment.MiddleRight;
			// 
			// Label2
			// 
			Label2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			Label2.AutoTruncate = false;
			Label2.BackColor = Color.Transparent;
			Label2.CheckBox = null;
			Label2.FocusControl = null;
			Label2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Label2.Location = new Point(132, 347);
			Label2.Margin = new Padding(0);
			Label2.Name = "Label2";
			Label2.Size = new Size(50, 13);
			Label2.TabIndex = 6;
			Label2.Tag = "7008";
			Label2.Text = "Priority 2";
			Label2.TextAlign = ContentAlignment.MiddleRight;
			// 
			// Label1
			// 
			Label1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			Label1.AutoTruncate = false;
			Label1.BackColor = Color.Transparent;
			Label1.CheckBox = null;
			Label1.FocusControl = null;
			Label1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Label1.Location = new Point(132, 324);
			Label1.Margin = new Padding(0);
			Label1.Name = "Label1";
			Label1.Size = new Size(50, 13);
			Label1.TabIndex = 7;
			Label1.Tag = "7006";
			Label1.Text = "Priority 1";
			Label1.TextAlign = ContentAlignment.MiddleRight;
			// 
			// TolerancePercentVLabel
			// 
			TolerancePercentVLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			TolerancePercentVLabel.AutoTruncate = false;
			TolerancePercentVLabel.BackColor = Color.Transparent;
			TolerancePercentVLabel.CheckBox = null;
			TolerancePercentVLabel.FocusControl = TolerancePercentVNumberField;
			TolerancePercentVLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			TolerancePercentVLabel.Location = new Point(344, 453);
			TolerancePercentVLabel.Margin = new Padding(0);
			TolerancePercentVLabel.Name = "TolerancePercentVLabel";
			TolerancePercentVLabel.Size = new Size(44, 13);
			TolerancePercentVLabel.TabIndex = 8;
			TolerancePercentVLabel.Tag = "6028";
			TolerancePercentVLabel.Text = "Percent";
			TolerancePercentVLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// TolerancePercentVNumberField
			// 
			TolerancePercentVNumberField.DecimalPlaces = 2;
			TolerancePercentVNumberField.EmptyValueAllowed = false;
			TolerancePercentVNumberField.IntegerOnly = false;
			TolerancePercentVNumberField.Location = new Point(402, 450);
			TolerancePercentVNumberField.MinDigits = 3;
			TolerancePercentVNumberField.Name = "TolerancePercentVNumberField";
			TolerancePercentVNumberField.Required = false;
			TolerancePercentVNumberField.RequiredColor = SystemColors.ActiveCaption;
			TolerancePercentVNumberField.ShowThousandSeparator = false;
			TolerancePercentVNumberField.ShowZero = true;
			TolerancePercentVNumberField.Size = new Size(94, 21);
			TolerancePercentVNumberField.TabIndex = 19;
			TolerancePercentVNumberField.TextAlign = HorizontalAlignment.Right;
			TolerancePercentVNumberField.TextChanged += new EventHandler(Change);
			// 
			// ToleranceAmountVLabel
			// 
			ToleranceAmountVLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			ToleranceAmountVLabel.AutoTruncate = false;
			ToleranceAmountVLabel.BackColor = Color.Transparent;
			ToleranceAmountVLabel.CheckBox = null;
			ToleranceAmountVLabel.FocusControl = ToleranceAmountVNumberField;
			ToleranceAmountVLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			ToleranceAmountVLabel.Location = new Point(138, 453);
			ToleranceAmountVLabel.Margin = new Padding(0);
			ToleranceAmountVLabel.Name = "ToleranceAmountVLabel";
			ToleranceAmountVLabel.Size = new Size(44, 13);
			ToleranceAmountVLabel.TabIndex = 9;
			ToleranceAmountVLabel.Tag = "6028";
			ToleranceAmountVLabel.Text = "Amount";
			ToleranceAmountVLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// ToleranceAmountVNumberField
			// 
			ToleranceAmountVNumberField.DecimalPlaces = 0;
			ToleranceAmountVNumberField.EmptyValueAllowed = false;
			ToleranceAmountVNumberField.IntegerOnly = false;
			ToleranceAmountVNumberField.Location = new Point(196, 450);
			ToleranceAmountVNumberField.MinDigits = 3;
			ToleranceAmountVNumberField.Name = "ToleranceAmountVNumberField";
			ToleranceAmountVNumberField.Required = false;
			ToleranceAmountVNumberField.RequiredColor = SystemColors.ActiveCaption;
			ToleranceAmountVNumberField.ShowThousandSeparator = false;
			ToleranceAmountVNumberField.ShowZero = true;
			ToleranceAmountVNumberField.Size = new Size(101, 21);
			ToleranceAmountVNumberField.TabIndex = 17;
			ToleranceAmountVNumberField.TextAlign = HorizontalAlignment.Right;
			ToleranceAmountVNumberField.TextChanged += new EventHandler(Change);
			// 
			// AmountLabel
			// 
			AmountLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			AmountLabel.AutoTruncate = false;
			AmountLabel.BackColor = Color.Transparent;
			AmountLabel.CheckBox = null;
			AmountLabel.FocusControl = null;
			AmountLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			AmountLabel.ForeColor = SystemColors.ControlText;
			AmountLabel.Location = new Point(38, 427);
			AmountLabel.Margin = new Padding(0);
			AmountLabel.Name = "AmountLabel";
			AmountLabel.Size = new Size(69, 13);
			AmountLabel.TabIndex = 10;
			AmountLabel.Text = "Tolerances";
			// 
			// VLabel1
			// 
			VLabel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			VLabel1.AutoTruncate = false;
			VLabel1.BackColor = Color.Transparent;
			VLabel1.CheckBox = null;
			VLabel1.FocusControl = null;
			VLabel1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			VLabel1.ForeColor = SystemColors.ControlText;
			VLabel1.Location = new Point(38, 299);
			VLabel1.Margin = new Padding(0);
			VLabel1.Name = "VLabel1";
			VLabel1.Size = new Size(117, 13);
			VLabel1.TabIndex = 11;
			VLabel1.Text = "Special Recognition";
			// 
			// ValueDateLabel
			// 
			ValueDateLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			ValueDateLabel.AutoTruncate = false;
			ValueDateLabel.BackColor = Color.Transparent;
			ValueDateLabel.CheckBox = null;
			ValueDateLabel.FocusControl = null;
			ValueDateLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			ValueDateLabel.Location = new Point(63, 161);
			ValueDateLabel.Margin = new Padding(0);
			ValueDateLabel.Name = "ValueDateLabel";
			ValueDateLabel.Size = new Size(119, 13);
			ValueDateLabel.TabIndex = 12;
			ValueDateLabel.Text = "Base Date For Discount";
			ValueDateLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// TransactionDateVLabel
			// 
			TransactionDateVLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			TransactionDateVLabel.AutoTruncate = false;
			TransactionDateVLabel.BackColor = Color.Transparent;
			TransactionDateVLabel.CheckBox = null;
			TransactionDateVLabel.FocusControl = null;
			TransactionDateVLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			TransactionDateVLabel.Location = new Point(93, 191);
			TransactionDateVLabel.Margin = new Padding(0);
			TransactionDateVLabel.Name = "TransactionDateVLabel";
			TransactionDateVLabel.Size = new Size(89, 13);
			TransactionDateVLabel.TabIndex = 13;
			TransactionDateVLabel.Text = "Transaction Date";
			TransactionDateVLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// PostingTextVLabel
			// 
			PostingTextVLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			PostingTextVLabel.AutoTruncate = false;
			PostingTextVLabel.BackColor = Color.Transparent;
			PostingTextVLabel.CheckBox = null;
			PostingTextVLabel.FocusControl = null;
			PostingTextVLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			PostingTextVLabel.Location = new Point(115, 222);
			PostingTextVLabel.Margin = new Padding(0);
			PostingTextVLabel.Name = "PostingTextVLabel";
			PostingTextVLabel.Size = new Size(67, 13);
			PostingTextVLabel.TabIndex = 14;
			PostingTextVLabel.Tag = "1047";
			PostingTextVLabel.Text = "Posting Text";
			PostingTextVLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// TransactionDateVComboBox
			// 
			TransactionDateVComboBox.AdditionalColor = SystemColors.Info;
			TransactionDateVComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			TransactionDateVComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			TransactionDateVComboBox.Delimiter = '|';
			TransactionDateVComboBox.DropDownColumns = 1;
			TransactionDateVComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			TransactionDateVComboBox.ItemHeight = 13;
			TransactionDateVComboBox.ItemIndex = -1;
			TransactionDateVComboBox.LicenseCode = null;
			TransactionDateVComboBox.Location = new Point(196, 45);
			TransactionDateVComboBox.Name = "TransactionDateVComboBox";
			TransactionDateVComboBox.OldIndex = 0;
			TransactionDateVComboBox.Required = false;
			TransactionDateVComboBox.RequiredColor = SystemColors.ActiveCaption;
			TransactionDateVComboBox.Size = new Size(145, 21);
			TransactionDateVComboBox.TabIndex = 1;
			TransactionDateVComboBox.Tag = "6021";
			TransactionDateVComboBox.VItems = null;
			TransactionDateVComboBox.SelectionChangeCommitted += new EventHandler(TransactionDateVComboBoxChange);
			// 
			// AsciiTransferFormatVComboBox
			// 
			AsciiTransferFormatVComboBox.AdditionalColor = SystemColors.Info;
			AsciiTransferFormatVComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			AsciiTransferFormatVComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			AsciiTransferFormatVComboBox.Delimiter = '|';
			AsciiTransferFormatVComboBox.DropDownColumns = 1;
			AsciiTransferFormatVComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			AsciiTransferFormatVComboBox.ItemHeight = 13;
			AsciiTransferFormatVComboBox.ItemIndex = -1;
			AsciiTransferFormatVComboBox.LicenseCode = null;
			AsciiTransferFormatVComboBox.Location = new Point(196, 100);
			AsciiTransferFormatVComboBox.Name = "AsciiTransferFormatVComboBox";
			AsciiTransferFormatVComboBox.OldIndex = 0;
			AsciiTransferFormatVComboBox.Required = false;
			AsciiTransferFormatVComboBox.RequiredColor = SystemColors.ActiveCaption;
			AsciiTransferFormatVComboBox.Size = new Size(145, 21);
			AsciiTransferFormatVComboBox.TabIndex = 3;
			AsciiTransferFormatVComboBox.Tag = "6021";
			AsciiTransferFormatVComboBox.VItems = null;
			AsciiTransferFormatVComboBox.SelectionChangeCommitted += new EventHandler(Change);
			// 
			// BankStatementTransferFormatVComboBox
			// 
			BankStatementTransferFormatVComboBox.AdditionalColor = SystemColors.Info;
			BankStatementTransferFormatVComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			BankStatementTransferFormatVComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			BankStatementTransferFormatVComboBox.Delimiter = '|';
			BankStatementTransferFormatVComboBox.DropDownColumns = 1;
			BankStatementTransferFormatVComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			BankStatementTransferFormatVComboBox.ItemHeight = 13;
			BankStatementTransferFormatVComboBox.ItemIndex = -1;
			BankStatementTransferFormatVComboBox.LicenseCode = null;
			BankStatementTransferFormatVComboBox.Location = new Point(196, 76);
			BankStatementTransferFormatVComboBox.Name = "BankStatementTransferFormatVComboBox";
			BankStatementTransferFormatVComboBox.OldIndex = 0;
			BankStatementTransferFormatVComboBox.Required = false;
			BankStatementTransferFormatVComboBox.RequiredColor = SystemColors.ActiveCaption;
			BankStatementTransferFormatVComboBox.Size = new Size(145, 21);
			BankStatementTransferFormatVComboBox.TabIndex = 2;
			BankStatementTransferFormatVComboBox.Tag = "6021";
			BankStatementTransferFormatVComboBox.VItems = null;
			BankStatementTransferFormatVComboBox.SelectionChangeCommitted += new EventHandler(AsciiTransferFormatVComboBoxChange);
			// 
			// TransferFileNamePanel
			// 
			TransferFileNamePanel.Bitmap = null;
			TransferFileNamePanel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			TransferFileNamePanel.Location = new Point(196, 15);
			TransferFileNamePanel.MaxLength = 32767;
			TransferFileNamePanel.Name = "TransferFileNamePanel";
			TransferFileNamePanel.Required = true;
			TransferFileNamePanel.RequiredColor = SystemColors.ActiveCaption;
			TransferFileNamePanel.Size = new Size(300, 21);
			TransferFileNamePanel.TabIndex = 0;
			TransferFileNamePanel.OnButtonClick += new ButtonClickEventHandler(LoadFileActionExecute);
			TransferFileNamePanel.OnEditChange += new ChangeEventHandler(Change);
			// 
			// FunctionPriority1ComboBox
			// 
			FunctionPriority1ComboBox.AdditionalColor = SystemColors.Info;
			FunctionPriority1ComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			FunctionPriority1ComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			FunctionPriority1ComboBox.Delimiter = '|';
			FunctionPriority1ComboBox.DropDownColumns = 1;
			FunctionPriority1ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			FunctionPriority1ComboBox.ItemHeight = 13;
			FunctionPriority1ComboBox.ItemIndex = -1;
			FunctionPriority1ComboBox.LicenseCode = null;
			FunctionPriority1ComboBox.Location = new Point(196, 321);
			FunctionPriority1ComboBox.Name = "FunctionPriority1ComboBox";
			FunctionPriority1ComboBox.OldIndex = 0;
			FunctionPriority1ComboBox.Required = false;
			FunctionPriority1ComboBox.RequiredColor = SystemColors.ActiveCaption;
			FunctionPriority1ComboBox.Size = new Size(145, 21);
			FunctionPriority1ComboBox.TabIndex = 9;
			FunctionPriority1ComboBox.Tag = "7006";
			FunctionPriority1ComboBox.VItems = null;
			FunctionPriority1ComboBox.SelectionChangeCommitted += new EventHandler(Change);
			// 
			// FunctionPriority2ComboBox
			// 
			FunctionPriority2ComboBox.AdditionalColor = SystemColors.Info;
			FunctionPriority2ComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			FunctionPriority2ComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			FunctionPriority2ComboBox.Delimiter = '|';
			FunctionPriority2ComboBox.DropDownColumns = 1;
			FunctionPriority2ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			FunctionPriority2ComboBox.ItemHeight = 13;
			FunctionPriority2ComboBox.ItemIndex = -1;
			FunctionPriority2ComboBox.LicenseCode = null;
			FunctionPriority2ComboBox.Location = new Point(196, 344);
			FunctionPriority2ComboBox.Name = "FunctionPriority2ComboBox";
			FunctionPriority2ComboBox.OldIndex = 0;
			FunctionPriority2ComboBox.Required = false;
			FunctionPriority2ComboBox.RequiredColor = SystemColors.ActiveCaption;
			FunctionPriority2ComboBox.Size = new Size(145, 21);
			FunctionPriority2ComboBox.TabIndex = 11;
			FunctionPriority2ComboBox.Tag = "7008";
			FunctionPriority2ComboBox.VItems = null;
			FunctionPriority2ComboBox.SelectionChangeCommitted += new EventHandler(Change);
			// 
			// FunctionPriority3ComboBox
			// 
			FunctionPriority3ComboBox.AdditionalColor = SystemColors.Info;
			FunctionPriority3ComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			FunctionPriority3ComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			FunctionPriority3ComboBox.Delimiter = '|';
			FunctionPriority3ComboBox.DropDownColumns = 1;
			FunctionPriority3ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			FunctionPriority3ComboBox.ItemHeight = 13;
			FunctionPriority3ComboBox.ItemIndex = -1;
			FunctionPriority3ComboBox.LicenseCode = null;
			FunctionPriority3ComboBox.Location = new Point(196, 367);
			FunctionPriority3ComboBox.Name = "FunctionPriority3ComboBox";
			FunctionPriority3ComboBox.OldIndex = 0;
			FunctionPriority3ComboBox.Required = false;
			FunctionPriority3ComboBox.RequiredColor = SystemColors.ActiveCaption;
			FunctionPriority3ComboBox.Size = new Size(145, 21);
			FunctionPriority3ComboBox.TabIndex = 13;
			FunctionPriority3ComboBox.Tag = "7010";
			FunctionPriority3ComboBox.VItems = null;
			FunctionPriority3ComboBox.SelectionChangeCommitted += new EventHandler(Change);
			// 
			// FunctionPriority4ComboBox
			// 
			FunctionPriority4ComboBox.AdditionalColor = SystemColors.Info;
			FunctionPriority4ComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			FunctionPriority4ComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			FunctionPriority4ComboBox.Delimiter = '|';
			FunctionPriority4ComboBox.DropDownColumns = 1;
			FunctionPriority4ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			FunctionPriority4ComboBox.ItemHeight = 13;
			FunctionPriority4ComboBox.ItemIndex = -1;
			FunctionPriority4ComboBox.LicenseCode = null;
			FunctionPriority4ComboBox.Location = new Point(196, 390);
			FunctionPriority4ComboBox.Name = "FunctionPriority4ComboBox";
			FunctionPriority4ComboBox.OldIndex = 0;
			FunctionPriority4ComboBox.Required = false;
			FunctionPriority4ComboBox.RequiredColor = SystemColors.ActiveCaption;
			FunctionPriority4ComboBox.Size = new Size(145, 21);
			FunctionPriority4ComboBox.TabIndex = 15;
			FunctionPriority4ComboBox.Tag = "7012";
			FunctionPriority4ComboBox.VItems = null;
			FunctionPriority4ComboBox.SelectionChangeCommitted += new EventHandler(Change);
			// 
			// ActionPriority1ComboBox
			// 
			ActionPriority1ComboBox.AdditionalColor = SystemColors.Info;
			ActionPriority1ComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			ActionPriority1ComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			ActionPriority1ComboBox.Delimiter = '|';
			ActionPriority1ComboBox.DropDownColumns = 1;
			ActionPriority1ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			ActionPriority1ComboBox.ItemHeight = 13;
			ActionPriority1ComboBox.ItemIndex = -1;
			ActionPriority1ComboBox.LicenseCode = null;
			ActionPriority1ComboBox.Location = new Point(355, 321);
			ActionPriority1ComboBox.Name = "ActionPriority1ComboBox";
			ActionPriority1ComboBox.OldIndex = 0;
			ActionPriority1ComboBox.Required = false;
			ActionPriority1ComboBox.RequiredColor = SystemColors.ActiveCaption;
			ActionPriority1ComboBox.Size = new Size(145, 21);
			ActionPriority1ComboBox.TabIndex = 10;
			ActionPriority1ComboBox.VItems = null;
			ActionPriority1ComboBox.SelectionChangeCommitted += new EventHandler(Change);
			// 
			// ActionPriority2ComboBox
			// 
			ActionPriority2ComboBox.AdditionalColor = SystemColors.Info;
			ActionPriority2ComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			ActionPriority2ComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			ActionPriority2ComboBox.Delimiter = '|';
			ActionPriority2ComboBox.DropDownColumns = 1;
			ActionPriority2ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			ActionPriority2ComboBox.ItemHeight = 13;
			ActionPriority2ComboBox.ItemIndex = -1;
			ActionPriority2ComboBox.LicenseCode = null;
			ActionPriority2ComboBox.Location = new Point(355, 344);
			ActionPriority2ComboBox.Name = "ActionPriority2ComboBox";
			ActionPriority2ComboBox.OldIndex = 0;
			ActionPriority2ComboBox.Required = false;
			ActionPriority2ComboBox.RequiredColor = SystemColors.ActiveCaption;
			ActionPriority2ComboBox.Size = new Size(145, 21);
			ActionPriority2ComboBox.TabIndex = 12;
			ActionPriority2ComboBox.VItems = null;
			ActionPriority2ComboBox.SelectionChangeCommitted += new EventHandler(Change);
			// 
			// ActionPriority3ComboBox
			// 
			ActionPriority3ComboBox.AdditionalColor = SystemColors.Info;
			ActionPriority3ComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			ActionPriority3ComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			ActionPriority3ComboBox.Delimiter = '|';
			ActionPriority3ComboBox.DropDownColumns = 1;
			ActionPriority3ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			ActionPriority3ComboBox.ItemHeight = 13;
			ActionPriority3ComboBox.ItemIndex = -1;
			ActionPriority3ComboBox.LicenseCode = null;
			ActionPriority3ComboBox.Location = new Point(355, 367);
			ActionPriority3ComboBox.Name = "ActionPriority3ComboBox";
			ActionPriority3ComboBox.OldIndex = 0;
			ActionPriority3ComboBox.Required = false;
			ActionPriority3ComboBox.RequiredColor = SystemColors.ActiveCaption;
			ActionPriority3ComboBox.Size = new Size(145, 21);
			ActionPriority3ComboBox.TabIndex = 14;
			ActionPriority3ComboBox.VItems = null;
			ActionPriority3ComboBox.SelectionChangeCommitted += new EventHandler(Change);
			// 
			// ActionPriority4ComboBox
			// 
			ActionPriority4ComboBox.AdditionalColor = SystemColors.Info;
			ActionPriority4ComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			ActionPriority4ComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			ActionPriority4ComboBox.Delimiter = '|';
			ActionPriority4ComboBox.DropDownColumns = 1;
			ActionPriority4ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			ActionPriority4ComboBox.ItemHeight = 13;
			ActionPriority4ComboBox.ItemIndex = -1;
			ActionPriority4ComboBox.LicenseCode = null;
			ActionPriority4ComboBox.Location = new Point(355, 390);
			ActionPriority4ComboBox.Name = "ActionPriority4ComboBox";
			ActionPriority4ComboBox.OldIndex = 0;
			ActionPriority4ComboBox.Required = false;
			ActionPriority4ComboBox.RequiredColor = SystemColors.ActiveCaption;
			ActionPriority4ComboBox.Size = new Size(145, 21);
			ActionPriority4ComboBox.TabIndex = 16;
			ActionPriority4ComboBox.VItems = null;
			ActionPriority4ComboBox.SelectionChangeCommitted += new EventHandler(Change);
			// 
			// BaseCurrencyPanel1
			// 
			DataFileActionList.SetAction(BaseCurrencyPanel1, null);
			BaseCurrencyPanel1.Caption = null;
			BaseCurrencyPanel1.Location = new Point(303, 450);
			BaseCurrencyPanel1.Name = "BaseCurrencyPanel1";
			BaseCurrencyPanel1.Padding = new Padding(2);
			BaseCurrencyPanel1.ShouldTranslate = true;
			BaseCurrencyPanel1.ShowBorderFrame = true;
			BaseCurrencyPanel1.Size = new Size(35, 21);
			BaseCurrencyPanel1.TabIndex = 18;
			BaseCurrencyPanel1.Text = null;
			// 
			// ValueDateField
			// 
			ValueDateField.Location = new Point(196, 157);
			ValueDateField.Name = "ValueDateField";
			ValueDateField.Required = false;
			ValueDateField.RequiredColor = SystemColors.ActiveCaption;
			ValueDateField.Size = new Size(145, 21);
			ValueDateField.TabIndex = 5;
			ValueDateField.TextChanged += new EventHandler(Change);
			// 
			// TransactionDateVDateField
			// 
			TransactionDateVDateField.Location = new Point(196, 188);
			TransactionDateVDateField.Name = "TransactionDateVDateField";
			TransactionDateVDateField.Required = false;
			TransactionDateVDateField.RequiredColor = SystemColors.ActiveCaption;
			TransactionDateVDateField.Size = new Size(145, 21);
			TransactionDateVDateField.TabIndex = 6;
			TransactionDateVDateField.TextChanged += new EventHandler(Change);
			// 
			// PostingTextVMemo
			// 
			PostingTextVMemo.Location = new Point(196, 219);
			PostingTextVMemo.MaxLength = 254;
			PostingTextVMemo.MaxLines = -1;
			PostingTextVMemo.Multiline = true;
			PostingTextVMemo.Name = "PostingTextVMemo";
			PostingTextVMemo.Required = false;
			PostingTextVMemo.RequiredColor = SystemColors.ActiveCaption;
			PostingTextVMemo.Size = new Size(301, 45);
			PostingTextVMemo.TabIndex = 7;
			PostingTextVMemo.Tag = "7048";
			PostingTextVMemo.WordWrap = false;
			PostingTextVMemo.TextChanged += new EventHandler(Change);
			// 
			// WorkflowTabSheet
			// 
			DataFileActionList.SetAction(WorkflowTabSheet, null);
			WorkflowTabSheet.Controls.Add(TransferredIdentLabel);
			WorkflowTabSheet.Controls.Add(TransferredOKLabel);
			WorkflowTabSheet.Controls.Add(TransferredDateLabel);
			WorkflowTabSheet.Controls.Add(FreeForPostingIdentLabel);
			WorkflowTabSheet.Controls.Add(FreeForPostingOkLabel);
			WorkflowTabSheet.Controls.Add(FreeForPostingDateLabel);
			WorkflowTabSheet.Controls.Add(PostedIdentLabel);
			WorkflowTabSheet.Controls.Add(PostedOkLabel);
			WorkflowTabSheet.Controls.Add(PostedDateLabel);
			WorkflowTabSheet.Controls.Add(TransferredLabel);
			WorkflowTabSheet.Controls.Add(FreeForPostingLabel);
			WorkflowTabSheet.Controls.Add(PostedLabel);
			WorkflowTabSheet.Controls.Add(IsDoneLabel);
			WorkflowTabSheet.Controls.Add(IsDoneIdentLabel);
			WorkflowTabSheet.Controls.Add(IsDoneDateLabel);
			WorkflowTabSheet.Controls.Add(IsDoneOkLabel);
			WorkflowTabSheet.Controls.Add(TransferredOKCheckBox);
			WorkflowTabSheet.Controls.Add(TransferredIdentPanel);
			WorkflowTabSheet.Controls.Add(TransferredDatePanel);
			WorkflowTabSheet.Controls.Add(FreeForPostingOKCheckBox);
			WorkflowTabSheet.Controls.Add(FreeForPostingIdentPanel);
			WorkflowTabSheet.Controls.Add(FreeForPostingDatePanel);
			WorkflowTabSheet.Controls.Add(PostedOKCheckBox);
			WorkflowTabSheet.Controls.Add(PostedIdentPanel);
			WorkflowTabSheet.Controls.Add(PostedDatePanel);
			WorkflowTabSheet.Controls.Add(IsDoneIdentPanel);
			WorkflowTabSheet.Controls.Add(IsDoneDatePanel);
			WorkflowTabSheet.Controls.Add(IsDoneOKCheckBox);
			WorkflowTabSheet.ImageIndex = 1;
			WorkflowTabSheet.Location = new Point(4, 22);
			WorkflowTabSheet.Name = "WorkflowTabSheet";
			WorkflowTabSheet.Size = new Size(769, 480);
			WorkflowTabSheet.TabIndex = 2;
			WorkflowTabSheet.Tag = "6017";
			WorkflowTabSheet.Text = "Workflow";
			// 
			// TransferredIdentLabel
			// 
			TransferredIdentLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			TransferredIdentLabel.AutoTruncate = false;
			TransferredIdentLabel.BackColor = Color.Transparent;
			TransferredIdentLabel.CheckBox = null;
			TransferredIdentLabel.FocusControl = null;
			TransferredIdentLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			TransferredIdentLabel.Location = new Point(161, 17);
			TransferredIdentLabel.Margin = new Padding(0);
			TransferredIdentLabel.Name = "TransferredIdentLabel";
			TransferredIdentLabel.Size = new Size(29, 13);
			TransferredIdentLabel.TabIndex = 0;
			TransferredIdentLabel.Tag = "1047";
			TransferredIdentLabel.Text = "User";
			TransferredIdentLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// TransferredOKLabel
			// 
			TransferredOKLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			TransferredOKLabel.AutoTruncate = false;
			TransferredOKLabel.BackColor = Color.Transparent;
			TransferredOKLabel.CheckBox = TransferredOKCheckBox;
			TransferredOKLabel.FocusControl = TransferredOKCheckBox;
			TransferredOKLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			TransferredOKLabel.Location = new Point(501, 18);
			TransferredOKLabel.Margin = new Padding(0);
			TransferredOKLabel.Name = "TransferredOKLabel";
			TransferredOKLabel.Size = new Size(21, 13);
			TransferredOKLabel.TabIndex = 1;
			TransferredOKLabel.Tag = "7046";
			TransferredOKLabel.Text = "OK";
			TransferredOKLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// TransferredOKCheckBox
			// 
			DataFileActionList.SetAction(TransferredOKCheckBox, null);
			TransferredOKCheckBox.Location = new Point(536, 16);
			TransferredOKCheckBox.Name = "TransferredOKCheckBox";
			TransferredOKCheckBox.Size = new Size(27, 17);
			TransferredOKCheckBox.TabIndex = 0;
			TransferredOKCheckBox.Tag = "7046";
			TransferredOKCheckBox.VLabel = TransferredOKLabel;
			TransferredOKCheckBox.Click += new EventHandler(WorkflowCheckBoxClick);
			// 
			// TransferredDateLabel
			// 
			TransferredDateLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			TransferredDateLabel.AutoTruncate = false;
			TransferredDateLabel.BackColor = Color.Transparent;
			TransferredDateLabel.CheckBox = null;
			TransferredDateLabel.FocusControl = null;
			TransferredDateLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			TransferredDateLabel.Location = new Point(332, 17);
			TransferredDateLabel.Margin = new Padding(0);
			TransferredDateLabel.Name = "TransferredDateLabel";
			TransferredDateLabel.Size = new Size(30, 13);
			TransferredDateLabel.TabIndex = 2;
			TransferredDateLabel.Tag = "1047";
			TransferredDateLabel.Text = "Date";
			TransferredDateLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// FreeForPostingIdentLabel
			// 
			FreeForPostingIdentLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			FreeForPostingIdentLabel.AutoTruncate = false;
			FreeForPostingIdentLabel.BackColor = Color.Transparent;
			FreeForPostingIdentLabel.CheckBox = null;
			FreeForPostingIdentLabel.FocusControl = null;
			FreeForPostingIdentLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			FreeForPostingIdentLabel.Location = new Point(161, 40);
			FreeForPostingIdentLabel.Margin = new Padding(0);
			FreeForPostingIdentLabel.Name = "FreeForPostingIdentLabel";
			FreeForPostingIdentLabel.Size = new Size(29, 13);
			FreeForPostingIdentLabel.TabIndex = 3;
			FreeForPostingIdentLabel.Tag = "1047";
			FreeForPostingIdentLabel.Text = "User";
			FreeForPostingIdentLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// FreeForPostingOkLabel
			// 
			FreeForPostingOkLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			FreeForPostingOkLabel.AutoTruncate = false;
			FreeForPostingOkLabel.BackColor = Color.Transparent;
			FreeForPostingOkLabel.CheckBox = FreeForPostingOKCheckBox;
			FreeForPostingOkLabel.FocusControl = FreeForPostingOKCheckBox;
			FreeForPostingOkLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			FreeForPostingOkLabel.Location = new Point(501, 41);
			FreeForPostingOkLabel.Margin = new Padding(0);
			FreeForPostingOkLabel.Name = "FreeForPostingOkLabel";
			FreeForPostingOkLabel.Size = new Size(21, 13);
			FreeForPostingOkLabel.TabIndex = 4;
			FreeForPostingOkLabel.Tag = "7046";
			FreeForPostingOkLabel.Text = "OK";
			FreeForPostingOkLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// FreeForPostingOKCheckBox
			// 
			DataFileActionList.SetAction(FreeForPostingOKCheckBox, null);
			FreeForPostingOKCheckBox.Location = new Point(536, 39);
			FreeForPostingOKCheckBox.Name = "FreeForPostingOKCheckBox";
			FreeForPostingOKCheckBox.Size = new Size(27, 17);
			FreeForPostingOKCheckBox.TabIndex = 1;
			FreeForPostingOKCheckBox.Tag = "7046";
			FreeForPostingOKCheckBox.VLabel = FreeForPostingOkLabel;
			FreeForPostingOKCheckBox.Click += new EventHandler(WorkflowCheckBoxClick);
			// 
			// FreeForPostingDateLabel
			// 
			FreeForPostingDateLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			FreeForPostingDateLabel.AutoTruncate = false;
			FreeForPostingDateLabel.BackColor = Color.Transparent;
			FreeForPostingDateLabel.CheckBox = null;
			FreeForPostingDateLabel.FocusControl = null;
			FreeForPostingDateLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			FreeForPostingDateLabel.Location = new Point(332, 40);
			FreeForPostingDateLabel.Margin = new Padding(0);
			FreeForPostingDateLabel.Name = "FreeForPostingDateLabel";
			FreeForPostingDateLabel.Size = new Size(30, 13);
			FreeForPostingDateLabel.TabIndex = 5;
			FreeForPostingDateLabel.Tag = "1047";
			FreeForPostingDateLabel.Text = "Date";
			FreeForPostingDateLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// PostedIdentLabel
			// 
			PostedIdentLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			PostedIdentLabel.AutoTruncate = false;
			PostedIdentLabel.BackColor = Color.Transparent;
			PostedIdentLabel.CheckBox = null;
			PostedIdentLabel.FocusControl = null;
			PostedIdentLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			PostedIdentLabel.Location = new Point(161, 63);
			PostedIdentLabel.Margin = new Padding(0);
			PostedIdentLabel.Name = "PostedIdentLabel";
			PostedIdentLabel.Size = new Size(29, 13);
			PostedIdentLabel.TabIndex = 6;
			PostedIdentLabel.Tag = "1047";
			PostedIdentLabel.Text = "User";
			PostedIdentLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// PostedOkLabel
			// 
			PostedOkLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			PostedOkLabel.AutoTruncate = false;
			PostedOkLabel.BackColor = Color.Transparent;
			PostedOkLabel.CheckBox = PostedOKCheckBox;
			PostedOkLabel.FocusControl = PostedOKCheckBox;
			PostedOkLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			PostedOkLabel.Location = new Point(501, 64);
			PostedOkLabel.Margin = new Padding(0);
			PostedOkLabel.Name = "PostedOkLabel";
			PostedOkLabel.Size = new Size(21, 13);
			PostedOkLabel.TabIndex = 7;
			PostedOkLabel.Tag = "7046";
			PostedOkLabel.Text = "OK";
			PostedOkLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// PostedOKCheckBox
			// 
			DataFileActionList.SetAction(PostedOKCheckBox, null);
			PostedOKCheckBox.Location = new Point(536, 62);
			PostedOKCheckBox.Name = "PostedOKCheckBox";
			PostedOKCheckBox.Size = new Size(27, 17);
			PostedOKCheckBox.TabIndex = 2;
			PostedOKCheckBox.Tag = "7046";
			PostedOKCheckBox.VLabel = PostedOkLabel;
			PostedOKCheckBox.Click += new EventHandler(WorkflowCheckBoxClick);
			// 
			// PostedDateLabel
			// 
			PostedDateLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			PostedDateLabel.AutoTruncate = false;
			PostedDateLabel.BackColor = Color.Transparent;
			PostedDateLabel.CheckBox = null;
			PostedDateLabel.FocusControl = null;
			PostedDateLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			PostedDateLabel.Location = new Point(332, 63);
			PostedDateLabel.Margin = new Padding(0);
			PostedDateLabel.Name = "PostedDateLabel";
			PostedDateLabel.Size = new Size(30, 13);
			PostedDateLabel.TabIndex = 8;
			PostedDateLabel.Tag = "1047";
			PostedDateLabel.Text = "Date";
			PostedDateLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// TransferredLabel
			// 
			TransferredLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			TransferredLabel.AutoTruncate = false;
			TransferredLabel.BackColor = Color.Transparent;
			TransferredLabel.CheckBox = null;
			TransferredLabel.FocusControl = null;
			TransferredLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			TransferredLabel.Location = new Point(73, 17);
			TransferredLabel.Margin = new Padding(0);
			TransferredLabel.Name = "TransferredLabel";
			TransferredLabel.Size = new Size(64, 13);
			TransferredLabel.TabIndex = 9;
			TransferredLabel.Tag = "1047";
			TransferredLabel.Text = "Transferred";
			TransferredLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// FreeForPostingLabel
			// 
			FreeForPostingLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			FreeForPostingLabel.AutoTruncate = false;
			FreeForPostingLabel.BackColor = Color.Transparent;
			FreeForPostingLabel.CheckBox = null;
			FreeForPostingLabel.FocusControl = null;
			FreeForPostingLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			FreeForPostingLabel.Location = new Point(53, 40);
			FreeForPostingLabel.Margin = new Padding(0);
			FreeForPostingLabel.Name = "FreeForPostingLabel";
			FreeForPostingLabel.Size = new Size(84, 13);
			FreeForPostingLabel.TabIndex = 10;
			FreeForPostingLabel.Tag = "1047";
			FreeForPostingLabel.Text = "Free for Posting";
			FreeForPostingLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// PostedLabel
			// 
			PostedLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			PostedLabel.AutoTruncate = false;
			PostedLabel.BackColor = Color.Transparent;
			PostedLabel.CheckBox = null;
			PostedLabel.FocusControl = null;
			PostedLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			PostedLabel.Location = new Point(94, 63);
			PostedLabel.Margin = new Padding(0);
			PostedLabel.Name = "PostedLabel";
			PostedLabel.Size = new Size(40, 13);
			PostedLabel.TabIndex = 11;
			PostedLabel.Tag = "1047";
			PostedLabel.Text = "Posted";
			PostedLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// IsDoneLabel
			// 
			IsDoneLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			IsDoneLabel.AutoTruncate = false;
			IsDoneLabel.BackColor = Color.Transparent;
			IsDoneLabel.CheckBox = null;
			IsDoneLabel.FocusControl = null;
			IsDoneLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			IsDoneLabel.Location = new Point(90, 86);
			IsDoneLabel.Margin = new Padding(0);
			IsDoneLabel.Name = "IsDoneLabel";
			IsDoneLabel.Size = new Size(44, 13);
			IsDoneLabel.TabIndex = 12;
			IsDoneLabel.Tag = "1047";
			IsDoneLabel.Text = "Is Done";
			IsDoneLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// IsDoneIdentLabel
			// 
			IsDoneIdentLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			IsDoneIdentLabel.AutoTruncate = false;
			IsDoneIdentLabel.BackColor = Color.Transparent;
			IsDoneIdentLabel.CheckBox = null;
			IsDoneIdentLabel.FocusControl = null;
			IsDoneIdentLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			IsDoneIdentLabel.Location = new Point(161, 86);
			IsDoneIdentLabel.Margin = new Padding(0);
			IsDoneIdentLabel.Name = "IsDoneIdentLabel";
			IsDoneIdentLabel.Size = new Size(29, 13);
			IsDoneIdentLabel.TabIndex = 13;
			IsDoneIdentLabel.Tag = "1047";
			IsDoneIdentLabel.Text = "User";
			IsDoneIdentLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// IsDoneDateLabel
			// 
			IsDoneDateLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			IsDoneDateLabel.AutoTruncate = false;
			IsDoneDateLabel.BackColor = Color.Transparent;
			IsDoneDateLabel.CheckBox = null;
			IsDoneDateLabel.FocusControl = null;
			IsDoneDateLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			IsDoneDateLabel.Location = new Point(332, 86);
			IsDoneDateLabel.Margin = new Padding(0);
			IsDoneDateLabel.Name = "IsDoneDateLabel";
			IsDoneDateLabel.Size = new Size(30, 13);
			IsDoneDateLabel.TabIndex = 14;
			IsDoneDateLabel.Tag = "1047";
			IsDoneDateLabel.Text = "Date";
			IsDoneDateLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// IsDoneOkLabel
			// 
			IsDoneOkLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			IsDoneOkLabel.AutoTruncate = false;
			IsDoneOkLabel.BackColor = Color.Transparent;
			IsDoneOkLabel.CheckBox = IsDoneOKCheckBox;
			IsDoneOkLabel.FocusControl = IsDoneOKCheckBox;
			IsDoneOkLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			IsDoneOkLabel.Location = new Point(501, 88);
			IsDoneOkLabel.Margin = new Padding(0);
			IsDoneOkLabel.Name = "IsDoneOkLabel";
			IsDoneOkLabel.Size = new Size(21, 13);
			IsDoneOkLabel.TabIndex = 15;
			IsDoneOkLabel.Tag = "7046";
			IsDoneOkLabel.Text = "OK";
			IsDoneOkLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// IsDoneOKCheckBox
			// 
			DataFileActionList.SetAction(IsDoneOKCheckBox, null);
			IsDoneOKCheckBox.Location = new Point(536, 86);
			IsDoneOKCheckBox.Name = "IsDoneOKCheckBox";
			IsDoneOKCheckBox.Size = new Size(27, 17);
			IsDoneOKCheckBox.TabIndex = 3;
			IsDoneOKCheckBox.Tag = "7046";
			IsDoneOKCheckBox.VLabel = IsDoneOkLabel;
			IsDoneOKCheckBox.Click += new EventHandler(WorkflowCheckBoxClick);
			// 
			// TransferredIdentPanel
			// 
			DataFileActionList.SetAction(TransferredIdentPanel, null);
			TransferredIdentPanel.Caption = null;
			TransferredIdentPanel.Location = new Point(203, 14);
			TransferredIdentPanel.Name = "TransferredIdentPanel";
			TransferredIdentPanel.Padding = new Padding(2);
			TransferredIdentPanel.ShouldTranslate = false;
			TransferredIdentPanel.ShowBorderFrame = true;
			TransferredIdentPanel.Size = new Size(121, 21);
			TransferredIdentPanel.TabIndex = 4;
			TransferredIdentPanel.Text = null;
			// 
			// TransferredDatePanel
			// 
			DataFileActionList.SetAction(TransferredDatePanel, null);
			TransferredDatePanel.Caption = null;
			TransferredDatePanel.Location = new Point(375, 14);
			TransferredDatePanel.Name = "TransferredDatePanel";
			TransferredDatePanel.Padding = new Padding(2);
			TransferredDatePanel.ShouldTranslate = false;
			TransferredDatePanel.ShowBorderFrame = true;
			TransferredDatePanel.Size = new Size(121, 21);
			TransferredDatePanel.TabIndex = 5;
			TransferredDatePanel.Text = null;
			// 
			// FreeForPostingIdentPanel
			// 
			DataFileActionList.SetAction(FreeForPostingIdentPanel, null);
			FreeForPostingIdentPanel.Caption = null;
			FreeForPostingIdentPanel.Location = new Point(203, 37);
			FreeForPostingIdentPanel.Name = "FreeForPostingIdentPanel";
			FreeForPostingIdentPanel.Padding = new Padding(2);
			FreeForPostingIdentPanel.ShouldTranslate = false;
			FreeForPostingIdentPanel.ShowBorderFrame = true;
			FreeForPostingIdentPanel.Size = new Size(121, 21);
			FreeForPostingIdentPanel.TabIndex = 6;
			FreeForPostingIdentPanel.Text = null;
			// 
			// FreeForPostingDatePanel
			// 
			DataFileActionList.SetAction(FreeForPostingDatePanel, null);
			FreeForPostingDatePanel.Caption = null;
			FreeForPostingDatePanel.Location = new Point(375, 37);
			FreeForPostingDatePanel.Name = "FreeForPostingDatePanel";
			FreeForPostingDatePanel.Padding = new Padding(2);
			FreeForPostingDatePanel.ShouldTranslate = false;
			FreeForPostingDatePanel.ShowBorderFrame = true;
			FreeForPostingDatePanel.Size = new Size(121, 21);
			FreeForPostingDatePanel.TabIndex = 7;
			FreeForPostingDatePanel.Text = null;
			// 
			// PostedIdentPanel
			// 
			DataFileActionList.SetAction(PostedIdentPanel, null);
			PostedIdentPanel.Caption = null;
			PostedIdentPanel.Location = new Point(203, 60);
			PostedIdentPanel.Name = "PostedIdentPanel";
			PostedIdentPanel.Padding = new Padding(2);
			PostedIdentPanel.ShouldTranslate = false;
			PostedIdentPanel.ShowBorderFrame = true;
			PostedIdentPanel.Size = new Size(121, 21);
			PostedIdentPanel.TabIndex = 8;
			PostedIdentPanel.Text = null;
			// 
			// PostedDatePanel
			// 
			DataFileActionList.SetAction(PostedDatePanel, null);
			PostedDatePanel.Caption = null;
			PostedDatePanel.Location = new Point(375, 60);
			PostedDatePanel.Name = "PostedDatePanel";
			PostedDatePanel.Padding = new Padding(2);
			PostedDatePanel.ShouldTranslate = false;
			PostedDatePanel.ShowBorderFrame = true;
			PostedDatePanel.Size = new Size(121, 21);
			PostedDatePanel.TabIndex = 9;
			PostedDatePanel.Text = null;
			// 
			// IsDoneIdentPanel
			// 
			DataFileActionList.SetAction(IsDoneIdentPanel, null);
			IsDoneIdentPanel.Caption = null;
			IsDoneIdentPanel.Location = new Point(203, 83);
			IsDoneIdentPanel.Name = "IsDoneIdentPanel";
			IsDoneIdentPanel.Padding = new Padding(2);
			IsDoneIdentPanel.ShouldTranslate = false;
			IsDoneIdentPanel.ShowBorderFrame = true;
			IsDoneIdentPanel.Size = new Size(121, 21);
			IsDoneIdentPanel.TabIndex = 10;
			IsDoneIdentPanel.Text = null;
			// 
			// IsDoneDatePanel
			// 
			DataFileActionList.SetAction(IsDoneDatePanel, null);
			IsDoneDatePanel.Caption = null;
			IsDoneDatePanel.Location = new Point(375, 83);
			IsDoneDatePanel.Name = "IsDoneDatePanel";
			IsDoneDatePanel.Padding = new Padding(2);
			IsDoneDatePanel.ShouldTranslate = false;
			IsDoneDatePanel.ShowBorderFrame = true;
			IsDoneDatePanel.Size = new Size(121, 21);
			IsDoneDatePanel.TabIndex = 11;
			IsDoneDatePanel.Text = null;
			// 
			// VBorderPanel1
			// 
			DataFileActionList.SetAction(VBorderPanel1, null);
			VBorderPanel1.Caption = null;
			VBorderPanel1.Controls.Add(VBankAccountBalancePanel);
			VBorderPanel1.Dock = DockStyle.Top;
			VBorderPanel1.Location = new Point(0, 0);
			VBorderPanel1.Name = "VBorderPanel1";
			VBorderPanel1.ShouldTranslate = true;
			VBorderPanel1.Size = new Size(777, 49);
			VBorderPanel1.TabIndex = 1;
			VBorderPanel1.Text = null;
			// 
			// VBankAccountBalancePanel
			// 
			VBankAccountBalancePanel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			VBankAccountBalancePanel.Left0 = 149;
			VBankAccountBalancePanel.Left1 = 321;
			VBankAccountBalancePanel.Left2 = 541;
			VBankAccountBalancePanel.Left3 = 651;
			VBankAccountBalancePanel.Location = new Point(57, 14);
			VBankAccountBalancePanel.Name = "VBankAccountBalancePanel";
			VBankAccountBalancePanel.Required = false;
			VBankAccountBalancePanel.Size = new Size(712, 21);
			VBankAccountBalancePanel.TabIndex = 0;
			VBankAccountBalancePanel.Width0 = 121;
			VBankAccountBalancePanel.Width1 = 121;
			VBankAccountBalancePanel.Width2 = 86;
			VBankAccountBalancePanel.Width2a = 140;
			VBankAccountBalancePanel.Width3 = 50;
			// 
			// DetailTranslator
			// 
			DetailTranslator.BackgroundImage = (Image)resources.GetObject("DetailTranslator.BackgroundImage");
			DetailTranslator.BackgroundImageLayout = ImageLayout.Center;
			DetailTranslator.BorderStyle = BorderStyle.FixedSingle;
			DetailTranslator.DifferentParent = null;
			DetailTranslator.Location = new Point(8, 8);
			DetailTranslator.MaximumSize = new Size(26, 26);
			DetailTranslator.MinimumSize = new Size(26, 26);
			DetailTranslator.Module = "BankStatementPosting";
			DetailTranslator.Name = "DetailTranslator";
			DetailTranslator.ParentControl = this;
			DetailTranslator.Size = new Size(26, 26);
			DetailTranslator.TabIndex = 2;
			// 
			// DataFileActionList
			// 
			DataFileActionList.ActionImages = null;
			DataFileActionList.Actions.Add(LoadFileAction);
			DataFileActionList.BackgroundImage = (Image)resources.GetObject("DataFileActionList.BackgroundImage");
			DataFileActionList.BackgroundImageLayout = ImageLayout.Center;
			DataFileActionList.Location = new Point(475, 137);
			DataFileActionList.MaximumSize = new Size(26, 26);
			DataFileActionList.MinimumSize = new Size(26, 26);
			DataFileActionList.Name = "DataFileActionList";
			DataFileActionList.Size = new Size(26, 26);
			DataFileActionList.TabIndex = 3;
			DataFileActionList.Visible = false;
			// 
			// LoadFileAction
			// 
			LoadFileAction.Category = "";
			LoadFileAction.Checked = false;
			LoadFileAction.ID = "LoadFileAction";
			LoadFileAction.ShortcutKeys = Keys.None;
			LoadFileAction.Text = "Load from File";
			LoadFileAction.ToolTipText = "";
			LoadFileAction.Execute += new EventHandler(LoadFileActionExecute);
			// 
			// TVBankStatementPostingSessionDetailFrame
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(VBorderPanel2);
			Controls.Add(VBorderPanel1);
			Controls.Add(DetailTranslator);
			Controls.Add(DataFileActionList);
			Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Name = "TVBankStatementPostingSessionDetailFrame";
			Size = new Size(777, 555);
			VBorderPanel2.ResumeLayout(false);
			PageControl1.ResumeLayout(false);
			GeneralTabSheet.ResumeLayout(false);
			GeneralTabSheet.PerformLayout();
			DataFilePopupMenu.ResumeLayout(false);
			OptionsTabSheet.ResumeLayout(false);
			OptionsTabSheet.PerformLayout();
			WorkflowTabSheet.ResumeLayout(false);
			WorkflowTabSheet.PerformLayout();
			VBorderPanel1.ResumeLayout(false);
			((ISupportInitialize)DetailTranslator).EndInit();
			((ISupportInitialize)DataFileActionList).EndInit();
			ResumeLayout(false);
		}

		/// <summary>
		/// Reached directly by the transfer-file panel's button and, through the EventArgs
		/// overload, by LoadFileAction from the popup menu. The extension check ignores case, so
		/// both "a.ZIP" and "a.zip" take the zip route. Cancelling the open dialog does nothing at
		/// all.
		/// </summary>
		void LoadFileActionExecute(object Sender)
		{
			VCashbookDialogs.TVSelectFileFromZipDialog selectFileFromZipDialog = null;
			string filePath = null;

			if (OpenDialog.ShowDialog() == DialogResult.OK) {
				filePath = OpenDialog.FileName;

				if (string.Compare(System.IO.Path.GetExtension(filePath), ".zip", true) == 0) {
					selectFileFromZipDialog = new VCashbookDialogs.TVSelectFileFromZipDialog();
					selectFileFromZipDialog.zipFilePath = filePath;
					if (selectFileFromZipDialog.ShowDialog() == DialogResult.OK) {
						mState.LoadDataFile(selectFileFromZipDialog.zippedFileName);
					}
				} else {
					mState.LoadDataFile(OpenDialog.FileName);
				}

				// Runs whenever the open dialog was confirmed, including when the zip entry dialog
				// was cancelled and nothing was loaded.
				mState.EnableSave();
			}
		}

		void LoadFileActionExecute(object Sender, System.EventArgs e)
		{
			LoadFileActionExecute(Sender);
		}

		/// <summary>
		/// Shared by all four workflow OK checkboxes. The clicked box is passed on as Sender so the
		/// state can tell which workflow step changed, after saving and viewing are enabled.
		/// </summary>
		void WorkflowCheckBoxClick(object Sender, System.EventArgs e)
		{
			if (mState != null) {
				mState.EnableSave();
				mState.EnableView(true);
				mState.WorkflowCheckBoxChange(Sender);
			}
		}

		/// <summary>
		/// Two overloads exist because standard events pass EventArgs, while the edit panels'
		/// OnEditChange passes only the sender.
		/// </summary>
		void Change(object Sender, System.EventArgs e)
		{
			Change(Sender);
		}

		void Change(object Sender)
		{
			if (mState != null) {
				mState.EnableSave();
			}
		}

		/// <summary>
		/// Wired to BankStatementTransferFormatVComboBox's committed selection. The state's
		/// reaction runs before save is enabled.
		/// </summary>
		void AsciiTransferFormatVComboBoxChange(object Sender, System.EventArgs e)
		{
			if (mState != null) {
				mState.AsciiTransferFormatVComboBoxChange();
				mState.EnableSave();
			}
		}

		/// <summary>
		/// Lets the state re-evaluate whether the transaction date field is usable for the newly
		/// chosen date type, then enables saving.
		/// </summary>
		private void TransactionDateVComboBoxChange(object Sender, System.EventArgs e)
		{
			if (mState != null) {
				mState.EnableTransactionDateVDateField();
				mState.EnableSave();
			}
		}

		/// <summary>
		/// The event argument is not used; the state handles the button on its own.
		/// </summary>
		private void BackupDirEditPanel_OnButtonClick(object param0)
		{
			if (mState != null) {
				mState.BackupDirEditPanelButtonClick();
			}
		}
	}
}
