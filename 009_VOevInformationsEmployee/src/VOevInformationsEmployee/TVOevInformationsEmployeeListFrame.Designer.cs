/// <summary>
/// Deklaration der Datenelemente von Klasse TVOevInformationsEmployeeListFrame
/// </summary>
namespace VOevInformationsEmployee
{
  using Burkovsky.Controls;
  using PComponents;
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;
  using System.Collections.Specialized;
  using VarCom10;

  /// <summary>
  /// Class TVOevInformationsEmployeeListFrame.
  /// </summary>
  public class TVOevInformationsEmployeeListFrame : VarCom10.ImageListUserControl
  {

    /// <summary>
    /// Variable for the Panel_Aligner control.
    /// </summary>
    public TVPanel Panel_Aligner;

    /// <summary>
    /// Variable for the Grid control.
    /// </summary>
    public VStateGrid Grid;

    /// <summary>
    /// Variable for the Grid_column_0 control.
    /// </summary>
    private VDataGridEditColumn Grid_column_0;

    /// <summary>
    /// Variable for the Grid_column_1 control.
    /// </summary>
    private VDataGridEditColumn Grid_column_1;

    /// <summary>
    /// Variable for the Grid_column_2 control.
    /// </summary>
    private VDataGridEditColumn Grid_column_2;

    /// <summary>
    /// Variable for the Grid_column_3 control.
    /// </summary>
    private VDataGridEditColumn Grid_column_3;

    /// <summary>
    /// Variable for the Grid_column_4 control.
    /// </summary>
    private VDataGridEditColumn Grid_column_4;

    /// <summary>
    /// Variable for the Grid_column_5 control.
    /// </summary>
    private VDataGridEditColumn Grid_column_5;

    /// <summary>
    /// Variable for the Grid_column_6 control.
    /// </summary>
    private VDataGridEditColumn Grid_column_6;

    /// <summary>
    /// Variable for the Grid_column_7 control.
    /// </summary>
    private VDataGridEditColumn Grid_column_7;

    /// <summary>
    /// Variable for the Grid_column_8 control.
    /// </summary>
    private VDataGridEditColumn Grid_column_8;

    /// <summary>
    /// Variable for the Grid_column_9 control.
    /// </summary>
    private VDataGridEditColumn Grid_column_9;

    /// <summary>
    /// Variable for the Grid_column_10 control.
    /// </summary>
    private VDataGridEditColumn Grid_column_10;

    /// <summary>
    /// Variable for the Grid_column_11 control.
    /// </summary>
    private VDataGridEditColumn Grid_column_11;

    /// <summary>
    /// Variable for the Grid_column_12 control.
    /// </summary>
    private VDataGridEditColumn Grid_column_12;

    /// <summary>
    /// Variable for the Grid_column_13 control.
    /// </summary>
    private VDataGridEditColumn Grid_column_13;

    /// <summary>
    /// Variable for the BaseImageListSmall control.
    /// </summary>
    protected internal ImageList BaseImageListSmall;

    /// <summary>
    /// Variable for the PageControl1 control.
    /// </summary>
    public TVPageControl PageControl1;

    /// <summary>
    /// Variable for the TabSheet1 control.
    /// </summary>
    public TabPage TabSheet1;

    /// <summary>
    /// Variable for the PersNumberVLabel control.
    /// </summary>
    public TVLabel PersNumberVLabel;

    /// <summary>
    /// Variable for the SurnameVLabel control.
    /// </summary>
    public TVLabel SurnameVLabel;

    /// <summary>
    /// Variable for the FixedDateOfWithDrawalVLabel control.
    /// </summary>
    public TVLabel FixedDateOfWithDrawalVLabel;

    /// <summary>
    /// Variable for the FromVLabel control.
    /// </summary>
    public TVLabel FromVLabel;

    /// <summary>
    /// Variable for the UntilVLabel control.
    /// </summary>
    public TVLabel UntilVLabel;

    /// <summary>
    /// Variable for the PersNumberVNumberField control.
    /// </summary>
    public TVNumberField PersNumberVNumberField;

    /// <summary>
    /// Variable for the SurnameVEdit control.
    /// </summary>
    public TVEdit SurnameVEdit;

    /// <summary>
    /// Variable for the FixedDateOfWithDrawalVDateField control.
    /// </summary>
    public TVDateField FixedDateOfWithDrawalVDateField;

    /// <summary>
    /// Variable for the FromVDateField control.
    /// </summary>
    public TVDateField FromVDateField;

    /// <summary>
    /// Variable for the UntilVDateField control.
    /// </summary>
    public TVDateField UntilVDateField;

    /// <summary>
    /// Variable for the PTopPanel1 control.
    /// </summary>
    public TPTopPanel PTopPanel1;

    /// <summary>
    /// Variable for the ActionList1 control.
    /// </summary>
    public TTntActionList ActionList1;

    /// <summary>
    /// Variable for the HistoryAction action.
    /// </summary>
    /// <value>The HistoryAction action.</value>
    public TTntAction HistoryAction;

    /// <summary>
    /// Variable for the EffectiveAction action.
    /// </summary>
    /// <value>The EffectiveAction action.</value>
    public TTntAction EffectiveAction;

    /// <summary>
    /// Variable for the DeleteAction action.
    /// </summary>
    /// <value>The DeleteAction action.</value>
    public TTntAction DeleteAction;

    /// <summary>
    /// Variable for the DetailAction action.
    /// </summary>
    /// <value>The DetailAction action.</value>
    public TTntAction DetailAction;

    /// <summary>
    /// Variable for the NewAction action.
    /// </summary>
    /// <value>The NewAction action.</value>
    public TTntAction NewAction;

    /// <summary>
    /// Variable for the TablePopupMenu control.
    /// </summary>
    public ContextMenuStrip TablePopupMenu;

    /// <summary>
    /// Variable for the AktuellwirksameWerte1 control.
    /// </summary>
    public ToolStripMenuItem AktuellwirksameWerte1;

    /// <summary>
    /// Variable for the KompletteHistorie1 control.
    /// </summary>
    public ToolStripMenuItem KompletteHistorie1;

    /// <summary>
    /// Variable for the New1 control.
    /// </summary>
    public ToolStripMenuItem New1;

    /// <summary>
    /// Variable for the Detail1 control.
    /// </summary>
    public ToolStripMenuItem Detail1;

    /// <summary>
    /// Variable for the Delete1 control.
    /// </summary>
    public ToolStripMenuItem Delete1;

    /// <summary>
    /// Variable for the VTranslator1 control.
    /// </summary>
    public TVTranslator VTranslator1;

    /// <summary>
    /// Variable for the VObjectDetails1 control.
    /// </summary>
    public TVObjectDetails VObjectDetails1;

    private VarCom10.SharedImageList1 sharedImageList11;
    /// <summary>
    /// Zustandsinformationen des Formulars.
    /// </summary>
    protected OevInformationsEmployeeListState mState;
    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Initializes a new instance of the <see cref="TVOevInformationsEmployeeListFrame"/> class.
    /// </summary>
    public TVOevInformationsEmployeeListFrame()
    {
      bool success = false;

      try
      {
        InitializeComponent();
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
    /// Sets the state.
    /// </summary>
    /// <param name="state">The state.</param>
    public void SetState(OevInformationsEmployeeListState state)
    {
      mState = state;
    }

    private void dt()
    {

      VObjectDetails1.OnReceiveMessage -= new MasterMessageEvent(VObjectDetails1ReceiveMessage);
      if (this.components != null)
      {
        IDisposable A_1 = this.components;
        {
          if (A_1 != null)
            A_1.Dispose();
        }
      }
    }   //* dt cleanup done

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
    {
      if (A_0)
        try
        {
          this.dt();
        }
        finally
        {
          base.Dispose(A_0);
        }
      else
        base.Dispose(A_0);
    }

    /// <summary>
    /// Initializes the component.
    /// </summary>
    private void InitializeComponent()
    {
      DataGridViewCellStyle gridcellstyle = null;
      System.ComponentModel.ComponentResourceManager Resources = null;
      System.Windows.Forms.DataGridViewColumn[] Grid_columns = null;
      System.Windows.Forms.ToolStripItem[] TablePopupMenu_stripitems = null;

      components = new System.ComponentModel.Container();
      gridcellstyle = new DataGridViewCellStyle();
      Resources = new System.ComponentModel.ComponentResourceManager(typeof(TVOevInformationsEmployeeListFrame));

      Panel_Aligner = new TVPanel();
      Grid = new VStateGrid();
      Grid_column_0 = new VDataGridEditColumn();
      Grid_column_1 = new VDataGridEditColumn();
      Grid_column_2 = new VDataGridEditColumn();
      Grid_column_3 = new VDataGridEditColumn();
      Grid_column_4 = new VDataGridEditColumn();
      Grid_column_5 = new VDataGridEditColumn();
      Grid_column_6 = new VDataGridEditColumn();
      Grid_column_7 = new VDataGridEditColumn();
      Grid_column_8 = new VDataGridEditColumn();
      Grid_column_9 = new VDataGridEditColumn();
      Grid_column_10 = new VDataGridEditColumn();
      Grid_column_11 = new VDataGridEditColumn();
      Grid_column_12 = new VDataGridEditColumn();
      Grid_column_13 = new VDataGridEditColumn();
      TablePopupMenu = new ContextMenuStrip(components);
      AktuellwirksameWerte1 = new ToolStripMenuItem();
      KompletteHistorie1 = new ToolStripMenuItem();
      New1 = new ToolStripMenuItem();
      Detail1 = new ToolStripMenuItem();
      Delete1 = new ToolStripMenuItem();
      PageControl1 = new TVPageControl();
      TabSheet1 = new TabPage();
      PersNumberVLabel = new TVLabel();
      SurnameVLabel = new TVLabel();
      FixedDateOfWithDrawalVLabel = new TVLabel();
      FromVLabel = new TVLabel();
      UntilVLabel = new TVLabel();
      PersNumberVNumberField = new TVNumberField();
      SurnameVEdit = new TVEdit();
      FixedDateOfWithDrawalVDateField = new TVDateField();
      FromVDateField = new TVDateField();
      UntilVDateField = new TVDateField();
      //* 
      //* sharedImageList11
      //* 
      this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
      BaseImageListSmall = sharedImageList11.NewImageList(components, ((VarCom10.SharedImageList1)(object)this.sharedImageList11.GetSharedImageLists()).BaseImageListSmall);
      PTopPanel1 = new TPTopPanel();
      ActionList1 = new TTntActionList(components);
      HistoryAction = new TTntAction();
      EffectiveAction = new TTntAction();
      NewAction = new TTntAction();
      DetailAction = new TTntAction();
      DeleteAction = new TTntAction();
      VTranslator1 = new TVTranslator();
      Panel_Aligner.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(Grid)).BeginInit();
      TablePopupMenu.SuspendLayout();
      PageControl1.SuspendLayout();
      TabSheet1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(ActionList1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(VTranslator1)).BeginInit();
      VObjectDetails1 = new VarCom10.TVObjectDetails();
      this.SuspendLayout();
      //* 
      //* Panel_Aligner
      //* 
      ActionList1.SetAction(Panel_Aligner, null);
      this.Panel_Aligner.Caption = null;
      Panel_Aligner.Controls.Add(Grid);
      Panel_Aligner.Controls.Add(PageControl1);
      Panel_Aligner.Controls.Add(PTopPanel1);
      this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
      this.Panel_Aligner.Name = "Panel_Aligner";
      this.Panel_Aligner.ShouldTranslate = true;
      this.Panel_Aligner.Size = new System.Drawing.Size(896, 454);
      this.Panel_Aligner.TabIndex = 0;
      this.Panel_Aligner.Text = null;
      //* 
      //* Grid
      //* 
      Grid.AdditionalExcelInfo = null;
      Grid.AdvanceOnEnter = true;
      gridcellstyle.BackColor = System.Drawing.SystemColors.Info;
      gridcellstyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      Grid.AlternatingRowsDefaultCellStyle = gridcellstyle;
      Grid.BackgroundColor = System.Drawing.SystemColors.Control;
      Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(Resources.GetObject("Grid.ColumnHidden")));
      Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(Resources.GetObject("Grid.ColumnHide")));
      Grid_columns = new System.Windows.Forms.DataGridViewColumn[14];
      Grid_columns[0] = Grid_column_0;
      Grid_columns[1] = Grid_column_1;
      Grid_columns[2] = Grid_column_2;
      Grid_columns[3] = Grid_column_3;
      Grid_columns[4] = Grid_column_4;
      Grid_columns[5] = Grid_column_5;
      Grid_columns[6] = Grid_column_6;
      Grid_columns[7] = Grid_column_7;
      Grid_columns[8] = Grid_column_8;
      Grid_columns[9] = Grid_column_9;
      Grid_columns[10] = Grid_column_10;
      Grid_columns[11] = Grid_column_11;
      Grid_columns[12] = Grid_column_12;
      Grid_columns[13] = Grid_column_13;
      Grid.Columns.AddRange(Grid_columns);
      Grid.ContextMenuStrip = TablePopupMenu;
      Grid.Dock = System.Windows.Forms.DockStyle.Fill;
      Grid.EditMode = DataGridViewEditMode.EditOnEnter;
      Grid.EditorMode = false;
      Grid.FixedCols = 0;
      Grid.GridImages = null;
      Grid.Location = new System.Drawing.Point(0, 170);
      Grid.Name = "Grid";
      Grid.RowsCount = 1;
      Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      Grid.RowTemplate.Height = 21;
      Grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
      Grid.ShowMaxMinDate = false;
      Grid.ShowZero = false;
      Grid.Size = new System.Drawing.Size(896, 284);
      Grid.TabIndex = 0;
      Grid.VFixedColumns = 0;
      Grid.VRowSelection = false;
      Grid_column_0.HeaderText = "wirksam ab";
      Grid_column_0.Name = "Grid_column_0";
      Grid_column_0.Width = 70;
      Grid_column_1.HeaderText = "wirksam bis";
      Grid_column_1.Name = "Grid_column_1";
      Grid_column_1.Width = 70;
      Grid_column_2.HeaderText = "gültig ab";
      Grid_column_2.Name = "Grid_column_2";
      Grid_column_2.Width = 70;
      Grid_column_3.HeaderText = "gültig bis";
      Grid_column_3.Name = "Grid_column_3";
      Grid_column_3.Width = 70;
      Grid_column_4.HeaderText = "Pers.-Nr";
      Grid_column_4.Name = "Grid_column_4";
      Grid_column_4.Width = 70;
      Grid_column_5.HeaderText = "Name, Vorname";
      Grid_column_5.Name = "Grid_column_5";
      Grid_column_5.Width = 150;
      Grid_column_6.HeaderText = "Komm. Aufgabenber. (EF6)";
      Grid_column_6.Name = "Grid_column_6";
      Grid_column_6.Width = 150;
      Grid_column_7.HeaderText = "Umfang Dienstverh. (EF10)";
      Grid_column_7.Name = "Grid_column_7";
      Grid_column_7.Width = 150;
      Grid_column_8.HeaderText = "Dauer Dienstverh. (EF11)";
      Grid_column_8.Name = "Grid_column_8";
      Grid_column_8.Width = 150;
      Grid_column_9.HeaderText = "Art Dienstverh. (EF12)";
      Grid_column_9.Name = "Grid_column_9";
      Grid_column_9.Width = 150;
      Grid_column_10.HeaderText = "Laufbahngruppe (EF13)";
      Grid_column_10.Name = "Grid_column_10";
      Grid_column_10.Width = 150;
      Grid_column_11.HeaderText = "Tarifstufe (EF17)";
      Grid_column_11.Name = "Grid_column_11";
      Grid_column_11.Width = 150;
      Grid_column_12.HeaderText = "Familienstand (EF18)";
      Grid_column_12.Name = "Grid_column_12";
      Grid_column_12.Width = 150;
      Grid_column_13.HeaderText = "Art Tarifvertrag (EF43)";
      Grid_column_13.Name = "Grid_column_13";
      Grid_column_13.Width = 150;
      //* 
      //* TablePopupMenu
      //* 
      TablePopupMenu_stripitems = new System.Windows.Forms.ToolStripItem[5];
      TablePopupMenu_stripitems[0] = AktuellwirksameWerte1;
      TablePopupMenu_stripitems[1] = KompletteHistorie1;
      TablePopupMenu_stripitems[2] = New1;
      TablePopupMenu_stripitems[3] = Detail1;
      TablePopupMenu_stripitems[4] = Delete1;
      TablePopupMenu.Items.AddRange(TablePopupMenu_stripitems);
      TablePopupMenu.Name = "TablePopupMenu";
      TablePopupMenu.Size = new System.Drawing.Size(199, 114);
      //* 
      //* AktuellwirksameWerte1
      //* 
      ActionList1.SetAction(AktuellwirksameWerte1, HistoryAction);
      AktuellwirksameWerte1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      AktuellwirksameWerte1.Image = ((System.Drawing.Image)(Resources.GetObject("AktuellwirksameWerte1.Image")));
      AktuellwirksameWerte1.ImageTransparentColor = System.Drawing.Color.White;
      AktuellwirksameWerte1.Name = "AktuellwirksameWerte1";
      AktuellwirksameWerte1.Size = new System.Drawing.Size(198, 22);
      AktuellwirksameWerte1.Text = "Aktuell wirksame Werte";
      AktuellwirksameWerte1.ToolTipText = "Aktuell wirksame Werte";
      //* 
      //* KompletteHistorie1
      //* 
      ActionList1.SetAction(KompletteHistorie1, EffectiveAction);
      KompletteHistorie1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      KompletteHistorie1.Image = ((System.Drawing.Image)(Resources.GetObject("KompletteHistorie1.Image")));
      KompletteHistorie1.ImageTransparentColor = System.Drawing.Color.White;
      KompletteHistorie1.Name = "KompletteHistorie1";
      KompletteHistorie1.Size = new System.Drawing.Size(198, 22);
      KompletteHistorie1.Text = "Komplette Historie";
      KompletteHistorie1.ToolTipText = "Komplette Historie";
      //* 
      //* New1
      //* 
      ActionList1.SetAction(New1, NewAction);
      New1.ImageTransparentColor = System.Drawing.Color.White;
      New1.Name = "New1";
      New1.Size = new System.Drawing.Size(198, 22);
      New1.Text = "Neu";
      //* 
      //* Detail1
      //* 
      ActionList1.SetAction(Detail1, DetailAction);
      Detail1.ImageTransparentColor = System.Drawing.Color.White;
      Detail1.Name = "Detail1";
      Detail1.Size = new System.Drawing.Size(198, 22);
      Detail1.Text = "Detail";
      //* 
      //* Delete1
      //* 
      ActionList1.SetAction(Delete1, DeleteAction);
      Delete1.ImageTransparentColor = System.Drawing.Color.White;
      Delete1.Name = "Delete1";
      Delete1.Size = new System.Drawing.Size(198, 22);
      Delete1.Text = "Löschen";
      //* 
      //* PageControl1
      //* 
      PageControl1.ActivePage = TabSheet1;
      PageControl1.ActivePageIndex = 0;
      PageControl1.Controls.Add(TabSheet1);
      PageControl1.Dock = System.Windows.Forms.DockStyle.Top;
      PageControl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      PageControl1.ForeColor = System.Drawing.SystemColors.ControlText;
      PageControl1.ImageList = BaseImageListSmall;
      PageControl1.Location = new System.Drawing.Point(0, 65);
      PageControl1.Name = "PageControl1";
      PageControl1.SelectedIndex = 0;
      PageControl1.Size = new System.Drawing.Size(896, 105);
      PageControl1.TabIndex = 1;
      //* 
      //* TabSheet1
      //* 
      ActionList1.SetAction(TabSheet1, null);
      TabSheet1.Controls.Add(PersNumberVLabel);
      TabSheet1.Controls.Add(SurnameVLabel);
      TabSheet1.Controls.Add(FixedDateOfWithDrawalVLabel);
      TabSheet1.Controls.Add(FromVLabel);
      TabSheet1.Controls.Add(UntilVLabel);
      TabSheet1.Controls.Add(PersNumberVNumberField);
      TabSheet1.Controls.Add(SurnameVEdit);
      TabSheet1.Controls.Add(FixedDateOfWithDrawalVDateField);
      TabSheet1.Controls.Add(FromVDateField);
      TabSheet1.Controls.Add(UntilVDateField);
      TabSheet1.ImageIndex = 13;
      TabSheet1.Location = new System.Drawing.Point(4, 23);
      TabSheet1.Name = "TabSheet1";
      TabSheet1.Size = new System.Drawing.Size(888, 78);
      TabSheet1.TabIndex = 0;
      TabSheet1.Text = "Allgemeines";
      //* 
      //* PersNumberVLabel
      //* 
      PersNumberVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      PersNumberVLabel.AutoTruncate = false;
      PersNumberVLabel.BackColor = System.Drawing.Color.Transparent;
      PersNumberVLabel.CheckBox = null;
      PersNumberVLabel.FocusControl = null;
      PersNumberVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      PersNumberVLabel.Location = new System.Drawing.Point(46, 14);
      PersNumberVLabel.Margin = new System.Windows.Forms.Padding(0);
      PersNumberVLabel.Name = "PersNumberVLabel";
      PersNumberVLabel.Size = new System.Drawing.Size(51, 13);
      PersNumberVLabel.TabIndex = 0;
      PersNumberVLabel.Text = "Pers.-Nr.";
      PersNumberVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      //* 
      //* SurnameVLabel
      //* 
      SurnameVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      SurnameVLabel.AutoTruncate = false;
      SurnameVLabel.BackColor = System.Drawing.Color.Transparent;
      SurnameVLabel.CheckBox = null;
      SurnameVLabel.FocusControl = null;
      SurnameVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      SurnameVLabel.Location = new System.Drawing.Point(244, 14);
      SurnameVLabel.Margin = new System.Windows.Forms.Padding(0);
      SurnameVLabel.Name = "SurnameVLabel";
      SurnameVLabel.Size = new System.Drawing.Size(34, 13);
      SurnameVLabel.TabIndex = 1;
      SurnameVLabel.Text = "Name";
      //* 
      //* FixedDateOfWithDrawalVLabel
      //* 
      FixedDateOfWithDrawalVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      FixedDateOfWithDrawalVLabel.AutoTruncate = false;
      FixedDateOfWithDrawalVLabel.BackColor = System.Drawing.Color.Transparent;
      FixedDateOfWithDrawalVLabel.CheckBox = null;
      FixedDateOfWithDrawalVLabel.FocusControl = null;
      FixedDateOfWithDrawalVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      FixedDateOfWithDrawalVLabel.Location = new System.Drawing.Point(12, 60);
      FixedDateOfWithDrawalVLabel.Margin = new System.Windows.Forms.Padding(0);
      FixedDateOfWithDrawalVLabel.Name = "FixedDateOfWithDrawalVLabel";
      FixedDateOfWithDrawalVLabel.Size = new System.Drawing.Size(85, 13);
      FixedDateOfWithDrawalVLabel.TabIndex = 5;
      FixedDateOfWithDrawalVLabel.Text = "Stichtag Austritt";
      //* 
      //* FromVLabel
      //* 
      FromVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      FromVLabel.AutoTruncate = false;
      FromVLabel.BackColor = System.Drawing.Color.Transparent;
      FromVLabel.CheckBox = null;
      FromVLabel.FocusControl = null;
      FromVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      FromVLabel.Location = new System.Drawing.Point(49, 37);
      FromVLabel.Margin = new System.Windows.Forms.Padding(0);
      FromVLabel.Name = "FromVLabel";
      FromVLabel.Size = new System.Drawing.Size(48, 13);
      FromVLabel.TabIndex = 5;
      FromVLabel.Text = "gültig ab";
      FromVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      //* 
      //* UntilVLabel
      //* 
      UntilVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      UntilVLabel.AutoTruncate = false;
      UntilVLabel.BackColor = System.Drawing.Color.Transparent;
      UntilVLabel.CheckBox = null;
      UntilVLabel.FocusControl = null;
      UntilVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      UntilVLabel.Location = new System.Drawing.Point(230, 37);
      UntilVLabel.Margin = new System.Windows.Forms.Padding(0);
      UntilVLabel.Name = "UntilVLabel";
      UntilVLabel.Size = new System.Drawing.Size(49, 13);
      UntilVLabel.TabIndex = 6;
      UntilVLabel.Text = "gültig bis";
      UntilVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      //* 
      //* PersNumberVNumberField
      //* 
      PersNumberVNumberField.DecimalPlaces = 0;
      PersNumberVNumberField.EmptyValueAllowed = false;
      PersNumberVNumberField.IntegerOnly = true;
      PersNumberVNumberField.Location = new System.Drawing.Point(100, 10);
      PersNumberVNumberField.MinDigits = 0;
      PersNumberVNumberField.Name = "PersNumberVNumberField";
      PersNumberVNumberField.PositiveValuesOnly = true;
      PersNumberVNumberField.Required = false;
      PersNumberVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      PersNumberVNumberField.ShowThousandSeparator = false;
      PersNumberVNumberField.ShowZero = false;
      PersNumberVNumberField.Size = new System.Drawing.Size(81, 21);
      PersNumberVNumberField.TabIndex = 0;
      PersNumberVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      //* 
      //* SurnameVEdit
      //* 
      SurnameVEdit.Location = new System.Drawing.Point(282, 10);
      SurnameVEdit.Name = "SurnameVEdit";
      SurnameVEdit.Required = false;
      SurnameVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      SurnameVEdit.Size = new System.Drawing.Size(194, 21);
      SurnameVEdit.TabIndex = 1;
      //* 
      //* FixedDateOfWithDrawalVDateField
      //* 
      FixedDateOfWithDrawalVDateField.Location = new System.Drawing.Point(100, 56);
      FixedDateOfWithDrawalVDateField.Name = "FixedDateOfWithDrawalVDateField";
      FixedDateOfWithDrawalVDateField.Required = false;
      FixedDateOfWithDrawalVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      FixedDateOfWithDrawalVDateField.Size = new System.Drawing.Size(65, 21);
      FixedDateOfWithDrawalVDateField.TabIndex = 4;
      //* 
      //* FromVDateField
      //* 
      FromVDateField.Location = new System.Drawing.Point(100, 33);
      FromVDateField.Name = "FromVDateField";
      FromVDateField.Required = false;
      FromVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      FromVDateField.Size = new System.Drawing.Size(65, 21);
      FromVDateField.TabIndex = 2;
      //* 
      //* UntilVDateField
      //* 
      UntilVDateField.Location = new System.Drawing.Point(282, 33);
      UntilVDateField.Name = "UntilVDateField";
      UntilVDateField.Required = false;
      UntilVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      UntilVDateField.Size = new System.Drawing.Size(65, 21);
      UntilVDateField.TabIndex = 3;
      //* 
      //* PTopPanel1
      //* 
      PTopPanel1.Dock = System.Windows.Forms.DockStyle.Top;
      PTopPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      PTopPanel1.KeyLabel = null;
      PTopPanel1.KeyVisible = false;
      PTopPanel1.Left0 = 90;
      PTopPanel1.Location = new System.Drawing.Point(0, 0);
      PTopPanel1.MinimumSize = new System.Drawing.Size(695, 65);
      PTopPanel1.Name = "PTopPanel1";
      PTopPanel1.Size = new System.Drawing.Size(896, 65);
      PTopPanel1.TabIndex = 2;
      PTopPanel1.TopLabel = null;
      PTopPanel1.TopLabelVisible = false;
      PTopPanel1.Type = TopPanelValues.Without;
      PTopPanel1.VDateLabel = null;
      PTopPanel1.Visible = false;
      //* 
      //* ActionList1
      //* 
      ActionList1.ActionImages = this.BaseImageListSmall;
      ActionList1.Actions.Add(this.DeleteAction);
      ActionList1.Actions.Add(this.DetailAction);
      ActionList1.Actions.Add(this.NewAction);
      ActionList1.Actions.Add(this.EffectiveAction);
      ActionList1.Actions.Add(this.HistoryAction);
      ActionList1.BackgroundImage = ((System.Drawing.Image)(Resources.GetObject("ActionList1.BackgroundImage")));
      ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      ActionList1.Location = new System.Drawing.Point(10, 10);
      ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
      ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
      ActionList1.Name = "ActionList1";
      ActionList1.Size = new System.Drawing.Size(26, 26);
      ActionList1.TabIndex = 1;
      ActionList1.Visible = false;
      //* 
      //* HistoryAction
      //* 
      HistoryAction.Category = "";
      HistoryAction.Checked = false;
      HistoryAction.ID = "HistoryAction";
      HistoryAction.ImageIndex = 33;
      HistoryAction.ShortcutKeys = System.Windows.Forms.Keys.None;
      HistoryAction.Text = "Aktuell wirksame Werte";
      HistoryAction.ToolTipText = "Aktuell wirksame Werte";
      HistoryAction.Execute += this.HistoryActionExecute;
      //* 
      //* EffectiveAction
      //* 
      EffectiveAction.Category = "";
      EffectiveAction.Checked = false;
      EffectiveAction.ID = "EffectiveAction";
      EffectiveAction.ImageIndex = 48;
      EffectiveAction.ShortcutKeys = System.Windows.Forms.Keys.None;
      EffectiveAction.Text = "Komplette Historie";
      EffectiveAction.ToolTipText = "Komplette Historie";
      EffectiveAction.Execute += this.EffectiveActionExecute;
      //* 
      //* NewAction
      //* 
      NewAction.Category = "";
      NewAction.Checked = false;
      NewAction.ID = "NewAction";
      NewAction.ShortcutKeys = System.Windows.Forms.Keys.None;
      NewAction.Text = "Neu";
      NewAction.ToolTipText = "";
      NewAction.Execute += this.NewActionExecute;
      //* 
      //* DetailAction
      //* 
      DetailAction.Category = "";
      DetailAction.Checked = false;
      DetailAction.ID = "DetailAction";
      DetailAction.ShortcutKeys = System.Windows.Forms.Keys.None;
      DetailAction.Text = "Detail";
      DetailAction.ToolTipText = "";
      DetailAction.Execute += this.DetailActionExecute;
      //* 
      //* DeleteAction
      //* 
      DeleteAction.Category = "";
      DeleteAction.Checked = false;
      DeleteAction.ID = "DeleteAction";
      DeleteAction.ShortcutKeys = System.Windows.Forms.Keys.None;
      DeleteAction.Text = "Löschen";
      DeleteAction.ToolTipText = "";
      DeleteAction.Execute += this.DeleteActionExecute;
      //* 
      //* VTranslator1
      //* 
      VTranslator1.BackgroundImage = ((System.Drawing.Image)(Resources.GetObject("VTranslator1.BackgroundImage")));
      VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      VTranslator1.DifferentParent = null;
      VTranslator1.Location = new System.Drawing.Point(50, 10);
      VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
      VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
      VTranslator1.Module = "PYOevInformationsEmployee";
      VTranslator1.Name = "VTranslator1";
      VTranslator1.ParentControl = this;
      VTranslator1.Size = new System.Drawing.Size(26, 26);
      VTranslator1.TabIndex = 2;
      //* 
      //* This
      //* 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(Panel_Aligner);
      this.Controls.Add(ActionList1);
      this.Controls.Add(VTranslator1);
      this.Controls.Add(VObjectDetails1);
      this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "TVOevInformationsEmployeeListFrame";
      this.Size = new System.Drawing.Size(896, 454);
      Panel_Aligner.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(Grid)).EndInit();
      TablePopupMenu.ResumeLayout(false);
      PageControl1.ResumeLayout(false);
      TabSheet1.ResumeLayout(false);
      TabSheet1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(ActionList1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(VTranslator1)).EndInit();
      this.ResumeLayout(false);
      //* 
      //* VObjectDetails1
      //* 
      VObjectDetails1.BackgroundImage = ((System.Drawing.Image)(Resources.GetObject("VObjectDetails1.BackgroundImage")));
      VObjectDetails1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      VObjectDetails1.FormClassName = null;
      VObjectDetails1.ListStateGridName = null;
      VObjectDetails1.Location = new System.Drawing.Point(616, 24);
      VObjectDetails1.MaximumSize = new System.Drawing.Size(24, 24);
      VObjectDetails1.MinimumSize = new System.Drawing.Size(24, 24);
      VObjectDetails1.ModuleType = VarCom10.EnumModuleType.List;
      VObjectDetails1.Name = "VObjectDetails1";
      VObjectDetails1.ObjectID = null;
      VObjectDetails1.OIDCompany = null;
      VObjectDetails1.PackageName = null;
      VObjectDetails1.Parameter = null;
      VObjectDetails1.Size = new System.Drawing.Size(24, 24);
      VObjectDetails1.SlaveComponentName = null;
      VObjectDetails1.SwitchToDetail = false;
      VObjectDetails1.TabIndex = 3;
      VObjectDetails1.UseExisting = false;
      VObjectDetails1.OnReceiveMessage += VObjectDetails1ReceiveMessage;
    }

    private void VObjectDetails1ReceiveMessage(int param0, object param1)
    {
      if (mState != null)
      {
        mState.mController.IsFromEntry = true;
        mState.mController.Workflow = (PersonnelBosEEWrapper.PWorkflow)param1;
        if (mState.mController.Workflow.PreviousController != null)
        {
          mState.mController.Workflow.PreviousController.GetVDocument().Close();
          mState.mController.GetVDocument().RefreshContext();
        }     //* if previous
        mState.CreateFromWorkflow();
      }     //* if state assigned
    }     //* VObjectDetails1ReceiveMessage 

    private void NewActionExecute(object Sender, System.EventArgs e)
    {
      if (mState != null)
      {
        mState.mController.Create();
      }
    }

    private void DetailActionExecute(object Sender, System.EventArgs e)
    {
      if (mState != null)
      {
        mState.mController.NextPage();
      }
    }

    private void DeleteActionExecute(object Sender, System.EventArgs e)
    {
      if (mState != null)
      {
        mState.mController.Delete();
      }
    }

    private void EffectiveActionExecute(object Sender, System.EventArgs e)
    {
      if (mState != null)
      {
        mState.EffectiveList();
      }
    }

    private void HistoryActionExecute(object Sender, System.EventArgs e)
    {
      if (mState != null)
      {
        mState.HistoryList();
      }
    }

  }       //* class TVOevInformationsEmployeeListFrame
}       //* namespace VOevInformationsEmployee
