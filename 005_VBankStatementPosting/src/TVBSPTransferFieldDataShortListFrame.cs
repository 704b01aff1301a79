/*
 * A Windows Forms user control that shows bank statement transfer lines in a 47-column grid and
 * offers row commands through a right-click menu. Each menu item is bound to an action through
 * ActionList1, and nearly every action's Execute handler passes the call to the state object
 * supplied through SetState. While no state is assigned, those handlers do nothing.
 * InitializeComponent builds every child, column and action, and Dispose releases the component
 * container before handing off to the base class.
 */
namespace VBankStatementPosting
{
    public class TVBSPTransferFieldDataShortListFrame : VarCom10.ImageListUserControl
    {
        public VarCom10.TVPanel Panel_Aligner;
        /// <summary>
        /// Fills Panel_Aligner and gets its columns in the order of the array built in
        /// InitializeComponent. Any code that reads columns by index depends on that order, so
        /// adding or moving a column shifts those indexes.
        /// </summary>
        public VarCom10.VStateGrid Grid;
        /// <summary>
        /// Binds each menu item to its action through SetAction; separators are bound to null. At
        /// run time it is a hidden 26x26 control that holds the action collection.
        /// </summary>
        public VarCom10.TTntActionList ActionList1;
        public Burkovsky.Controls.TTntAction DeleteAction;
        /// <summary>
        /// Both this action and its Detail1 menu item are created disabled, so the Detail command
        /// stays inactive until something enables it.
        /// </summary>
        public Burkovsky.Controls.TTntAction DetailAction;
        public Burkovsky.Controls.TTntAction CashTransactAction;
        public Burkovsky.Controls.TTntAction RemoveCashTransactAction;
        public Burkovsky.Controls.TTntAction SelectPersonalAccountAction;
        public Burkovsky.Controls.TTntAction CreateBankDetailsIdentificationAction;
        public Burkovsky.Controls.TTntAction InvoiceAllocationAction;
        public Burkovsky.Controls.TTntAction ShowIdentificationAction;
        public System.Windows.Forms.ContextMenuStrip TablePopupMenu;
        public System.Windows.Forms.ToolStripMenuItem Detail1;
        public System.Windows.Forms.ToolStripSeparator N1;
        public System.Windows.Forms.ToolStripMenuItem SelectPersonalAccount1;
        public System.Windows.Forms.ToolStripMenuItem CashTransaction1;
        public System.Windows.Forms.ToolStripMenuItem InvoiceAllocation1;
        public System.Windows.Forms.ToolStripSeparator N3;
        public System.Windows.Forms.ToolStripMenuItem ShowIdentificationItem;
        public System.Windows.Forms.ToolStripSeparator N2;
        public System.Windows.Forms.ToolStripMenuItem CreateBankDetailsIdentificationAction1;
        /// <summary>
        /// Set up with Module "BankStatementEntry" and this control as ParentControl, so it looks
        /// up this control's texts under that module.
        /// </summary>
        public VarCom10.TVTranslator ListTranslator;
        private System.Windows.Forms.ToolStripSeparator N4;
        public Burkovsky.Controls.TTntAction SetOKToAllEntries;
        public Burkovsky.Controls.TTntAction SetNotOKToAllEntries;
        public Burkovsky.Controls.TTntAction SetReverseOKToAllEntries;
        public System.Windows.Forms.ToolStripMenuItem SetOkToAllEntriesMenuItem;
        public System.Windows.Forms.ToolStripMenuItem SetNotOkToAllEntriesMenuItem;
        private VarCom10.VDataGridEditColumn Grid_colState1;
        private VarCom10.VDataGridEditColumn Grid_colAccountType;
        private VarCom10.VDataGridEditColumn Grid_colAccountCode;
        private VarCom10.VDataGridEditColumn Grid_colAccountShortname;
        private VarCom10.VDataGridEditColumn Grid_colCorporateAcc;
        private VarCom10.VDataGridEditColumn col_WithSubAccounts;
        private VarCom10.VDataGridEditColumn col_IsReturnDebitNote;
        private VarCom10.VDataGridEditColumn Grid_colChargerReturnDebitNote;
        private VarCom10.VDataGridEditColumn Grid_colBaseChargerReturnDebitNote;
        private VarCom10.VDataGridEditColumn Grid_colState;
        private VarCom10.VDataGridEditColumn Grid_colOrderingPartyName1;
        private VarCom10.VDataGridEditColumn Grid_colOrderingPartyName2;
        private VarCom10.VDataGridEditColumn Grid_colOrderingPartyBankCodeSwift;
        private VarCom10.VDataGridEditColumn Grid_colOrderingPartyAccountNumber;
        private VarCom10.VDataGridEditColumn col_Swift;
        private VarCom10.VDataGridEditColumn col_IBAN;
        private VarCom10.VDataGridEditColumn Grid_colAmount;
        private VarCom10.VDataGridEditColumn Grid_colStatementDate;
        private VarCom10.VDataGridEditColumn Grid_colReasonForPayment1;
        private VarCom10.VDataGridEditColumn Grid_colReasonForPayment2;
        private VarCom10.VDataGridEditColumn Grid_colCodeOfTransactionType;
        private VarCom10.VDataGridEditColumn Grid_colSpecialTransactionCode;
        private VarCom10.VDataGridEditColumn Grid_colUserNumber;
        private VarCom10.VDataGridEditColumn Grid_colReferenceNumber;
        private VarCom10.VDataGridEditColumn Grid_colTransactionDate;
        private VarCom10.VDataGridEditColumn Grid_colValueDate;
        private VarCom10.VDataGridEditColumn Grid_colCharges;
        private VarCom10.VDataGridEditColumn Grid_colAdvisor;
        private VarCom10.VDataGridEditColumn Grid_colErrors;
        private VarCom10.VDataGridEditColumn Column1;
        private VarCom10.VDataGridEditColumn Column2;
        private VarCom10.VDataGridEditColumn Column3;
        private VarCom10.VDataGridEditColumn Column4;
        private VarCom10.VDataGridEditColumn Column5;
        private VarCom10.VDataGridEditColumn Grid_colControlAccountCode;
        private VarCom10.VDataGridEditColumn Grid_colControlAccountShortName;
        private VarCom10.VDataGridEditColumn Grid_colDeliveryStop;
        private VarCom10.VDataGridEditColumn Column6;
        private VarCom10.VDataGridEditColumn Column7;
        private VarCom10.VDataGridEditColumn Column8;
        private VarCom10.VDataGridEditColumn Column9;
        private VarCom10.VDataGridEditColumn Column10;
        private VarCom10.VDataGridEditColumn Column11;
        private VarCom10.VDataGridEditColumn Column12;
        private VarCom10.VDataGridEditColumn Column13;
        private VarCom10.VDataGridEditColumn Column14;
        private VarCom10.VDataGridEditColumn Column15;
        private System.Windows.Forms.ToolStripMenuItem SetReverseOkToAllEntriesMenuItem;
        /// <summary>
        /// Null until SetState is called. Every Execute handler checks it first, so commands chosen
        /// before a state is attached are ignored and do not throw.
        /// </summary>
        protected BSPTransferFieldDataShortListState mState;
        private VarCom10.SharedImageList1 sharedImageList11;
        protected internal System.Windows.Forms.ImageList BaseImageListSmall;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// If InitializeComponent throws, success stays false and the finally block disposes the
        /// partly built control before the exception propagates. When construction succeeds, the
        /// flag leaves the control alive.
        /// </summary>
        public TVBSPTransferFieldDataShortListFrame()
            : base()
        {
            bool success = false;
            try
            {
                this.InitializeComponent();
                success = true;
            }
            finally
            {
                if (!success)
                    base.Dispose(true);
            }
        }
        /// <summary>
        /// Replaces the state that handles commands. Passing null makes every command a no-op
        /// again.
        /// </summary>
        public void SetState(BSPTransferFieldDataShortListState state)
        {
            mState = state;
        }
        /// <summary>
        /// Disposes the container. It owns the components that were constructed with
        /// this.components: TablePopupMenu, sharedImageList11, BaseImageListSmall and ActionList1.
        /// Child controls are released by the base Dispose instead. Only Dispose(true) calls this
        /// method.
        /// </summary>
        private void ez()
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources1 = default(System.ComponentModel.ComponentResourceManager);
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle1 = null;
            var DataGridViewColumn47 = new System.Windows.Forms.DataGridViewColumn[47];
            var ToolStripItem13 = new System.Windows.Forms.ToolStripItem[13];
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            resources1 = new System.ComponentModel.ComponentResourceManager(typeof(TVBSPTransferFieldDataShortListFrame));
            this.Panel_Aligner = new VarCom10.TVPanel();
            this.Grid = new VarCom10.VStateGrid();
            this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
            this.N1 = new System.Windows.Forms.ToolStripSeparator();
            this.SelectPersonalAccount1 = new System.Windows.Forms.ToolStripMenuItem();
            this.CashTransaction1 = new System.Windows.Forms.ToolStripMenuItem();
            this.InvoiceAllocation1 = new System.Windows.Forms.ToolStripMenuItem();
            this.N3 = new System.Windows.Forms.ToolStripSeparator();
            this.SetOkToAllEntriesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SetNotOkToAllEntriesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SetReverseOkToAllEntriesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.N4 = new System.Windows.Forms.ToolStripSeparator();
            this.ShowIdentificationItem = new System.Windows.Forms.ToolStripMenuItem();
            this.N2 = new System.Windows.Forms.ToolStripSeparator();
            this.CreateBankDetailsIdentificationAction1 = new System.Windows.Forms.ToolStripMenuItem();
            this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
            this.BaseImageListSmall = ((ForwardSoftware.Windows.Forms.SharedImageLists)(this.sharedImageList11)).NewImageList(this.components, ((VarCom10.SharedImageList1)this.sharedImageList11.GetSharedImageLists()).BaseImageListSmall);
            this.ActionList1 = new VarCom10.TTntActionList(this.components);
            this.DetailAction = new Burkovsky.Controls.TTntAction();
            this.SelectPersonalAccountAction = new Burkovsky.Controls.TTntAction();
            this.CashTransactAction = new Burkovsky.Controls.TTntAction();
            this.InvoiceAllocationAction = new Burkovsky.Controls.TTntAction();
            this.SetOKToAllEntries = new Burkovsky.Controls.TTntAction();
            this.SetNotOKToAllEntries = new Burkovsky.Controls.TTntAction();
            this.SetReverseOKToAllEntries = new Burkovsky.Controls.TTntAction();
            this.ShowIdentificationAction = new Burkovsky.Controls.TTntAction();
            this.CreateBankDetailsIdentificationAction = new Burkovsky.Controls.TTntAction();
            this.DeleteAction = new Burkovsky.Controls.TTntAction();
            this.RemoveCashTransactAction = new Burkovsky.Controls.TTntAction();
            this.ListTranslator = new VarCom10.TVTranslator();
            this.Grid_colState1 = new VarCom10.VDataGridEditColumn();
            this.Grid_colAccountType = new VarCom10.VDataGridEditColumn();
            this.Grid_colAccountCode = new VarCom10.VDataGridEditColumn();
            this.Grid_colAccountShortname = new VarCom10.VDataGridEditColumn();
            this.Grid_colCorporateAcc = new VarCom10.VDataGridEditColumn();
            this.col_WithSubAccounts = new VarCom10.VDataGridEditColumn();
            this.col_IsReturnDebitNote = new VarCom10.VDataGridEditColumn();
            this.Grid_colChargerReturnDebitNote = new VarCom10.VDataGridEditColumn();
            this.Grid_colBaseChargerReturnDebitNote = new VarCom10.VDataGridEditColumn();
            this.Grid_colState = new VarCom10.VDataGridEditColumn();
            this.Grid_colOrderingPartyName1 = new VarCom10.VDataGridEditColumn();
            this.Grid_colOrderingPartyName2 = new VarCom10.VDataGridEditColumn();
            this.Grid_colOrderingPartyBankCodeSwift = new VarCom10.VDataGridEditColumn();
            this.Grid_colOrderingPartyAccountNumber = new VarCom10.VDataGridEditColumn();
            this.col_Swift = new VarCom10.VDataGridEditColumn();
            this.col_IBAN = new VarCom10.VDataGridEditColumn();
            this.Grid_colAmount = new VarCom10.VDataGridEditColumn();
            this.Grid_colStatementDate = new VarCom10.VDataGridEditColumn();
            this.Grid_colReasonForPayment1 = new VarCom10.VDataGridEditColumn();
            this.Grid_colReasonForPayment2 = new VarCom10.VDataGridEditColumn();
            this.Grid_colCodeOfTransactionType = new VarCom10.VDataGridEditColumn();
            this.Grid_colSpecialTransactionCode = new VarCom10.VDataGridEditColumn();
            this.Grid_colUserNumber = new VarCom10.VDataGridEditColumn();
            this.Grid_colReferenceNumber = new VarCom10.VDataGridEditColumn();
            this.Grid_colTransactionDate = new VarCom10.VDataGridEditColumn();
            this.Grid_colValueDate = new VarCom10.VDataGridEditColumn();
            this.Grid_colCharges = new VarCom10.VDataGridEditColumn();
            this.Grid_colAdvisor = new VarCom10.VDataGridEditColumn();
            this.Grid_colErrors = new VarCom10.VDataGridEditColumn();
            this.Column1 = new VarCom10.VDataGridEditColumn();
            this.Column2 = new VarCom10.VDataGridEditColumn();
            this.Column3 = new VarCom10.VDataGridEditColumn();
            this.Column4 = new VarCom10.VDataGridEditColumn();
            this.Column5 = new VarCom10.VDataGridEditColumn();
            this.Grid_colControlAccountCode = new VarCom10.VDataGridEditColumn();
            this.Grid_colControlAccountShortName = new VarCom10.VDataGridEditColumn();
            this.Grid_colDeliveryStop = new VarCom10.VDataGridEditColumn();
            this.Column6 = new VarCom10.VDataGridEditColumn();
            this.Column7 = new VarCom10.VDataGridEditColumn();
            this.Column8 = new VarCom10.VDataGridEditColumn();
            this.Column9 = new VarCom10.VDataGridEditColumn();
            this.Column10 = new VarCom10.VDataGridEditColumn();
            this.Column11 = new VarCom10.VDataGridEditColumn();
            this.Column12 = new VarCom10.VDataGridEditColumn();
            this.Column13 = new VarCom10.VDataGridEditColumn();
            this.Column14 = new VarCom10.VDataGridEditColumn();
            this.Column15 = new VarCom10.VDataGridEditColumn();
            this.Panel_Aligner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.TablePopupMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListTranslator)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel_Aligner
            // 
            ((Burkovsky.Controls.ActionListProvider)ActionList1).SetAction(((System.ComponentModel.Component)(this.Panel_Aligner)), (Burkovsky.Controls.TTntAction)null);
            this.Panel_Aligner.Caption = null;
            this.Panel_Aligner.Controls.Add(this.Grid);
            this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
            this.Panel_Aligner.Name = "Panel_Aligner";
            this.Panel_Aligner.ShouldTranslate = true;
            this.Panel_Aligner.Size = new System.Drawing.Size(806, 489);
            this.Panel_Aligner.TabIndex = 0;
            this.Panel_Aligner.Text = null;
            // 
            // Grid
            // 
            this.Grid.AdditionalExcelInfo = null;
            this.Grid.AdvanceOnEnter = true;
            DataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            DataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grid.AlternatingRowsDefaultCellStyle = DataGridViewCellStyle1;
            this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.Grid.ColumnHeadersHeight = 35;
            this.Grid.ColumnHidden = (System.Collections.Specialized.StringCollection)(resources1.GetObject("Grid.ColumnHidden"));
            this.Grid.ColumnHide = (System.Collections.Specialized.StringCollection)(resources1.GetObject("Grid.ColumnHide"));
            DataGridViewColumn47[0] = this.Grid_colState1;
            DataGridViewColumn47[1] = this.Grid_colAccountType;
            DataGridViewColumn47[2] = this.Grid_colAccountCode;
            DataGridViewColumn47[3] = this.Grid_colAccountShortname;
            DataGridViewColumn47[4] = this.Grid_colCorporateAcc;
            DataGridViewColumn47[5] = this.col_WithSubAccounts;
            DataGridViewColumn47[6] = this.col_IsReturnDebitNote;
            DataGridViewColumn47[7] = this.Grid_colChargerReturnDebitNote;
            DataGridViewColumn47[8] = this.Grid_colBaseChargerReturnDebitNote;
            DataGridViewColumn47[9] = this.Grid_colState;
            DataGridViewColumn47[10] = this.Grid_colOrderingPartyName1;
            DataGridViewColumn47[11] = this.Grid_colOrderingPartyName2;
            DataGridViewColumn47[12] = this.Grid_colOrderingPartyBankCodeSwift;
            DataGridViewColumn47[13] = this.Grid_colOrderingPartyAccountNumber;
            DataGridViewColumn47[14] = this.col_Swift;
            DataGridViewColumn47[15] = this.col_IBAN;
            DataGridViewColumn47[16] = this.Grid_colAmount;
            DataGridViewColumn47[17] = this.Grid_colStatementDate;
            DataGridViewColumn47[18] = this.Grid_colReasonForPayment1;
            DataGridViewColumn47[19] = this.Grid_colReasonForPayment2;
            DataGridViewColumn47[20] = this.Grid_colCodeOfTransactionType;
            DataGridViewColumn47[21] = this.Grid_colSpecialTransactionCode;
            DataGridViewColumn47[22] = this.Grid_colUserNumber;
            DataGridViewColumn47[23] = this.Grid_colReferenceNumber;
            DataGridViewColumn47[24] = this.Grid_colTransactionDate;
            DataGridViewColumn47[25] = this.Grid_colValueDate;
            DataGridViewColumn47[26] = this.Grid_colCharges;
            DataGridViewColumn47[27] = this.Grid_colAdvisor;
            DataGridViewColumn47[28] = this.Grid_colErrors;
            DataGridViewColumn47[29] = this.Column1;
            DataGridViewColumn47[30] = this.Column2;
            DataGridViewColumn47[31] = this.Column3;
            DataGridViewColumn47[32] = this.Column4;
            DataGridViewColumn47[33] = this.Column5;
            DataGridViewColumn47[34] = this.Grid_colControlAccountCode;
            DataGridViewColumn47[35] = this.Grid_colControlAccountShortName;
            DataGridViewColumn47[36] = this.Grid_colDeliveryStop;
            DataGridViewColumn47[37] = this.Column6;
            DataGridViewColumn47[38] = this.Column7;
            DataGridViewColumn47[39] = this.Column8;
            DataGridViewColumn47[40] = this.Column9;
            DataGridViewColumn47[41] = this.Column10;
            DataGridViewColumn47[42] = this.Column11;
            DataGridViewColumn47[43] = this.Column12;
            DataGridViewColumn47[44] = this.Column13;
            DataGridViewColumn47[45] = this.Column14;
            DataGridViewColumn47[46] = this.Column15;
            this.Grid.Columns.AddRange(DataGridViewColumn47);
            this.Grid.ContextMenuStrip = this.TablePopupMenu;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.Grid.EditorMode = false;
            this.Grid.FixedCols = 0;
            this.Grid.GridImages = this.BaseImageListSmall;
            this.Grid.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Grid.Location = new System.Drawing.Point(0, 0);
            this.Grid.Name = "Grid";
            this.Grid.RowsCount = 1;
            this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grid.RowTemplate.Height = 21;
            this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid.ShowMaxMinDate = false;
            this.Grid.ShowZero = false;
            this.Grid.Size = new System.Drawing.Size(806, 489);
            this.Grid.TabIndex = 1;
            this.Grid.VFixedColumns = 0;
            this.Grid.VRowSelection = false;
            // 
            // TablePopupMenu
            // 
            ToolStripItem13[0] = this.Detail1;
            ToolStripItem13[1] = this.N1;
            ToolStripItem13[2] = this.SelectPersonalAccount1;
            ToolStripItem13[3] = this.CashTransaction1;
            ToolStripItem13[4] = this.InvoiceAllocation1;
            ToolStripItem13[5] = this.N3;
            ToolStripItem13[6] = this.SetOkToAllEntriesMenuItem;
            ToolStripItem13[7] = this.SetNotOkToAllEntriesMenuItem;
            ToolStripItem13[8] = this.SetReverseOkToAllEntriesMenuItem;
            ToolStripItem13[9] = this.N4;
            ToolStripItem13[10] = this.ShowIdentificationItem;
            ToolStripItem13[11] = this.N2;
            ToolStripItem13[12] = this.CreateBankDetailsIdentificationAction1;
            this.TablePopupMenu.Items.AddRange(ToolStripItem13);
            this.TablePopupMenu.Name = "TablePopupMenu";
            this.TablePopupMenu.Size = new System.Drawing.Size(275, 226);
            // 
            // Detail1
            // 
            ((Burkovsky.Controls.ActionListProvider)ActionList1).SetAction(((System.ComponentModel.Component)(this.Detail1)), this.DetailAction);
            this.Detail1.Enabled = false;
            this.Detail1.ImageTransparentColor = System.Drawing.Color.White;
            this.Detail1.Name = "Detail1";
            this.Detail1.Size = new System.Drawing.Size(274, 22);
            this.Detail1.Text = "Detail";
            // 
            // N1
            // 
            ((Burkovsky.Controls.ActionListProvider)ActionList1).SetAction(((System.ComponentModel.Component)(this.N1)), (Burkovsky.Controls.TTntAction)null);
            this.N1.Name = "N1";
            this.N1.Size = new System.Drawing.Size(271, 6);
            // 
            // SelectPersonalAccount1
            // 
            ((Burkovsky.Controls.ActionListProvider)ActionList1).SetAction(((System.ComponentModel.Component)(this.SelectPersonalAccount1)), this.SelectPersonalAccountAction);
            this.SelectPersonalAccount1.ImageTransparentColor = System.Drawing.Color.White;
            this.SelectPersonalAccount1.Name = "SelectPersonalAccount1";
            this.SelectPersonalAccount1.Size = new System.Drawing.Size(274, 22);
            this.SelectPersonalAccount1.Text = "Select Personal Account";
            // 
            // CashTransaction1
            // 
            ((Burkovsky.Controls.ActionListProvider)ActionList1).SetAction(((System.ComponentModel.Component)(this.CashTransaction1)), this.CashTransactAction);
            this.CashTransaction1.ImageTransparentColor = System.Drawing.Color.White;
            this.CashTransaction1.Name = "CashTransaction1";
            this.CashTransaction1.Size = new System.Drawing.Size(274, 22);
            this.CashTransaction1.Text = "Cash Transaction";
            // 
            // InvoiceAllocation1
            // 
            ((Burkovsky.Controls.ActionListProvider)ActionList1).SetAction(((System.ComponentModel.Component)(this.InvoiceAllocation1)), this.InvoiceAllocationAction);
            this.InvoiceAllocation1.ImageTransparentColor = System.Drawing.Color.White;
            this.InvoiceAllocation1.Name = "InvoiceAllocation1";
            this.InvoiceAllocation1.Size = new System.Drawing.Size(274, 22);
            this.InvoiceAllocation1.Text = "Invoice Allocation";
            // 
            // N3
            // 
            ((Burkovsky.Controls.ActionListProvider)ActionList1).SetAction(((System.ComponentModel.Component)(this.N3)), (Burkovsky.Controls.TTntAction)null);
            this.N3.Name = "N3";
            this.N3.Size = new System.Drawing.Size(271, 6);
            // 
            // SetOkToAllEntriesMenuItem
            // 
            ((Burkovsky.Controls.ActionListProvider)ActionList1).SetAction(((System.ComponentModel.Component)(this.SetOkToAllEntriesMenuItem)), this.SetOKToAllEntries);
            this.SetOkToAllEntriesMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.SetOkToAllEntriesMenuItem.Name = "SetOkToAllEntriesMenuItem";
            this.SetOkToAllEntriesMenuItem.Size = new System.Drawing.Size(274, 22);
            this.SetOkToAllEntriesMenuItem.Text = "Set OkTo All";
            // 
            // SetNotOkToAllEntriesMenuItem
            // 
            ((Burkovsky.Controls.ActionListProvider)ActionList1).SetAction(((System.ComponentModel.Component)(this.SetNotOkToAllEntriesMenuItem)), this.SetNotOKToAllEntries);
            this.SetNotOkToAllEntriesMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.SetNotOkToAllEntriesMenuItem.Name = "SetNotOkToAllEntriesMenuItem";
            this.SetNotOkToAllEntriesMenuItem.Size = new System.Drawing.Size(274, 22);
            this.SetNotOkToAllEntriesMenuItem.Text = "Set Not Ok To All";
            // 
            // SetReverseOkToAllEntriesMenuItem
            // 
            ((Burkovsky.Controls.ActionListProvider)ActionList1).SetAction(((System.ComponentModel.Component)(this.SetReverseOkToAllEntriesMenuItem)), this.SetReverseOKToAllEntries);
            this.SetReverseOkToAllEntriesMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.SetReverseOkToAllEntriesMenuItem.Name = "SetReverseOkToAllEntriesMenuItem";
            this.SetReverseOkToAllEntriesMenuItem.Size = new System.Drawing.Size(274, 22);
            this.SetReverseOkToAllEntriesMenuItem.Text = "Set Reverse OK To All";
            // 
            // N4
            // 
            ((Burkovsky.Controls.ActionListProvider)ActionList1).SetAction(((System.ComponentModel.Component)(this.N4)), (Burkovsky.Controls.TTntAction)null);
            this.N4.Name = "N4";
            this.N4.Size = new System.Drawing.Size(271, 6);
            // 
            // ShowIdentificationItem
            // 
            ((Burkovsky.Controls.ActionListProvider)ActionList1).SetAction(((System.ComponentModel.Component)(this.ShowIdentificationItem)), this.ShowIdentificationAction);
            this.ShowIdentificationItem.ImageTransparentColor = System.Drawing.Color.White;
            this.ShowIdentificationItem.Name = "ShowIdentificationItem";
            this.ShowIdentificationItem.Size = new System.Drawing.Size(274, 22);
            this.ShowIdentificationItem.Text = "Show Identification";
            // 
            // N2
            // 
            ((Burkovsky.Controls.ActionListProvider)ActionList1).SetAction(((System.ComponentModel.Component)(this.N2)), (Burkovsky.Controls.TTntAction)null);
            this.N2.Name = "N2";
            this.N2.Size = new System.Drawing.Size(271, 6);
            // 
            // CreateBankDetailsIdentificationAction1
            // 
            ((Burkovsky.Controls.ActionListProvider)ActionList1).SetAction(((System.ComponentModel.Component)(this.CreateBankDetailsIdentificationAction1)), this.CreateBankDetailsIdentificationAction);
            this.CreateBankDetailsIdentificationAction1.ImageTransparentColor = System.Drawing.Color.White;
            this.CreateBankDetailsIdentificationAction1.Name = "CreateBankDetailsIdentificationAction1";
            this.CreateBankDetailsIdentificationAction1.Size = new System.Drawing.Size(274, 22);
            this.CreateBankDetailsIdentificationAction1.Text = "CreateBankDetailsIdentificationAction";
            // 
            // ActionList1
            // 
            ((Burkovsky.Controls.ActionListProvider)ActionList1).ActionImages = null;
            ((Burkovsky.Controls.ActionListProvider)ActionList1).Actions.Add(this.CreateBankDetailsIdentificationAction);
            ((Burkovsky.Controls.ActionListProvider)ActionList1).Actions.Add(this.ShowIdentificationAction);
            ((Burkovsky.Controls.ActionListProvider)ActionList1).Actions.Add(this.InvoiceAllocationAction);
            ((Burkovsky.Controls.ActionListProvider)ActionList1).Actions.Add(this.CashTransactAction);
            ((Burkovsky.Controls.ActionListProvider)ActionList1).Actions.Add(this.SelectPersonalAccountAction);
            ((Burkovsky.Controls.ActionListProvider)ActionList1).Actions.Add(this.DetailAction);
            ((Burkovsky.Controls.ActionListProvider)ActionList1).Actions.Add(this.SetOKToAllEntries);
            ((Burkovsky.Controls.ActionListProvider)ActionList1).Actions.Add(this.SetNotOKToAllEntries);
            ((Burkovsky.Controls.ActionListProvider)ActionList1).Actions.Add(this.SetReverseOKToAllEntries);
            this.ActionList1.BackgroundImage = (System.Drawing.Image)resources1.GetObject("ActionList1.BackgroundImage");
            this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList1.Location = new System.Drawing.Point(248, 48);
            this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.Name = "ActionList1";
            this.ActionList1.Size = new System.Drawing.Size(26, 26);
            this.ActionList1.TabIndex = 1;
            this.ActionList1.Visible = false;
            // 
            // DetailAction
            // 
            this.DetailAction.Category = "";
            this.DetailAction.Checked = false;
            this.DetailAction.Enabled = false;
            this.DetailAction.ID = "DetailAction";
            this.DetailAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.DetailAction.Text = "Detail";
            this.DetailAction.ToolTipText = "";
            this.DetailAction.Execute += new System.EventHandler(this.DetailActionExecute);
            // 
            // SelectPersonalAccountAction
            // 
            this.SelectPersonalAccountAction.Category = "";
            this.SelectPersonalAccountAction.Checked = false;
            this.SelectPersonalAccountAction.ID = "SelectPersonalAccountAction";
            this.SelectPersonalAccountAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.SelectPersonalAccountAction.Text = "Select Personal Account";
            this.SelectPersonalAccountAction.ToolTipText = "";
            this.SelectPersonalAccountAction.Execute += new System.EventHandler(this.SelectPersonalAccountActionExecute);
            // 
            // CashTransactAction
            // 
            this.CashTransactAction.Category = "";
            this.CashTransactAction.Checked = false;
            this.CashTransactAction.ID = "CashTransactAction";
            this.CashTransactAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.CashTransactAction.Text = "Cash Transaction";
            this.CashTransactAction.ToolTipText = "";
            this.CashTransactAction.Execute += new System.EventHandler(this.CashTransactActionExecute);
            // 
            // InvoiceAllocationAction
            // 
            this.InvoiceAllocationAction.Category = "";
            this.InvoiceAllocationAction.Checked = false;
            this.InvoiceAllocationAction.ID = "InvoiceAllocationAction";
            this.InvoiceAllocationAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.InvoiceAllocationAction.Text = "Invoice Allocation";
            this.InvoiceAllocationAction.ToolTipText = "";
            this.InvoiceAllocationAction.Execute += new System.EventHandler(this.InvoiceAllocationActionExecute);
            // 
            // SetOKToAllEntries
            // 
            this.SetOKToAllEntries.Category = "";
            this.SetOKToAllEntries.Checked = false;
            this.SetOKToAllEntries.ID = "SetOKToAllEntries";
            this.SetOKToAllEntries.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.SetOKToAllEntries.Text = "Set OkTo All";
            this.SetOKToAllEntries.ToolTipText = "";
            this.SetOKToAllEntries.Execute += new System.EventHandler(this.SetOKToAllEntries_Execute);
            // 
            // SetNotOKToAllEntries
            // 
            this.SetNotOKToAllEntries.Category = "";
            this.SetNotOKToAllEntries.Checked = false;
            this.SetNotOKToAllEntries.ID = "SetNotOKAllEntries";
            this.SetNotOKToAllEntries.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.SetNotOKToAllEntries.Text = "Set Not Ok To All";
            this.SetNotOKToAllEntries.ToolTipText = "";
            this.SetNotOKToAllEntries.Execute += new System.EventHandler(this.SetNotOKToAllEntries_Execute);
            // 
            // SetReverseOKToAllEntries
            // 
            this.SetReverseOKToAllEntries.Category = "";
            this.SetReverseOKToAllEntries.Checked = false;
            this.SetReverseOKToAllEntries.ID = "SetReverseOKToAllEntries";
            this.SetReverseOKToAllEntries.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.SetReverseOKToAllEntries.Text = "Set Reverse OK To All";
            this.SetReverseOKToAllEntries.ToolTipText = "";
            this.SetReverseOKToAllEntries.Execute += new System.EventHandler(this.SetReverseOKToAllEntries_Execute);
            // 
            // ShowIdentificationAction
            // 
            this.ShowIdentificationAction.Category = "";
            this.ShowIdentificationAction.Checked = false;
            this.ShowIdentificationAction.ID = "ShowIdentificationAction";
            this.ShowIdentificationAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.ShowIdentificationAction.Text = "Show Identification";
            this.ShowIdentificationAction.ToolTipText = "";
            this.ShowIdentificationAction.Execute += new System.EventHandler(this.ShowIdentificationActionExecute);
            // 
            // CreateBankDetailsIdentificationAction
            // 
            this.CreateBankDetailsIdentificationAction.Category = "";
            this.CreateBankDetailsIdentificationAction.Checked = false;
            this.CreateBankDetailsIdentificationAction.ID = "CreateBankDetailsIdentificationAction";
            this.CreateBankDetailsIdentificationAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.CreateBankDetailsIdentificationAction.Text = "CreateBankDetailsIdentificationAction";
            this.CreateBankDetailsIdentificationAction.ToolTipText = "";
            this.CreateBankDetailsIdentificationAction.Execute += new System.EventHandler(this.CreateBankDetailsIdentificationActionExecute);
            // 
            // DeleteAction
            // 
            this.DeleteAction.Category = "";
            this.DeleteAction.Checked = false;
            this.DeleteAction.Enabled = false;
            this.DeleteAction.ID = "";
            this.DeleteAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.DeleteAction.Text = "Delete";
            this.DeleteAction.ToolTipText = "";
            // 
            // RemoveCashTransactAction
            // 
            this.RemoveCashTransactAction.Category = "";
            this.RemoveCashTransactAction.Checked = false;
            this.RemoveCashTransactAction.ID = "";
            this.RemoveCashTransactAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.RemoveCashTransactAction.Text = "Remove Posting Details";
            this.RemoveCashTransactAction.ToolTipText = "Remove Posting Details";
            this.RemoveCashTransactAction.Execute += new System.EventHandler(this.RemoveCashTransactActionExecute);
            // 
            // ListTranslator
            // 
            this.ListTranslator.BackgroundImage = (System.Drawing.Image)resources1.GetObject("ListTranslator.BackgroundImage");
            this.ListTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ListTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ListTranslator.DifferentParent = null;
            this.ListTranslator.Location = new System.Drawing.Point(136, 16);
            this.ListTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.ListTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.ListTranslator.Module = "BankStatementEntry";
            this.ListTranslator.Name = "ListTranslator";
            this.ListTranslator.ParentControl = this;
            this.ListTranslator.Size = new System.Drawing.Size(26, 26);
            this.ListTranslator.TabIndex = 2;
            // 
            // Grid_colState1
            // 
            this.Grid_colState1.HeaderText = "";
            this.Grid_colState1.Name = "Grid_colState1";
            this.Grid_colState1.ToolTipText = "5";
            this.Grid_colState1.Width = 40;
            // 
            // Grid_colAccountType
            // 
            this.Grid_colAccountType.HeaderText = "Account Type";
            this.Grid_colAccountType.Name = "Grid_colAccountType";
            this.Grid_colAccountType.Width = 55;
            // 
            // Grid_colAccountCode
            // 
            this.Grid_colAccountCode.HeaderText = "Account Code";
            this.Grid_colAccountCode.Name = "Grid_colAccountCode";
            this.Grid_colAccountCode.Width = 50;
            // 
            // Grid_colAccountShortname
            // 
            this.Grid_colAccountShortname.HeaderText = "Account Shortname";
            this.Grid_colAccountShortname.Name = "Grid_colAccountShortname";
            this.Grid_colAccountShortname.Width = 50;
            // 
            // Grid_colCorporateAcc
            // 
            this.Grid_colCorporateAcc.HeaderText = "Corporate/nAccount";
            this.Grid_colCorporateAcc.Name = "Grid_colCorporateAcc";
            this.Grid_colCorporateAcc.Width = 58;
            // 
            // col_WithSubAccounts
            // 
            this.col_WithSubAccounts.HeaderText = "With Subaccounts";
            this.col_WithSubAccounts.MinimumWidth = 60;
            this.col_WithSubAccounts.Name = "col_WithSubAccounts";
            // 
            // col_IsReturnDebitNote
            // 
            this.col_IsReturnDebitNote.HeaderText = "IsReturnDebitNote";
            this.col_IsReturnDebitNote.MinimumWidth = 60;
            this.col_IsReturnDebitNote.Name = "col_IsReturnDebitNote";
            // 
            // Grid_colChargerReturnDebitNote
            // 
            this.Grid_colChargerReturnDebitNote.HeaderText = "ChargerReturnDebitNote";
            this.Grid_colChargerReturnDebitNote.Name = "Grid_colChargerReturnDebitNote";
            this.Grid_colChargerReturnDebitNote.Width = 65;
            // 
            // Grid_colBaseChargerReturnDebitNote
            // 
            this.Grid_colBaseChargerReturnDebitNote.HeaderText = "BaseChargerReturnDebitNote";
            this.Grid_colBaseChargerReturnDebitNote.Name = "Grid_colBaseChargerReturnDebitNote";
            this.Grid_colBaseChargerReturnDebitNote.Width = 65;
            // 
            // Grid_colState
            // 
            this.Grid_colState.HeaderText = "State";
            this.Grid_colState.Name = "Grid_colState";
            this.Grid_colState.Width = 35;
            // 
            // Grid_colOrderingPartyName1
            // 
            this.Grid_colOrderingPartyName1.HeaderText = "Ordering Party Name 1";
            this.Grid_colOrderingPartyName1.Name = "Grid_colOrderingPartyName1";
            this.Grid_colOrderingPartyName1.Width = 65;
            // 
            // Grid_colOrderingPartyName2
            // 
            this.Grid_colOrderingPartyName2.HeaderText = "OrderingParty Name 2";
            this.Grid_colOrderingPartyName2.Name = "Grid_colOrderingPartyName2";
            this.Grid_colOrderingPartyName2.Width = 65;
            // 
            // Grid_colOrderingPartyBankCodeSwift
            // 
            this.Grid_colOrderingPartyBankCodeSwift.HeaderText = "Ordering Party Bank Code/Swift";
            this.Grid_colOrderingPartyBankCodeSwift.Name = "Grid_colOrderingPartyBankCodeSwift";
            this.Grid_colOrderingPartyBankCodeSwift.Width = 60;
            // 
            // Grid_colOrderingPartyAccountNumber
            // 
            this.Grid_colOrderingPartyAccountNumber.HeaderText = "Ordering Party Account Number";
            this.Grid_colOrderingPartyAccountNumber.Name = "Grid_colOrderingPartyAccountNumber";
            this.Grid_colOrderingPartyAccountNumber.Width = 60;
            // 
            // col_Swift
            // 
            this.col_Swift.HeaderText = "Swift";
            this.col_Swift.Name = "col_Swift";
            this.col_Swift.Width = 60;
            // 
            // col_IBAN
            // 
            this.col_IBAN.HeaderText = "IBAN";
            this.col_IBAN.Name = "col_IBAN";
            this.col_IBAN.Width = 60;
            // 
            // Grid_colAmount
            // 
            this.Grid_colAmount.HeaderText = "Amount";
            this.Grid_colAmount.Name = "Grid_colAmount";
            this.Grid_colAmount.Width = 65;
            // 
            // Grid_colStatementDate
            // 
            this.Grid_colStatementDate.HeaderText = "Statement Date";
            this.Grid_colStatementDate.Name = "Grid_colStatementDate";
            this.Grid_colStatementDate.Width = 65;
            // 
            // Grid_colReasonForPayment1
            // 
            this.Grid_colReasonForPayment1.HeaderText = "Reason for Payment 1";
            this.Grid_colReasonForPayment1.Name = "Grid_colReasonForPayment1";
            this.Grid_colReasonForPayment1.Width = 93;
            // 
            // Grid_colReasonForPayment2
            // 
            this.Grid_colReasonForPayment2.HeaderText = "Reason for Payment 2";
            this.Grid_colReasonForPayment2.Name = "Grid_colReasonForPayment2";
            this.Grid_colReasonForPayment2.Width = 64;
            // 
            // Grid_colCodeOfTransactionType
            // 
            this.Grid_colCodeOfTransactionType.HeaderText = "Code of Transaction Type";
            this.Grid_colCodeOfTransactionType.Name = "Grid_colCodeOfTransactionType";
            this.Grid_colCodeOfTransactionType.Width = 64;
            // 
            // Grid_colSpecialTransactionCode
            // 
            this.Grid_colSpecialTransactionCode.HeaderText = "Special Transaction Code";
            this.Grid_colSpecialTransactionCode.Name = "Grid_colSpecialTransactionCode";
            this.Grid_colSpecialTransactionCode.Width = 64;
            // 
            // Grid_colUserNumber
            // 
            this.Grid_colUserNumber.HeaderText = "User Number";
            this.Grid_colUserNumber.Name = "Grid_colUserNumber";
            this.Grid_colUserNumber.Width = 64;
            // 
            // Grid_colReferenceNumber
            // 
            this.Grid_colReferenceNumber.HeaderText = "Reference Number";
            this.Grid_colReferenceNumber.Name = "Grid_colReferenceNumber";
            this.Grid_colReferenceNumber.Width = 64;
            // 
            // Grid_colTransactionDate
            // 
            this.Grid_colTransactionDate.HeaderText = "Transaction Date";
            this.Grid_colTransactionDate.Name = "Grid_colTransactionDate";
            this.Grid_colTransactionDate.Width = 64;
            // 
            // Grid_colValueDate
            // 
            this.Grid_colValueDate.HeaderText = "Value Date";
            this.Grid_colValueDate.Name = "Grid_colValueDate";
            this.Grid_colValueDate.Width = 64;
            // 
            // Grid_colCharges
            // 
            this.Grid_colCharges.HeaderText = "Charges";
            this.Grid_colCharges.Name = "Grid_colCharges";
            this.Grid_colCharges.Width = 64;
            // 
            // Grid_colAdvisor
            // 
            this.Grid_colAdvisor.HeaderText = "Advisor";
            this.Grid_colAdvisor.Name = "Grid_colAdvisor";
            this.Grid_colAdvisor.Width = 64;
            // 
            // Grid_colErrors
            // 
            this.Grid_colErrors.HeaderText = "Errors";
            this.Grid_colErrors.Name = "Grid_colErrors";
            this.Grid_colErrors.Width = 30;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Description";
            this.Column1.Name = "Column1";
            this.Column1.Width = 70;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Tax Type";
            this.Column2.Name = "Column2";
            this.Column2.Width = 70;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Tax Code";
            this.Column3.Name = "Column3";
            this.Column3.Width = 60;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Cost Centre";
            this.Column4.Name = "Column4";
            this.Column4.Width = 60;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Cost Unit";
            this.Column5.Name = "Column5";
            this.Column5.Width = 60;
            // 
            // Grid_colControlAccountCode
            // 
            this.Grid_colControlAccountCode.HeaderText = "Control Account Code";
            this.Grid_colControlAccountCode.Name = "Grid_colControlAccountCode";
            this.Grid_colControlAccountCode.Width = 64;
            // 
            // Grid_colControlAccountShortName
            // 
            this.Grid_colControlAccountShortName.HeaderText = "Control Account Shortname";
            this.Grid_colControlAccountShortName.Name = "Grid_colControlAccountShortName";
            this.Grid_colControlAccountShortName.Width = 30;
            // 
            // Grid_colDeliveryStop
            // 
            this.Grid_colDeliveryStop.HeaderText = "Delivery Stop";
            this.Grid_colDeliveryStop.Name = "Grid_colDeliveryStop";
            this.Grid_colDeliveryStop.Width = 30;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "Analysis Code 1";
            this.Column6.Name = "Column6";
            this.Column6.Width = 80;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "Analysis Code 2";
            this.Column7.Name = "Column7";
            this.Column7.Width = 80;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "Analysis Code 3";
            this.Column8.Name = "Column8";
            this.Column8.Width = 80;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "Analysis Code 4";
            this.Column9.Name = "Column9";
            this.Column9.Width = 80;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "Analysis Code 5";
            this.Column10.Name = "Column10";
            this.Column10.Width = 80;
            // 
            // Column11
            // 
            this.Column11.HeaderText = "Analysis Code 6";
            this.Column11.Name = "Column11";
            this.Column11.Width = 80;
            // 
            // Column12
            // 
            this.Column12.HeaderText = "Analysis Code 7";
            this.Column12.Name = "Column12";
            this.Column12.Width = 80;
            // 
            // Column13
            // 
            this.Column13.HeaderText = "Analysis Code 8";
            this.Column13.Name = "Column13";
            this.Column13.Width = 80;
            // 
            // Column14
            // 
            this.Column14.HeaderText = "Analysis Code 9";
            this.Column14.Name = "Column14";
            this.Column14.Width = 80;
            // 
            // Column15
            // 
            this.Column15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column15.HeaderText = "Analysis Code 10";
            this.Column15.MinimumWidth = 50;
            this.Column15.Name = "Column15";
            // 
            // TVBSPTransferFieldDataShortListFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Aligner);
            this.Controls.Add(this.ActionList1);
            this.Controls.Add(this.ListTranslator);
            this.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TVBSPTransferFieldDataShortListFrame";
            this.Size = new System.Drawing.Size(806, 489);
            this.Panel_Aligner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.TablePopupMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListTranslator)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Each Execute handler from here on follows the same pattern: check mState, then call one
        /// method on it. A command's behaviour therefore lives in the state class, and this control
        /// only routes the menu click.
        /// </summary>
        private void ShowIdentificationActionExecute(System.Object Sender, System.EventArgs e)
        {
            if (mState != null)
            {
                mState.ShowIdentification();
            }
        }

        private void InvoiceAllocationActionExecute(System.Object Sender, System.EventArgs e)
        {
            if (mState != null)
            {
                mState.ToInvoiceAllocation();
            }
        }

        private void CreateBankDetailsIdentificationActionExecute(System.Object Sender, System.EventArgs e)
        {
            if (mState != null)
            {
                mState.CreateBankDetailsIdentification();
            }
        }

        private void SelectPersonalAccountActionExecute(System.Object Sender, System.EventArgs e)
        {
            if (mState != null)
            {
                mState.SelectPersonalAccount();
            }
        }

        /// <summary>
        /// Registered on RemoveCashTransactAction. That action is not in ActionList1's collection
        /// and has no menu item, so it runs only if some other code executes it.
        /// </summary>
        private void RemoveCashTransactActionExecute(System.Object Sender, System.EventArgs e)
        {
            if (mState != null)
            {
                mState.RemoveCashTransaction();
            }
        }

        private void CashTransactActionExecute(System.Object Sender, System.EventArgs e)
        {
            if (mState != null)
            {
                mState.ToCashTransaction();
            }
        }

        /// <summary>
        /// Unlike the other handlers, this one asks the state to move on by calling Recognition
        /// with NEXT_STATE.
        /// </summary>
        private void DetailActionExecute(System.Object Sender, System.EventArgs e)
        {
            if (mState != null)
            {
                mState.Recognition(VarCom10.StateNavigation.NEXT_STATE);
            }
        }

        /// <summary>
        /// The "Set OK" and "Set Not OK" commands share SetOkToAllOpenItem; only the flag differs,
        /// true here and false in the next handler.
        /// </summary>
        private void SetOKToAllEntries_Execute(System.Object sender, System.EventArgs e)
        {
            if (mState != null)
                mState.SetOkToAllOpenItem(true);
        }

        private void SetNotOKToAllEntries_Execute(System.Object sender, System.EventArgs e)
        {
            if (mState != null)
                mState.SetOkToAllOpenItem(false);
        }

        /// <summary>
        /// Reverse has its own state method rather than a flag value, because it flips each open
        /// item instead of setting one fixed value.
        /// </summary>
        private void SetReverseOKToAllEntries_Execute(System.Object sender, System.EventArgs e)
        {
            if (mState != null)
                mState.SetReverseOkToAllOpenItem();
        }

        /// <summary>
        /// With disposing true, ez runs inside try, so base.Dispose(true) still runs if releasing
        /// the components throws. With disposing false, only the base class is called.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected override void Dispose(bool disposing)
        {

            // disposing is true for an explicit Dispose call and false when called from a finalizer;
            // owned components are released only in the first case.
            if (disposing)
            {
                try
                {
                    ez();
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
