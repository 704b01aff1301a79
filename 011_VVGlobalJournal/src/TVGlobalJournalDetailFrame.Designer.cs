using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VarCom10;

namespace VVGlobalJournal
{
  public class TVGlobalJournalDetailFrame : VarCom10.ImageListUserControl
  {
    public VarCom10.TVPageControl PageControl1;
    public TabPage GeneralTabSheet;
    public VarCom10.TVLabel AuditTrailLabel;
    public VarCom10.TVLabel LanguageLabel;
    public VarCom10.TVLabel CurrencyLabel;
    public VarCom10.TVLabel VariableLabel;
    public VarCom10.TVLabel SortTypeLabel;
    public VarCom10.TVLabel PrintNotesLabel;
    public VarCom10.TVLabel CostingSplitLabel;
    public VarCom10.TVLabel TransactionStateLabel;
    public VarCom10.TVLabel JournalTypeLabel;
    public VarCom10.TVLabel JournalNoLabel;
    public VarCom10.TVLabel PrintNameLabel;
    public NomledgerComponents.TVEnterDatePanel VEnterDatePanel1;
    public VarCom10.TVCheckBox AuditTrailCheckBox;
    public VarCom10.TVComboBox LanguageComboBox;
    public VarCom10.TVComboBox CurrencyComboBox;
    public VarCom10.TVComboBox SortTypeComboBox;
    public VarCom10.TVCheckBox PrintNotesCheckBox;
    public VarCom10.TVCheckBox CostingSplitCheckBox;
    public VarCom10.TVComboBox TransactionStateComboBox;
    public VarCom10.TVComboBox JournalTypeComboBox;
    public VarCom10.TVCheckBox JournalNoCheckBox;
    public VarCom10.TVComboBox PrintNameComboBox;
    public TabPage OptionsTabSheet;
    public VarCom10.TVLabel OnlyReverseEntriesLabel;
    public VarCom10.TVLabel TransactionTypesLabel;
    public VarCom10.TVLabel DocumentTypesLabel;
    public VarCom10.TVLabel SelectedUserLabel;
    public VarCom10.TVCheckBox OnlyReverseEntriesCheckBox;
    public VarCom10.VGrid TransactionTypeGrid;
    public VarCom10.VGrid DocumentTypeGrid;
    public VarCom10.TVComboBox UserComboBox;
    public TabPage AnalysisCodesTabSheet;
    public VarCom10.TVLabel AnalysisLabel;
    public VarCom10.VGrid AnalysisCodesGrid;
    public TabPage NotesTabSheet;
    public VarCom10.TVMemo NoteMemo;
    public VarCom10.TVPanel Panel1;
    public VarCom10.TVLabel NameLabel;
    public VarCom10.TVLabel CreatedByLabel;
    public VarCom10.TVEdit NameEdit;
    public VarCom10.TVEdit CreatedByEdit;
    public VarCom10.TVTranslator DetailTranslator;
    VarCom10.VDataGridEditColumn AnalysisCodesGrid_column_0;
    VarCom10.VDataGridEditColumn TransactionTypeGrid_column_0;
    VarCom10.VDataGridEditColumn TransactionTypeGrid_column_1;
    VarCom10.VDataGridEditColumn DocumentTypeGrid_column_0;
    VarCom10.VDataGridEditColumn DocumentTypeGrid_column_1;
    public VarCom10.TVLabel AccordingNLGroupsLabel;
    public VarCom10.TVCheckBox AccordingNLGroupsCheckBox;
    VarCom10.VDataGridEditColumn AnalysisCodesGrid_column_1;
    protected GlobalJournalDetailState mState;
    private System.ComponentModel.IContainer components;
    private string mOldCellValue;

    public TVGlobalJournalDetailFrame()
    {
      bool Dummy1 = false;
      try
      {
        InitializeComponent();
        Dummy1 = true;
      }
      finally
      {
        if (!Dummy1)
          base.Dispose(true);
      }
    }

    public void SetState(GlobalJournalDetailState state)
    {
      mState = state;
    }

    #region Component Designer generated code
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    private void dx()
    {
      if (components != null)
      {
        ((System.IDisposable) components).Dispose();
      }
    }


    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = null;
      System.Windows.Forms.DataGridViewColumn[] AnalysisCodesGrid_columns;
      System.Windows.Forms.DataGridViewColumn[] TransactionTypeGrid_columns = null;
      System.Windows.Forms.DataGridViewColumn[] DocumentTypeGrid_columns = null;
      AnalysisCodesGrid_columns = null;
      TransactionTypeGrid_columns = null;
      DocumentTypeGrid_columns = null;
      this.components = new System.ComponentModel.Container();
      resources = new System.ComponentModel.ComponentResourceManager(typeof(VVGlobalJournal.TVGlobalJournalDetailFrame));
      this.PageControl1 = new VarCom10.TVPageControl();
      this.GeneralTabSheet = new System.Windows.Forms.TabPage();
      this.AuditTrailLabel = new VarCom10.TVLabel();
      this.LanguageLabel = new VarCom10.TVLabel();
      this.CurrencyLabel = new VarCom10.TVLabel();
      this.VariableLabel = new VarCom10.TVLabel();
      this.SortTypeLabel = new VarCom10.TVLabel();
      this.PrintNotesLabel = new VarCom10.TVLabel();
      this.CostingSplitLabel = new VarCom10.TVLabel();
      this.TransactionStateLabel = new VarCom10.TVLabel();
      this.JournalTypeLabel = new VarCom10.TVLabel();
      this.JournalNoLabel = new VarCom10.TVLabel();
      this.PrintNameLabel = new VarCom10.TVLabel();
      this.VEnterDatePanel1 = new NomledgerComponents.TVEnterDatePanel();
      this.AuditTrailCheckBox = new VarCom10.TVCheckBox();
      this.LanguageComboBox = new VarCom10.TVComboBox();
      this.CurrencyComboBox = new VarCom10.TVComboBox();
      this.SortTypeComboBox = new VarCom10.TVComboBox();
      this.PrintNotesCheckBox = new VarCom10.TVCheckBox();
      this.CostingSplitCheckBox = new VarCom10.TVCheckBox();
      this.TransactionStateComboBox = new VarCom10.TVComboBox();
      this.JournalTypeComboBox = new VarCom10.TVComboBox();
      this.JournalNoCheckBox = new VarCom10.TVCheckBox();
      this.PrintNameComboBox = new VarCom10.TVComboBox();
      this.OptionsTabSheet = new System.Windows.Forms.TabPage();
      this.OnlyReverseEntriesLabel = new VarCom10.TVLabel();
      this.OnlyReverseEntriesCheckBox = new VarCom10.TVCheckBox();
      this.TransactionTypesLabel = new VarCom10.TVLabel();
      this.DocumentTypesLabel = new VarCom10.TVLabel();
      this.SelectedUserLabel = new VarCom10.TVLabel();
      this.TransactionTypeGrid = new VarCom10.VGrid();
      this.TransactionTypeGrid_column_0 = new VarCom10.VDataGridEditColumn();
      this.TransactionTypeGrid_column_1 = new VarCom10.VDataGridEditColumn();
      this.DocumentTypeGrid = new VarCom10.VGrid();
      this.DocumentTypeGrid_column_0 = new VarCom10.VDataGridEditColumn();
      this.DocumentTypeGrid_column_1 = new VarCom10.VDataGridEditColumn();
      this.UserComboBox = new VarCom10.TVComboBox();
      this.AnalysisCodesTabSheet = new System.Windows.Forms.TabPage();
      this.AnalysisLabel = new VarCom10.TVLabel();
      this.AnalysisCodesGrid = new VarCom10.VGrid();
      this.AnalysisCodesGrid_column_0 = new VarCom10.VDataGridEditColumn();
      this.AnalysisCodesGrid_column_1 = new VarCom10.VDataGridEditColumn();
      this.NotesTabSheet = new System.Windows.Forms.TabPage();
      this.NoteMemo = new VarCom10.TVMemo();
      this.Panel1 = new VarCom10.TVPanel();
      this.NameLabel = new VarCom10.TVLabel();
      this.NameEdit = new VarCom10.TVEdit();
      this.CreatedByLabel = new VarCom10.TVLabel();
      this.CreatedByEdit = new VarCom10.TVEdit();
      this.DetailTranslator = new VarCom10.TVTranslator();
      this.AccordingNLGroupsLabel = new VarCom10.TVLabel();
      this.AccordingNLGroupsCheckBox = new VarCom10.TVCheckBox();
      this.PageControl1.SuspendLayout();
      this.GeneralTabSheet.SuspendLayout();
      this.OptionsTabSheet.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize) (this.TransactionTypeGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize) (this.DocumentTypeGrid)).BeginInit();
      this.AnalysisCodesTabSheet.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize) (this.AnalysisCodesGrid)).BeginInit();
      this.NotesTabSheet.SuspendLayout();
      this.Panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize) (this.DetailTranslator)).BeginInit();
      this.SuspendLayout();
      // 
      // PageControl1
      // 
      this.PageControl1.ActivePage = this.GeneralTabSheet;
      this.PageControl1.ActivePageIndex = 0;
      this.PageControl1.Controls.Add(this.GeneralTabSheet);
      this.PageControl1.Controls.Add(this.OptionsTabSheet);
      this.PageControl1.Controls.Add(this.AnalysisCodesTabSheet);
      this.PageControl1.Controls.Add(this.NotesTabSheet);
      this.PageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.PageControl1.Location = new System.Drawing.Point(0, 49);
      this.PageControl1.Name = "PageControl1";
      this.PageControl1.SelectedIndex = 0;
      this.PageControl1.Size = new System.Drawing.Size(662, 389);
      this.PageControl1.TabIndex = 0;
      // 
      // GeneralTabSheet
      // 
      this.GeneralTabSheet.Controls.Add(this.AccordingNLGroupsLabel);
      this.GeneralTabSheet.Controls.Add(this.AccordingNLGroupsCheckBox);
      this.GeneralTabSheet.Controls.Add(this.AuditTrailLabel);
      this.GeneralTabSheet.Controls.Add(this.LanguageLabel);
      this.GeneralTabSheet.Controls.Add(this.CurrencyLabel);
      this.GeneralTabSheet.Controls.Add(this.VariableLabel);
      this.GeneralTabSheet.Controls.Add(this.SortTypeLabel);
      this.GeneralTabSheet.Controls.Add(this.PrintNotesLabel);
      this.GeneralTabSheet.Controls.Add(this.CostingSplitLabel);
      this.GeneralTabSheet.Controls.Add(this.TransactionStateLabel);
      this.GeneralTabSheet.Controls.Add(this.JournalTypeLabel);
      this.GeneralTabSheet.Controls.Add(this.JournalNoLabel);
      this.GeneralTabSheet.Controls.Add(this.PrintNameLabel);
      this.GeneralTabSheet.Controls.Add(this.VEnterDatePanel1);
      this.GeneralTabSheet.Controls.Add(this.AuditTrailCheckBox);
      this.GeneralTabSheet.Controls.Add(this.LanguageComboBox);
      this.GeneralTabSheet.Controls.Add(this.CurrencyComboBox);
      this.GeneralTabSheet.Controls.Add(this.SortTypeComboBox);
      this.GeneralTabSheet.Controls.Add(this.PrintNotesCheckBox);
      this.GeneralTabSheet.Controls.Add(this.CostingSplitCheckBox);
      this.GeneralTabSheet.Controls.Add(this.TransactionStateComboBox);
      this.GeneralTabSheet.Controls.Add(this.JournalTypeComboBox);
      this.GeneralTabSheet.Controls.Add(this.JournalNoCheckBox);
      this.GeneralTabSheet.Controls.Add(this.PrintNameComboBox);
      this.GeneralTabSheet.Location = new System.Drawing.Point(4, 22);
      this.GeneralTabSheet.Name = "GeneralTabSheet";
      this.GeneralTabSheet.Size = new System.Drawing.Size(654, 363);
      this.GeneralTabSheet.TabIndex = 0;
      this.GeneralTabSheet.Text = "General";
      // 
      // AuditTrailLabel
      // 
      this.AuditTrailLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.AuditTrailLabel.AutoTruncate = false;
      this.AuditTrailLabel.CheckBox = this.AuditTrailCheckBox;
      this.AuditTrailLabel.FocusControl = null;
      this.AuditTrailLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
      this.AuditTrailLabel.Location = new System.Drawing.Point(126, 35);
      this.AuditTrailLabel.Margin = new System.Windows.Forms.Padding(0);
      this.AuditTrailLabel.Name = "AuditTrailLabel";
      this.AuditTrailLabel.Size = new System.Drawing.Size(58, 13);
      this.AuditTrailLabel.TabIndex = 0;
      this.AuditTrailLabel.Text = "Audit Trail";
      this.AuditTrailLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.AuditTrailLabel.Visible = false;
      // 
      // LanguageLabel
      // 
      this.LanguageLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.LanguageLabel.AutoTruncate = false;
      this.LanguageLabel.CheckBox = null;
      this.LanguageLabel.FocusControl = null;
      this.LanguageLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
      this.LanguageLabel.Location = new System.Drawing.Point(127, 58);
      this.LanguageLabel.Margin = new System.Windows.Forms.Padding(0);
      this.LanguageLabel.Name = "LanguageLabel";
      this.LanguageLabel.Size = new System.Drawing.Size(57, 13);
      this.LanguageLabel.TabIndex = 1;
      this.LanguageLabel.Tag = "2042";
      this.LanguageLabel.Text = "Language";
      this.LanguageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // CurrencyLabel
      // 
      this.CurrencyLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.CurrencyLabel.AutoTruncate = false;
      this.CurrencyLabel.CheckBox = null;
      this.CurrencyLabel.FocusControl = null;
      this.CurrencyLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
      this.CurrencyLabel.Location = new System.Drawing.Point(130, 81);
      this.CurrencyLabel.Margin = new System.Windows.Forms.Padding(0);
      this.CurrencyLabel.Name = "CurrencyLabel";
      this.CurrencyLabel.Size = new System.Drawing.Size(54, 13);
      this.CurrencyLabel.TabIndex = 2;
      this.CurrencyLabel.Tag = "2042";
      this.CurrencyLabel.Text = "Currency";
      this.CurrencyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // VariableLabel
      // 
      this.VariableLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.VariableLabel.AutoTruncate = false;
      this.VariableLabel.CheckBox = null;
      this.VariableLabel.FocusControl = null;
      this.VariableLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
      this.VariableLabel.ForeColor = System.Drawing.SystemColors.ControlText;
      this.VariableLabel.Location = new System.Drawing.Point(85, 266);
      this.VariableLabel.Margin = new System.Windows.Forms.Padding(0);
      this.VariableLabel.Name = "VariableLabel";
      this.VariableLabel.Size = new System.Drawing.Size(86, 13);
      this.VariableLabel.TabIndex = 3;
      this.VariableLabel.Text = "Variable Data";
      this.VariableLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // SortTypeLabel
      // 
      this.SortTypeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.SortTypeLabel.AutoTruncate = false;
      this.SortTypeLabel.CheckBox = null;
      this.SortTypeLabel.FocusControl = null;
      this.SortTypeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
      this.SortTypeLabel.Location = new System.Drawing.Point(127, 104);
      this.SortTypeLabel.Margin = new System.Windows.Forms.Padding(0);
      this.SortTypeLabel.Name = "SortTypeLabel";
      this.SortTypeLabel.Size = new System.Drawing.Size(57, 13);
      this.SortTypeLabel.TabIndex = 4;
      this.SortTypeLabel.Tag = "2042";
      this.SortTypeLabel.Text = "Sort Type";
      this.SortTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // PrintNotesLabel
      // 
      this.PrintNotesLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.PrintNotesLabel.AutoTruncate = false;
      this.PrintNotesLabel.CheckBox = this.PrintNotesCheckBox;
      this.PrintNotesLabel.FocusControl = null;
      this.PrintNotesLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
      this.PrintNotesLabel.Location = new System.Drawing.Point(62, 173);
      this.PrintNotesLabel.Margin = new System.Windows.Forms.Padding(0);
      this.PrintNotesLabel.Name = "PrintNotesLabel";
      this.PrintNotesLabel.Size = new System.Drawing.Size(122, 13);
      this.PrintNotesLabel.TabIndex = 5;
      this.PrintNotesLabel.Text = "Print Transaction Notes";
      this.PrintNotesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // CostingSplitLabel
      // 
      this.CostingSplitLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.CostingSplitLabel.AutoTruncate = false;
      this.CostingSplitLabel.CheckBox = this.CostingSplitCheckBox;
      this.CostingSplitLabel.FocusControl = null;
      this.CostingSplitLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
      this.CostingSplitLabel.Location = new System.Drawing.Point(90, 196);
      this.CostingSplitLabel.Margin = new System.Windows.Forms.Padding(0);
      this.CostingSplitLabel.Name = "CostingSplitLabel";
      this.CostingSplitLabel.Size = new System.Drawing.Size(94, 13);
      this.CostingSplitLabel.TabIndex = 6;
      this.CostingSplitLabel.Text = "With Costing Split";
      this.CostingSplitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // TransactionStateLabel
      // 
      this.TransactionStateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.TransactionStateLabel.AutoTruncate = false;
      this.TransactionStateLabel.CheckBox = null;
      this.TransactionStateLabel.FocusControl = null;
      this.TransactionStateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
      this.TransactionStateLabel.Location = new System.Drawing.Point(89, 127);
      this.TransactionStateLabel.Margin = new System.Windows.Forms.Padding(0);
      this.TransactionStateLabel.Name = "TransactionStateLabel";
      this.TransactionStateLabel.Size = new System.Drawing.Size(95, 13);
      this.TransactionStateLabel.TabIndex = 7;
      this.TransactionStateLabel.Tag = "2042";
      this.TransactionStateLabel.Text = "Transaction State";
      this.TransactionStateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // JournalTypeLabel
      // 
      this.JournalTypeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.JournalTypeLabel.AutoTruncate = false;
      this.JournalTypeLabel.CheckBox = null;
      this.JournalTypeLabel.FocusControl = null;
      this.JournalTypeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
      this.JournalTypeLabel.Location = new System.Drawing.Point(112, 12);
      this.JournalTypeLabel.Margin = new System.Windows.Forms.Padding(0);
      this.JournalTypeLabel.Name = "JournalTypeLabel";
      this.JournalTypeLabel.Size = new System.Drawing.Size(72, 13);
      this.JournalTypeLabel.TabIndex = 8;
      this.JournalTypeLabel.Tag = "2042";
      this.JournalTypeLabel.Text = "Journal Type";
      this.JournalTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // JournalNoLabel
      // 
      this.JournalNoLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.JournalNoLabel.AutoTruncate = false;
      this.JournalNoLabel.CheckBox = this.JournalNoCheckBox;
      this.JournalNoLabel.FocusControl = null;
      this.JournalNoLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
      this.JournalNoLabel.Location = new System.Drawing.Point(74, 219);
      this.JournalNoLabel.Margin = new System.Windows.Forms.Padding(0);
      this.JournalNoLabel.Name = "JournalNoLabel";
      this.JournalNoLabel.Size = new System.Drawing.Size(110, 13);
      this.JournalNoLabel.TabIndex = 9;
      this.JournalNoLabel.Text = "With Journal Number";
      this.JournalNoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // PrintNameLabel
      // 
      this.PrintNameLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.PrintNameLabel.AutoTruncate = false;
      this.PrintNameLabel.CheckBox = null;
      this.PrintNameLabel.FocusControl = null;
      this.PrintNameLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
      this.PrintNameLabel.Location = new System.Drawing.Point(122, 150);
      this.PrintNameLabel.Margin = new System.Windows.Forms.Padding(0);
      this.PrintNameLabel.Name = "PrintNameLabel";
      this.PrintNameLabel.Size = new System.Drawing.Size(62, 13);
      this.PrintNameLabel.TabIndex = 10;
      this.PrintNameLabel.Tag = "2042";
      this.PrintNameLabel.Text = "Print Name";
      this.PrintNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // VEnterDatePanel1
      // 
      this.VEnterDatePanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
      this.VEnterDatePanel1.Left0 = 185;
      this.VEnterDatePanel1.Left1 = 451;
      this.VEnterDatePanel1.Left2 = 639;
      this.VEnterDatePanel1.Location = new System.Drawing.Point(0, 282);
      this.VEnterDatePanel1.Name = "VEnterDatePanel1";
      this.VEnterDatePanel1.Size = new System.Drawing.Size(622, 79);
      this.VEnterDatePanel1.TabIndex = 11;
      this.VEnterDatePanel1.Width0 = 121;
      this.VEnterDatePanel1.Width1 = 121;
      this.VEnterDatePanel1.Width2 = 121;
      this.VEnterDatePanel1.OnDataChange += new System.EventHandler(this.DataChange);
      // 
      // AuditTrailCheckBox
      // 
      this.AuditTrailCheckBox.Location = new System.Drawing.Point(185, 33);
      this.AuditTrailCheckBox.Name = "AuditTrailCheckBox";
      this.AuditTrailCheckBox.Size = new System.Drawing.Size(27, 17);
      this.AuditTrailCheckBox.TabIndex = 0;
      this.AuditTrailCheckBox.Visible = false;
      this.AuditTrailCheckBox.VLabel = this.AuditTrailLabel;
      this.AuditTrailCheckBox.Click += new System.EventHandler(this.AuditTrailCheckBoxClick);
      // 
      // LanguageComboBox
      // 
      this.LanguageComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
      this.LanguageComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.LanguageComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.LanguageComboBox.Delimiter = '|';
      this.LanguageComboBox.DropDownColumns = 1;
      this.LanguageComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.LanguageComboBox.ItemHeight = 13;
      this.LanguageComboBox.ItemIndex = -1;
      this.LanguageComboBox.LicenseCode = null;
      this.LanguageComboBox.Location = new System.Drawing.Point(185, 54);
      this.LanguageComboBox.Name = "LanguageComboBox";
      this.LanguageComboBox.Required = false;
      this.LanguageComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.LanguageComboBox.Size = new System.Drawing.Size(121, 21);
      this.LanguageComboBox.TabIndex = 2;
      this.LanguageComboBox.Tag = "2042";
      this.LanguageComboBox.VItems = null;
      this.LanguageComboBox.SelectionChangeCommitted += new System.EventHandler(this.DataChange);
      // 
      // CurrencyComboBox
      // 
      this.CurrencyComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
      this.CurrencyComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.CurrencyComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.CurrencyComboBox.Delimiter = '|';
      this.CurrencyComboBox.DropDownColumns = 1;
      this.CurrencyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.CurrencyComboBox.ItemHeight = 13;
      this.CurrencyComboBox.ItemIndex = -1;
      this.CurrencyComboBox.LicenseCode = null;
      this.CurrencyComboBox.Location = new System.Drawing.Point(185, 77);
      this.CurrencyComboBox.Name = "CurrencyComboBox";
      this.CurrencyComboBox.Required = false;
      this.CurrencyComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.CurrencyComboBox.Size = new System.Drawing.Size(121, 21);
      this.CurrencyComboBox.TabIndex = 3;
      this.CurrencyComboBox.Tag = "2042";
      this.CurrencyComboBox.VItems = null;
      this.CurrencyComboBox.SelectionChangeCommitted += new System.EventHandler(this.DataChange);
      // 
      // SortTypeComboBox
      // 
      this.SortTypeComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
      this.SortTypeComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.SortTypeComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.SortTypeComboBox.Delimiter = '|';
      this.SortTypeComboBox.DropDownColumns = 1;
      this.SortTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.SortTypeComboBox.ItemHeight = 13;
      this.SortTypeComboBox.ItemIndex = -1;
      this.SortTypeComboBox.LicenseCode = null;
      this.SortTypeComboBox.Location = new System.Drawing.Point(185, 100);
      this.SortTypeComboBox.Name = "SortTypeComboBox";
      this.SortTypeComboBox.Required = false;
      this.SortTypeComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.SortTypeComboBox.Size = new System.Drawing.Size(121, 21);
      this.SortTypeComboBox.TabIndex = 4;
      this.SortTypeComboBox.VItems = null;
      this.SortTypeComboBox.SelectionChangeCommitted += new System.EventHandler(this.DataChange);
      // 
      // PrintNotesCheckBox
      // 
      this.PrintNotesCheckBox.Location = new System.Drawing.Point(185, 171);
      this.PrintNotesCheckBox.Name = "PrintNotesCheckBox";
      this.PrintNotesCheckBox.Size = new System.Drawing.Size(23, 17);
      this.PrintNotesCheckBox.TabIndex = 7;
      this.PrintNotesCheckBox.VLabel = this.PrintNotesLabel;
      this.PrintNotesCheckBox.Click += new System.EventHandler(this.DataChange);
      // 
      // CostingSplitCheckBox
      // 
      this.CostingSplitCheckBox.Location = new System.Drawing.Point(185, 194);
      this.CostingSplitCheckBox.Name = "CostingSplitCheckBox";
      this.CostingSplitCheckBox.Size = new System.Drawing.Size(23, 17);
      this.CostingSplitCheckBox.TabIndex = 8;
      this.CostingSplitCheckBox.VLabel = this.CostingSplitLabel;
      this.CostingSplitCheckBox.Click += new System.EventHandler(this.DataChange);
      // 
      // TransactionStateComboBox
      // 
      this.TransactionStateComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
      this.TransactionStateComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.TransactionStateComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.TransactionStateComboBox.Delimiter = '|';
      this.TransactionStateComboBox.DropDownColumns = 1;
      this.TransactionStateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.TransactionStateComboBox.ItemHeight = 13;
      this.TransactionStateComboBox.ItemIndex = -1;
      this.TransactionStateComboBox.LicenseCode = null;
      this.TransactionStateComboBox.Location = new System.Drawing.Point(185, 123);
      this.TransactionStateComboBox.Name = "TransactionStateComboBox";
      this.TransactionStateComboBox.Required = false;
      this.TransactionStateComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.TransactionStateComboBox.Size = new System.Drawing.Size(121, 21);
      this.TransactionStateComboBox.TabIndex = 5;
      this.TransactionStateComboBox.VItems = null;
      this.TransactionStateComboBox.SelectionChangeCommitted += new System.EventHandler(this.DataChange);
      // 
      // JournalTypeComboBox
      // 
      this.JournalTypeComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
      this.JournalTypeComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.JournalTypeComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.JournalTypeComboBox.Delimiter = '|';
      this.JournalTypeComboBox.DropDownColumns = 1;
      this.JournalTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.JournalTypeComboBox.ItemHeight = 13;
      this.JournalTypeComboBox.ItemIndex = -1;
      this.JournalTypeComboBox.LicenseCode = null;
      this.JournalTypeComboBox.Location = new System.Drawing.Point(185, 8);
      this.JournalTypeComboBox.Name = "JournalTypeComboBox";
      this.JournalTypeComboBox.Required = false;
      this.JournalTypeComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.JournalTypeComboBox.Size = new System.Drawing.Size(121, 21);
      this.JournalTypeComboBox.TabIndex = 1;
      this.JournalTypeComboBox.VItems = null;
      this.JournalTypeComboBox.SelectionChangeCommitted += new System.EventHandler(this.JournalTypeComboBoxChange);
      // 
      // JournalNoCheckBox
      // 
      this.JournalNoCheckBox.Location = new System.Drawing.Point(185, 217);
      this.JournalNoCheckBox.Name = "JournalNoCheckBox";
      this.JournalNoCheckBox.Size = new System.Drawing.Size(23, 17);
      this.JournalNoCheckBox.TabIndex = 9;
      this.JournalNoCheckBox.VLabel = this.JournalNoLabel;
      this.JournalNoCheckBox.Click += new System.EventHandler(this.DataChange);
      // 
      // PrintNameComboBox
      // 
      this.PrintNameComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
      this.PrintNameComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.PrintNameComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.PrintNameComboBox.Delimiter = '|';
      this.PrintNameComboBox.DropDownColumns = 1;
      this.PrintNameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.PrintNameComboBox.ItemHeight = 13;
      this.PrintNameComboBox.ItemIndex = -1;
      this.PrintNameComboBox.LicenseCode = null;
      this.PrintNameComboBox.Location = new System.Drawing.Point(185, 146);
      this.PrintNameComboBox.Name = "PrintNameComboBox";
      this.PrintNameComboBox.Required = false;
      this.PrintNameComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.PrintNameComboBox.Size = new System.Drawing.Size(121, 21);
      this.PrintNameComboBox.TabIndex = 6;
      this.PrintNameComboBox.VItems = null;
      this.PrintNameComboBox.SelectionChangeCommitted += new System.EventHandler(this.DataChange);
      // 
      // OptionsTabSheet
      // 
      this.OptionsTabSheet.Controls.Add(this.OnlyReverseEntriesLabel);
      this.OptionsTabSheet.Controls.Add(this.TransactionTypesLabel);
      this.OptionsTabSheet.Controls.Add(this.DocumentTypesLabel);
      this.OptionsTabSheet.Controls.Add(this.SelectedUserLabel);
      this.OptionsTabSheet.Controls.Add(this.OnlyReverseEntriesCheckBox);
      this.OptionsTabSheet.Controls.Add(this.TransactionTypeGrid);
      this.OptionsTabSheet.Controls.Add(this.DocumentTypeGrid);
      this.OptionsTabSheet.Controls.Add(this.UserComboBox);
      this.OptionsTabSheet.ImageIndex = 1;
      this.OptionsTabSheet.Location = new System.Drawing.Point(4, 22);
      this.OptionsTabSheet.Name = "OptionsTabSheet";
      this.OptionsTabSheet.Size = new System.Drawing.Size(654, 363);
      this.OptionsTabSheet.TabIndex = 1;
      this.OptionsTabSheet.Text = "Options";
      // 
      // OnlyReverseEntriesLabel
      // 
      this.OnlyReverseEntriesLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.OnlyReverseEntriesLabel.AutoTruncate = false;
      this.OnlyReverseEntriesLabel.CheckBox = this.OnlyReverseEntriesCheckBox;
      this.OnlyReverseEntriesLabel.FocusControl = this.OnlyReverseEntriesCheckBox;
      this.OnlyReverseEntriesLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
      this.OnlyReverseEntriesLabel.Location = new System.Drawing.Point(73, 11);
      this.OnlyReverseEntriesLabel.Margin = new System.Windows.Forms.Padding(0);
      this.OnlyReverseEntriesLabel.Name = "OnlyReverseEntriesLabel";
      this.OnlyReverseEntriesLabel.Size = new System.Drawing.Size(111, 13);
      this.OnlyReverseEntriesLabel.TabIndex = 0;
      this.OnlyReverseEntriesLabel.Text = "Only Reverse Entries";
      this.OnlyReverseEntriesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // OnlyReverseEntriesCheckBox
      // 
      this.OnlyReverseEntriesCheckBox.Location = new System.Drawing.Point(185, 10);
      this.OnlyReverseEntriesCheckBox.Name = "OnlyReverseEntriesCheckBox";
      this.OnlyReverseEntriesCheckBox.Size = new System.Drawing.Size(25, 17);
      this.OnlyReverseEntriesCheckBox.TabIndex = 0;
      this.OnlyReverseEntriesCheckBox.VLabel = this.OnlyReverseEntriesLabel;
      this.OnlyReverseEntriesCheckBox.Click += new System.EventHandler(this.DataChange);
      // 
      // TransactionTypesLabel
      // 
      this.TransactionTypesLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.TransactionTypesLabel.AutoTruncate = false;
      this.TransactionTypesLabel.CheckBox = null;
      this.TransactionTypesLabel.FocusControl = null;
      this.TransactionTypesLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
      this.TransactionTypesLabel.ForeColor = System.Drawing.SystemColors.ControlText;
      this.TransactionTypesLabel.Location = new System.Drawing.Point(77, 42);
      this.TransactionTypesLabel.Margin = new System.Windows.Forms.Padding(0);
      this.TransactionTypesLabel.Name = "TransactionTypesLabel";
      this.TransactionTypesLabel.Size = new System.Drawing.Size(114, 13);
      this.TransactionTypesLabel.TabIndex = 1;
      this.TransactionTypesLabel.Text = "Transaction Types";
      this.TransactionTypesLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // DocumentTypesLabel
      // 
      this.DocumentTypesLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.DocumentTypesLabel.AutoTruncate = false;
      this.DocumentTypesLabel.CheckBox = null;
      this.DocumentTypesLabel.FocusControl = null;
      this.DocumentTypesLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
      this.DocumentTypesLabel.ForeColor = System.Drawing.SystemColors.ControlText;
      this.DocumentTypesLabel.Location = new System.Drawing.Point(342, 42);
      this.DocumentTypesLabel.Margin = new System.Windows.Forms.Padding(0);
      this.DocumentTypesLabel.Name = "DocumentTypesLabel";
      this.DocumentTypesLabel.Size = new System.Drawing.Size(105, 13);
      this.DocumentTypesLabel.TabIndex = 2;
      this.DocumentTypesLabel.Text = "Document Types";
      this.DocumentTypesLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // SelectedUserLabel
      // 
      this.SelectedUserLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.SelectedUserLabel.AutoTruncate = false;
      this.SelectedUserLabel.CheckBox = null;
      this.SelectedUserLabel.FocusControl = null;
      this.SelectedUserLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
      this.SelectedUserLabel.Location = new System.Drawing.Point(418, 10);
      this.SelectedUserLabel.Margin = new System.Windows.Forms.Padding(0);
      this.SelectedUserLabel.Name = "SelectedUserLabel";
      this.SelectedUserLabel.Size = new System.Drawing.Size(32, 13);
      this.SelectedUserLabel.TabIndex = 3;
      this.SelectedUserLabel.Text = "User";
      this.SelectedUserLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // TransactionTypeGrid
      // 
      this.TransactionTypeGrid.AdditionalExcelInfo = null;
      this.TransactionTypeGrid.AdvanceOnEnter = true;
      this.TransactionTypeGrid.BackgroundColor = System.Drawing.SystemColors.Control;
      this.TransactionTypeGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection) (resources.GetObject("TransactionTypeGrid.ColumnHidden")));
      this.TransactionTypeGrid.ColumnHide = ((System.Collections.Specialized.StringCollection) (resources.GetObject("TransactionTypeGrid.ColumnHide")));
      TransactionTypeGrid_columns = new System.Windows.Forms.DataGridViewColumn[] {
            this.TransactionTypeGrid_column_0,
            this.TransactionTypeGrid_column_1};
      this.TransactionTypeGrid.Columns.AddRange(TransactionTypeGrid_columns);
      this.TransactionTypeGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
      this.TransactionTypeGrid.EditorMode = false;
      this.TransactionTypeGrid.FixedCols = 0;
      this.TransactionTypeGrid.GridImages = null;
      this.TransactionTypeGrid.Location = new System.Drawing.Point(77, 65);
      this.TransactionTypeGrid.Name = "TransactionTypeGrid";
      this.TransactionTypeGrid.RowsCount = 1;
      this.TransactionTypeGrid.RowTemplate.Height = 21;
      this.TransactionTypeGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
      this.TransactionTypeGrid.ShowMaxMinDate = false;
      this.TransactionTypeGrid.ShowZero = false;
      this.TransactionTypeGrid.Size = new System.Drawing.Size(231, 225);
      this.TransactionTypeGrid.TabIndex = 2;
      this.TransactionTypeGrid.VFixedColumns = 0;
      this.TransactionTypeGrid.VRowSelection = false;
      this.TransactionTypeGrid.OnCheckBoxClick += new OnCheckBoxClickEvent(this.TransactionTypeGridCheckBoxClick);
      this.TransactionTypeGrid.OnCanEditCell += new OnCanEditCellEvent(this.TransactionTypeGridCanEditCell);
      this.TransactionTypeGrid.VOnFormatCell += new OnFormatCellEvent(this.TransactionTypeGridVOnFormatCell);
      this.TransactionTypeGrid.CurrentCellDirtyStateChanged += new System.EventHandler(this.DataChange);
      // 
      // TransactionTypeGrid_column_0
      // 
      this.TransactionTypeGrid_column_0.HeaderText = "Type";
      this.TransactionTypeGrid_column_0.Name = "TransactionTypeGrid_column_0";
      this.TransactionTypeGrid_column_0.Width = 130;
      // 
      // TransactionTypeGrid_column_1
      // 
      this.TransactionTypeGrid_column_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.TransactionTypeGrid_column_1.HeaderText = "Select";
      this.TransactionTypeGrid_column_1.Name = "TransactionTypeGrid_column_1";
      // 
      // DocumentTypeGrid
      // 
      this.DocumentTypeGrid.AdditionalExcelInfo = null;
      this.DocumentTypeGrid.AdvanceOnEnter = true;
      this.DocumentTypeGrid.BackgroundColor = System.Drawing.SystemColors.Control;
      this.DocumentTypeGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection) (resources.GetObject("DocumentTypeGrid.ColumnHidden")));
      this.DocumentTypeGrid.ColumnHide = ((System.Collections.Specialized.StringCollection) (resources.GetObject("DocumentTypeGrid.ColumnHide")));
      DocumentTypeGrid_columns = new System.Windows.Forms.DataGridViewColumn[] {
            this.DocumentTypeGrid_column_0,
            this.DocumentTypeGrid_column_1};
      this.DocumentTypeGrid.Columns.AddRange(DocumentTypeGrid_columns);
      this.DocumentTypeGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
      this.DocumentTypeGrid.EditorMode = false;
      this.DocumentTypeGrid.FixedCols = 0;
      this.DocumentTypeGrid.GridImages = null;
      this.DocumentTypeGrid.Location = new System.Drawing.Point(342, 65);
      this.DocumentTypeGrid.Name = "DocumentTypeGrid";
      this.DocumentTypeGrid.RowsCount = 1;
      this.DocumentTypeGrid.RowTemplate.Height = 21;
      this.DocumentTypeGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
      this.DocumentTypeGrid.ShowMaxMinDate = false;
      this.DocumentTypeGrid.ShowZero = false;
      this.DocumentTypeGrid.Size = new System.Drawing.Size(231, 225);
      this.DocumentTypeGrid.TabIndex = 3;
      this.DocumentTypeGrid.VFixedColumns = 0;
      this.DocumentTypeGrid.VRowSelection = false;
      this.DocumentTypeGrid.OnCheckBoxClick += new OnCheckBoxClickEvent(this.DocumentTypeGridCheckBoxClick);
      this.DocumentTypeGrid.OnCanEditCell += new OnCanEditCellEvent(this.DocumentTypeGridCanEditCell);
      this.DocumentTypeGrid.VOnFormatCell += new OnFormatCellEvent(this.DocumentTypeGridVOnFormatCell);
      this.DocumentTypeGrid.CurrentCellDirtyStateChanged += new System.EventHandler(this.DataChange);
      // 
      // DocumentTypeGrid_column_0
      // 
      this.DocumentTypeGrid_column_0.HeaderText = "Type";
      this.DocumentTypeGrid_column_0.Name = "DocumentTypeGrid_column_0";
      this.DocumentTypeGrid_column_0.Width = 130;
      // 
      // DocumentTypeGrid_column_1
      // 
      this.DocumentTypeGrid_column_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.DocumentTypeGrid_column_1.HeaderText = "Select";
      this.DocumentTypeGrid_column_1.Name = "DocumentTypeGrid_column_1";
      // 
      // UserComboBox
      // 
      this.UserComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
      this.UserComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.UserComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.UserComboBox.Delimiter = '|';
      this.UserComboBox.DropDownColumns = 1;
      this.UserComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.UserComboBox.ItemHeight = 13;
      this.UserComboBox.ItemIndex = -1;
      this.UserComboBox.LicenseCode = null;
      this.UserComboBox.Location = new System.Drawing.Point(451, 5);
      this.UserComboBox.Name = "UserComboBox";
      this.UserComboBox.Required = false;
      this.UserComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.UserComboBox.Size = new System.Drawing.Size(121, 21);
      this.UserComboBox.TabIndex = 1;
      this.UserComboBox.VItems = null;
      this.UserComboBox.SelectionChangeCommitted += new System.EventHandler(this.DataChange);
      // 
      // AnalysisCodesTabSheet
      // 
      this.AnalysisCodesTabSheet.Controls.Add(this.AnalysisLabel);
      this.AnalysisCodesTabSheet.Controls.Add(this.AnalysisCodesGrid);
      this.AnalysisCodesTabSheet.ImageIndex = 2;
      this.AnalysisCodesTabSheet.Location = new System.Drawing.Point(4, 22);
      this.AnalysisCodesTabSheet.Name = "AnalysisCodesTabSheet";
      this.AnalysisCodesTabSheet.Size = new System.Drawing.Size(654, 363);
      this.AnalysisCodesTabSheet.TabIndex = 2;
      this.AnalysisCodesTabSheet.Text = "Analysis Codes";
      // 
      // AnalysisLabel
      // 
      this.AnalysisLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.AnalysisLabel.AutoTruncate = false;
      this.AnalysisLabel.CheckBox = null;
      this.AnalysisLabel.FocusControl = null;
      this.AnalysisLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
      this.AnalysisLabel.ForeColor = System.Drawing.SystemColors.ControlText;
      this.AnalysisLabel.Location = new System.Drawing.Point(98, 13);
      this.AnalysisLabel.Margin = new System.Windows.Forms.Padding(0);
      this.AnalysisLabel.Name = "AnalysisLabel";
      this.AnalysisLabel.Size = new System.Drawing.Size(82, 13);
      this.AnalysisLabel.TabIndex = 0;
      this.AnalysisLabel.Tag = "6092";
      this.AnalysisLabel.Text = "Analysis Codes";
      this.AnalysisLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // AnalysisCodesGrid
      // 
      this.AnalysisCodesGrid.AdditionalExcelInfo = null;
      this.AnalysisCodesGrid.AdvanceOnEnter = true;
      this.AnalysisCodesGrid.BackgroundColor = System.Drawing.SystemColors.Control;
      this.AnalysisCodesGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection) (resources.GetObject("AnalysisCodesGrid.ColumnHidden")));
      this.AnalysisCodesGrid.ColumnHide = ((System.Collections.Specialized.StringCollection) (resources.GetObject("AnalysisCodesGrid.ColumnHide")));
      AnalysisCodesGrid_columns = new System.Windows.Forms.DataGridViewColumn[] {
            this.AnalysisCodesGrid_column_0,
            this.AnalysisCodesGrid_column_1};
      this.AnalysisCodesGrid.Columns.AddRange(AnalysisCodesGrid_columns);
      this.AnalysisCodesGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
      this.AnalysisCodesGrid.EditorMode = false;
      this.AnalysisCodesGrid.FixedCols = 0;
      this.AnalysisCodesGrid.GridImages = null;
      this.AnalysisCodesGrid.Location = new System.Drawing.Point(184, 10);
      this.AnalysisCodesGrid.Name = "AnalysisCodesGrid";
      this.AnalysisCodesGrid.RowsCount = 10;
      this.AnalysisCodesGrid.RowTemplate.Height = 21;
      this.AnalysisCodesGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
      this.AnalysisCodesGrid.ShowMaxMinDate = false;
      this.AnalysisCodesGrid.ShowZero = false;
      this.AnalysisCodesGrid.Size = new System.Drawing.Size(249, 246);
      this.AnalysisCodesGrid.TabIndex = 0;
      this.AnalysisCodesGrid.Tag = "6094";
      this.AnalysisCodesGrid.VFixedColumns = 0;
      this.AnalysisCodesGrid.VRowSelection = false;
      this.AnalysisCodesGrid.OnComboChange += new OnComboChangeEvent(this.AnalysisCodesGridComboChange);
      this.AnalysisCodesGrid.OnGetEditWideText += new OnGetEditWideTextEvent(this.AnalysisCodesGridGetEditText);
      this.AnalysisCodesGrid.OnCanEditCell += new OnCanEditCellEvent(this.AnalysisCodesGridVOnCanEditCell);
      this.AnalysisCodesGrid.OnGetEditorType += new OnGetEditorTypeEvent(this.AnalysisCodesGridGetEditorType);
      this.AnalysisCodesGrid.CurrentCellDirtyStateChanged += new System.EventHandler(this.DataChange);
      // 
      // AnalysisCodesGrid_column_0
      // 
      this.AnalysisCodesGrid_column_0.HeaderText = "Code";
      this.AnalysisCodesGrid_column_0.Name = "AnalysisCodesGrid_column_0";
      this.AnalysisCodesGrid_column_0.Width = 85;
      // 
      // AnalysisCodesGrid_column_1
      // 
      this.AnalysisCodesGrid_column_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.AnalysisCodesGrid_column_1.HeaderText = "Value";
      this.AnalysisCodesGrid_column_1.Name = "AnalysisCodesGrid_column_1";
      // 
      // NotesTabSheet
      // 
      this.NotesTabSheet.Controls.Add(this.NoteMemo);
      this.NotesTabSheet.ImageIndex = 3;
      this.NotesTabSheet.Location = new System.Drawing.Point(4, 22);
      this.NotesTabSheet.Name = "NotesTabSheet";
      this.NotesTabSheet.Size = new System.Drawing.Size(654, 363);
      this.NotesTabSheet.TabIndex = 3;
      this.NotesTabSheet.Text = "Notes";
      // 
      // NoteMemo
      // 
      this.NoteMemo.Dock = System.Windows.Forms.DockStyle.Fill;
      this.NoteMemo.Location = new System.Drawing.Point(0, 0);
      this.NoteMemo.MaxLength = 254;
      this.NoteMemo.MaxLines = -1;
      this.NoteMemo.Multiline = true;
      this.NoteMemo.Name = "NoteMemo";
      this.NoteMemo.Required = false;
      this.NoteMemo.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.NoteMemo.Size = new System.Drawing.Size(654, 363);
      this.NoteMemo.TabIndex = 0;
      this.NoteMemo.WordWrap = false;
      this.NoteMemo.TextChanged += new System.EventHandler(this.DataChange);
      // 
      // Panel1
      // 
      this.Panel1.Controls.Add(this.NameLabel);
      this.Panel1.Controls.Add(this.NameEdit);
      this.Panel1.Controls.Add(this.CreatedByLabel);
      this.Panel1.Controls.Add(this.CreatedByEdit);
      this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.Panel1.Location = new System.Drawing.Point(0, 0);
      this.Panel1.Name = "Panel1";
      this.Panel1.ShouldTranslate = true;
      this.Panel1.Size = new System.Drawing.Size(662, 49);
      this.Panel1.TabIndex = 1;
      this.Panel1.Text = null;
      // 
      // NameLabel
      // 
      this.NameLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.NameLabel.AutoTruncate = false;
      this.NameLabel.CheckBox = null;
      this.NameLabel.FocusControl = null;
      this.NameLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
      this.NameLabel.Location = new System.Drawing.Point(115, 13);
      this.NameLabel.Margin = new System.Windows.Forms.Padding(0);
      this.NameLabel.Name = "NameLabel";
      this.NameLabel.Size = new System.Drawing.Size(73, 13);
      this.NameLabel.TabIndex = 1;
      this.NameLabel.Text = "Report Name";
      this.NameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // NameEdit
      // 
      this.NameEdit.Location = new System.Drawing.Point(189, 10);
      this.NameEdit.MaxLength = 20;
      this.NameEdit.Name = "NameEdit";
      this.NameEdit.Required = true;
      this.NameEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.NameEdit.Size = new System.Drawing.Size(121, 21);
      this.NameEdit.TabIndex = 0;
      this.NameEdit.TextChanged += new System.EventHandler(this.DataChange);
      // 
      // CreatedByLabel
      // 
      this.CreatedByLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.CreatedByLabel.AutoTruncate = false;
      this.CreatedByLabel.CheckBox = null;
      this.CreatedByLabel.FocusControl = null;
      this.CreatedByLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
      this.CreatedByLabel.Location = new System.Drawing.Point(390, 13);
      this.CreatedByLabel.Margin = new System.Windows.Forms.Padding(0);
      this.CreatedByLabel.Name = "CreatedByLabel";
      this.CreatedByLabel.Size = new System.Drawing.Size(64, 13);
      this.CreatedByLabel.TabIndex = 2;
      this.CreatedByLabel.Text = "Created by";
      this.CreatedByLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // CreatedByEdit
      // 
      this.CreatedByEdit.Enabled = false;
      this.CreatedByEdit.Location = new System.Drawing.Point(455, 10);
      this.CreatedByEdit.Name = "CreatedByEdit";
      this.CreatedByEdit.Required = false;
      this.CreatedByEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.CreatedByEdit.Size = new System.Drawing.Size(121, 21);
      this.CreatedByEdit.TabIndex = 1;
      // 
      // DetailTranslator
      // 
      this.DetailTranslator.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("DetailTranslator.BackgroundImage")));
      this.DetailTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.DetailTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.DetailTranslator.DifferentParent = null;
      this.DetailTranslator.Location = new System.Drawing.Point(8, 8);
      this.DetailTranslator.MaximumSize = new System.Drawing.Size(26, 26);
      this.DetailTranslator.MinimumSize = new System.Drawing.Size(26, 26);
      this.DetailTranslator.Module = "GlobalJournal";
      this.DetailTranslator.Name = "DetailTranslator";
      this.DetailTranslator.ParentControl = this;
      this.DetailTranslator.Size = new System.Drawing.Size(26, 26);
      this.DetailTranslator.TabIndex = 2;
      // 
      // AccordingNLGroupsLabel
      // 
      this.AccordingNLGroupsLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.AccordingNLGroupsLabel.AutoTruncate = false;
      this.AccordingNLGroupsLabel.CheckBox = this.AccordingNLGroupsCheckBox;
      this.AccordingNLGroupsLabel.FocusControl = null;
      this.AccordingNLGroupsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
      this.AccordingNLGroupsLabel.Location = new System.Drawing.Point(30, 242);
      this.AccordingNLGroupsLabel.Margin = new System.Windows.Forms.Padding(0);
      this.AccordingNLGroupsLabel.Name = "AccordingNLGroupsLabel";
      this.AccordingNLGroupsLabel.Size = new System.Drawing.Size(154, 13);
      this.AccordingNLGroupsLabel.TabIndex = 11;
      this.AccordingNLGroupsLabel.Text = "Print according Ledger Groups";
      this.AccordingNLGroupsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // AccordingNLGroupsCheckBox
      // 
      this.AccordingNLGroupsCheckBox.Location = new System.Drawing.Point(185, 240);
      this.AccordingNLGroupsCheckBox.Name = "AccordingNLGroupsCheckBox";
      this.AccordingNLGroupsCheckBox.Size = new System.Drawing.Size(23, 17);
      this.AccordingNLGroupsCheckBox.TabIndex = 10;
      this.AccordingNLGroupsCheckBox.VLabel = this.AccordingNLGroupsLabel;
      this.AccordingNLGroupsCheckBox.Click += new System.EventHandler(this.DataChange);
      // 
      // TVGlobalJournalDetailFrame
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.PageControl1);
      this.Controls.Add(this.Panel1);
      this.Controls.Add(this.DetailTranslator);
      this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
      this.Name = "TVGlobalJournalDetailFrame";
      this.Size = new System.Drawing.Size(662, 438);
      this.PageControl1.ResumeLayout(false);
      this.GeneralTabSheet.ResumeLayout(false);
      this.GeneralTabSheet.PerformLayout();
      this.OptionsTabSheet.ResumeLayout(false);
      this.OptionsTabSheet.PerformLayout();
      ((System.ComponentModel.ISupportInitialize) (this.TransactionTypeGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize) (this.DocumentTypeGrid)).EndInit();
      this.AnalysisCodesTabSheet.ResumeLayout(false);
      this.AnalysisCodesTabSheet.PerformLayout();
      ((System.ComponentModel.ISupportInitialize) (this.AnalysisCodesGrid)).EndInit();
      this.NotesTabSheet.ResumeLayout(false);
      this.NotesTabSheet.PerformLayout();
      this.Panel1.ResumeLayout(false);
      this.Panel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize) (this.DetailTranslator)).EndInit();
      this.ResumeLayout(false);
    }
    #endregion
    private void AnalysisCodesGridVOnCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit)
    {
      if (mState != null)
      {
        CanEdit = mState.CanEditAnalysisCodes(ACol, ARow);
      }
    }

    private void AnalysisCodesGridGetEditText(object Sender, int ACol, int ARow, ref string Value)
    {
      mOldCellValue = Value;
    }

    private void AnalysisCodesGridGetEditorType(int ACol, int ARow, ref TEditorType AEditor)
    {
      if (mState != null)
      {
        AEditor = mState.GetAnalysisCodesEditorType(ACol, ARow);
      }
    }

    private void AnalysisCodesGridComboChange(object Sender, int ACol, int ARow, int aItemIndex, ref string Value)
    {
      if ((mState != null) && (mOldCellValue != Value))
      {
        mState.EnableSave();
      }
    }

    private void DocumentTypeGridVOnFormatCell(int col, int row, ref VarCom10.VCellFormatter formatter)
    {
      if (mState != null)
        formatter = mState.DocumentTypeGridGetCellFormatter(DocumentTypeGrid.CellToDataColumnIndex(col), DocumentTypeGrid.CellToDataRowIndex(row));
    }

    private void DocumentTypeGridCheckBoxClick(object Sender, int ACol, int ARow, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool State)
    {
      if (mState != null)
      {
        mState.DocumentTypeGridCheckBoxClicked(DocumentTypeGrid.CellToDataColumnIndex(ACol), DocumentTypeGrid.CellToDataRowIndex(ARow));
        mState.EnableSave();
      }
    }

    private void DocumentTypeGridCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit)
    {
      if (mState != null)
        mState.DocumentTypeGridCanEditCell(DocumentTypeGrid.CellToDataColumnIndex(ACol), DocumentTypeGrid.CellToDataRowIndex(ARow), ref CanEdit);
    }

    private void TransactionTypeGridVOnFormatCell(int col, int row, ref VarCom10.VCellFormatter formatter)
    {
      if (mState != null)
        formatter = mState.TransactionTypeGridGetCellFormatter(TransactionTypeGrid.CellToDataColumnIndex(col), TransactionTypeGrid.CellToDataRowIndex(row));
    }

    private void TransactionTypeGridCheckBoxClick(object Sender, int ACol, int ARow, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool State)
    {
      if (mState != null)
      {
        mState.TransactionTypeGridCheckBoxClicked(TransactionTypeGrid.CellToDataColumnIndex(ACol), TransactionTypeGrid.CellToDataRowIndex(ARow));
        mState.EnableSave();
      }
    }

    private void TransactionTypeGridCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit)
    {
      if (mState != null)
        mState.TransactionTypeGridCanEditCell(TransactionTypeGrid.CellToDataColumnIndex(ACol), TransactionTypeGrid.CellToDataRowIndex(ARow), ref CanEdit);
    }

    private void JournalTypeComboBoxChange(object Sender, EventArgs e)
    {
      if (mState != null)
      {
        mState.JournalTypeComboBoxChange();
        mState.EnableSave();
      }
    }

    private void AuditTrailCheckBoxClick(object Sender, EventArgs e)
    {
      if (mState != null)
      {
        mState.AuditTrailCheckBoxClick();
        mState.EnableSave();
      }
    }

    private void DataChange(object Sender, EventArgs e)
    {
      if (mState != null)
        mState.EnableSave();
    }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
    {
      if (A_0)
      {
        try
        {
          dx();
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
        base.Dispose(false);
    }
    #endregion
  }
}
