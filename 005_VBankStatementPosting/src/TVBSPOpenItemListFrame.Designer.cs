using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using VarCom10;

namespace VBankStatementPosting
{
	public class TVBSPOpenItemListFrame : ImageListUserControl
	{
		public TVBSPOpenItemListFrame()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			bool initialisierungIstFertig = false;
			try
			{
				InitializeComponent();
				initialisierungIstFertig = true;
			}
			finally
			{
				if (!initialisierungIstFertig)
					base.Dispose(true);
			}
		}
		
		public TVPanel Panel_Aligner;
		public VStateGrid Grid;
		public TVPanel DiscountsLabelVPanel;
		public TVLabel DiscountsVLabel;
		public TVCheckBox DiscountsVisibleVCheckBox;
		public TVPanel VPanel2;
		public TVLabel VLabel1;
		public TVLabel VLabel2;
		public TVLabel VLabel3;
		public TVLabel VLabel4;
		public TVLabel ValueDateLabel;
		public TVPanel AccountCodePanel;
		public TVNumberField AmountNumberField;
		public TVNumberField StatementAmountVNumberField;
		public TVPanel AssociationVPanel;
		public TVPanel AmountOfStatementCurrencyPanel;
		public TVPanel SettlementAmountCurrencyPanel;
		public TVPanel ValueDatePanel;
		public TVPanel VPanelDiscountsGrid;
		public TVCheckBox WithSubAccountsCheckBox;
		public TVLabel WithSubAccountsLabel;
		public VGrid DiscountVGrid;
		public VarCom10.TTntActionList ActionList1;
		public Burkovsky.Controls.TTntAction NewAction;
		public Burkovsky.Controls.TTntAction DeleteAction;
		public Burkovsky.Controls.TTntAction DetailAction;
		public Burkovsky.Controls.TTntAction AddOpenItemAction;
		public Burkovsky.Controls.TTntAction AddAllocatedPaymentAction;
		public Burkovsky.Controls.TTntAction AddAllOpenItemAction;
		public Burkovsky.Controls.TTntAction DeleteAllOpenItemAction;
		public Burkovsky.Controls.TTntAction CopyDiscountPercentAction;
		public ContextMenuStrip TablePopupMenu;
		public ToolStripMenuItem Delete1;
		public ToolStripMenuItem DeleteAllOpenItemAction1;
		public ToolStripMenuItem AddOpenItem1;
		public ToolStripMenuItem AddAllOpenItem1;
		public ToolStripMenuItem AddAllocatedPayment;
		public ToolStripSeparator N1;
		public ToolStripSeparator N2;
		public ToolStripSeparator N3;
		public ToolStripMenuItem CopyDiscountPercentMenuItem;
		public TVTranslator ListTranslator;
		private VDataGridEditColumn DiscountVGrid_colName;
		private VDataGridEditColumn DiscountVGrid_colDueDate;
		private VDataGridEditColumn DiscountVGrid_colPlaceholder1;
		private VDataGridEditColumn DiscountVGrid_colSettlementAmount;
		private VDataGridEditColumn DiscountVGrid_colPercent;
		private VDataGridEditColumn DiscountVGrid_colSettlementDiscount;
		private VDataGridEditColumn DiscountVGrid_colPlaceholder2;
		private VDataGridEditColumn DiscountVGrid_colSelectedDiscount;
		public Burkovsky.Controls.TTntAction SetOKToAllOpenItem;
		public Burkovsky.Controls.TTntAction SetNotOKToAllOpenItem;
		public Burkovsky.Controls.TTntAction SetReverseOKToAllOpenItem;
		public ToolStripMenuItem SetOkToAllMenuItem;
		public ToolStripMenuItem SetNotOkToAllMenuItem;
		public Burkovsky.Controls.TTntAction AddRemainderOpenItemAction;
		public Burkovsky.Controls.TTntAction RemoveRemainderOpenItemAction;
		public ToolStripMenuItem AddRemainderOpenItemMenuItem;
		private ToolStripMenuItem RemoveRemainderOpenItemMenuItem;
		public Burkovsky.Controls.TTntAction DetailRemainderOpenItemAction;
		private ToolStripMenuItem DetailRemainderOpenItemMenuItem;
		private VDataGridEditColumn Grid_colReferenceNumber;
		private VDataGridEditColumn Grid_colSequenceNumber;
		private VDataGridEditColumn Grid_colDocumnetDate;
		private VDataGridEditColumn Grid_colDueDate;
		private VDataGridEditColumn Grid_colDueDays;
		private VDataGridEditColumn Grid_colDescription;
		private VDataGridEditColumn Grid_colCurrency;
		private VDataGridEditColumn Grid_colOriginalAmount;
		private VDataGridEditColumn Grid_colOpenAmount;
		private VDataGridEditColumn Grid_colSettlementAmount;
		private VDataGridEditColumn Grid_colDiscountPercent;
		private VDataGridEditColumn Grid_colDiscountAmount;
		private VDataGridEditColumn Grid_colOK;
		private VDataGridEditColumn Grid_colOrderNumber;
		private VDataGridEditColumn Col_AccountType;
		private VDataGridEditColumn col_PKCode;
		private VDataGridEditColumn Col_PKShortAddress;
		private VDataGridEditColumn Col_PKName;
		private VDataGridEditColumn Grid_colConversionRate;
		private VDataGridEditColumn Grid_colOriginalBaseAmount;
		private VDataGridEditColumn Grid_colOpenBaseAmount;
		private VDataGridEditColumn Grid_colSettlementBaseAmount;
		private VDataGridEditColumn Grid_colResidueAmount;
		private VDataGridEditColumn Grid_colDiscountBaseAmount;
		private VDataGridEditColumn col_ControlaccountCode;
		private VDataGridEditColumn col_ControlaccountShortname;
		public TVNumberField RateNumberField;
		public TVNumberField SettlementBaseAmountNumberField;
		public TVPanel SettlementBaseAmountCurrencyPanel;
		public TVLabel RateLabel;
		public TVLabel tvLabel1;
		public TVNumberField StatementBaseAmountVNumberField;
		public TVPanel BaseAmountOfStatementCurrencyPanel;
		public TVLabel tvLabel3;
		public TVLabel tvLabel2;
		public TVNumberField BaseChargesNumberField;
		public TVPanel BaseChargesCurrencyPanel;
		public TVLabel ChargesLabel;
		public TVNumberField ChargesNumberField;
		public TVPanel ChargesCurrencyPanel;
		public ToolStripMenuItem SetReverseToAllMenuItem;
		protected BSPOpenItemListState mState;
		protected bool mBaseAmountChanged;
		protected bool mChargesAmountChanged;
		private System.ComponentModel.IContainer components;
		
		public void SetState(BSPOpenItemListState state)
		{
			this.mState = state;
		}
		
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				try {
					if (components != null) {
						components.Dispose();
					}
				} finally {
					base.Dispose(disposing);
				}
			} else {
				base.Dispose(disposing);
			}
		}
		
		#region Windows Forms Designer generated code
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVBSPOpenItemListFrame));
			this.Panel_Aligner = new VarCom10.TVPanel();
			this.Grid = new VarCom10.VStateGrid();
			this.Grid_colReferenceNumber = new VarCom10.VDataGridEditColumn();
			this.Grid_colSequenceNumber = new VarCom10.VDataGridEditColumn();
			this.Grid_colDocumnetDate = new VarCom10.VDataGridEditColumn();
			this.Grid_colDueDate = new VarCom10.VDataGridEditColumn();
			this.Grid_colDueDays = new VarCom10.VDataGridEditColumn();
			this.Grid_colDescription = new VarCom10.VDataGridEditColumn();
			this.Grid_colCurrency = new VarCom10.VDataGridEditColumn();
			this.Grid_colOriginalAmount = new VarCom10.VDataGridEditColumn();
			this.Grid_colOpenAmount = new VarCom10.VDataGridEditColumn();
			this.Grid_colSettlementAmount = new VarCom10.VDataGridEditColumn();
			this.Grid_colDiscountPercent = new VarCom10.VDataGridEditColumn();
			this.Grid_colDiscountAmount = new VarCom10.VDataGridEditColumn();
			this.Grid_colOK = new VarCom10.VDataGridEditColumn();
			this.Grid_colOrderNumber = new VarCom10.VDataGridEditColumn();
			this.Col_AccountType = new VarCom10.VDataGridEditColumn();
			this.col_PKCode = new VarCom10.VDataGridEditColumn();
			this.Col_PKShortAddress = new VarCom10.VDataGridEditColumn();
			this.Col_PKName = new VarCom10.VDataGridEditColumn();
			this.col_ControlaccountCode = new VarCom10.VDataGridEditColumn();
			this.col_ControlaccountShortname = new VarCom10.VDataGridEditColumn();
			this.Grid_colOriginalBaseAmount = new VarCom10.VDataGridEditColumn();
			this.Grid_colOpenBaseAmount = new VarCom10.VDataGridEditColumn();
			this.Grid_colConversionRate = new VarCom10.VDataGridEditColumn();
			this.Grid_colSettlementBaseAmount = new VarCom10.VDataGridEditColumn();
			this.Grid_colDiscountBaseAmount = new VarCom10.VDataGridEditColumn();
			this.Grid_colResidueAmount = new VarCom10.VDataGridEditColumn();
			this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.Delete1 = new System.Windows.Forms.ToolStripMenuItem();
			this.DeleteAllOpenItemAction1 = new System.Windows.Forms.ToolStripMenuItem();
			this.AddOpenItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.AddAllOpenItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.AddAllocatedPayment = new System.Windows.Forms.ToolStripMenuItem();
			this.N1 = new System.Windows.Forms.ToolStripSeparator();
			this.SetOkToAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SetNotOkToAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SetReverseToAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.N2 = new System.Windows.Forms.ToolStripSeparator();
			this.AddRemainderOpenItemMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.RemoveRemainderOpenItemMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DetailRemainderOpenItemMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.N3 = new System.Windows.Forms.ToolStripSeparator();
			this.CopyDiscountPercentMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DiscountsLabelVPanel = new VarCom10.TVPanel();
			this.DiscountsVLabel = new VarCom10.TVLabel();
			this.DiscountsVisibleVCheckBox = new VarCom10.TVCheckBox();
			this.VPanel2 = new VarCom10.TVPanel();
			this.BaseChargesNumberField = new VarCom10.TVNumberField();
			this.BaseChargesCurrencyPanel = new VarCom10.TVPanel();
			this.ChargesLabel = new VarCom10.TVLabel();
			this.ChargesNumberField = new VarCom10.TVNumberField();
			this.ChargesCurrencyPanel = new VarCom10.TVPanel();
			this.WithSubAccountsLabel = new VarCom10.TVLabel();
			this.WithSubAccountsCheckBox = new VarCom10.TVCheckBox();
			this.tvLabel3 = new VarCom10.TVLabel();
			this.tvLabel2 = new VarCom10.TVLabel();
			this.StatementBaseAmountVNumberField = new VarCom10.TVNumberField();
			this.BaseAmountOfStatementCurrencyPanel = new VarCom10.TVPanel();
			this.RateLabel = new VarCom10.TVLabel();
			this.RateNumberField = new VarCom10.TVNumberField();
			this.SettlementBaseAmountNumberField = new VarCom10.TVNumberField();
			this.SettlementBaseAmountCurrencyPanel = new VarCom10.TVPanel();
			this.VLabel1 = new VarCom10.TVLabel();
			this.VLabel2 = new VarCom10.TVLabel();
			this.VLabel3 = new VarCom10.TVLabel();
			this.VLabel4 = new VarCom10.TVLabel();
			this.ValueDateLabel = new VarCom10.TVLabel();
			this.AccountCodePanel = new VarCom10.TVPanel();
			this.AmountNumberField = new VarCom10.TVNumberField();
			this.StatementAmountVNumberField = new VarCom10.TVNumberField();
			this.AssociationVPanel = new VarCom10.TVPanel();
			this.AmountOfStatementCurrencyPanel = new VarCom10.TVPanel();
			this.SettlementAmountCurrencyPanel = new VarCom10.TVPanel();
			this.ValueDatePanel = new VarCom10.TVPanel();
			this.VPanelDiscountsGrid = new VarCom10.TVPanel();
			this.DiscountVGrid = new VarCom10.VGrid();
			this.DiscountVGrid_colName = new VarCom10.VDataGridEditColumn();
			this.DiscountVGrid_colDueDate = new VarCom10.VDataGridEditColumn();
			this.DiscountVGrid_colPlaceholder1 = new VarCom10.VDataGridEditColumn();
			this.DiscountVGrid_colSettlementAmount = new VarCom10.VDataGridEditColumn();
			this.DiscountVGrid_colPercent = new VarCom10.VDataGridEditColumn();
			this.DiscountVGrid_colSettlementDiscount = new VarCom10.VDataGridEditColumn();
			this.DiscountVGrid_colPlaceholder2 = new VarCom10.VDataGridEditColumn();
			this.DiscountVGrid_colSelectedDiscount = new VarCom10.VDataGridEditColumn();
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.DeleteAction = new Burkovsky.Controls.TTntAction();
			this.DeleteAllOpenItemAction = new Burkovsky.Controls.TTntAction();
			this.AddOpenItemAction = new Burkovsky.Controls.TTntAction();
			this.AddAllOpenItemAction = new Burkovsky.Controls.TTntAction();
			this.AddAllocatedPaymentAction = new Burkovsky.Controls.TTntAction();
			this.SetOKToAllOpenItem = new Burkovsky.Controls.TTntAction();
			this.SetNotOKToAllOpenItem = new Burkovsky.Controls.TTntAction();
			this.SetReverseOKToAllOpenItem = new Burkovsky.Controls.TTntAction();
			this.AddRemainderOpenItemAction = new Burkovsky.Controls.TTntAction();
			this.RemoveRemainderOpenItemAction = new Burkovsky.Controls.TTntAction();
			this.DetailRemainderOpenItemAction = new Burkovsky.Controls.TTntAction();
			this.CopyDiscountPercentAction = new Burkovsky.Controls.TTntAction();
			this.DetailAction = new Burkovsky.Controls.TTntAction();
			this.NewAction = new Burkovsky.Controls.TTntAction();
			this.ListTranslator = new VarCom10.TVTranslator();
			this.Panel_Aligner.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
			this.TablePopupMenu.SuspendLayout();
			this.DiscountsLabelVPanel.SuspendLayout();
			this.VPanel2.SuspendLayout();
			this.VPanelDiscountsGrid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DiscountVGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ListTranslator)).BeginInit();
			this.SuspendLayout();
			// 
			// Panel_Aligner
			// 
			this.ActionList1.SetAction(this.Panel_Aligner, null);
			this.Panel_Aligner.Caption = null;
			this.Panel_Aligner.Controls.Add(this.Grid);
			this.Panel_Aligner.Controls.Add(this.DiscountsLabelVPanel);
			this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel_Aligner.Location = new System.Drawing.Point(0, 119);
			this.Panel_Aligner.Name = "Panel_Aligner";
			this.Panel_Aligner.ShouldTranslate = true;
			this.Panel_Aligner.Size = new System.Drawing.Size(1184, 251);
			this.Panel_Aligner.TabIndex = 0;
			this.Panel_Aligner.Text = null;
			// 
			// Grid
			// 
			this.Grid.AdditionalExcelInfo = null;
			this.Grid.AdvanceOnEnter = true;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.Grid.ColumnHeadersHeight = 35;
			this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
			this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
			this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Grid_colReferenceNumber,
			this.Grid_colSequenceNumber,
			this.Grid_colDocumnetDate,
			this.Grid_colDueDate,
			this.Grid_colDueDays,
			this.Grid_colDescription,
			this.Grid_colCurrency,
			this.Grid_colOriginalAmount,
			this.Grid_colOpenAmount,
			this.Grid_colSettlementAmount,
			this.Grid_colDiscountPercent,
			this.Grid_colDiscountAmount,
			this.Grid_colOK,
			this.Grid_colOrderNumber,
			this.Col_AccountType,
			this.col_PKCode,
			this.Col_PKShortAddress,
			this.Col_PKName,
			this.col_ControlaccountCode,
			this.col_ControlaccountShortname,
			this.Grid_colOriginalBaseAmount,
			this.Grid_colOpenBaseAmount,
			this.Grid_colConversionRate,
			this.Grid_colSettlementBaseAmount,
			this.Grid_colDiscountBaseAmount,
			this.Grid_colResidueAmount});
			this.Grid.ContextMenuStrip = this.TablePopupMenu;
			this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.Grid.EditorMode = false;
			this.Grid.FixedCols = 0;
			this.Grid.GridImages = null;
			this.Grid.Location = new System.Drawing.Point(0, 0);
			this.Grid.Name = "Grid";
			this.Grid.RowsCount = 1;
			this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Grid.RowTemplate.Height = 21;
			this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.Grid.ShowMaxMinDate = false;
			this.Grid.ShowZero = false;
			this.Grid.Size = new System.Drawing.Size(1184, 226);
			this.Grid.TabIndex = 0;
			this.Grid.VFixedColumns = 0;
			this.Grid.VRowSelection = false;
			// 
			// Grid_colReferenceNumber
			// 
			this.Grid_colReferenceNumber.HeaderText = "Reference Number";
			this.Grid_colReferenceNumber.MinimumWidth = 50;
			this.Grid_colReferenceNumber.Name = "Grid_colReferenceNumber";
			// 
			// Grid_colSequenceNumber
			// 
			this.Grid_colSequenceNumber.HeaderText = "Sequence Number";
			this.Grid_colSequenceNumber.MinimumWidth = 50;
			this.Grid_colSequenceNumber.Name = "Grid_colSequenceNumber";
			// 
			// Grid_colDocumnetDate
			// 
			this.Grid_colDocumnetDate.HeaderText = "Document Date";
			this.Grid_colDocumnetDate.Name = "Grid_colDocumnetDate";
			this.Grid_colDocumnetDate.Width = 70;
			// 
			// Grid_colDueDate
			// 
			this.Grid_colDueDate.HeaderText = "Due Date";
			this.Grid_colDueDate.Name = "Grid_colDueDate";
			this.Grid_colDueDate.Width = 70;
			// 
			// Grid_colDueDays
			// 
			this.Grid_colDueDays.HeaderText = "Due Days";
			this.Grid_colDueDays.Name = "Grid_colDueDays";
			this.Grid_colDueDays.Width = 34;
			// 
			// Grid_colDescription
			// 
			this.Grid_colDescription.HeaderText = "Description";
			this.Grid_colDescription.Name = "Grid_colDescription";
			this.Grid_colDescription.Width = 60;
			// 
			// Grid_colCurrency
			// 
			this.Grid_colCurrency.HeaderText = "Currency";
			this.Grid_colCurrency.Name = "Grid_colCurrency";
			this.Grid_colCurrency.Width = 64;
			// 
			// Grid_colOriginalAmount
			// 
			this.Grid_colOriginalAmount.HeaderText = "Original Amount";
			this.Grid_colOriginalAmount.Name = "Grid_colOriginalAmount";
			this.Grid_colOriginalAmount.Width = 46;
			// 
			// Grid_colOpenAmount
			// 
			this.Grid_colOpenAmount.HeaderText = "Open Amount";
			this.Grid_colOpenAmount.Name = "Grid_colOpenAmount";
			this.Grid_colOpenAmount.Width = 70;
			// 
			// Grid_colSettlementAmount
			// 
			this.Grid_colSettlementAmount.HeaderText = "Settlement Amount";
			this.Grid_colSettlementAmount.Name = "Grid_colSettlementAmount";
			this.Grid_colSettlementAmount.Width = 64;
			// 
			// Grid_colDiscountPercent
			// 
			this.Grid_colDiscountPercent.HeaderText = "Discount Percent";
			this.Grid_colDiscountPercent.Name = "Grid_colDiscountPercent";
			this.Grid_colDiscountPercent.Width = 64;
			// 
			// Grid_colDiscountAmount
			// 
			this.Grid_colDiscountAmount.HeaderText = "Discount Amount";
			this.Grid_colDiscountAmount.Name = "Grid_colDiscountAmount";
			this.Grid_colDiscountAmount.Width = 64;
			// 
			// Grid_colOK
			// 
			this.Grid_colOK.HeaderText = "OK";
			this.Grid_colOK.Name = "Grid_colOK";
			this.Grid_colOK.Width = 64;
			// 
			// Grid_colOrderNumber
			// 
			this.Grid_colOrderNumber.HeaderText = "Order Number";
			this.Grid_colOrderNumber.Name = "Grid_colOrderNumber";
			this.Grid_colOrderNumber.Width = 50;
			// 
			// Col_AccountType
			// 
			this.Col_AccountType.HeaderText = "Account Type";
			this.Col_AccountType.Name = "Col_AccountType";
			// 
			// col_PKCode
			// 
			this.col_PKCode.HeaderText = "Personal Account Code";
			this.col_PKCode.Name = "col_PKCode";
			// 
			// Col_PKShortAddress
			// 
			this.Col_PKShortAddress.HeaderText = "Personal account Shortaddress";
			this.Col_PKShortAddress.Name = "Col_PKShortAddress";
			// 
			// Col_PKName
			// 
			this.Col_PKName.HeaderText = "Personal Account Name";
			this.Col_PKName.Name = "Col_PKName";
			// 
			// col_ControlaccountCode
			// 
			this.col_ControlaccountCode.HeaderText = "Control Account Code";
			this.col_ControlaccountCode.Name = "col_ControlaccountCode";
			this.col_ControlaccountCode.ReadOnly = true;
			this.col_ControlaccountCode.Width = 60;
			// 
			// col_ControlaccountShortname
			// 
			this.col_ControlaccountShortname.HeaderText = "Control Account Shortname";
			this.col_ControlaccountShortname.Name = "col_ControlaccountShortname";
			this.col_ControlaccountShortname.ReadOnly = true;
			this.col_ControlaccountShortname.Width = 60;
			// 
			// Grid_colOriginalBaseAmount
			// 
			this.Grid_colOriginalBaseAmount.HeaderText = "Original Base Amount";
			this.Grid_colOriginalBaseAmount.Name = "Grid_colOriginalBaseAmount";
			this.Grid_colOriginalBaseAmount.Width = 46;
			// 
			// Grid_colOpenBaseAmount
			// 
			this.Grid_colOpenBaseAmount.HeaderText = "Open Base Amount";
			this.Grid_colOpenBaseAmount.Name = "Grid_colOpenBaseAmount";
			this.Grid_colOpenBaseAmount.Width = 46;
			// 
			// Grid_colConversionRate
			// 
			this.Grid_colConversionRate.HeaderText = "Conversion Rate";
			this.Grid_colConversionRate.Name = "Grid_colConversionRate";
			this.Grid_colConversionRate.Width = 46;
			// 
			// Grid_colSettlementBaseAmount
			// 
			this.Grid_colSettlementBaseAmount.HeaderText = "Settlement Base Amount";
			this.Grid_colSettlementBaseAmount.Name = "Grid_colSettlementBaseAmount";
			this.Grid_colSettlementBaseAmount.Width = 46;
			// 
			// Grid_colDiscountBaseAmount
			// 
			this.Grid_colDiscountBaseAmount.HeaderText = "Discount Base Amount";
			this.Grid_colDiscountBaseAmount.Name = "Grid_colDiscountBaseAmount";
			this.Grid_colDiscountBaseAmount.Width = 46;
			// 
			// Grid_colResidueAmount
			// 
			this.Grid_colResidueAmount.HeaderText = "Residue Amount";
			this.Grid_colResidueAmount.Name = "Grid_colResidueAmount";
			this.Grid_colResidueAmount.Width = 46;
			// 
			// TablePopupMenu
			// 
			this.TablePopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.Delete1,
			this.DeleteAllOpenItemAction1,
			this.AddOpenItem1,
			this.AddAllOpenItem1,
			this.AddAllocatedPayment,
			this.N1,
			this.SetOkToAllMenuItem,
			this.SetNotOkToAllMenuItem,
			this.SetReverseToAllMenuItem,
			this.N2,
			this.AddRemainderOpenItemMenuItem,
			this.RemoveRemainderOpenItemMenuItem,
			this.DetailRemainderOpenItemMenuItem,
			this.N3,
			this.CopyDiscountPercentMenuItem});
			this.TablePopupMenu.Name = "TablePopupMenu";
			this.TablePopupMenu.Size = new System.Drawing.Size(243, 286);
			// 
			// Delete1
			// 
			this.ActionList1.SetAction(this.Delete1, this.DeleteAction);
			this.Delete1.ImageTransparentColor = System.Drawing.Color.White;
			this.Delete1.Name = "Delete1";
			this.Delete1.Size = new System.Drawing.Size(242, 22);
			this.Delete1.Text = "Delete";
			// 
			// DeleteAllOpenItemAction1
			// 
			this.ActionList1.SetAction(this.DeleteAllOpenItemAction1, this.DeleteAllOpenItemAction);
			this.DeleteAllOpenItemAction1.ImageTransparentColor = System.Drawing.Color.White;
			this.DeleteAllOpenItemAction1.Name = "DeleteAllOpenItemAction1";
			this.DeleteAllOpenItemAction1.Size = new System.Drawing.Size(242, 22);
			this.DeleteAllOpenItemAction1.Text = "Delete All OpenItem";
			// 
			// AddOpenItem1
			// 
			this.ActionList1.SetAction(this.AddOpenItem1, this.AddOpenItemAction);
			this.AddOpenItem1.ImageTransparentColor = System.Drawing.Color.White;
			this.AddOpenItem1.Name = "AddOpenItem1";
			this.AddOpenItem1.Size = new System.Drawing.Size(242, 22);
			this.AddOpenItem1.Text = "Add OpenItem";
			// 
			// AddAllOpenItem1
			// 
			this.ActionList1.SetAction(this.AddAllOpenItem1, this.AddAllOpenItemAction);
			this.AddAllOpenItem1.ImageTransparentColor = System.Drawing.Color.White;
			this.AddAllOpenItem1.Name = "AddAllOpenItem1";
			this.AddAllOpenItem1.Size = new System.Drawing.Size(242, 22);
			this.AddAllOpenItem1.Text = "Add All Open Items";
			// 
			// AddAllocatedPayment
			// 
			this.ActionList1.SetAction(this.AddAllocatedPayment, this.AddAllocatedPaymentAction);
			this.AddAllocatedPayment.ImageTransparentColor = System.Drawing.Color.White;
			this.AddAllocatedPayment.Name = "AddAllocatedPayment";
			this.AddAllocatedPayment.Size = new System.Drawing.Size(242, 22);
			this.AddAllocatedPayment.Text = "Add AllocatedPayment";
			// 
			// N1
			// 
			this.ActionList1.SetAction(this.N1, null);
			this.N1.Name = "N1";
			this.N1.Size = new System.Drawing.Size(239, 6);
			// 
			// SetOkToAllMenuItem
			// 
			this.ActionList1.SetAction(this.SetOkToAllMenuItem, this.SetOKToAllOpenItem);
			this.SetOkToAllMenuItem.ImageTransparentColor = System.Drawing.Color.White;
			this.SetOkToAllMenuItem.Name = "SetOkToAllMenuItem";
			this.SetOkToAllMenuItem.Size = new System.Drawing.Size(242, 22);
			this.SetOkToAllMenuItem.Text = "Set OkTo All";
			// 
			// SetNotOkToAllMenuItem
			// 
			this.ActionList1.SetAction(this.SetNotOkToAllMenuItem, this.SetNotOKToAllOpenItem);
			this.SetNotOkToAllMenuItem.ImageTransparentColor = System.Drawing.Color.White;
			this.SetNotOkToAllMenuItem.Name = "SetNotOkToAllMenuItem";
			this.SetNotOkToAllMenuItem.Size = new System.Drawing.Size(242, 22);
			this.SetNotOkToAllMenuItem.Text = "Set Not Ok To All";
			// 
			// SetReverseToAllMenuItem
			// 
			this.ActionList1.SetAction(this.SetReverseToAllMenuItem, this.SetReverseOKToAllOpenItem);
			this.SetReverseToAllMenuItem.ImageTransparentColor = System.Drawing.Color.White;
			this.SetReverseToAllMenuItem.Name = "SetReverseToAllMenuItem";
			this.SetReverseToAllMenuItem.Size = new System.Drawing.Size(242, 22);
			this.SetReverseToAllMenuItem.Text = "Set Reverse OK To All OpenItem";
			// 
			// N2
			// 
			this.ActionList1.SetAction(this.N2, null);
			this.N2.Name = "N2";
			this.N2.Size = new System.Drawing.Size(239, 6);
			// 
			// AddRemainderOpenItemMenuItem
			// 
			this.ActionList1.SetAction(this.AddRemainderOpenItemMenuItem, this.AddRemainderOpenItemAction);
			this.AddRemainderOpenItemMenuItem.ImageTransparentColor = System.Drawing.Color.White;
			this.AddRemainderOpenItemMenuItem.Name = "AddRemainderOpenItemMenuItem";
			this.AddRemainderOpenItemMenuItem.Size = new System.Drawing.Size(242, 22);
			this.AddRemainderOpenItemMenuItem.Text = "Add Remainder Open Item";
			// 
			// RemoveRemainderOpenItemMenuItem
			// 
			this.ActionList1.SetAction(this.RemoveRemainderOpenItemMenuItem, this.RemoveRemainderOpenItemAction);
			this.RemoveRemainderOpenItemMenuItem.ImageTransparentColor = System.Drawing.Color.White;
			this.RemoveRemainderOpenItemMenuItem.Name = "RemoveRemainderOpenItemMenuItem";
			this.RemoveRemainderOpenItemMenuItem.Size = new System.Drawing.Size(242, 22);
			this.RemoveRemainderOpenItemMenuItem.Text = "Remove Open Item";
			// 
			// DetailRemainderOpenItemMenuItem
			// 
			this.ActionList1.SetAction(this.DetailRemainderOpenItemMenuItem, this.DetailRemainderOpenItemAction);
			this.DetailRemainderOpenItemMenuItem.ImageTransparentColor = System.Drawing.Color.White;
			this.DetailRemainderOpenItemMenuItem.Name = "DetailRemainderOpenItemMenuItem";
			this.DetailRemainderOpenItemMenuItem.Size = new System.Drawing.Size(242, 22);
			this.DetailRemainderOpenItemMenuItem.Text = "Details of Remainder Open Item";
			// 
			// N3
			// 
			this.ActionList1.SetAction(this.N3, null);
			this.N3.Name = "N3";
			this.N3.Size = new System.Drawing.Size(239, 6);
			// 
			// CopyDiscountPercentMenuItem
			// 
			this.ActionList1.SetAction(this.CopyDiscountPercentMenuItem, this.CopyDiscountPercentAction);
			this.CopyDiscountPercentMenuItem.ImageTransparentColor = System.Drawing.Color.White;
			this.CopyDiscountPercentMenuItem.Name = "CopyDiscountPercentMenuItem";
			this.CopyDiscountPercentMenuItem.Size = new System.Drawing.Size(242, 22);
			this.CopyDiscountPercentMenuItem.Text = "Copy Discount Percent";
			// 
			// DiscountsLabelVPanel
			// 
			this.ActionList1.SetAction(this.DiscountsLabelVPanel, null);
			this.DiscountsLabelVPanel.Caption = null;
			this.DiscountsLabelVPanel.Controls.Add(this.DiscountsVLabel);
			this.DiscountsLabelVPanel.Controls.Add(this.DiscountsVisibleVCheckBox);
			this.DiscountsLabelVPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.DiscountsLabelVPanel.Location = new System.Drawing.Point(0, 226);
			this.DiscountsLabelVPanel.Name = "DiscountsLabelVPanel";
			this.DiscountsLabelVPanel.ShouldTranslate = true;
			this.DiscountsLabelVPanel.Size = new System.Drawing.Size(1184, 25);
			this.DiscountsLabelVPanel.TabIndex = 1;
			this.DiscountsLabelVPanel.Text = null;
			// 
			// DiscountsVLabel
			// 
			this.DiscountsVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DiscountsVLabel.AutoTruncate = true;
			this.DiscountsVLabel.BackColor = System.Drawing.Color.Transparent;
			this.DiscountsVLabel.CheckBox = this.DiscountsVisibleVCheckBox;
			this.DiscountsVLabel.FocusControl = null;
			this.DiscountsVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DiscountsVLabel.Location = new System.Drawing.Point(30, 4);
			this.DiscountsVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.DiscountsVLabel.Name = "DiscountsVLabel";
			this.DiscountsVLabel.Size = new System.Drawing.Size(53, 13);
			this.DiscountsVLabel.TabIndex = 1;
			this.DiscountsVLabel.Text = "Discounts";
			// 
			// DiscountsVisibleVCheckBox
			// 
			this.ActionList1.SetAction(this.DiscountsVisibleVCheckBox, null);
			this.DiscountsVisibleVCheckBox.Location = new System.Drawing.Point(8, 3);
			this.DiscountsVisibleVCheckBox.Name = "DiscountsVisibleVCheckBox";
			this.DiscountsVisibleVCheckBox.Size = new System.Drawing.Size(17, 17);
			this.DiscountsVisibleVCheckBox.TabIndex = 0;
			this.DiscountsVisibleVCheckBox.VLabel = this.DiscountsVLabel;
			this.DiscountsVisibleVCheckBox.Click += new System.EventHandler(this.DiscountsVisibleVCheckBoxClick);
			// 
			// VPanel2
			// 
			this.ActionList1.SetAction(this.VPanel2, null);
			this.VPanel2.Caption = null;
			this.VPanel2.Controls.Add(this.BaseChargesNumberField);
			this.VPanel2.Controls.Add(this.BaseChargesCurrencyPanel);
			this.VPanel2.Controls.Add(this.ChargesLabel);
			this.VPanel2.Controls.Add(this.ChargesNumberField);
			this.VPanel2.Controls.Add(this.ChargesCurrencyPanel);
			this.VPanel2.Controls.Add(this.WithSubAccountsLabel);
			this.VPanel2.Controls.Add(this.WithSubAccountsCheckBox);
			this.VPanel2.Controls.Add(this.tvLabel3);
			this.VPanel2.Controls.Add(this.tvLabel2);
			this.VPanel2.Controls.Add(this.StatementBaseAmountVNumberField);
			this.VPanel2.Controls.Add(this.BaseAmountOfStatementCurrencyPanel);
			this.VPanel2.Controls.Add(this.RateLabel);
			this.VPanel2.Controls.Add(this.RateNumberField);
			this.VPanel2.Controls.Add(this.SettlementBaseAmountNumberField);
			this.VPanel2.Controls.Add(this.SettlementBaseAmountCurrencyPanel);
			this.VPanel2.Controls.Add(this.VLabel1);
			this.VPanel2.Controls.Add(this.VLabel2);
			this.VPanel2.Controls.Add(this.VLabel3);
			this.VPanel2.Controls.Add(this.VLabel4);
			this.VPanel2.Controls.Add(this.ValueDateLabel);
			this.VPanel2.Controls.Add(this.AccountCodePanel);
			this.VPanel2.Controls.Add(this.AmountNumberField);
			this.VPanel2.Controls.Add(this.StatementAmountVNumberField);
			this.VPanel2.Controls.Add(this.AssociationVPanel);
			this.VPanel2.Controls.Add(this.AmountOfStatementCurrencyPanel);
			this.VPanel2.Controls.Add(this.SettlementAmountCurrencyPanel);
			this.VPanel2.Controls.Add(this.ValueDatePanel);
			this.VPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.VPanel2.Location = new System.Drawing.Point(0, 0);
			this.VPanel2.Name = "VPanel2";
			this.VPanel2.ShouldTranslate = true;
			this.VPanel2.Size = new System.Drawing.Size(1184, 119);
			this.VPanel2.TabIndex = 1;
			this.VPanel2.Text = null;
			// 
			// BaseChargesNumberField
			// 
			this.BaseChargesNumberField.DecimalPlaces = 2;
			this.BaseChargesNumberField.EmptyValueAllowed = false;
			this.BaseChargesNumberField.Enabled = false;
			this.BaseChargesNumberField.IntegerOnly = false;
			this.BaseChargesNumberField.Location = new System.Drawing.Point(687, 88);
			this.BaseChargesNumberField.MinDigits = 0;
			this.BaseChargesNumberField.Name = "BaseChargesNumberField";
			this.BaseChargesNumberField.Required = false;
			this.BaseChargesNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.BaseChargesNumberField.ShowThousandSeparator = true;
			this.BaseChargesNumberField.ShowZero = true;
			this.BaseChargesNumberField.Size = new System.Drawing.Size(131, 21);
			this.BaseChargesNumberField.TabIndex = 22;
			this.BaseChargesNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// BaseChargesCurrencyPanel
			// 
			this.ActionList1.SetAction(this.BaseChargesCurrencyPanel, null);
			this.BaseChargesCurrencyPanel.Caption = null;
			this.BaseChargesCurrencyPanel.Location = new System.Drawing.Point(823, 88);
			this.BaseChargesCurrencyPanel.Name = "BaseChargesCurrencyPanel";
			this.BaseChargesCurrencyPanel.Padding = new System.Windows.Forms.Padding(2);
			this.BaseChargesCurrencyPanel.ShouldTranslate = true;
			this.BaseChargesCurrencyPanel.ShowBorderFrame = true;
			this.BaseChargesCurrencyPanel.Size = new System.Drawing.Size(35, 21);
			this.BaseChargesCurrencyPanel.TabIndex = 23;
			this.BaseChargesCurrencyPanel.Text = null;
			// 
			// ChargesLabel
			// 
			this.ChargesLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ChargesLabel.AutoTruncate = true;
			this.ChargesLabel.BackColor = System.Drawing.Color.Transparent;
			this.ChargesLabel.CheckBox = null;
			this.ChargesLabel.FocusControl = null;
			this.ChargesLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ChargesLabel.Location = new System.Drawing.Point(459, 91);
			this.ChargesLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ChargesLabel.Name = "ChargesLabel";
			this.ChargesLabel.Size = new System.Drawing.Size(47, 13);
			this.ChargesLabel.TabIndex = 20;
			this.ChargesLabel.Text = "Charges";
			this.ChargesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ChargesNumberField
			// 
			this.ChargesNumberField.DecimalPlaces = 2;
			this.ChargesNumberField.EmptyValueAllowed = false;
			this.ChargesNumberField.IntegerOnly = false;
			this.ChargesNumberField.Location = new System.Drawing.Point(510, 88);
			this.ChargesNumberField.MinDigits = 0;
			this.ChargesNumberField.Name = "ChargesNumberField";
			this.ChargesNumberField.PositiveValuesOnly = true;
			this.ChargesNumberField.Required = false;
			this.ChargesNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ChargesNumberField.ShowThousandSeparator = true;
			this.ChargesNumberField.ShowZero = true;
			this.ChargesNumberField.Size = new System.Drawing.Size(131, 21);
			this.ChargesNumberField.TabIndex = 19;
			this.ChargesNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ChargesNumberField.TextChanged += new System.EventHandler(this.ChargesNumberFieldTextChanged);
			this.ChargesNumberField.Leave += new System.EventHandler(this.ChargesNumberFieldLeave);
			// 
			// ChargesCurrencyPanel
			// 
			this.ActionList1.SetAction(this.ChargesCurrencyPanel, null);
			this.ChargesCurrencyPanel.Caption = null;
			this.ChargesCurrencyPanel.Location = new System.Drawing.Point(646, 88);
			this.ChargesCurrencyPanel.Name = "ChargesCurrencyPanel";
			this.ChargesCurrencyPanel.Padding = new System.Windows.Forms.Padding(2);
			this.ChargesCurrencyPanel.ShouldTranslate = true;
			this.ChargesCurrencyPanel.ShowBorderFrame = true;
			this.ChargesCurrencyPanel.Size = new System.Drawing.Size(35, 21);
			this.ChargesCurrencyPanel.TabIndex = 21;
			this.ChargesCurrencyPanel.Text = null;
			// 
			// WithSubAccountsLabel
			// 
			this.WithSubAccountsLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.WithSubAccountsLabel.AutoTruncate = false;
			this.WithSubAccountsLabel.BackColor = System.Drawing.Color.Transparent;
			this.WithSubAccountsLabel.CheckBox = null;
			this.WithSubAccountsLabel.FocusControl = null;
			this.WithSubAccountsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.WithSubAccountsLabel.Location = new System.Drawing.Point(252, 39);
			this.WithSubAccountsLabel.Margin = new System.Windows.Forms.Padding(0);
			this.WithSubAccountsLabel.Name = "WithSubAccountsLabel";
			this.WithSubAccountsLabel.Size = new System.Drawing.Size(95, 13);
			this.WithSubAccountsLabel.TabIndex = 18;
			this.WithSubAccountsLabel.Text = "With Subaccounts";
			this.WithSubAccountsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// WithSubAccountsCheckBox
			// 
			this.ActionList1.SetAction(this.WithSubAccountsCheckBox, null);
			this.WithSubAccountsCheckBox.AutoSize = true;
			this.WithSubAccountsCheckBox.Enabled = false;
			this.WithSubAccountsCheckBox.Location = new System.Drawing.Point(354, 39);
			this.WithSubAccountsCheckBox.Name = "WithSubAccountsCheckBox";
			this.WithSubAccountsCheckBox.Size = new System.Drawing.Size(15, 14);
			this.WithSubAccountsCheckBox.TabIndex = 17;
			this.WithSubAccountsCheckBox.UseVisualStyleBackColor = true;
			this.WithSubAccountsCheckBox.VLabel = null;
			// 
			// tvLabel3
			// 
			this.tvLabel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tvLabel3.AutoTruncate = true;
			this.tvLabel3.BackColor = System.Drawing.Color.Transparent;
			this.tvLabel3.CheckBox = null;
			this.tvLabel3.FocusControl = null;
			this.tvLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tvLabel3.Location = new System.Drawing.Point(687, 13);
			this.tvLabel3.Margin = new System.Windows.Forms.Padding(0);
			this.tvLabel3.Name = "tvLabel3";
			this.tvLabel3.Size = new System.Drawing.Size(88, 13);
			this.tvLabel3.TabIndex = 16;
			this.tvLabel3.Text = "Base Currency";
			this.tvLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tvLabel2
			// 
			this.tvLabel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tvLabel2.AutoTruncate = true;
			this.tvLabel2.BackColor = System.Drawing.Color.Transparent;
			this.tvLabel2.CheckBox = null;
			this.tvLabel2.FocusControl = null;
			this.tvLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tvLabel2.Location = new System.Drawing.Point(510, 13);
			this.tvLabel2.Margin = new System.Windows.Forms.Padding(0);
			this.tvLabel2.Name = "tvLabel2";
			this.tvLabel2.Size = new System.Drawing.Size(103, 13);
			this.tvLabel2.TabIndex = 15;
			this.tvLabel2.Text = "Foreign Currency";
			this.tvLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// StatementBaseAmountVNumberField
			// 
			this.StatementBaseAmountVNumberField.DecimalPlaces = 2;
			this.StatementBaseAmountVNumberField.EmptyValueAllowed = false;
			this.StatementBaseAmountVNumberField.IntegerOnly = false;
			this.StatementBaseAmountVNumberField.Location = new System.Drawing.Point(687, 36);
			this.StatementBaseAmountVNumberField.MinDigits = 0;
			this.StatementBaseAmountVNumberField.Name = "StatementBaseAmountVNumberField";
			this.StatementBaseAmountVNumberField.Required = false;
			this.StatementBaseAmountVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.StatementBaseAmountVNumberField.ShowThousandSeparator = true;
			this.StatementBaseAmountVNumberField.ShowZero = true;
			this.StatementBaseAmountVNumberField.Size = new System.Drawing.Size(131, 21);
			this.StatementBaseAmountVNumberField.TabIndex = 12;
			this.StatementBaseAmountVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.StatementBaseAmountVNumberField.TextChanged += new System.EventHandler(this.StatementBaseAmountVNumberFieldTextChanged);
			this.StatementBaseAmountVNumberField.Leave += new System.EventHandler(this.StatementBaseAmountVNumberFieldLeave);
			// 
			// BaseAmountOfStatementCurrencyPanel
			// 
			this.ActionList1.SetAction(this.BaseAmountOfStatementCurrencyPanel, null);
			this.BaseAmountOfStatementCurrencyPanel.Caption = null;
			this.BaseAmountOfStatementCurrencyPanel.Location = new System.Drawing.Point(823, 36);
			this.BaseAmountOfStatementCurrencyPanel.Name = "BaseAmountOfStatementCurrencyPanel";
			this.BaseAmountOfStatementCurrencyPanel.Padding = new System.Windows.Forms.Padding(2);
			this.BaseAmountOfStatementCurrencyPanel.ShouldTranslate = true;
			this.BaseAmountOfStatementCurrencyPanel.ShowBorderFrame = true;
			this.BaseAmountOfStatementCurrencyPanel.Size = new System.Drawing.Size(35, 21);
			this.BaseAmountOfStatementCurrencyPanel.TabIndex = 14;
			this.BaseAmountOfStatementCurrencyPanel.Text = null;
			// 
			// RateLabel
			// 
			this.RateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.RateLabel.AutoTruncate = true;
			this.RateLabel.BackColor = System.Drawing.Color.Transparent;
			this.RateLabel.CheckBox = null;
			this.RateLabel.FocusControl = null;
			this.RateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RateLabel.Location = new System.Drawing.Point(890, 39);
			this.RateLabel.Margin = new System.Windows.Forms.Padding(0);
			this.RateLabel.Name = "RateLabel";
			this.RateLabel.Size = new System.Drawing.Size(30, 13);
			this.RateLabel.TabIndex = 11;
			this.RateLabel.Text = "Rate";
			this.RateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// RateNumberField
			// 
			this.RateNumberField.DecimalPlaces = 9;
			this.RateNumberField.EmptyValueAllowed = false;
			this.RateNumberField.IntegerOnly = false;
			this.RateNumberField.Location = new System.Drawing.Point(925, 35);
			this.RateNumberField.MinDigits = 0;
			this.RateNumberField.Name = "RateNumberField";
			this.RateNumberField.Required = false;
			this.RateNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.RateNumberField.ShowThousandSeparator = true;
			this.RateNumberField.ShowZero = true;
			this.RateNumberField.Size = new System.Drawing.Size(121, 21);
			this.RateNumberField.TabIndex = 10;
			this.RateNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.RateNumberField.Leave += new System.EventHandler(this.RateNumberField_TextChanged);
			// 
			// SettlementBaseAmountNumberField
			// 
			this.SettlementBaseAmountNumberField.DecimalPlaces = 2;
			this.SettlementBaseAmountNumberField.EmptyValueAllowed = false;
			this.SettlementBaseAmountNumberField.Enabled = false;
			this.SettlementBaseAmountNumberField.IntegerOnly = false;
			this.SettlementBaseAmountNumberField.Location = new System.Drawing.Point(687, 61);
			this.SettlementBaseAmountNumberField.MinDigits = 0;
			this.SettlementBaseAmountNumberField.Name = "SettlementBaseAmountNumberField";
			this.SettlementBaseAmountNumberField.Required = false;
			this.SettlementBaseAmountNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.SettlementBaseAmountNumberField.ShowThousandSeparator = true;
			this.SettlementBaseAmountNumberField.ShowZero = true;
			this.SettlementBaseAmountNumberField.Size = new System.Drawing.Size(131, 21);
			this.SettlementBaseAmountNumberField.TabIndex = 7;
			this.SettlementBaseAmountNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// SettlementBaseAmountCurrencyPanel
			// 
			this.ActionList1.SetAction(this.SettlementBaseAmountCurrencyPanel, null);
			this.SettlementBaseAmountCurrencyPanel.Caption = null;
			this.SettlementBaseAmountCurrencyPanel.Location = new System.Drawing.Point(823, 61);
			this.SettlementBaseAmountCurrencyPanel.Name = "SettlementBaseAmountCurrencyPanel";
			this.SettlementBaseAmountCurrencyPanel.Padding = new System.Windows.Forms.Padding(2);
			this.SettlementBaseAmountCurrencyPanel.ShouldTranslate = true;
			this.SettlementBaseAmountCurrencyPanel.ShowBorderFrame = true;
			this.SettlementBaseAmountCurrencyPanel.Size = new System.Drawing.Size(35, 21);
			this.SettlementBaseAmountCurrencyPanel.TabIndex = 8;
			this.SettlementBaseAmountCurrencyPanel.Text = null;
			// 
			// VLabel1
			// 
			this.VLabel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.VLabel1.AutoTruncate = true;
			this.VLabel1.BackColor = System.Drawing.Color.Transparent;
			this.VLabel1.CheckBox = null;
			this.VLabel1.FocusControl = null;
			this.VLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VLabel1.Location = new System.Drawing.Point(27, 13);
			this.VLabel1.Margin = new System.Windows.Forms.Padding(0);
			this.VLabel1.Name = "VLabel1";
			this.VLabel1.Size = new System.Drawing.Size(74, 13);
			this.VLabel1.TabIndex = 1;
			this.VLabel1.Tag = "6059";
			this.VLabel1.Text = "Account Code";
			this.VLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// VLabel2
			// 
			this.VLabel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.VLabel2.AutoTruncate = true;
			this.VLabel2.BackColor = System.Drawing.Color.Transparent;
			this.VLabel2.CheckBox = null;
			this.VLabel2.FocusControl = null;
			this.VLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VLabel2.Location = new System.Drawing.Point(407, 64);
			this.VLabel2.Margin = new System.Windows.Forms.Padding(0);
			this.VLabel2.Name = "VLabel2";
			this.VLabel2.Size = new System.Drawing.Size(99, 13);
			this.VLabel2.TabIndex = 2;
			this.VLabel2.Text = "Settlement Amount";
			this.VLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// VLabel3
			// 
			this.VLabel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.VLabel3.AutoTruncate = true;
			this.VLabel3.BackColor = System.Drawing.Color.Transparent;
			this.VLabel3.CheckBox = null;
			this.VLabel3.FocusControl = null;
			this.VLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VLabel3.Location = new System.Drawing.Point(396, 38);
			this.VLabel3.Margin = new System.Windows.Forms.Padding(0);
			this.VLabel3.Name = "VLabel3";
			this.VLabel3.Size = new System.Drawing.Size(110, 13);
			this.VLabel3.TabIndex = 3;
			this.VLabel3.Text = "Amount of Statement";
			this.VLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// VLabel4
			// 
			this.VLabel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.VLabel4.AutoTruncate = true;
			this.VLabel4.BackColor = System.Drawing.Color.Transparent;
			this.VLabel4.CheckBox = null;
			this.VLabel4.FocusControl = null;
			this.VLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VLabel4.Location = new System.Drawing.Point(40, 39);
			this.VLabel4.Margin = new System.Windows.Forms.Padding(0);
			this.VLabel4.Name = "VLabel4";
			this.VLabel4.Size = new System.Drawing.Size(61, 13);
			this.VLabel4.TabIndex = 4;
			this.VLabel4.Tag = "6059";
			this.VLabel4.Text = "Association";
			this.VLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ValueDateLabel
			// 
			this.ValueDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ValueDateLabel.AutoTruncate = true;
			this.ValueDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.ValueDateLabel.CheckBox = null;
			this.ValueDateLabel.FocusControl = null;
			this.ValueDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ValueDateLabel.Location = new System.Drawing.Point(45, 67);
			this.ValueDateLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ValueDateLabel.Name = "ValueDateLabel";
			this.ValueDateLabel.Size = new System.Drawing.Size(55, 13);
			this.ValueDateLabel.TabIndex = 5;
			this.ValueDateLabel.Tag = "6059";
			this.ValueDateLabel.Text = "Valuedate";
			this.ValueDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// AccountCodePanel
			// 
			this.ActionList1.SetAction(this.AccountCodePanel, null);
			this.AccountCodePanel.Caption = null;
			this.AccountCodePanel.Location = new System.Drawing.Point(105, 10);
			this.AccountCodePanel.Name = "AccountCodePanel";
			this.AccountCodePanel.Padding = new System.Windows.Forms.Padding(2);
			this.AccountCodePanel.ShouldTranslate = false;
			this.AccountCodePanel.ShowBorderFrame = true;
			this.AccountCodePanel.Size = new System.Drawing.Size(121, 21);
			this.AccountCodePanel.TabIndex = 0;
			this.AccountCodePanel.Text = null;
			// 
			// AmountNumberField
			// 
			this.AmountNumberField.DecimalPlaces = 2;
			this.AmountNumberField.EmptyValueAllowed = false;
			this.AmountNumberField.Enabled = false;
			this.AmountNumberField.IntegerOnly = false;
			this.AmountNumberField.Location = new System.Drawing.Point(510, 61);
			this.AmountNumberField.MinDigits = 0;
			this.AmountNumberField.Name = "AmountNumberField";
			this.AmountNumberField.Required = false;
			this.AmountNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.AmountNumberField.ShowThousandSeparator = true;
			this.AmountNumberField.ShowZero = true;
			this.AmountNumberField.Size = new System.Drawing.Size(131, 21);
			this.AmountNumberField.TabIndex = 1;
			this.AmountNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// StatementAmountVNumberField
			// 
			this.StatementAmountVNumberField.DecimalPlaces = 2;
			this.StatementAmountVNumberField.EmptyValueAllowed = false;
			this.StatementAmountVNumberField.Enabled = false;
			this.StatementAmountVNumberField.IntegerOnly = false;
			this.StatementAmountVNumberField.Location = new System.Drawing.Point(510, 35);
			this.StatementAmountVNumberField.MinDigits = 0;
			this.StatementAmountVNumberField.Name = "StatementAmountVNumberField";
			this.StatementAmountVNumberField.Required = false;
			this.StatementAmountVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.StatementAmountVNumberField.ShowThousandSeparator = true;
			this.StatementAmountVNumberField.ShowZero = true;
			this.StatementAmountVNumberField.Size = new System.Drawing.Size(131, 21);
			this.StatementAmountVNumberField.TabIndex = 2;
			this.StatementAmountVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// AssociationVPanel
			// 
			this.ActionList1.SetAction(this.AssociationVPanel, null);
			this.AssociationVPanel.Caption = null;
			this.AssociationVPanel.Location = new System.Drawing.Point(105, 36);
			this.AssociationVPanel.Name = "AssociationVPanel";
			this.AssociationVPanel.Padding = new System.Windows.Forms.Padding(2);
			this.AssociationVPanel.ShouldTranslate = false;
			this.AssociationVPanel.ShowBorderFrame = true;
			this.AssociationVPanel.Size = new System.Drawing.Size(121, 21);
			this.AssociationVPanel.TabIndex = 3;
			this.AssociationVPanel.Text = null;
			// 
			// AmountOfStatementCurrencyPanel
			// 
			this.ActionList1.SetAction(this.AmountOfStatementCurrencyPanel, null);
			this.AmountOfStatementCurrencyPanel.Caption = null;
			this.AmountOfStatementCurrencyPanel.Location = new System.Drawing.Point(646, 35);
			this.AmountOfStatementCurrencyPanel.Name = "AmountOfStatementCurrencyPanel";
			this.AmountOfStatementCurrencyPanel.Padding = new System.Windows.Forms.Padding(2);
			this.AmountOfStatementCurrencyPanel.ShouldTranslate = true;
			this.AmountOfStatementCurrencyPanel.ShowBorderFrame = true;
			this.AmountOfStatementCurrencyPanel.Size = new System.Drawing.Size(35, 21);
			this.AmountOfStatementCurrencyPanel.TabIndex = 4;
			this.AmountOfStatementCurrencyPanel.Text = null;
			// 
			// SettlementAmountCurrencyPanel
			// 
			this.ActionList1.SetAction(this.SettlementAmountCurrencyPanel, null);
			this.SettlementAmountCurrencyPanel.Caption = null;
			this.SettlementAmountCurrencyPanel.Location = new System.Drawing.Point(646, 61);
			this.SettlementAmountCurrencyPanel.Name = "SettlementAmountCurrencyPanel";
			this.SettlementAmountCurrencyPanel.Padding = new System.Windows.Forms.Padding(2);
			this.SettlementAmountCurrencyPanel.ShouldTranslate = true;
			this.SettlementAmountCurrencyPanel.ShowBorderFrame = true;
			this.SettlementAmountCurrencyPanel.Size = new System.Drawing.Size(35, 21);
			this.SettlementAmountCurrencyPanel.TabIndex = 5;
			this.SettlementAmountCurrencyPanel.Text = null;
			// 
			// ValueDatePanel
			// 
			this.ActionList1.SetAction(this.ValueDatePanel, null);
			this.ValueDatePanel.Caption = null;
			this.ValueDatePanel.Location = new System.Drawing.Point(105, 63);
			this.ValueDatePanel.Name = "ValueDatePanel";
			this.ValueDatePanel.Padding = new System.Windows.Forms.Padding(2);
			this.ValueDatePanel.ShouldTranslate = false;
			this.ValueDatePanel.ShowBorderFrame = true;
			this.ValueDatePanel.Size = new System.Drawing.Size(121, 21);
			this.ValueDatePanel.TabIndex = 6;
			this.ValueDatePanel.Text = null;
			// 
			// VPanelDiscountsGrid
			// 
			this.ActionList1.SetAction(this.VPanelDiscountsGrid, null);
			this.VPanelDiscountsGrid.Caption = null;
			this.VPanelDiscountsGrid.Controls.Add(this.DiscountVGrid);
			this.VPanelDiscountsGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.VPanelDiscountsGrid.Location = new System.Drawing.Point(0, 370);
			this.VPanelDiscountsGrid.Name = "VPanelDiscountsGrid";
			this.VPanelDiscountsGrid.ShouldTranslate = true;
			this.VPanelDiscountsGrid.Size = new System.Drawing.Size(1184, 119);
			this.VPanelDiscountsGrid.TabIndex = 2;
			this.VPanelDiscountsGrid.Text = null;
			// 
			// DiscountVGrid
			// 
			this.DiscountVGrid.AdditionalExcelInfo = null;
			this.DiscountVGrid.AdvanceOnEnter = true;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Info;
			this.DiscountVGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
			this.DiscountVGrid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.DiscountVGrid.ColumnHeadersHeight = 29;
			this.DiscountVGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("DiscountVGrid.ColumnHidden")));
			this.DiscountVGrid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("DiscountVGrid.ColumnHide")));
			this.DiscountVGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.DiscountVGrid_colName,
			this.DiscountVGrid_colDueDate,
			this.DiscountVGrid_colPlaceholder1,
			this.DiscountVGrid_colSettlementAmount,
			this.DiscountVGrid_colPercent,
			this.DiscountVGrid_colSettlementDiscount,
			this.DiscountVGrid_colPlaceholder2,
			this.DiscountVGrid_colSelectedDiscount});
			this.DiscountVGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DiscountVGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.DiscountVGrid.EditorMode = false;
			this.DiscountVGrid.FixedCols = 0;
			this.DiscountVGrid.GridImages = null;
			this.DiscountVGrid.Location = new System.Drawing.Point(0, 0);
			this.DiscountVGrid.Name = "DiscountVGrid";
			this.DiscountVGrid.ReadOnly = true;
			this.DiscountVGrid.RowsCount = 4;
			this.DiscountVGrid.RowTemplate.Height = 21;
			this.DiscountVGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.DiscountVGrid.ShowMaxMinDate = false;
			this.DiscountVGrid.ShowZero = true;
			this.DiscountVGrid.Size = new System.Drawing.Size(1184, 119);
			this.DiscountVGrid.TabIndex = 0;
			this.DiscountVGrid.Tag = "6094";
			this.DiscountVGrid.VFixedColumns = 0;
			this.DiscountVGrid.VRowSelection = false;
			this.DiscountVGrid.OnGetFormatType += new OnGetFormatTypeEvent(this.DiscountVGridGetFormatType);
			// 
			// DiscountVGrid_colName
			// 
			this.DiscountVGrid_colName.HeaderText = "";
			this.DiscountVGrid_colName.Name = "DiscountVGrid_colName";
			this.DiscountVGrid_colName.ReadOnly = true;
			this.DiscountVGrid_colName.Width = 124;
			// 
			// DiscountVGrid_colDueDate
			// 
			this.DiscountVGrid_colDueDate.HeaderText = "Due Date";
			this.DiscountVGrid_colDueDate.Name = "DiscountVGrid_colDueDate";
			this.DiscountVGrid_colDueDate.ReadOnly = true;
			this.DiscountVGrid_colDueDate.Width = 64;
			// 
			// DiscountVGrid_colPlaceholder1
			// 
			this.DiscountVGrid_colPlaceholder1.HeaderText = "";
			this.DiscountVGrid_colPlaceholder1.Name = "DiscountVGrid_colPlaceholder1";
			this.DiscountVGrid_colPlaceholder1.ReadOnly = true;
			this.DiscountVGrid_colPlaceholder1.Width = 289;
			// 
			// DiscountVGrid_colSettlementAmount
			// 
			this.DiscountVGrid_colSettlementAmount.HeaderText = "Settlement Amount";
			this.DiscountVGrid_colSettlementAmount.Name = "DiscountVGrid_colSettlementAmount";
			this.DiscountVGrid_colSettlementAmount.ReadOnly = true;
			this.DiscountVGrid_colSettlementAmount.Width = 56;
			// 
			// DiscountVGrid_colPercent
			// 
			this.DiscountVGrid_colPercent.HeaderText = "%";
			this.DiscountVGrid_colPercent.Name = "DiscountVGrid_colPercent";
			this.DiscountVGrid_colPercent.ReadOnly = true;
			this.DiscountVGrid_colPercent.Width = 16;
			// 
			// DiscountVGrid_colSettlementDiscount
			// 
			this.DiscountVGrid_colSettlementDiscount.HeaderText = "Settlement Discount";
			this.DiscountVGrid_colSettlementDiscount.Name = "DiscountVGrid_colSettlementDiscount";
			this.DiscountVGrid_colSettlementDiscount.ReadOnly = true;
			this.DiscountVGrid_colSettlementDiscount.Width = 56;
			// 
			// DiscountVGrid_colPlaceholder2
			// 
			this.DiscountVGrid_colPlaceholder2.HeaderText = "";
			this.DiscountVGrid_colPlaceholder2.Name = "DiscountVGrid_colPlaceholder2";
			this.DiscountVGrid_colPlaceholder2.ReadOnly = true;
			this.DiscountVGrid_colPlaceholder2.Width = 16;
			// 
			// DiscountVGrid_colSelectedDiscount
			// 
			this.DiscountVGrid_colSelectedDiscount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.DiscountVGrid_colSelectedDiscount.HeaderText = "";
			this.DiscountVGrid_colSelectedDiscount.Name = "DiscountVGrid_colSelectedDiscount";
			this.DiscountVGrid_colSelectedDiscount.ReadOnly = true;
			// 
			// ActionList1
			// 
			this.ActionList1.ActionImages = null;
			this.ActionList1.Actions.Add(this.CopyDiscountPercentAction);
			this.ActionList1.Actions.Add(this.AddAllOpenItemAction);
			this.ActionList1.Actions.Add(this.AddOpenItemAction);
			this.ActionList1.Actions.Add(this.AddAllocatedPaymentAction);
			this.ActionList1.Actions.Add(this.DeleteAllOpenItemAction);
			this.ActionList1.Actions.Add(this.DeleteAction);
			this.ActionList1.Actions.Add(this.DetailAction);
			this.ActionList1.Actions.Add(this.NewAction);
			this.ActionList1.Actions.Add(this.SetOKToAllOpenItem);
			this.ActionList1.Actions.Add(this.SetNotOKToAllOpenItem);
			this.ActionList1.Actions.Add(this.SetReverseOKToAllOpenItem);
			this.ActionList1.Actions.Add(this.AddRemainderOpenItemAction);
			this.ActionList1.Actions.Add(this.RemoveRemainderOpenItemAction);
			this.ActionList1.Actions.Add(this.DetailRemainderOpenItemAction);
			this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
			this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ActionList1.Location = new System.Drawing.Point(256, 64);
			this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.Name = "ActionList1";
			this.ActionList1.Size = new System.Drawing.Size(26, 26);
			this.ActionList1.TabIndex = 3;
			this.ActionList1.Visible = false;
			// 
			// DeleteAction
			// 
			this.DeleteAction.Category = "";
			this.DeleteAction.Checked = false;
			this.DeleteAction.ID = "DeleteAction";
			this.DeleteAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.DeleteAction.Text = "Delete";
			this.DeleteAction.ToolTipText = "";
			this.DeleteAction.Execute += new System.EventHandler(this.DeleteActionExecute);
			// 
			// DeleteAllOpenItemAction
			// 
			this.DeleteAllOpenItemAction.Category = "";
			this.DeleteAllOpenItemAction.Checked = false;
			this.DeleteAllOpenItemAction.ID = "DeleteAllOpenItemAction";
			this.DeleteAllOpenItemAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.DeleteAllOpenItemAction.Text = "Delete All OpenItem";
			this.DeleteAllOpenItemAction.ToolTipText = "";
			this.DeleteAllOpenItemAction.Execute += new System.EventHandler(this.DeleteAllOpenItemActionExecute);
			// 
			// AddOpenItemAction
			// 
			this.AddOpenItemAction.Category = "";
			this.AddOpenItemAction.Checked = false;
			this.AddOpenItemAction.ID = "AddOpenItemAction";
			this.AddOpenItemAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.AddOpenItemAction.Text = "Add OpenItem";
			this.AddOpenItemAction.ToolTipText = "";
			this.AddOpenItemAction.Execute += new System.EventHandler(this.AddOpenItemActionExecute);
			// 
			// AddAllOpenItemAction
			// 
			this.AddAllOpenItemAction.Category = "";
			this.AddAllOpenItemAction.Checked = false;
			this.AddAllOpenItemAction.ID = "AddAllOpenItemAction";
			this.AddAllOpenItemAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.AddAllOpenItemAction.Text = "Add All Open Items";
			this.AddAllOpenItemAction.ToolTipText = "";
			this.AddAllOpenItemAction.Execute += new System.EventHandler(this.AddAllOpenItemActionExecute);
			// 
			// AddAllocatedPaymentAction
			// 
			this.AddAllocatedPaymentAction.Category = "";
			this.AddAllocatedPaymentAction.Checked = false;
			this.AddAllocatedPaymentAction.ID = "AddAllocatedPaymentAction";
			this.AddAllocatedPaymentAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.AddAllocatedPaymentAction.Text = "Add AllocatedPayment";
			this.AddAllocatedPaymentAction.ToolTipText = "";
			this.AddAllocatedPaymentAction.Execute += new System.EventHandler(this.AddAllocatedPaymentActionExecute);
			// 
			// SetOKToAllOpenItem
			// 
			this.SetOKToAllOpenItem.Category = "";
			this.SetOKToAllOpenItem.Checked = false;
			this.SetOKToAllOpenItem.ID = "SetOKToAllOpenItem";
			this.SetOKToAllOpenItem.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.SetOKToAllOpenItem.Text = "Set OkTo All";
			this.SetOKToAllOpenItem.ToolTipText = "";
			this.SetOKToAllOpenItem.Execute += new System.EventHandler(this.SetOKToAllOpenItem_Execute);
			// 
			// SetNotOKToAllOpenItem
			// 
			this.SetNotOKToAllOpenItem.Category = "";
			this.SetNotOKToAllOpenItem.Checked = false;
			this.SetNotOKToAllOpenItem.ID = "SetNotOKAllOpenItem";
			this.SetNotOKToAllOpenItem.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.SetNotOKToAllOpenItem.Text = "Set Not Ok To All";
			this.SetNotOKToAllOpenItem.ToolTipText = "";
			this.SetNotOKToAllOpenItem.Execute += new System.EventHandler(this.SetNotOKToAllOpenItem_Execute);
			// 
			// SetReverseOKToAllOpenItem
			// 
			this.SetReverseOKToAllOpenItem.Category = "";
			this.SetReverseOKToAllOpenItem.Checked = false;
			this.SetReverseOKToAllOpenItem.ID = "SetReverseOKToAllOpenItem";
			this.SetReverseOKToAllOpenItem.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.SetReverseOKToAllOpenItem.Text = "Set Reverse OK To All OpenItem";
			this.SetReverseOKToAllOpenItem.ToolTipText = "";
			this.SetReverseOKToAllOpenItem.Execute += new System.EventHandler(this.SetReverseOKToAllOpenItem_Execute);
			// 
			// AddRemainderOpenItemAction
			// 
			this.AddRemainderOpenItemAction.Category = "";
			this.AddRemainderOpenItemAction.Checked = false;
			this.AddRemainderOpenItemAction.ID = "AddRemainderOpenItemAction";
			this.AddRemainderOpenItemAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.AddRemainderOpenItemAction.Text = "Add Remainder Open Item";
			this.AddRemainderOpenItemAction.ToolTipText = "";
			this.AddRemainderOpenItemAction.Execute += new System.EventHandler(this.AddRemainderOpenItemAction_Execute);
			// 
			// RemoveRemainderOpenItemAction
			// 
			this.RemoveRemainderOpenItemAction.Category = "";
			this.RemoveRemainderOpenItemAction.Checked = false;
			this.RemoveRemainderOpenItemAction.ID = "RemoveRemainderOpenItemAction";
			this.RemoveRemainderOpenItemAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.RemoveRemainderOpenItemAction.Text = "Remove Open Item";
			this.RemoveRemainderOpenItemAction.ToolTipText = "";
			this.RemoveRemainderOpenItemAction.Execute += new System.EventHandler(this.RemoveRemainderOpenItemAction_Execute);
			// 
			// DetailRemainderOpenItemAction
			// 
			this.DetailRemainderOpenItemAction.Category = "";
			this.DetailRemainderOpenItemAction.Checked = false;
			this.DetailRemainderOpenItemAction.ID = "DetailRemainderOpenItemAction";
			this.DetailRemainderOpenItemAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.DetailRemainderOpenItemAction.Text = "Details of Remainder Open Item";
			this.DetailRemainderOpenItemAction.ToolTipText = "";
			this.DetailRemainderOpenItemAction.Execute += new System.EventHandler(this.DetailRemainderOpenItemAction_Execute);
			// 
			// CopyDiscountPercentAction
			// 
			this.CopyDiscountPercentAction.Category = "";
			this.CopyDiscountPercentAction.Checked = false;
			this.CopyDiscountPercentAction.ID = "CopyDiscountPercentAction";
			this.CopyDiscountPercentAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.CopyDiscountPercentAction.Text = "Copy Discount Percent";
			this.CopyDiscountPercentAction.ToolTipText = "";
			this.CopyDiscountPercentAction.Execute += new System.EventHandler(this.CopyDiscountPercentActionExecute);
			// 
			// DetailAction
			// 
			this.DetailAction.Category = "";
			this.DetailAction.Checked = false;
			this.DetailAction.ID = "DetailAction";
			this.DetailAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.DetailAction.Text = "Detail";
			this.DetailAction.ToolTipText = "";
			this.DetailAction.Execute += new System.EventHandler(this.DetailActionExecute);
			// 
			// NewAction
			// 
			this.NewAction.Category = "";
			this.NewAction.Checked = false;
			this.NewAction.ID = "NewAction";
			this.NewAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.NewAction.Text = "New";
			this.NewAction.ToolTipText = "";
			this.NewAction.Execute += new System.EventHandler(this.NewActionExecute);
			// 
			// ListTranslator
			// 
			this.ListTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ListTranslator.BackgroundImage")));
			this.ListTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ListTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ListTranslator.DifferentParent = null;
			this.ListTranslator.Location = new System.Drawing.Point(88, 24);
			this.ListTranslator.MaximumSize = new System.Drawing.Size(26, 26);
			this.ListTranslator.MinimumSize = new System.Drawing.Size(26, 26);
			this.ListTranslator.Module = "BankStatementEntry";
			this.ListTranslator.Name = "ListTranslator";
			this.ListTranslator.ParentControl = this;
			this.ListTranslator.Size = new System.Drawing.Size(26, 26);
			this.ListTranslator.TabIndex = 4;
			// 
			// TVBSPOpenItemListFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Panel_Aligner);
			this.Controls.Add(this.VPanel2);
			this.Controls.Add(this.VPanelDiscountsGrid);
			this.Controls.Add(this.ActionList1);
			this.Controls.Add(this.ListTranslator);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "TVBSPOpenItemListFrame";
			this.Size = new System.Drawing.Size(1184, 489);
			this.Panel_Aligner.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
			this.TablePopupMenu.ResumeLayout(false);
			this.DiscountsLabelVPanel.ResumeLayout(false);
			this.DiscountsLabelVPanel.PerformLayout();
			this.VPanel2.ResumeLayout(false);
			this.VPanel2.PerformLayout();
			this.VPanelDiscountsGrid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DiscountVGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ListTranslator)).EndInit();
			this.ResumeLayout(false);
		}

		private void CopyDiscountPercentActionExecute(object Sender, EventArgs e)
		{
			if (this.mState != null) {
				this.mState.CopyDiscountPercent();
			}
		}
		private void DeleteAllOpenItemActionExecute(object Sender, EventArgs e)
		{
			if (this.mState != null) {
				this.mState.DeleteAllOpenItem();
			}
		}
		private void AddAllOpenItemActionExecute(object Sender, EventArgs e)
		{
			if (this.mState != null) {
				this.mState.LoadAllOpenItem();
			}
		}
		private void AddOpenItemActionExecute(object Sender, EventArgs e)
		{
			if (this.mState != null) {
				this.mState.SelectOpenItem();
			}
		}
		private void AddAllocatedPaymentActionExecute(object Sender, EventArgs e)
		{
			if (this.mState != null) {
				this.mState.SelectAllocatedPayment();
			}
		}
		private void DetailActionExecute(object Sender, EventArgs e)
		{
			if (this.mState != null) {
				this.mState.GetController().NextPage();
			}
		}
		private void DeleteActionExecute(object Sender, EventArgs e)
		{
			if (this.mState != null) {
				this.mState.Delete();
			}
		}
		private void NewActionExecute(object Sender, EventArgs e)
		{
			if (this.mState != null) {
				this.mState.GetController().Create();
			}
		}
		private void DiscountVGridGetFormatType(int ACol, int Row, ref VFormatType vFormat, ref int DecimalPlaces)
		{
			if (this.mState != null) {
				this.mState.DiscountGridGetFormat(DiscountVGrid.CellToDataColumnIndex(ACol), DiscountVGrid.CellToDataRowIndex(Row), ref vFormat, ref DecimalPlaces);
			}
		}
		void DiscountsVisibleVCheckBoxClick(object Sender, EventArgs e)
		{
			if (this.mState != null) {
				this.mState.SaveSettings();
			}
		
			this.VPanelDiscountsGrid.Visible = this.DiscountsVisibleVCheckBox.Checked;
		}
		private void SetOKToAllOpenItem_Execute(object sender, EventArgs e)
		{
			if (this.mState != null) {
				this.mState.SetOkToAllOpenItem(true);
			}
		}
		private void SetNotOKToAllOpenItem_Execute(object sender, EventArgs e)
		{
			if (this.mState != null) {
				this.mState.SetOkToAllOpenItem(false);
			}
		}
		private void SetReverseOKToAllOpenItem_Execute(object sender, EventArgs e)
		{
			if (this.mState != null) {
				this.mState.SetReverseOkToAllOpenItem();
			}
		}
		void RateNumberField_TextChanged(object sender, EventArgs e)
		{
			if (this.mState != null) {
				this.mState.RateNumberFieldTextChanged();
			}
		}
		private void AddRemainderOpenItemAction_Execute(object sender, EventArgs e)
		{
			if (this.mState != null) {
				this.mState.AddRemainderOpenItemAction();
			}
		}
		private void RemoveRemainderOpenItemAction_Execute(object sender, EventArgs e)
		{
			if (this.mState != null) {
				this.mState.RemoveRemainderOpenItem();
			}
		}
		private void DetailRemainderOpenItemAction_Execute(object sender, EventArgs e)
		{
			if (this.mState != null) {
				this.mState.NextState(StateNavigation.NEXT_STATE);
			}
		}

		
		#endregion

		void StatementBaseAmountVNumberFieldLeave(object sender, EventArgs e)
		{
			if (this.mState != null && mBaseAmountChanged) { 
				this.mState.StatementBaseAmountVNumberFieldTextChanged();
				mBaseAmountChanged = false;
			}
		}
        void StatementBaseAmountVNumberFieldTextChanged(object sender, EventArgs e)
		{
			if (this.mState != null && !this.mState.IsInUpdate())
				mBaseAmountChanged = true;
		}
        void ChargesNumberFieldLeave(object sender, EventArgs e)
		{
			if (this.mState != null && mChargesAmountChanged) { 
				this.mState.ChargesNumberFieldTextChanged();
				mChargesAmountChanged = false;
			}
		}
        void ChargesNumberFieldTextChanged(object sender, EventArgs e)
		{
			if (this.mState != null && !this.mState.IsInUpdate())
				mChargesAmountChanged = true;
		}
}
}
