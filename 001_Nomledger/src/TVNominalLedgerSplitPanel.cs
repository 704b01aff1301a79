/*
 * A two-tab editing panel for nominal ledger splits. The Finance tab holds the main ledger grid
 * with a tax grid docked below it; the tax grid starts hidden and has no headers. The Costing tab
 * holds a costing grid beside a costing split panel, and an info panel sits under both tabs. Every
 * grid, menu and action event is passed to the NominalLedgerSplitState held in mState, converting
 * grid cell coordinates to data indices first. SetState must be called before any of these events
 * do anything.
 */
namespace Nomledger {
    using System;

    // #ForwardBlock 3
    using System.Drawing;
    using System.Windows.Forms;
    using System.Reflection;
    using System.Collections.Specialized;

    // #EndBlock

    using VarCom10;



    public class TVNominalLedgerSplitPanel : UserControl {
        public TVPageControl PageControl1;
        public TabPage NLTabSheet;
        public Splitter Splitter2;
        public VStateGrid NLGrid;
        public VGrid TaxGrid;
        public TabPage CostingTabSheet;
        public Splitter Splitter1;
        public VStateGrid CostingGrid;
        public DBCostingSplitPanel VCostingSplitFrame1;
        public TVPanel NominalAccountInfoPanel;
        public TTntActionList ActionList1;
        public Burkovsky.Controls.TTntAction NewAction;
        public Burkovsky.Controls.TTntAction DeleteAction;
        public Burkovsky.Controls.TTntAction DeleteTaxEntryAction;
        public Burkovsky.Controls.TTntAction RoundEntryAction;
        public ContextMenuStrip PopupMenu1;
        public ToolStripMenuItem NewAction1;
        public ToolStripMenuItem Delete1;
        public ToolStripMenuItem RoundEntryAction1;
        public TVTranslator Translator;
        public ContextMenuStrip TaxGridPopupMenu;
        public ToolStripMenuItem Delete2;
        private OnMessageHandler onMessageHandler;
        private VDataGridEditColumn CostingGrid_column_0;
        private VDataGridEditColumn CostingGrid_column_1;
        private VDataGridEditColumn CostingGrid_column_2;
        private VDataGridEditColumn TaxGrid_column_0;
        private VDataGridEditColumn TaxGrid_column_1;
        private VDataGridEditColumn TaxGrid_column_2;
        private VDataGridEditColumn colBaseAmountTaxGrid;
        private VDataGridEditColumn TaxGrid_column_3;
        private VDataGridEditColumn TaxGrid_column_NetAmount;
        private VDataGridEditColumn TaxGrid_column_BaseNetAmount;
        private VDataGridEditColumn TaxGrid_column_4;
        private VDataGridEditColumn TaxGrid_column_5;
        private VDataGridEditColumn TaxGrid_column_6;
        private VDataGridEditColumn TaxGrid_column_7;
        private VDataGridEditColumn NLGrid_column_0;
        private VDataGridEditColumn NLGrid_column_1;
        private VDataGridEditColumn NLGrid_column_2;
        private VDataGridEditColumn colBaseAmount;
        private VDataGridEditColumn NLGrid_column_3;
        private VDataGridEditColumn NLGrid_column_NetAmount;
        private VDataGridEditColumn NLGrid_column_BaseNetAmount;
        private VDataGridEditColumn NLGrid_column_4;
        private VDataGridEditColumn NLGrid_column_5;
        private VDataGridEditColumn NLGrid_column_6;
        private VDataGridEditColumn NLGrid_column_7;
        private VDataGridEditColumn NLGrid_column_RelatedCompany;
        private VDataGridEditColumn NLGrid_column_8;
        public Burkovsky.Controls.TTntAction RecalculateTaxEntriesAction;
        public ToolStripMenuItem RecalculateTaxToolStripMenuItem;
        private Burkovsky.Controls.TTntAction DescriptionAction;
        private ToolStripMenuItem toolStripMenuItem1;
        private VDataGridEditColumn TaxGrid_column_8;
        private VDataGridEditColumn TaxGrid_column_RelatedCompany;


        /// <summary>
        /// The one state object all handlers forward to. While it is null, every handler returns
        /// without acting, so the panel is inert until SetState runs.
        /// </summary>
        protected NominalLedgerSplitState mState;
        private System.ComponentModel.IContainer components;

        public TVNominalLedgerSplitPanel() {
            // The flag is set only after InitializeComponent returns. If that call throws, the
            // finally block disposes the partly built controls before the exception propagates.
            bool initialized = false;
            try {
                InitializeComponent();
                initialized = true;
            } finally {
                if (!initialized) {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Only NLGrid and CostingGrid get the state directly. TaxGrid reaches it only through this
        /// panel's handlers, which read mState on each event.
        /// </summary>
        public void SetState(NominalLedgerSplitState state) {
            mState = state;
            NLGrid.SetState(state);
            CostingGrid.SetState(state);
        }
        public NominalLedgerSplitState GetState() {
            NominalLedgerSplitState result = mState;
            return result;
        }

        /// <summary>
        /// A null page or a page already in TabPages is ignored. InitializeOriginalState is called
        /// only when a page is actually added.
        /// </summary>
        public void AddTabSheet(TabPage tabSheet) {
            if (tabSheet != null) {
                if (!PageControl1.TabPages.Contains(tabSheet)) {
                    PageControl1.TabPages.Add(tabSheet);
                    PageControl1.InitializeOriginalState();
                }
            }
        }

        /// <summary>
        /// Hides the page through the page control's HidePage instead of taking it out of TabPages
        /// directly.
        /// </summary>
        public void RemoveTabSheet(TabPage tabSheet) {
            if (tabSheet != null) {
                PageControl1.HidePage(tabSheet);
            }
        }

        public void FocusTabSheet(TabPage tabSheet) {
            if (tabSheet != null) {
                PageControl1.ActivePage = tabSheet;
            }
        }

        public void FocusNLTabSheet() {
            FocusTabSheet(NLTabSheet);
        }

        /// <summary>
        /// Both accessors are synchronized on this instance, so concurrent subscribe and
        /// unsubscribe calls cannot lose a handler while the delegate is combined or removed.
        /// </summary>
        public event OnMessageHandler OnMessage {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { onMessageHandler = (OnMessageHandler)Delegate.Combine(onMessageHandler, value); }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { onMessageHandler = (OnMessageHandler)Delegate.Remove(onMessageHandler, value); }
        }

        /// <summary>
        /// Reading the field into a local means an unsubscribe between the null check and the call
        /// cannot null the delegate that is about to be invoked.
        /// </summary>
        protected void raise_OnMessage(ref Message msg, ref bool handled) {
            OnMessageHandler handler = null;
            handler = onMessageHandler;
            if (handler != null) {
                handler(ref msg, ref handled);
            }
        }

        private void DisposeComponents() {
            if (!(components == null)) {
                IDisposable disposer = components;
                if (disposer != null) {
                    disposer.Dispose();
                }
            }
        }

        /// <summary>
        /// Component disposal runs inside try so that base.Dispose(true) still runs if a component
        /// throws while being disposed.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                try {
                    DisposeComponents();
                } finally {
                    base.Dispose(true);
                }
            } else {
                base.Dispose(false);
            }
        }

        /// <summary>
        /// Subscribers see each message and can change it through ref before the base class
        /// processes it. The handled flag they set is never read, and base.WndProc always runs, so
        /// they cannot suppress default handling.
        /// </summary>
        protected override void WndProc(ref Message msg) {
            bool processMessage = false;
            raise_OnMessage(ref msg, ref processMessage);
            base.WndProc(ref msg);
        }

        /// <summary>
        /// In both NLGrid and TaxGrid the column arrays put RelatedCompany after column_5 and
        /// before column_6, so display order differs from the field numbering. The two grids use
        /// the same order, so resizing an NLGrid column can be mirrored to TaxGrid through
        /// SynchronizeGridColumns.
        /// </summary>
        private void InitializeComponent() {
			DataGridViewColumn[] TaxGrid_columns__;
			System.ComponentModel.ComponentResourceManager resources;
			DataGridViewColumn[] CostingGrid_columns__;
			ToolStripItem[] PopupMenu1_items__;
			DataGridViewColumn[] NLGrid_columns__;
			ToolStripItem[] TaxGridPopupMenu_items__;
			DataGridViewCellStyle CostingGrid_AlternatingRowsDefaultCellStyle__;
			DataGridViewCellStyle NLGrid_AlternatingRowsDefaultCellStyle__ = null;
            CostingGrid_AlternatingRowsDefaultCellStyle__ = null;
            resources = null;
            CostingGrid_columns__ = null;
            PopupMenu1_items__ = null;
            NLGrid_columns__ = null;
            TaxGrid_columns__ = null;
            TaxGridPopupMenu_items__ = null;
            components = new System.ComponentModel.Container();
            NLGrid_AlternatingRowsDefaultCellStyle__ = new System.Windows.Forms.DataGridViewCellStyle();
            CostingGrid_AlternatingRowsDefaultCellStyle__ = new System.Windows.Forms.DataGridViewCellStyle();
            resources = new System.ComponentModel.ComponentResourceManager(typeof(TVNominalLedgerSplitPanel));
            PageControl1 = new VarCom10.TVPageControl();
            NLTabSheet = new System.Windows.Forms.TabPage();
            Splitter2 = new System.Windows.Forms.Splitter();
            NLGrid = new VarCom10.VStateGrid();
            NLGrid_column_0 = new VarCom10.VDataGridEditColumn();
            NLGrid_column_1 = new VarCom10.VDataGridEditColumn();
            NLGrid_column_2 = new VarCom10.VDataGridEditColumn();
            colBaseAmount = new VarCom10.VDataGridEditColumn();
            NLGrid_column_3 = new VarCom10.VDataGridEditColumn();
            NLGrid_column_NetAmount = new VarCom10.VDataGridEditColumn();
            NLGrid_column_4 = new VarCom10.VDataGridEditColumn();
            NLGrid_column_BaseNetAmount = new VarCom10.VDataGridEditColumn();
            NLGrid_column_5 = new VarCom10.VDataGridEditColumn();
            NLGrid_column_6 = new VarCom10.VDataGridEditColumn();
            NLGrid_column_7 = new VarCom10.VDataGridEditColumn();
            NLGrid_column_RelatedCompany = new VarCom10.VDataGridEditColumn();
            NLGrid_column_8 = new VarCom10.VDataGridEditColumn();
            PopupMenu1 = new System.Windows.Forms.ContextMenuStrip(components);
            NewAction1 = new System.Windows.Forms.ToolStripMenuItem();
            Delete1 = new System.Windows.Forms.ToolStripMenuItem();
            RoundEntryAction1 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            TaxGrid = new VarCom10.VGrid();
            TaxGrid_column_0 = new VarCom10.VDataGridEditColumn();
            TaxGrid_column_1 = new VarCom10.VDataGridEditColumn();
            TaxGrid_column_2 = new VarCom10.VDataGridEditColumn();
            colBaseAmountTaxGrid = new VarCom10.VDataGridEditColumn();
            TaxGrid_column_3 = new VarCom10.VDataGridEditColumn();
            TaxGrid_column_NetAmount = new VarCom10.VDataGridEditColumn();
            TaxGrid_column_4 = new VarCom10.VDataGridEditColumn();
            TaxGrid_column_BaseNetAmount = new VarCom10.VDataGridEditColumn();
            TaxGrid_column_5 = new VarCom10.VDataGridEditColumn();
            TaxGrid_column_6 = new VarCom10.VDataGridEditColumn();
            TaxGrid_column_7 = new VarCom10.VDataGridEditColumn();
            TaxGrid_column_8 = new VarCom10.VDataGridEditColumn();
            TaxGrid_column_RelatedCompany = new VarCom10.VDataGridEditColumn();
            TaxGridPopupMenu = new System.Windows.Forms.ContextMenuStrip(components);
            Delete2 = new System.Windows.Forms.ToolStripMenuItem();
            RecalculateTaxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            CostingTabSheet = new System.Windows.Forms.TabPage();
            VCostingSplitFrame1 = new DBCostingSplitPanel();
            Splitter1 = new System.Windows.Forms.Splitter();
            CostingGrid = new VarCom10.VStateGrid();
            CostingGrid_column_0 = new VarCom10.VDataGridEditColumn();
            CostingGrid_column_1 = new VarCom10.VDataGridEditColumn();
            CostingGrid_column_2 = new VarCom10.VDataGridEditColumn();
            NominalAccountInfoPanel = new VarCom10.TVPanel();
            ActionList1 = new VarCom10.TTntActionList(components);
            NewAction = new Burkovsky.Controls.TTntAction();
            DeleteAction = new Burkovsky.Controls.TTntAction();
            RoundEntryAction = new Burkovsky.Controls.TTntAction();
            DescriptionAction = new Burkovsky.Controls.TTntAction();
            DeleteTaxEntryAction = new Burkovsky.Controls.TTntAction();
            RecalculateTaxEntriesAction = new Burkovsky.Controls.TTntAction();
            Translator = new VarCom10.TVTranslator();
            PageControl1.SuspendLayout();
            NLTabSheet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)NLGrid).BeginInit();
            PopupMenu1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TaxGrid).BeginInit();
            TaxGridPopupMenu.SuspendLayout();
            CostingTabSheet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)CostingGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ActionList1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Translator).BeginInit();
            SuspendLayout();
            // 
            // PageControl1
            // 
            this.PageControl1.ActivePage = this.CostingTabSheet;
            this.PageControl1.ActivePageIndex = 1;
            this.PageControl1.Controls.Add(this.NLTabSheet);
            this.PageControl1.Controls.Add(this.CostingTabSheet);
            this.PageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PageControl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageControl1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PageControl1.Location = new System.Drawing.Point(0, 0);
            this.PageControl1.Name = "PageControl1";
            this.PageControl1.SelectedIndex = 0;
            this.PageControl1.Size = new System.Drawing.Size(827, 416);
            this.PageControl1.TabIndex = 0;
            this.PageControl1.Tag = "6040";
            this.PageControl1.SelectedIndexChanged += new System.EventHandler(this.PageControl1Change);
            // 
            // NLTabSheet
            // 
            this.ActionList1.SetAction(this.NLTabSheet, (Burkovsky.Controls.TTntAction)null);
            this.NLTabSheet.Controls.Add(this.Splitter2);
            this.NLTabSheet.Controls.Add(this.NLGrid);
            this.NLTabSheet.Controls.Add(this.TaxGrid);
            this.NLTabSheet.Location = new System.Drawing.Point(4, 22);
            this.NLTabSheet.Name = "NLTabSheet";
            this.NLTabSheet.Size = new System.Drawing.Size(819, 390);
            this.NLTabSheet.TabIndex = 0;
            this.NLTabSheet.Tag = "6041";
            this.NLTabSheet.Text = "Finance";
            // 
            // Splitter2
            // 
            this.Splitter2.Cursor = System.Windows.Forms.Cursors.HSplit;
            this.Splitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Splitter2.Location = new System.Drawing.Point(0, 340);
            this.Splitter2.Name = "Splitter2";
            this.Splitter2.Size = new System.Drawing.Size(819, 3);
            this.Splitter2.TabIndex = 0;
            this.Splitter2.TabStop = false;
            // 
            // NLGrid
            // 
            this.NLGrid.AdditionalExcelInfo = null;
            this.NLGrid.AdvancedInsert = true;
            this.NLGrid.AdvanceOnEnter = true;
            this.NLGrid.AllowUserToOrderColumns = false;
            NLGrid_AlternatingRowsDefaultCellStyle__.BackColor = System.Drawing.SystemColors.Info;
            NLGrid_AlternatingRowsDefaultCellStyle__.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NLGrid.AlternatingRowsDefaultCellStyle = NLGrid_AlternatingRowsDefaultCellStyle__;
            this.NLGrid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.NLGrid.ColumnHidden = (System.Collections.Specialized.StringCollection)(resources.GetObject("NLGrid.ColumnHidden"));
            this.NLGrid.ColumnHide = (System.Collections.Specialized.StringCollection)(resources.GetObject("NLGrid.ColumnHide"));
            NLGrid_columns__ = new System.Windows.Forms.DataGridViewColumn[] {
                    this.NLGrid_column_0,
                    this.NLGrid_column_1,
                    this.NLGrid_column_2,
                    this.colBaseAmount,
                    this.NLGrid_column_3,
                    this.NLGrid_column_NetAmount,
                    this.NLGrid_column_4,
                    this.NLGrid_column_BaseNetAmount,
                    this.NLGrid_column_5,
                    this.NLGrid_column_RelatedCompany,
                    this.NLGrid_column_6,
                    this.NLGrid_column_7,
                    this.NLGrid_column_8};
            this.NLGrid.Columns.AddRange(NLGrid_columns__);
            this.NLGrid.ContextMenuStrip = this.PopupMenu1;
            this.NLGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NLGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.NLGrid.EditorMode = false;
            this.NLGrid.FixedCols = 0;
            this.NLGrid.GridImages = null;
            this.NLGrid.Location = new System.Drawing.Point(0, 0);
            this.NLGrid.Name = "NLGrid";
            this.NLGrid.RowsCount = 1;
            this.NLGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NLGrid.RowTemplate.Height = 21;
            this.NLGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.NLGrid.ShowMaxMinDate = false;
            this.NLGrid.ShowZero = false;
            this.NLGrid.Size = new System.Drawing.Size(819, 343);
            this.NLGrid.Sortable = false;
            this.NLGrid.TabIndex = 0;
            this.NLGrid.Tag = "6050";
            this.NLGrid.VFixedColumns = 0;
            this.NLGrid.VRowSelection = false;
            this.NLGrid.OnCellChanging += new OnCellChangingEvent(this.NLGridVOnCellChanging);
            this.NLGrid.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.GridEndColumnSize);
            this.NLGrid.DoubleClick += new System.EventHandler(this.GridDblClick);
            // 
            // NLGrid_column_0
            // 
            this.NLGrid_column_0.HeaderText = "Nominal Account";
            this.NLGrid_column_0.Name = "NLGrid_column_0";
            this.NLGrid_column_0.Width = 64;
            // 
            // NLGrid_column_1
            // 
            this.NLGrid_column_1.HeaderText = "Debit";
            this.NLGrid_column_1.Name = "NLGrid_column_1";
            this.NLGrid_column_1.Width = 75;
            // 
            // NLGrid_column_2
            // 
            this.NLGrid_column_2.HeaderText = "Credit";
            this.NLGrid_column_2.Name = "NLGrid_column_2";
            this.NLGrid_column_2.Width = 75;
            // 
            // colBaseAmount
            // 
            this.colBaseAmount.HeaderText = "Betrag HW";
            this.colBaseAmount.Name = "colBaseAmount";
            // 
            // NLGrid_column_3
            // 
            this.NLGrid_column_3.HeaderText = "Tax Code";
            this.NLGrid_column_3.Name = "NLGrid_column_3";
            this.NLGrid_column_3.Width = 64;
            // 
            // NLGrid_column_NetAmount
            // 
            this.NLGrid_column_NetAmount.HeaderText = "Taxable Amount";
            this.NLGrid_column_NetAmount.Name = "NLGrid_column_NetAmount";
            this.NLGrid_column_NetAmount.Width = 64;
            // 
            // NLGrid_column_4
            // 
            this.NLGrid_column_4.HeaderText = "Gross";
            this.NLGrid_column_4.Name = "NLGrid_column_4";
            this.NLGrid_column_4.Width = 64;
            // 
            // NLGrid_column_BaseNetAmount
            // 
            this.NLGrid_column_BaseNetAmount.HeaderText = "Ritenuta";
            this.NLGrid_column_BaseNetAmount.Name = "NLGrid_column_BaseNetAmount";
            this.NLGrid_column_BaseNetAmount.Width = 64;
            // 
            // NLGrid_column_5
            // 
            this.NLGrid_column_5.HeaderText = "Discount";
            this.NLGrid_column_5.Name = "NLGrid_column_5";
            this.NLGrid_column_5.Width = 64;
            // 
            // NLGrid_column_6
            // 
            this.NLGrid_column_6.HeaderText = "Quantity";
            this.NLGrid_column_6.Name = "NLGrid_column_6";
            this.NLGrid_column_6.Width = 60;
            // 
            // NLGrid_column_7
            // 
            this.NLGrid_column_7.HeaderText = "Unit";
            this.NLGrid_column_7.Name = "NLGrid_column_7";
            this.NLGrid_column_7.Width = 50;
            // 
            // NLGrid_column_RelatedCompany
            // 
            this.NLGrid_column_RelatedCompany.HeaderText = "Related Company";
            this.NLGrid_column_RelatedCompany.Name = "NLGrid_column_RelatedCompany";
            this.NLGrid_column_RelatedCompany.Width = 50;
            // 
            // NLGrid_column_8
            // 
            this.NLGrid_column_8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NLGrid_column_8.HeaderText = "Description";
            this.NLGrid_column_8.MinimumWidth = 100;
            this.NLGrid_column_8.Name = "NLGrid_column_8";
            // 
            // PopupMenu1
            // 
            PopupMenu1_items__ = new System.Windows.Forms.ToolStripItem[] {
                    this.NewAction1,
                    this.Delete1,
                    this.RoundEntryAction1,
                    this.toolStripMenuItem1};
            this.PopupMenu1.Items.AddRange(PopupMenu1_items__);
            this.PopupMenu1.Name = "PopupMenu1";
            this.PopupMenu1.Size = new System.Drawing.Size(214, 92);
            // 
            // NewAction1
            // 
            this.ActionList1.SetAction(this.NewAction1, this.NewAction);
            this.NewAction1.ImageTransparentColor = System.Drawing.Color.White;
            this.NewAction1.Name = "NewAction1";
            this.NewAction1.Size = new System.Drawing.Size(213, 22);
            this.NewAction1.Text = "New";
            // 
            // Delete1
            // 
            this.ActionList1.SetAction(this.Delete1, this.DeleteAction);
            this.Delete1.ImageTransparentColor = System.Drawing.Color.White;
            this.Delete1.Name = "Delete1";
            this.Delete1.Size = new System.Drawing.Size(213, 22);
            this.Delete1.Text = "Delete";
            // 
            // RoundEntryAction1
            // 
            this.ActionList1.SetAction(this.RoundEntryAction1, this.RoundEntryAction);
            this.RoundEntryAction1.ImageTransparentColor = System.Drawing.Color.White;
            this.RoundEntryAction1.Name = "RoundEntryAction1";
            this.RoundEntryAction1.Size = new System.Drawing.Size(213, 22);
            this.RoundEntryAction1.Text = "Round";
            // 
            // toolStripMenuItem1
            // 
            this.ActionList1.SetAction(this.toolStripMenuItem1, this.DescriptionAction);
            this.toolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.toolStripMenuItem1.Size = new System.Drawing.Size(213, 22);
            this.toolStripMenuItem1.Text = "DescriptionAction";
            // 
            // TaxGrid
            // 
            this.TaxGrid.AdditionalExcelInfo = null;
            this.TaxGrid.AdvanceOnEnter = true;
            this.TaxGrid.AllowUserToResizeColumns = false;
            this.TaxGrid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.TaxGrid.ColumnHeadersVisible = false;
            this.TaxGrid.ColumnHidden = (System.Collections.Specialized.StringCollection)(resources.GetObject("TaxGrid.ColumnHidden"));
            this.TaxGrid.ColumnHide = (System.Collections.Specialized.StringCollection)(resources.GetObject("TaxGrid.ColumnHide"));
            TaxGrid_columns__ = new System.Windows.Forms.DataGridViewColumn[] {
                    this.TaxGrid_column_0,
                    this.TaxGrid_column_1,
                    this.TaxGrid_column_2,
                    this.colBaseAmountTaxGrid,
                    this.TaxGrid_column_3,
                    this.TaxGrid_column_NetAmount,
                    this.TaxGrid_column_4,
                    this.TaxGrid_column_BaseNetAmount,
                    this.TaxGrid_column_5,
                    this.TaxGrid_column_RelatedCompany,
                    this.TaxGrid_column_6,
                    this.TaxGrid_column_7,
                    this.TaxGrid_column_8};
            this.TaxGrid.Columns.AddRange(TaxGrid_columns__);
            this.TaxGrid.ContextMenuStrip = this.TaxGridPopupMenu;
            this.TaxGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TaxGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.TaxGrid.EditorMode = false;
            this.TaxGrid.FixedCols = 0;
            this.TaxGrid.GridImages = null;
            this.TaxGrid.Location = new System.Drawing.Point(0, 343);
            this.TaxGrid.Name = "TaxGrid";
            this.TaxGrid.RowsCount = 1;
            this.TaxGrid.RowTemplate.Height = 21;
            this.TaxGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.TaxGrid.ShowMaxMinDate = false;
            this.TaxGrid.ShowZero = false;
            this.TaxGrid.Size = new System.Drawing.Size(819, 47);
            this.TaxGrid.Sortable = false;
            this.TaxGrid.TabIndex = 1;
            this.TaxGrid.VFixedColumns = 0;
            this.TaxGrid.Visible = false;
            this.TaxGrid.VRowSelection = false;
            this.TaxGrid.OnCellValidate += new OnCellValidateEvent(this.TaxGridCellValidate);
            this.TaxGrid.OnCanEditCell += new OnCanEditCellEvent(this.TaxGridCanEditCell);
            this.TaxGrid.VOnFormatCell += new OnFormatCellEvent(this.TaxGridVOnFormatCell);
            this.TaxGrid.OnGetEditorType += new OnGetEditorTypeEvent(this.TaxGridGetEditorType);
            this.TaxGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.TaxGridChange);
            // 
            // TaxGrid_column_0
            // 
            this.TaxGrid_column_0.HeaderText = "column#0";
            this.TaxGrid_column_0.Name = "TaxGrid_column_0";
            this.TaxGrid_column_0.Width = 64;
            // 
            // TaxGrid_column_1
            // 
            this.TaxGrid_column_1.HeaderText = "column#1";
            this.TaxGrid_column_1.Name = "TaxGrid_column_1";
            this.TaxGrid_column_1.Width = 75;
            // 
            // TaxGrid_column_2
            // 
            this.TaxGrid_column_2.HeaderText = "column#2";
            this.TaxGrid_column_2.Name = "TaxGrid_column_2";
            this.TaxGrid_column_2.Width = 75;
            // 
            // colBaseAmountTaxGrid
            // 
            this.colBaseAmountTaxGrid.HeaderText = "Base Amount";
            this.colBaseAmountTaxGrid.Name = "colBaseAmountTaxGrid";
            // 
            // TaxGrid_column_3
            // 
            this.TaxGrid_column_3.HeaderText = "column#3";
            this.TaxGrid_column_3.Name = "TaxGrid_column_3";
            this.TaxGrid_column_3.Width = 64;
            // 
            // TaxGrid_column_NetAmount
            // 
            this.TaxGrid_column_NetAmount.HeaderText = "column#NetAmount";
            this.TaxGrid_column_NetAmount.Name = "TaxGrid_column_NetAmount";
            this.TaxGrid_column_NetAmount.Width = 64;
            // 
            // TaxGrid_column_4
            // 
            this.TaxGrid_column_4.HeaderText = "column#4";
            this.TaxGrid_column_4.Name = "TaxGrid_column_4";
            this.TaxGrid_column_4.Width = 64;
            // 
            // TaxGrid_column_BaseNetAmount
            // 
            this.TaxGrid_column_BaseNetAmount.HeaderText = "Ritenuta";
            this.TaxGrid_column_BaseNetAmount.Name = "TaxGrid_column_BaseNetAmount";
            this.TaxGrid_column_BaseNetAmount.Width = 64;
            // 
            // TaxGrid_column_5
            // 
            this.TaxGrid_column_5.HeaderText = "column#5";
            this.TaxGrid_column_5.Name = "TaxGrid_column_5";
            this.TaxGrid_column_5.Width = 64;
            // 
            // TaxGrid_column_6
            // 
            this.TaxGrid_column_6.HeaderText = "column#6";
            this.TaxGrid_column_6.Name = "TaxGrid_column_6";
            this.TaxGrid_column_6.Width = 60;
            // 
            // TaxGrid_column_7
            // 
            this.TaxGrid_column_7.HeaderText = "column#7";
            this.TaxGrid_column_7.Name = "TaxGrid_column_7";
            this.TaxGrid_column_7.Width = 50;
            // 
            // TaxGrid_column_8
            // 
            this.TaxGrid_column_8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.TaxGrid_column_8.HeaderText = "column#8";
            this.TaxGrid_column_8.MinimumWidth = 100;
            this.TaxGrid_column_8.Name = "TaxGrid_column_8";
            // 
            // TaxGrid_column_RelatedCompany
            // 
            this.TaxGrid_column_RelatedCompany.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.TaxGrid_column_RelatedCompany.HeaderText = "Related Company";
            this.TaxGrid_column_RelatedCompany.Name = "TaxGrid_column_RelatedCompany";
            // 
            // TaxGridPopupMenu
            // 
            TaxGridPopupMenu_items__ = new System.Windows.Forms.ToolStripItem[] {
                    this.Delete2,
                    this.RecalculateTaxToolStripMenuItem};
            this.TaxGridPopupMenu.Items.AddRange(TaxGridPopupMenu_items__);
            this.TaxGridPopupMenu.Name = "TaxGridPopupMenu";
            this.TaxGridPopupMenu.Size = new System.Drawing.Size(194, 48);
            this.TaxGridPopupMenu.Opening += new System.ComponentModel.CancelEventHandler(this.TaxGridPopupMenuPopup);
            // 
            // Delete2
            // 
            this.ActionList1.SetAction(this.Delete2, this.DeleteTaxEntryAction);
            this.Delete2.ImageTransparentColor = System.Drawing.Color.White;
            this.Delete2.Name = "Delete2";
            this.Delete2.Size = new System.Drawing.Size(193, 22);
            this.Delete2.Text = "Delete";
            // 
            // RecalculateTaxToolStripMenuItem
            // 
            this.ActionList1.SetAction(this.RecalculateTaxToolStripMenuItem, this.RecalculateTaxEntriesAction);
            this.RecalculateTaxToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.RecalculateTaxToolStripMenuItem.Name = "RecalculateTaxToolStripMenuItem";
            this.RecalculateTaxToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.RecalculateTaxToolStripMenuItem.Text = "Recalculate Tax Entries";
            // 
            // CostingTabSheet
            // 
            this.ActionList1.SetAction(this.CostingTabSheet, (Burkovsky.Controls.TTntAction)null);
            this.CostingTabSheet.Controls.Add(this.VCostingSplitFrame1);
            this.CostingTabSheet.Controls.Add(this.Splitter1);
            this.CostingTabSheet.Controls.Add(this.CostingGrid);
            this.CostingTabSheet.ImageIndex = 2;
            this.CostingTabSheet.Location = new System.Drawing.Point(4, 22);
            this.CostingTabSheet.Name = "CostingTabSheet";
            this.CostingTabSheet.Size = new System.Drawing.Size(819, 390);
            this.CostingTabSheet.TabIndex = 1;
            this.CostingTabSheet.Tag = "6043";
            this.CostingTabSheet.Text = "Costing";
            // 
            // VCostingSplitFrame1
            // 
            this.VCostingSplitFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VCostingSplitFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VCostingSplitFrame1.Location = new System.Drawing.Point(260, 0);
            this.VCostingSplitFrame1.Name = "VCostingSplitFrame1";
            this.VCostingSplitFrame1.Size = new System.Drawing.Size(559, 390);
            this.VCostingSplitFrame1.TabIndex = 1;
            this.VCostingSplitFrame1.Tag = "6100";
            // 
            // Splitter1
            // 
            this.Splitter1.Cursor = System.Windows.Forms.Cursors.VSplit;
            this.Splitter1.Location = new System.Drawing.Point(257, 0);
            this.Splitter1.Name = "Splitter1";
            this.Splitter1.Size = new System.Drawing.Size(3, 390);
            this.Splitter1.TabIndex = 0;
            this.Splitter1.TabStop = false;
            // 
            // CostingGrid
            // 
            this.CostingGrid.AdditionalExcelInfo = null;
            this.CostingGrid.AdvanceOnEnter = true;
            CostingGrid_AlternatingRowsDefaultCellStyle__.BackColor = System.Drawing.SystemColors.Info;
            CostingGrid_AlternatingRowsDefaultCellStyle__.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CostingGrid.AlternatingRowsDefaultCellStyle = CostingGrid_AlternatingRowsDefaultCellStyle__;
            this.CostingGrid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.CostingGrid.ColumnHidden = (System.Collections.Specialized.StringCollection)(resources.GetObject("CostingGrid.ColumnHidden"));
            this.CostingGrid.ColumnHide = (System.Collections.Specialized.StringCollection)(resources.GetObject("CostingGrid.ColumnHide"));
            CostingGrid_columns__ = new System.Windows.Forms.DataGridViewColumn[] {
                    this.CostingGrid_column_0,
                    this.CostingGrid_column_1,
                    this.CostingGrid_column_2};
            this.CostingGrid.Columns.AddRange(CostingGrid_columns__);
            this.CostingGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.CostingGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.CostingGrid.EditorMode = false;
            this.CostingGrid.FixedCols = 0;
            this.CostingGrid.GridImages = null;
            this.CostingGrid.Location = new System.Drawing.Point(0, 0);
            this.CostingGrid.Name = "CostingGrid";
            this.CostingGrid.RowsCount = 1;
            this.CostingGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CostingGrid.RowTemplate.Height = 21;
            this.CostingGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.CostingGrid.ShowMaxMinDate = false;
            this.CostingGrid.ShowZero = false;
            this.CostingGrid.Size = new System.Drawing.Size(257, 390);
            this.CostingGrid.Sortable = false;
            this.CostingGrid.TabIndex = 0;
            this.CostingGrid.Tag = "6070";
            this.CostingGrid.VFixedColumns = 0;
            this.CostingGrid.VRowSelection = true;
            this.CostingGrid.OnRowChanging += new OnRowChangingEvent(this.CostingGridRowChanging);
            this.CostingGrid.OnGetAlignment += new OnGetAlignmentEvent(this.CostingGridGetAlignment);
            this.CostingGrid.OnCanEditCell += new OnCanEditCellEvent(this.CostingGridVOnCanEditCell);
            this.CostingGrid.OnGetFormatType += new OnGetFormatTypeEvent(this.CostingGridGetFormatType);
            this.CostingGrid.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.CostingGrid_RowLeave);
            this.CostingGrid.Click += new System.EventHandler(this.CostingGrid_Click);
            // 
            // CostingGrid_column_0
            // 
            this.CostingGrid_column_0.HeaderText = "Nominal Account";
            this.CostingGrid_column_0.Name = "CostingGrid_column_0";
            this.CostingGrid_column_0.Width = 64;
            // 
            // CostingGrid_column_1
            // 
            this.CostingGrid_column_1.HeaderText = "Debit";
            this.CostingGrid_column_1.Name = "CostingGrid_column_1";
            this.CostingGrid_column_1.Width = 75;
            // 
            // CostingGrid_column_2
            // 
            this.CostingGrid_column_2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CostingGrid_column_2.HeaderText = "Credit";
            this.CostingGrid_column_2.MinimumWidth = 75;
            this.CostingGrid_column_2.Name = "CostingGrid_column_2";
            // 
            // NominalAccountInfoPanel
            // 
            this.ActionList1.SetAction(this.NominalAccountInfoPanel, (Burkovsky.Controls.TTntAction)null);
            this.NominalAccountInfoPanel.AutoScroll = true;
            this.NominalAccountInfoPanel.Caption = null;
            this.NominalAccountInfoPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.NominalAccountInfoPanel.Location = new System.Drawing.Point(0, 416);
            this.NominalAccountInfoPanel.Name = "NominalAccountInfoPanel";
            this.NominalAccountInfoPanel.ShouldTranslate = true;
            this.NominalAccountInfoPanel.Size = new System.Drawing.Size(827, 32);
            this.NominalAccountInfoPanel.TabIndex = 1;
            this.NominalAccountInfoPanel.Text = null;
            // 
            // ActionList1
            // 
            this.ActionList1.ActionImages = null;
            this.ActionList1.Actions.Add(this.DeleteTaxEntryAction);
            this.ActionList1.Actions.Add(this.RecalculateTaxEntriesAction);
            this.ActionList1.Actions.Add(this.RoundEntryAction);
            this.ActionList1.Actions.Add(this.DeleteAction);
            this.ActionList1.Actions.Add(this.NewAction);
            this.ActionList1.Actions.Add(this.DescriptionAction);
            this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
            this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList1.Location = new System.Drawing.Point(48, 112);
            this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.Name = "ActionList1";
            this.ActionList1.Size = new System.Drawing.Size(26, 26);
            this.ActionList1.TabIndex = 2;
            this.ActionList1.Visible = false;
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
            // RoundEntryAction
            // 
            this.RoundEntryAction.Category = "";
            this.RoundEntryAction.Checked = false;
            this.RoundEntryAction.ID = "RoundEntryAction";
            this.RoundEntryAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.RoundEntryAction.Text = "Round";
            this.RoundEntryAction.ToolTipText = "";
            this.RoundEntryAction.Execute += new System.EventHandler(this.RoundEntryActionExecute);
            // 
            // DescriptionAction
            // 
            this.DescriptionAction.Category = "";
            this.DescriptionAction.Checked = false;
            this.DescriptionAction.ID = "DescriptionAction";
            this.DescriptionAction.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.DescriptionAction.Text = "DescriptionAction";
            this.DescriptionAction.ToolTipText = "";
            this.DescriptionAction.Execute += new System.EventHandler(this.DescriptionAction_Execute);
            // 
            // DeleteTaxEntryAction
            // 
            this.DeleteTaxEntryAction.Category = "";
            this.DeleteTaxEntryAction.Checked = false;
            this.DeleteTaxEntryAction.ID = "DeleteTaxEntryAction";
            this.DeleteTaxEntryAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.DeleteTaxEntryAction.Text = "Delete";
            this.DeleteTaxEntryAction.ToolTipText = "";
            this.DeleteTaxEntryAction.Execute += new System.EventHandler(this.DeleteTaxEntryActionExecute);
            // 
            // RecalculateTaxEntriesAction
            // 
            this.RecalculateTaxEntriesAction.Category = "";
            this.RecalculateTaxEntriesAction.Checked = false;
            this.RecalculateTaxEntriesAction.ID = "RecalculateTaxEntriesAction";
            this.RecalculateTaxEntriesAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.RecalculateTaxEntriesAction.Text = "Recalculate Tax Entries";
            this.RecalculateTaxEntriesAction.ToolTipText = "";
            this.RecalculateTaxEntriesAction.Execute += new System.EventHandler(this.RecalculateTaxEntryActionExecute);
            // 
            // Translator
            // 
            this.Translator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Translator.BackgroundImage")));
            this.Translator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Translator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Translator.DifferentParent = null;
            this.Translator.Location = new System.Drawing.Point(140, 112);
            this.Translator.MaximumSize = new System.Drawing.Size(26, 26);
            this.Translator.MinimumSize = new System.Drawing.Size(26, 26);
            this.Translator.Module = "NominalLedgerSplit";
            this.Translator.Name = "Translator";
            this.Translator.ParentControl = this;
            this.Translator.Size = new System.Drawing.Size(26, 26);
            this.Translator.TabIndex = 3;
            // 
            // TVNominalLedgerSplitPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PageControl1);
            this.Controls.Add(this.ActionList1);
            this.Controls.Add(this.Translator);
            this.Controls.Add(this.NominalAccountInfoPanel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TVNominalLedgerSplitPanel";
            this.Size = new System.Drawing.Size(827, 448);
            PageControl1.ResumeLayout(false);
            NLTabSheet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)NLGrid).EndInit();
            PopupMenu1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)TaxGrid).EndInit();
            TaxGridPopupMenu.ResumeLayout(false);
            CostingTabSheet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)CostingGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)ActionList1).EndInit();
            ((System.ComponentModel.ISupportInitialize)Translator).EndInit();
            ResumeLayout(false);
        }
        /// <summary>
        /// Runs as the tax grid menu opens. The CancelEventArgs is never set, so the menu always
        /// opens.
        /// </summary>
        private void TaxGridPopupMenuPopup(object Sender, System.ComponentModel.CancelEventArgs e) {
            if (mState != null) {
                mState.TaxGridPopup();
            }
        }

        private void RoundEntryActionExecute(object Sender, System.EventArgs e) {
            if (mState != null) {
                mState.RoundEntryActionExecute();
            }
        }

        private void DeleteTaxEntryActionExecute(object Sender, System.EventArgs e) {
            if (mState != null) {
                mState.DeleteTaxEntry();
            }
        }

        private void DeleteActionExecute(object Sender, System.EventArgs e) {
            if (mState != null) {
                mState.Delete();
            }
        }

        private void NewActionExecute(object Sender, System.EventArgs e) {
            if (mState != null) {
                mState.Create();
            }
        }

        /// <summary>
        /// When mState is null, CanEdit keeps whatever value the grid passed in. The tax grid
        /// handler instead forces it to false.
        /// </summary>
        private void CostingGridVOnCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit) {
            if (mState != null) {
                CanEdit = mState.CostingGridIsCellEditable(CostingGrid.CellToDataColumnIndex(ACol), CostingGrid.CellToDataRowIndex(ARow));
            }
        }

        /// <summary>
        /// When OldRow equals NewRow the change is allowed at once, so filling the grid does not
        /// start a selection. Otherwise CostingGridClick receives the raw grid row, but
        /// CostingGridSetSelected receives the converted data row, and its result decides whether
        /// the move is allowed.
        /// </summary>
        private void CostingGridRowChanging(object Sender, int OldRow, int NewRow, ref bool Allow) {
            if (mState != null) {
                if (OldRow == NewRow) {
                    // called by mState.CostingGridSetSelected when grid is filled, so must return.
                    Allow = true;
                    return;
                } else {
                    mState.CostingGridClick(NewRow);
                    Allow = mState.CostingGridSetSelected(CostingGrid.CellToDataRowIndex(NewRow));
                }   
            }
        }

        /// <summary>
        /// Fills the format type and decimal places by reference. Both are left untouched without
        /// state.
        /// </summary>
        private void CostingGridGetFormatType(int ACol, int Row, ref VFormatType vFormat, ref int DecimalPlaces) {
            if (mState != null) {
                mState.CostingGridGetFormat(CostingGrid.CellToDataColumnIndex(ACol), CostingGrid.CellToDataRowIndex(Row), ref vFormat, ref DecimalPlaces);
            }
        }

        /// <summary>
        /// Grid row 0 keeps the alignment the grid supplied. Only other rows ask the state, using
        /// data indices.
        /// </summary>
        private void CostingGridGetAlignment(object Sender, int ACol, int ARow, ref System.Windows.Forms.DataGridViewContentAlignment Align) {
            if (mState != null) {
                if (ARow != 0) {
                    Align = mState.CostingGridGetAlignment(CostingGrid.CellToDataColumnIndex(ACol), CostingGrid.CellToDataRowIndex(ARow));
                }
            }
        }

        private void CostingGridDblClick(object Sender, System.EventArgs e) {
        }

        /// <summary>
        /// Replaces the formatter with the one the state builds for the converted data cell.
        /// </summary>
        private void TaxGridVOnFormatCell(int col, int row, ref VCellFormatter formatter) {
            if (mState != null) {
                formatter = mState.TaxGridGetCellFormatter(TaxGrid.CellToDataColumnIndex(col), TaxGrid.CellToDataRowIndex(row));
            }
        }

        /// <summary>
        /// The state chooses the editor type for each tax cell, using data column and row indices.
        /// </summary>
        private void TaxGridGetEditorType(int ACol, int ARow, ref TEditorType AEditor) {
            if (mState != null) {
                AEditor = mState.TaxGridGetEditor(TaxGrid.CellToDataColumnIndex(ACol), TaxGrid.CellToDataRowIndex(ARow));
            }
        }

        /// <summary>
        /// Events with a negative column or row index are dropped. The state receives the raw grid
        /// column index, not a converted data column.
        /// </summary>
        private void TaxGridChange(object Sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
			if (e.ColumnIndex < 0 | e.RowIndex < 0) {
				return;
			}
            if (mState != null) {
                mState.TaxGridDataChanged(e.ColumnIndex);
            }
        }

        /// <summary>
        /// Value and Valid pass by reference, so the state can rewrite the entered text or reject
        /// it when the editor closes.
        /// </summary>
        private void TaxGridCellValidate(object Sender, int ACol, int ARow, ref string Value, ref bool Valid) {
            if (mState != null) {
                mState.TaxGridEditorExit(TaxGrid.CellToDataColumnIndex(ACol), TaxGrid.CellToDataRowIndex(ARow), ref Value, ref Valid);
            }
        }

        /// <summary>
        /// Without state, every tax cell is read-only.
        /// </summary>
        private void TaxGridCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit) {
            if (mState != null) {
                CanEdit = mState.TaxGridIsCellEditable(TaxGrid.CellToDataColumnIndex(ACol), TaxGrid.CellToDataRowIndex(ARow));
            } else {
                CanEdit = false;
            }
        }

        /// <summary>
        /// The state is consulted only while Allow is still true, so an earlier veto stands. The
        /// state may then set Allow to false to block leaving the old cell.
        /// </summary>
        private void NLGridVOnCellChanging(object Sender, int OldRow, int OldCol, int NewRow, int NewCol, ref bool Allow) {
            if (mState != null && Allow) {
                mState.GridCellChanging(NLGrid.CellToDataColumnIndex(OldCol), NLGrid.CellToDataRowIndex(OldRow), NLGrid.CellToDataColumnIndex(NewCol), NLGrid.CellToDataRowIndex(NewRow), ref Allow);
            }
        }

        /// <summary>
        /// Fires when an NLGrid column width changes, so the state can resync column layout.
        /// </summary>
        private void GridEndColumnSize(object sender, System.Windows.Forms.DataGridViewColumnEventArgs e) {
            if (mState != null) {
                mState.SynchronizeGridColumns();
            }
        }

        private void GridDblClick(object Sender, System.EventArgs e) {
        }

        /// <summary>
        /// Fires on every tab change of the page control, including changes made through
        /// FocusTabSheet.
        /// </summary>
        private void PageControl1Change(object Sender, System.EventArgs e) {
            if (mState != null) {
                mState.PageControlChange();
            }
        }

        /// <summary>
        /// Wired to the tax grid menu's Recalculate Tax Entries item through
        /// RecalculateTaxEntriesAction.
        /// </summary>
        private void RecalculateTaxEntryActionExecute(object sender, System.EventArgs e) {
            if (mState != null) {
                mState.RecalculateTaxEntries();
            }
        }

        /// <summary>
        /// The state receives the raw grid row index from the event, not a converted data row.
        /// </summary>
        private void CostingGrid_RowLeave(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
            if (mState != null) {
                mState.CostingGridRowLeave(e.RowIndex);
            }
        }

        /// <summary>
        /// Shared by the Ctrl+D shortcut and the menu item. The triggering sender is passed on to
        /// the state.
        /// </summary>
        private void DescriptionAction_Execute(object sender, System.EventArgs e) {
            if (mState != null) {
                mState.DescriptionAction(sender);
            }
        }

        /// <summary>
        /// Clicks anywhere on the costing grid report the grid's currently selected row, even when
        /// the row did not change.
        /// </summary>
        private void CostingGrid_Click(object sender, System.EventArgs e) {
            if(mState != null) {
				mState.CostingGridClick(this.CostingGrid.GetSelectedRowIndex());
			}
		}
	}
}
