/*
 * A WinForms user control with three tabs: an allocation grid, an open-item grid and a read-only
 * error list. Every action, grid event and tab-change handler forwards to the
 * AllocationOfVehicleOIListState given through SetState. Each handler first checks that state for
 * null, so events do nothing until SetState has run. Open-item grid events convert the displayed
 * cell position to data column and row indices before handing them on. Create, delete and detail
 * requests go through the state's controller; the other actions call the state directly.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;
using VarCom10;

namespace VAllocationOfVehicle
{
  public class TVAllocationOfVehicleOIListFrame:ImageListUserControl
  {
    public TVPageControl VPageControl1;
    public TabPage AllocationTabSheet;
    public TabPage OpenItemTabSheet;
    public TabPage ErrorListTabSheet;
    public TTntActionList ActionList1;
    public Burkovsky.Controls.TTntAction NewAction;
    public Burkovsky.Controls.TTntAction DeleteAction;
    public Burkovsky.Controls.TTntAction DetailAction;
    public Burkovsky.Controls.TTntAction SelectAllAction;
    public Burkovsky.Controls.TTntAction DeSelectAllAction;
    public Burkovsky.Controls.TTntAction InvertSelectionAction;
    public Burkovsky.Controls.TTntAction AddOpenItemsAction;
    public VarCom10.TVTranslator ListTranslator;
    public System.Windows.Forms.ContextMenuStrip SelectPopupMenu;
    public System.Windows.Forms.ToolStripMenuItem SelectAll1;
    public System.Windows.Forms.ToolStripMenuItem DeselectAll1;
    public System.Windows.Forms.ToolStripMenuItem InvertSelection1;
    public ContextMenuStrip SelectOIPopupMenu;
    public ToolStripMenuItem AddOpenItems;
    public VStateGrid Grid;
    private VDataGridEditColumn Grid_column_0;
    private VDataGridEditColumn Grid_column_1;
    private VDataGridEditColumn Grid_column_2;
    private VDataGridEditColumn Grid_column_3;
    private VDataGridEditColumn Grid_column_4;
    private VDataGridEditColumn Grid_column_5;
    private VDataGridEditColumn Grid_column_6;
    private VDataGridEditColumn Grid_column_7;
    private VDataGridEditColumn Grid_column_8;
    private VDataGridEditColumn Grid_column_9;
    private VDataGridEditColumn Grid_column_10;
    public VGrid OpenItemGrid;
    private VDataGridEditColumn OpenItemGrid_column_0;
    private VDataGridEditColumn OpenItemGrid_column_1;
    private VDataGridEditColumn OpenItemGrid_column_2;
    private VDataGridEditColumn OpenItemGrid_column_5;
    private VDataGridEditColumn OpenItemGrid_column_6;
    private VDataGridEditColumn OpenItemGrid_column_7;
    private VDataGridEditColumn OpenItemGrid_column_8;
    private VDataGridEditColumn OpenItemGrid_column_10;
    private VDataGridEditColumn OpenItemGrid_column_14;
    private VDataGridEditColumn OpenItemGrid_column_15;
    private VDataGridEditColumn OpenItemGrid_column_16;
    private VDataGridEditColumn OpenItemGrid_column_18;
    private VDataGridEditColumn OpenItemGrid_column_19;
    private VDataGridEditColumn OpenItemGrid_column_20;
    private VDataGridEditColumn OpenItemGrid_column_21;
    private VDataGridEditColumn OpenItemGrid_column_11;
    private VDataGridEditColumn OpenItemGrid_column_23;
    private VDataGridEditColumn OpenItemGrid_column_22;
    private VDataGridEditColumn Column1;
    private VDataGridEditColumn Column2;
    private VDataGridEditColumn Column3;
    private VDataGridEditColumn Column4;
    private VDataGridEditColumn Column5;
    private VDataGridEditColumn Column6;
    private VDataGridEditColumn Column7;
    private VDataGridEditColumn Column8;
    private VDataGridEditColumn Column9;
    private VDataGridEditColumn Column10;
    public VGrid ErrorGrid;
    private VDataGridEditColumn ErrorGrid_column_0;
    private VDataGridEditColumn ErrorGrid_column_1;
    private VDataGridEditColumn ErrorGrid_column_2;
    private VDataGridEditColumn ErrorGrid_column_3;
    public ToolStripMenuItem toolStripMenuItem1;
    public ToolStripSeparator toolStripSeparator1;
    /// <summary>
    /// State that all handlers forward to. It stays null until SetState is called, and while it is
    /// null every event handler returns without effect.
    /// </summary>
    protected AllocationOfVehicleOIListState mState;
    private System.ComponentModel.IContainer components;

    public TVAllocationOfVehicleOIListFrame()
    {
      // Set only after InitializeComponent returns. If that call throws, the finally block
      // disposes the partly built control through the base class, and the exception still
      // propagates to the caller.
      bool fSuccess = false;
      try
      {
        InitializeComponent();
        fSuccess = true;
      }
      finally
      {
        if (fSuccess == false)
          base.Dispose(true);
      }

    }

    /// <summary>
    /// Has no null check, so passing null turns every handler back into a no-op.
    /// </summary>
    public void SetState(AllocationOfVehicleOIListState state)
    {
      mState = state;
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    void DisposeFormClassAndReThrow()
    {
      // The container is assigned at the start of InitializeComponent, so this guard covers a
      // control whose initialisation never got that far.
      if(components != null)
      {
        components.Dispose();
      }
    }

    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVAllocationOfVehicleOIListFrame));
      this.VPageControl1 = new VarCom10.TVPageControl();
      this.OpenItemTabSheet = new System.Windows.Forms.TabPage();
      this.OpenItemGrid = new VarCom10.VGrid();
      this.OpenItemGrid_column_0 = new VarCom10.VDataGridEditColumn();
      this.OpenItemGrid_column_1 = new VarCom10.VDataGridEditColumn();
      this.OpenItemGrid_column_2 = new VarCom10.VDataGridEditColumn();
      this.OpenItemGrid_column_5 = new VarCom10.VDataGridEditColumn();
      this.OpenItemGrid_column_6 = new VarCom10.VDataGridEditColumn();
      this.OpenItemGrid_column_7 = new VarCom10.VDataGridEditColumn();
      this.OpenItemGrid_column_8 = new VarCom10.VDataGridEditColumn();
      this.OpenItemGrid_column_10 = new VarCom10.VDataGridEditColumn();
      this.OpenItemGrid_column_14 = new VarCom10.VDataGridEditColumn();
      this.OpenItemGrid_column_15 = new VarCom10.VDataGridEditColumn();
      this.OpenItemGrid_column_16 = new VarCom10.VDataGridEditColumn();
      this.OpenItemGrid_column_18 = new VarCom10.VDataGridEditColumn();
      this.OpenItemGrid_column_19 = new VarCom10.VDataGridEditColumn();
      this.OpenItemGrid_column_20 = new VarCom10.VDataGridEditColumn();
      this.OpenItemGrid_column_21 = new VarCom10.VDataGridEditColumn();
      this.OpenItemGrid_column_11 = new VarCom10.VDataGridEditColumn();
      this.OpenItemGrid_column_23 = new VarCom10.VDataGridEditColumn();
      this.OpenItemGrid_column_22 = new VarCom10.VDataGridEditColumn();
      this.Column1 = new VarCom10.VDataGridEditColumn();
      this.Column2 = new VarCom10.VDataGridEditColumn();
      this.Column3 = new VarCom10.VDataGridEditColumn();
      this.Column4 = new VarCom10.VDataGridEditColumn();
      this.Column5 = new VarCom10.VDataGridEditColumn();
      this.Column6 = new VarCom10.VDataGridEditColumn();
      this.Column7 = new VarCom10.VDataGridEditColumn();
      this.Column8 = new VarCom10.VDataGridEditColumn();
      this.Column9 = new VarCom10.VDataGridEditColumn();
      this.Column10 = new VarCom10.VDataGridEditColumn();
      this.SelectOIPopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.AddOpenItems = new System.Windows.Forms.ToolStripMenuItem();
      this.AllocationTabSheet = new System.Windows.Forms.TabPage();
      this.Grid = new VarCom10.VStateGrid();
      this.Grid_column_0 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_1 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_2 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_3 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_6 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_4 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_5 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_7 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_8 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_9 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_10 = new VarCom10.VDataGridEditColumn();
      this.SelectPopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.SelectAll1 = new System.Windows.Forms.ToolStripMenuItem();
      this.DeselectAll1 = new System.Windows.Forms.ToolStripMenuItem();
      this.InvertSelection1 = new System.Windows.Forms.ToolStripMenuItem();
      this.ErrorListTabSheet = new System.Windows.Forms.TabPage();
      this.ErrorGrid = new VarCom10.VGrid();
      this.ErrorGrid_column_0 = new VarCom10.VDataGridEditColumn();
      this.ErrorGrid_column_1 = new VarCom10.VDataGridEditColumn();
      this.ErrorGrid_column_2 = new VarCom10.VDataGridEditColumn();
      this.ErrorGrid_column_3 = new VarCom10.VDataGridEditColumn();
      this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.ActionList1 = new VarCom10.TTntActionList(this.components);
      this.SelectAllAction = new Burkovsky.Controls.TTntAction();
      this.DeSelectAllAction = new Burkovsky.Controls.TTntAction();
      this.InvertSelectionAction = new Burkovsky.Controls.TTntAction();
      this.AddOpenItemsAction = new Burkovsky.Controls.TTntAction();
      this.NewAction = new Burkovsky.Controls.TTntAction();
      this.DeleteAction = new Burkovsky.Controls.TTntAction();
      this.DetailAction = new Burkovsky.Controls.TTntAction();
      this.ListTranslator = new VarCom10.TVTranslator();
      this.VPageControl1.SuspendLayout();
      this.OpenItemTabSheet.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.OpenItemGrid)).BeginInit();
      this.SelectOIPopupMenu.SuspendLayout();
      this.AllocationTabSheet.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
      this.SelectPopupMenu.SuspendLayout();
      this.ErrorListTabSheet.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ErrorGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ListTranslator)).BeginInit();
      this.SuspendLayout();
      // 
      // VPageControl1
      // 
      this.VPageControl1.ActivePage = this.ErrorListTabSheet;
      this.VPageControl1.ActivePageIndex = 2;
      this.VPageControl1.Controls.Add(this.AllocationTabSheet);
      this.VPageControl1.Controls.Add(this.OpenItemTabSheet);
      this.VPageControl1.Controls.Add(this.ErrorListTabSheet);
      this.VPageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.VPageControl1.Location = new System.Drawing.Point(0, 0);
      this.VPageControl1.Name = "VPageControl1";
      this.VPageControl1.SelectedIndex = 0;
      this.VPageControl1.Size = new System.Drawing.Size(888, 546);
      this.VPageControl1.TabIndex = 1;
      this.VPageControl1.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.VPageControl1Changing);
      this.VPageControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.VPageControl1BeforeChanging);
      // 
      // OpenItemTabSheet
      // 
      this.ActionList1.SetAction(this.OpenItemTabSheet, null);
      this.OpenItemTabSheet.Controls.Add(this.OpenItemGrid);
      this.OpenItemTabSheet.Location = new System.Drawing.Point(4, 22);
      this.OpenItemTabSheet.Name = "OpenItemTabSheet";
      this.OpenItemTabSheet.Size = new System.Drawing.Size(880, 520);
      this.OpenItemTabSheet.TabIndex = 1;
      this.OpenItemTabSheet.Text = "Open Items";
      // 
      // OpenItemGrid
      // 
      this.OpenItemGrid.AdditionalExcelInfo = null;
      this.OpenItemGrid.AdvanceOnEnter = true;
      dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Info;
      this.OpenItemGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
      this.OpenItemGrid.BackgroundColor = System.Drawing.SystemColors.Control;
      this.OpenItemGrid.ColumnHeadersHeight = 35;
      this.OpenItemGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("OpenItemGrid.ColumnHidden")));
      this.OpenItemGrid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("OpenItemGrid.ColumnHide")));
      this.OpenItemGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.OpenItemGrid_column_0,
            this.OpenItemGrid_column_1,
            this.OpenItemGrid_column_2,
            this.OpenItemGrid_column_5,
            this.OpenItemGrid_column_6,
            this.OpenItemGrid_column_7,
            this.OpenItemGrid_column_8,
            this.OpenItemGrid_column_10,
            this.OpenItemGrid_column_14,
            this.OpenItemGrid_column_15,
            this.OpenItemGrid_column_16,
            this.OpenItemGrid_column_18,
            this.OpenItemGrid_column_19,
            this.OpenItemGrid_column_20,
            this.OpenItemGrid_column_21,
            this.OpenItemGrid_column_11,
            this.OpenItemGrid_column_23,
            this.OpenItemGrid_column_22,
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10});
      this.OpenItemGrid.ContextMenuStrip = this.SelectOIPopupMenu;
      this.OpenItemGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.OpenItemGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
      this.OpenItemGrid.EditorMode = false;
      this.OpenItemGrid.FixedCols = 0;
      this.OpenItemGrid.FixedRows = 1;
      this.OpenItemGrid.GridImages = null;
      this.OpenItemGrid.Location = new System.Drawing.Point(0, 0);
      this.OpenItemGrid.Name = "OpenItemGrid";
      this.OpenItemGrid.RowsCount = 2;
      this.OpenItemGrid.RowTemplate.Height = 21;
      this.OpenItemGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.OpenItemGrid.ShowMaxMinDate = false;
      this.OpenItemGrid.ShowZero = true;
      this.OpenItemGrid.Size = new System.Drawing.Size(880, 520);
      this.OpenItemGrid.TabIndex = 0;
      this.OpenItemGrid.VFixedColumns = 0;
      this.OpenItemGrid.VRowSelection = true;
      this.OpenItemGrid.OnCheckBoxClick += new OnCheckBoxClickEvent(this.OpenItemGridCheckBoxClick);
      this.OpenItemGrid.OnCanEditCell += new OnCanEditCellEvent(this.OpenItemGridVOnCanEditCell);
      this.OpenItemGrid.VOnFormatCell += new OnFormatCellEvent(this.OpenItemGridVOnFormatCell);
      this.OpenItemGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OpenItemGridDblClickCell);
      // 
      // OpenItemGrid_column_0
      // 
      this.OpenItemGrid_column_0.HeaderText = "Remove";
      this.OpenItemGrid_column_0.Name = "OpenItemGrid_column_0";
      this.OpenItemGrid_column_0.Width = 40;
      // 
      // OpenItemGrid_column_1
      // 
      this.OpenItemGrid_column_1.HeaderText = "Reference- number";
      this.OpenItemGrid_column_1.Name = "OpenItemGrid_column_1";
      this.OpenItemGrid_column_1.Width = 70;
      // 
      // OpenItemGrid_column_2
      // 
      this.OpenItemGrid_column_2.HeaderText = "Document Date";
      this.OpenItemGrid_column_2.Name = "OpenItemGrid_column_2";
      this.OpenItemGrid_column_2.Width = 65;
      // 
      // OpenItemGrid_column_5
      // 
      this.OpenItemGrid_column_5.HeaderText = "Note";
      this.OpenItemGrid_column_5.Name = "OpenItemGrid_column_5";
      this.OpenItemGrid_column_5.Width = 60;
      // 
      // OpenItemGrid_column_6
      // 
      this.OpenItemGrid_column_6.HeaderText = "Currency";
      this.OpenItemGrid_column_6.Name = "OpenItemGrid_column_6";
      this.OpenItemGrid_column_6.Width = 40;
      // 
      // OpenItemGrid_column_7
      // 
      this.OpenItemGrid_column_7.HeaderText = "Original Amount";
      this.OpenItemGrid_column_7.Name = "OpenItemGrid_column_7";
      this.OpenItemGrid_column_7.Width = 75;
      // 
      // OpenItemGrid_column_8
      // 
      this.OpenItemGrid_column_8.HeaderText = "Open Amount";
      this.OpenItemGrid_column_8.Name = "OpenItemGrid_column_8";
      this.OpenItemGrid_column_8.Width = 75;
      // 
      // OpenItemGrid_column_10
      // 
      this.OpenItemGrid_column_10.HeaderText = "Allocation Amount";
      this.OpenItemGrid_column_10.Name = "OpenItemGrid_column_10";
      this.OpenItemGrid_column_10.Width = 75;
      // 
      // OpenItemGrid_column_14
      // 
      this.OpenItemGrid_column_14.HeaderText = "Error";
      this.OpenItemGrid_column_14.Name = "OpenItemGrid_column_14";
      this.OpenItemGrid_column_14.Width = 35;
      // 
      // OpenItemGrid_column_15
      // 
      this.OpenItemGrid_column_15.HeaderText = "Sequence- number";
      this.OpenItemGrid_column_15.Name = "OpenItemGrid_column_15";
      this.OpenItemGrid_column_15.Width = 40;
      // 
      // OpenItemGrid_column_16
      // 
      this.OpenItemGrid_column_16.HeaderText = "Order- number";
      this.OpenItemGrid_column_16.Name = "OpenItemGrid_column_16";
      this.OpenItemGrid_column_16.Width = 40;
      // 
      // OpenItemGrid_column_18
      // 
      this.OpenItemGrid_column_18.HeaderText = "Transaction Date";
      this.OpenItemGrid_column_18.Name = "OpenItemGrid_column_18";
      this.OpenItemGrid_column_18.Width = 65;
      // 
      // OpenItemGrid_column_19
      // 
      this.OpenItemGrid_column_19.HeaderText = "Financial Year";
      this.OpenItemGrid_column_19.Name = "OpenItemGrid_column_19";
      this.OpenItemGrid_column_19.Width = 50;
      // 
      // OpenItemGrid_column_20
      // 
      this.OpenItemGrid_column_20.HeaderText = "Base Original Amount";
      this.OpenItemGrid_column_20.Name = "OpenItemGrid_column_20";
      this.OpenItemGrid_column_20.Width = 75;
      // 
      // OpenItemGrid_column_21
      // 
      this.OpenItemGrid_column_21.HeaderText = "Base Open Amount";
      this.OpenItemGrid_column_21.Name = "OpenItemGrid_column_21";
      this.OpenItemGrid_column_21.Width = 75;
      // 
      // OpenItemGrid_column_11
      // 
      this.OpenItemGrid_column_11.HeaderText = "Rate";
      this.OpenItemGrid_column_11.Name = "OpenItemGrid_column_11";
      this.OpenItemGrid_column_11.Width = 75;
      // 
      // OpenItemGrid_column_23
      // 
      this.OpenItemGrid_column_23.HeaderText = "Base Allocation Amount";
      this.OpenItemGrid_column_23.Name = "OpenItemGrid_column_23";
      this.OpenItemGrid_column_23.Width = 75;
      // 
      // OpenItemGrid_column_22
      // 
      this.OpenItemGrid_column_22.HeaderText = "Base Conversion Amount";
      this.OpenItemGrid_column_22.Name = "OpenItemGrid_column_22";
      this.OpenItemGrid_column_22.Width = 75;
      // 
      // Column1
      // 
      this.Column1.HeaderText = "Analysis Code 1";
      this.Column1.Name = "Column1";
      // 
      // Column2
      // 
      this.Column2.HeaderText = "Analysis Code 2";
      this.Column2.Name = "Column2";
      // 
      // Column3
      // 
      this.Column3.HeaderText = "Analysis Code 3";
      this.Column3.Name = "Column3";
      // 
      // Column4
      // 
      this.Column4.HeaderText = "Analysis Code 4";
      this.Column4.Name = "Column4";
      // 
      // Column5
      // 
      this.Column5.HeaderText = "Analysis Code 5";
      this.Column5.Name = "Column5";
      // 
      // Column6
      // 
      this.Column6.HeaderText = "Analysis Code 6";
      this.Column6.Name = "Column6";
      // 
      // Column7
      // 
      this.Column7.HeaderText = "Analysis Code 7";
      this.Column7.Name = "Column7";
      // 
      // Column8
      // 
      this.Column8.HeaderText = "Analysis Code 8";
      this.Column8.Name = "Column8";
      // 
      // Column9
      // 
      this.Column9.HeaderText = "Analysis Code 9";
      this.Column9.Name = "Column9";
      // 
      // Column10
      // 
      this.Column10.HeaderText = "Analysis Code 10";
      this.Column10.Name = "Column10";
      // 
      // SelectOIPopupMenu
      // 
      this.SelectOIPopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddOpenItems});
      this.SelectOIPopupMenu.Name = "SelectOIPopupMenu";
      this.SelectOIPopupMenu.Size = new System.Drawing.Size(161, 26);
      // 
      // AddOpenItems
      // 
      this.ActionList1.SetAction(this.AddOpenItems, this.AddOpenItemsAction);
      this.AddOpenItems.ImageTransparentColor = System.Drawing.Color.White;
      this.AddOpenItems.Name = "AddOpenItems";
      this.AddOpenItems.Size = new System.Drawing.Size(160, 22);
      this.AddOpenItems.Text = "Add Open Items";
      // 
      // AllocationTabSheet
      // 
      this.ActionList1.SetAction(this.AllocationTabSheet, null);
      this.AllocationTabSheet.Controls.Add(this.Grid);
      this.AllocationTabSheet.Location = new System.Drawing.Point(4, 22);
      this.AllocationTabSheet.Name = "AllocationTabSheet";
      this.AllocationTabSheet.Size = new System.Drawing.Size(880, 520);
      this.AllocationTabSheet.TabIndex = 0;
      this.AllocationTabSheet.Text = "Allocations";
      // 
      // Grid
      // 
      this.Grid.AdditionalExcelInfo = null;
      this.Grid.AdvanceOnEnter = true;
      dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Info;
      dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
      this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
      this.Grid.ColumnHeadersHeight = 35;
      this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
      this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
      this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Grid_column_0,
            this.Grid_column_1,
            this.Grid_column_2,
            this.Grid_column_3,
            this.Grid_column_6,
            this.Grid_column_4,
            this.Grid_column_5,
            this.Grid_column_7,
            this.Grid_column_8,
            this.Grid_column_9,
            this.Grid_column_10});
      this.Grid.ContextMenuStrip = this.SelectPopupMenu;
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
      this.Grid.ShowZero = true;
      this.Grid.Size = new System.Drawing.Size(880, 520);
      this.Grid.TabIndex = 0;
      this.Grid.VFixedColumns = 0;
      this.Grid.VRowSelection = false;
      // 
      // Grid_column_0
      // 
      this.Grid_column_0.HeaderText = "Remove";
      this.Grid_column_0.Name = "Grid_column_0";
      this.Grid_column_0.Width = 40;
      // 
      // Grid_column_1
      // 
      this.Grid_column_1.HeaderText = "Account";
      this.Grid_column_1.Name = "Grid_column_1";
      this.Grid_column_1.Width = 85;
      // 
      // Grid_column_2
      // 
      this.Grid_column_2.HeaderText = "Short Name";
      this.Grid_column_2.Name = "Grid_column_2";
      this.Grid_column_2.Width = 130;
      // 
      // Grid_column_3
      // 
      this.Grid_column_3.HeaderText = "Field Type";
      this.Grid_column_3.Name = "Grid_column_3";
      this.Grid_column_3.Width = 130;
      // 
      // Grid_column_6
      // 
      this.Grid_column_6.HeaderText = "Field Value";
      this.Grid_column_6.Name = "Grid_column_6";
      this.Grid_column_6.Width = 80;
      // 
      // Grid_column_4
      // 
      this.Grid_column_4.HeaderText = "Min. Length";
      this.Grid_column_4.Name = "Grid_column_4";
      this.Grid_column_4.Width = 80;
      // 
      // Grid_column_5
      // 
      this.Grid_column_5.HeaderText = "From Position";
      this.Grid_column_5.Name = "Grid_column_5";
      this.Grid_column_5.Width = 80;
      // 
      // Grid_column_7
      // 
      this.Grid_column_7.HeaderText = "Currency";
      this.Grid_column_7.Name = "Grid_column_7";
      this.Grid_column_7.Width = 40;
      // 
      // Grid_column_8
      // 
      this.Grid_column_8.HeaderText = "Total Remaining Amount";
      this.Grid_column_8.Name = "Grid_column_8";
      this.Grid_column_8.Width = 80;
      // 
      // Grid_column_9
      // 
      this.Grid_column_9.HeaderText = "Base Total Remaining Amount";
      this.Grid_column_9.Name = "Grid_column_9";
      this.Grid_column_9.Width = 80;
      // 
      // Grid_column_10
      // 
      this.Grid_column_10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.Grid_column_10.HeaderText = "Error";
      this.Grid_column_10.MinimumWidth = 50;
      this.Grid_column_10.Name = "Grid_column_10";
      // 
      // SelectPopupMenu
      // 
      this.SelectPopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SelectAll1,
            this.DeselectAll1,
            this.InvertSelection1});
      this.SelectPopupMenu.Name = "SelectPopupMenu";
      this.SelectPopupMenu.Size = new System.Drawing.Size(156, 70);
      // 
      // SelectAll1
      // 
      this.ActionList1.SetAction(this.SelectAll1, this.SelectAllAction);
      this.SelectAll1.ImageTransparentColor = System.Drawing.Color.White;
      this.SelectAll1.Name = "SelectAll1";
      this.SelectAll1.Size = new System.Drawing.Size(155, 22);
      this.SelectAll1.Text = "Select All";
      // 
      // DeselectAll1
      // 
      this.ActionList1.SetAction(this.DeselectAll1, this.DeSelectAllAction);
      this.DeselectAll1.ImageTransparentColor = System.Drawing.Color.White;
      this.DeselectAll1.Name = "DeselectAll1";
      this.DeselectAll1.Size = new System.Drawing.Size(155, 22);
      this.DeselectAll1.Text = "Deselect All";
      // 
      // InvertSelection1
      // 
      this.ActionList1.SetAction(this.InvertSelection1, this.InvertSelectionAction);
      this.InvertSelection1.ImageTransparentColor = System.Drawing.Color.White;
      this.InvertSelection1.Name = "InvertSelection1";
      this.InvertSelection1.Size = new System.Drawing.Size(155, 22);
      this.InvertSelection1.Text = "Invert Selection";
      // 
      // ErrorListTabSheet
      // 
      this.ActionList1.SetAction(this.ErrorListTabSheet, null);
      this.ErrorListTabSheet.Controls.Add(this.ErrorGrid);
      this.ErrorListTabSheet.Location = new System.Drawing.Point(4, 22);
      this.ErrorListTabSheet.Name = "ErrorListTabSheet";
      this.ErrorListTabSheet.Size = new System.Drawing.Size(880, 520);
      this.ErrorListTabSheet.TabIndex = 2;
      this.ErrorListTabSheet.Text = "Error List";
      // 
      // ErrorGrid
      // 
      this.ErrorGrid.AdditionalExcelInfo = null;
      this.ErrorGrid.AdvanceOnEnter = true;
      this.ErrorGrid.BackgroundColor = System.Drawing.SystemColors.Control;
      this.ErrorGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("ErrorGrid.ColumnHidden")));
      this.ErrorGrid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("ErrorGrid.ColumnHide")));
      this.ErrorGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ErrorGrid_column_0,
            this.ErrorGrid_column_1,
            this.ErrorGrid_column_2,
            this.ErrorGrid_column_3});
      this.ErrorGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ErrorGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
      this.ErrorGrid.EditorMode = false;
      this.ErrorGrid.FixedCols = 0;
      this.ErrorGrid.GridImages = null;
      this.ErrorGrid.Location = new System.Drawing.Point(0, 0);
      this.ErrorGrid.Name = "ErrorGrid";
      this.ErrorGrid.ReadOnly = true;
      this.ErrorGrid.RowsCount = 1;
      this.ErrorGrid.RowTemplate.Height = 21;
      this.ErrorGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.ErrorGrid.ShowMaxMinDate = false;
      this.ErrorGrid.ShowZero = false;
      this.ErrorGrid.Size = new System.Drawing.Size(880, 520);
      this.ErrorGrid.TabIndex = 1;
      this.ErrorGrid.VFixedColumns = 0;
      this.ErrorGrid.VRowSelection = true;
      // 
      // ErrorGrid_column_0
      // 
      this.ErrorGrid_column_0.FillWeight = 152.2843F;
      this.ErrorGrid_column_0.HeaderText = "Account Code";
      this.ErrorGrid_column_0.Name = "ErrorGrid_column_0";
      this.ErrorGrid_column_0.ReadOnly = true;
      this.ErrorGrid_column_0.Width = 75;
      // 
      // ErrorGrid_column_1
      // 
      this.ErrorGrid_column_1.FillWeight = 82.57191F;
      this.ErrorGrid_column_1.HeaderText = "Account Short Name";
      this.ErrorGrid_column_1.Name = "ErrorGrid_column_1";
      this.ErrorGrid_column_1.ReadOnly = true;
      this.ErrorGrid_column_1.Width = 150;
      // 
      // ErrorGrid_column_2
      // 
      this.ErrorGrid_column_2.FillWeight = 82.57191F;
      this.ErrorGrid_column_2.HeaderText = "Reference Number";
      this.ErrorGrid_column_2.Name = "ErrorGrid_column_2";
      this.ErrorGrid_column_2.ReadOnly = true;
      this.ErrorGrid_column_2.Width = 150;
      // 
      // ErrorGrid_column_3
      // 
      this.ErrorGrid_column_3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.ErrorGrid_column_3.FillWeight = 82.57191F;
      this.ErrorGrid_column_3.HeaderText = "Message";
      this.ErrorGrid_column_3.Name = "ErrorGrid_column_3";
      this.ErrorGrid_column_3.ReadOnly = true;
      // 
      // toolStripMenuItem1
      // 
      this.ActionList1.SetAction(this.toolStripMenuItem1, null);
      this.toolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.White;
      this.toolStripMenuItem1.Name = "toolStripMenuItem1";
      this.toolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
      this.toolStripMenuItem1.Text = "Add Open Items";
      // 
      // toolStripSeparator1
      // 
      this.ActionList1.SetAction(this.toolStripSeparator1, null);
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(157, 6);
      // 
      // ActionList1
      // 
      this.ActionList1.ActionImages = null;
      this.ActionList1.Actions.Add(this.AddOpenItemsAction);
      this.ActionList1.Actions.Add(this.InvertSelectionAction);
      this.ActionList1.Actions.Add(this.DeSelectAllAction);
      this.ActionList1.Actions.Add(this.SelectAllAction);
      this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
      this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.ActionList1.Location = new System.Drawing.Point(396, 24);
      this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
      this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
      this.ActionList1.Name = "ActionList1";
      this.ActionList1.Size = new System.Drawing.Size(26, 26);
      this.ActionList1.TabIndex = 2;
      this.ActionList1.Visible = false;
      // 
      // SelectAllAction
      // 
      this.SelectAllAction.Category = "";
      this.SelectAllAction.Checked = false;
      this.SelectAllAction.ID = "SelectAllAction";
      this.SelectAllAction.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.SelectAllAction.Text = "Select All";
      this.SelectAllAction.ToolTipText = "";
      this.SelectAllAction.Execute += new System.EventHandler(this.SelectAllActionExecute);
      // 
      // DeSelectAllAction
      // 
      this.DeSelectAllAction.Category = "";
      this.DeSelectAllAction.Checked = false;
      this.DeSelectAllAction.ID = "DeSelectAllAction";
      this.DeSelectAllAction.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.DeSelectAllAction.Text = "Deselect All";
      this.DeSelectAllAction.ToolTipText = "";
      this.DeSelectAllAction.Execute += new System.EventHandler(this.DeSelectAllActionExecute);
      // 
      // InvertSelectionAction
      // 
      this.InvertSelectionAction.Category = "";
      this.InvertSelectionAction.Checked = false;
      this.InvertSelectionAction.ID = "InvertSelectionAction";
      this.InvertSelectionAction.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.InvertSelectionAction.Text = "Invert Selection";
      this.InvertSelectionAction.ToolTipText = "";
      this.InvertSelectionAction.Execute += new System.EventHandler(this.InvertSelectionActionExecute);
      // 
      // AddOpenItemsAction
      // 
      this.AddOpenItemsAction.Category = "";
      this.AddOpenItemsAction.Checked = false;
      this.AddOpenItemsAction.ID = "AddOpenItemsAction";
      this.AddOpenItemsAction.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.AddOpenItemsAction.Text = "Add Open Items";
      this.AddOpenItemsAction.ToolTipText = "";
      this.AddOpenItemsAction.Execute += new System.EventHandler(this.AddOpenItemsActionExecute);
      // 
      // NewAction
      // 
      this.NewAction.Category = "";
      this.NewAction.Checked = false;
      this.NewAction.ID = "";
      this.NewAction.ImageIndex = 7;
      this.NewAction.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.NewAction.Text = "New";
      this.NewAction.ToolTipText = "";
      this.NewAction.Execute += new System.EventHandler(this.NewActionExecute);
      // 
      // DeleteAction
      // 
      this.DeleteAction.Category = "";
      this.DeleteAction.Checked = false;
      this.DeleteAction.ID = "";
      this.DeleteAction.ImageIndex = 10;
      this.DeleteAction.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.DeleteAction.Text = "Delete";
      this.DeleteAction.ToolTipText = "";
      this.DeleteAction.Execute += new System.EventHandler(this.DeleteActionExecute);
      // 
      // DetailAction
      // 
      this.DetailAction.Category = "";
      this.DetailAction.Checked = false;
      this.DetailAction.ID = "";
      this.DetailAction.ImageIndex = 32;
      this.DetailAction.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.DetailAction.Text = "Detail";
      this.DetailAction.ToolTipText = "";
      this.DetailAction.Execute += new System.EventHandler(this.DetailActionExecute);
      // 
      // ListTranslator
      // 
      this.ListTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ListTranslator.BackgroundImage")));
      this.ListTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.ListTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.ListTranslator.DifferentParent = null;
      this.ListTranslator.Location = new System.Drawing.Point(360, 24);
      this.ListTranslator.MaximumSize = new System.Drawing.Size(26, 26);
      this.ListTranslator.MinimumSize = new System.Drawing.Size(26, 26);
      this.ListTranslator.Module = "AllocationOfVehicle";
      this.ListTranslator.Name = "ListTranslator";
      this.ListTranslator.ParentControl = this;
      this.ListTranslator.Size = new System.Drawing.Size(26, 26);
      this.ListTranslator.TabIndex = 3;
      // 
      // TVAllocationOfVehicleOIListFrame
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.VPageControl1);
      this.Controls.Add(this.ActionList1);
      this.Controls.Add(this.ListTranslator);
      this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "TVAllocationOfVehicleOIListFrame";
      this.Size = new System.Drawing.Size(888, 546);
      this.VPageControl1.ResumeLayout(false);
      this.OpenItemTabSheet.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.OpenItemGrid)).EndInit();
      this.SelectOIPopupMenu.ResumeLayout(false);
      this.AllocationTabSheet.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
      this.SelectPopupMenu.ResumeLayout(false);
      this.ErrorListTabSheet.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ErrorGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ListTranslator)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// Passes the open-item grid itself, so the state can read or fill its rows directly.
    /// </summary>
    private void AddOpenItemsActionExecute(System.Object Sender,System.EventArgs e)
    {
        if (mState != null)
        {
            mState.AddOpenItems(OpenItemGrid);
        }
    }

    private void InvertSelectionActionExecute(System.Object Sender, System.EventArgs e)
    {
        if (mState != null)
        {
            mState.InvertSelectionAction();
        }
    }

    private void DeSelectAllActionExecute(System.Object Sender, System.EventArgs e)
    {
        if (mState != null)
        {
            // Deselect All reuses the select-all path with false rather than having its own state
            // method.
            mState.SelectAllAction(false);
        }
    }

    private void SelectAllActionExecute(System.Object Sender, System.EventArgs e)
    {
        if (mState != null)
        {
            mState.SelectAllAction(true);
        }
    }

    private void DetailActionExecute(System.Object Sender, System.EventArgs e)
    {
        if (mState != null)
        {
            // Detail does not open anything here; it asks the state's controller to move to its
            // next page.
            mState.GetController().NextPage();
        }
    }

    private void DeleteActionExecute(System.Object Sender, System.EventArgs e)
    {
        if (mState != null)
        {
            mState.GetController().Delete();
        }
    }

    private void NewActionExecute(System.Object Sender, System.EventArgs e)
    {
        if (mState != null)
        {
            mState.GetController().Create();
        }
    }

    private void OpenItemGridVOnFormatCell(int col, int row, ref VCellFormatter formatter)
    {
        if (mState != null)
        {
          // The state's formatter replaces the one the grid passed in. When mState is null, the
          // grid's own formatter is left unchanged.
          formatter = mState.OIGridGetCellFormatter(OpenItemGrid, OpenItemGrid.CellToDataColumnIndex(col), OpenItemGrid.CellToDataRowIndex(row));
        }
    }

    private void OpenItemGridVOnCanEditCell(System.Object Sender, int ACol, int ARow, ref bool CanEdit)
    {
        if (mState != null)
        {
          // Overwrites the grid's default answer. Without a state, the grid's own CanEdit value
          // stands.
          CanEdit = mState.OIGridOnCanEditCell(OpenItemGrid.CellToDataColumnIndex(ACol), OpenItemGrid.CellToDataRowIndex(ARow));
        }
    }

    private void OpenItemGridDblClickCell(System.Object Sender, System.Windows.Forms.DataGridViewCellEventArgs e)
    {
        if (mState != null)
        {
          // Only the row is converted and passed on; the clicked column is ignored, so a
          // double-click anywhere on a row shows that row's open item.
          mState.ShowOpenItem(OpenItemGrid, OpenItemGrid.CellToDataRowIndex(e.RowIndex));
        }      
    }

    private void OpenItemGridCheckBoxClick(System.Object Sender, int ACol, int ARow, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool State)
    {
        if (mState != null)
        {
          // State is the checkbox's new value, marshalled as a one-byte bool to match the grid's
          // event signature.
          mState.OIGridCheckBoxClick(OpenItemGrid.CellToDataColumnIndex(ACol), OpenItemGrid.CellToDataRowIndex(ARow), State);
        }      
    }

    private void VPageControl1Changing(object sender, System.Windows.Forms.TabControlCancelEventArgs e)
    {
        if (mState != null)
        {
            // Handles Selecting. When ShowDetails returns true, the switch to the new tab is
            // cancelled and the current tab stays shown.
            e.Cancel = mState.ShowDetails(sender);
        }
    }

    private void VPageControl1BeforeChanging(object sender, System.Windows.Forms.TabControlCancelEventArgs e)
    {
      if (mState != null)
      {
        // Handles Deselecting, which fires before Selecting, so the state learns the index of the
        // tab being left first. This handler never cancels the change.
        mState.PageControlBeforeChanging(e.TabPageIndex);
      }      
    }

    #region Dispose
    /// <summary>
    /// Runs component disposal and then the base disposal. When disposing is false, only the base class
    /// is released and the components container is left alone.
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			// The finally block runs base disposal even if disposing the components throws, and
			// that exception still propagates afterward.
			if (disposing)
			{
        try
        {
          DisposeFormClassAndReThrow();
        }          
        finally
        {
          base.Dispose(true);					
        }
			}
			else
			{
				// On the finalizer path only the base class is released, and the components
				// container is not touched.
				base.Dispose(false);
			}
		}
  #endregion


  }
}
