using System;
using System.ComponentModel;
using System.Windows.Forms;
using Burkovsky.Controls;
using VarCom10;
using System.Drawing;
namespace VAllocationOfVehicle {
  
  public class TVAllocationOfVehicleDetailFrame : ImageListUserControl {

    public VarCom10.TVPageControl VPageControl1;
    public TabPage DetailsTabSheet;
    public VarCom10.TVLabel DateLabel;
    public VarCom10.TVDateField CreationDateField;
    public NomledgerComponents.TVTransactionDateFinancialYearPanel VTransactionDateFinancialYearPanel_1;
    public VarCom10.TVLabel NoteLabel;
    public VarCom10.TVMemo NoteMemo;
    public TabPage WorkflowTabSheet;
    public VarCom10.TVLabel FreeForPaymentIdentLabel;
    public VarCom10.TVLabel FreeForPaymentOKLabel;
    public VarCom10.TVLabel Label1;
    public VarCom10.TVLabel Label11;
    public VarCom10.TVLabel PaymentsPostedOkLabel;
    public VarCom10.TVLabel Label13;
    public VarCom10.TVLabel Label14;
    public VarCom10.TVLabel Label18;
    public VarCom10.TVLabel IsDoneLabel;
    public VarCom10.TVLabel Label6;
    public VarCom10.TVLabel Label9;
    public VarCom10.TVLabel IsDoneOkLabel;
    public VarCom10.TVCheckBox FreeForPostingOKCheckBox;
    public VarCom10.TVPanel FreeForPostingIdentPanel;
    public VarCom10.TVPanel FreeForPostingDatePanel;
    public VarCom10.TVCheckBox PostedOKCheckBox;
    public VarCom10.TVPanel PostedIdentPanel;
    public VarCom10.TVPanel PostedDatePanel;
    public VarCom10.TVPanel IsDoneIdentPanel;
    public VarCom10.TVPanel IsDoneDatePanel;
    public VarCom10.TVCheckBox IsDoneOKCheckBox;
    public TabPage ErrorListTabSheet;
    public TVAllocationOfVehicleErrorListFrame VAllocationOfVehicleErrorListFrame1;
    public VarCom10.TVLabel NameLabel;
    public VarCom10.TVLabel UserLabel;
    public VarCom10.TVEdit NameEdit;
    public VarCom10.TVEdit CreatorEdit;
    public TabPage NominalAccountTabSheet;
    public VarCom10.TTntActionList tTntActionList1;
    public Nomledger.TVNominalLedgerSelectionPanel VNominalLedgerSelectionPanel1;
    public VarCom10.TVLabel AllocationMethodLabel;
    public VarCom10.TVComboBox AllocationMethodComboBox;
    public VarCom10.TVLabel AllocationNumberLabel;
    public VarCom10.TVComboBox AllocationNumberComboBox;
    public VarCom10.TVTranslator DetailTranslator;
    protected AllocationOfVehicleDetailState mState;
  
    public TVAllocationOfVehicleDetailFrame() {
      try {
        // set up the initially designed controls
        InitializeComponent();
      } catch {
        base.Dispose(true);
        throw;
      }
    }
    
    public void SetState(AllocationOfVehicleDetailState state) {
      mState = state;
    }
    
    #region " Designer generated code "
	  
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources;
      this.components = new System.ComponentModel.Container();
      resources = new System.ComponentModel.ComponentResourceManager(typeof(TVAllocationOfVehicleDetailFrame));
      this.VPageControl1 = new VarCom10.TVPageControl();
      this.DetailsTabSheet = new TabPage();
      this.AllocationNumberLabel = new VarCom10.TVLabel();
      this.AllocationNumberComboBox = new VarCom10.TVComboBox();
      this.AllocationMethodLabel = new VarCom10.TVLabel();
      this.AllocationMethodComboBox = new VarCom10.TVComboBox();
      this.tTntActionList1 = new VarCom10.TTntActionList(this.components);
      this.NominalAccountTabSheet = new TabPage();
      this.VNominalLedgerSelectionPanel1 = new Nomledger.TVNominalLedgerSelectionPanel();
      this.WorkflowTabSheet = new TabPage();
      this.FreeForPaymentIdentLabel = new VarCom10.TVLabel();
      this.FreeForPaymentOKLabel = new VarCom10.TVLabel();
      this.FreeForPostingOKCheckBox = new VarCom10.TVCheckBox();
      this.Label1 = new VarCom10.TVLabel();
      this.Label11 = new VarCom10.TVLabel();
      this.PaymentsPostedOkLabel = new VarCom10.TVLabel();
      this.PostedOKCheckBox = new VarCom10.TVCheckBox();
      this.Label13 = new VarCom10.TVLabel();
      this.Label14 = new VarCom10.TVLabel();
      this.Label18 = new VarCom10.TVLabel();
      this.IsDoneLabel = new VarCom10.TVLabel();
      this.Label6 = new VarCom10.TVLabel();
      this.Label9 = new VarCom10.TVLabel();
      this.IsDoneOkLabel = new VarCom10.TVLabel();
      this.IsDoneOKCheckBox = new VarCom10.TVCheckBox();
      this.FreeForPostingIdentPanel = new VarCom10.TVPanel();
      this.FreeForPostingDatePanel = new VarCom10.TVPanel();
      this.PostedIdentPanel = new VarCom10.TVPanel();
      this.PostedDatePanel = new VarCom10.TVPanel();
      this.IsDoneIdentPanel = new VarCom10.TVPanel();
      this.IsDoneDatePanel = new VarCom10.TVPanel();
      this.ErrorListTabSheet = new TabPage();
      this.VAllocationOfVehicleErrorListFrame1 = new TVAllocationOfVehicleErrorListFrame();
      this.NoteLabel = new VarCom10.TVLabel();
      this.DateLabel = new VarCom10.TVLabel();
      this.NoteMemo = new VarCom10.TVMemo();
      this.UserLabel = new VarCom10.TVLabel();
      this.CreationDateField = new VarCom10.TVDateField();
      this.NameLabel = new VarCom10.TVLabel();
      this.VTransactionDateFinancialYearPanel_1 = new NomledgerComponents.TVTransactionDateFinancialYearPanel();
      this.CreatorEdit = new VarCom10.TVEdit();
      this.NameEdit = new VarCom10.TVEdit();
      this.DetailTranslator = new VarCom10.TVTranslator();
      this.VPageControl1.SuspendLayout();
      this.DetailsTabSheet.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tTntActionList1)).BeginInit();
      this.NominalAccountTabSheet.SuspendLayout();
      this.WorkflowTabSheet.SuspendLayout();
      this.ErrorListTabSheet.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).BeginInit();
      this.SuspendLayout();
      // 
      // VPageControl1
      // 
      this.VPageControl1.ActivePage = this.DetailsTabSheet;
      this.VPageControl1.ActivePageIndex = 0;
      this.VPageControl1.Controls.Add(this.DetailsTabSheet);
      this.VPageControl1.Controls.Add(this.NominalAccountTabSheet);
      this.VPageControl1.Controls.Add(this.WorkflowTabSheet);
      this.VPageControl1.Controls.Add(this.ErrorListTabSheet);
      this.VPageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.VPageControl1.Location = new System.Drawing.Point(0, 0);
      this.VPageControl1.Name = "VPageControl1";
      this.VPageControl1.SelectedIndex = 0;
      this.VPageControl1.Size = new System.Drawing.Size(895, 614);
      this.VPageControl1.TabIndex = 0;
      // 
      // DetailsTabSheet
      // 
      this.tTntActionList1.SetAction(this.DetailsTabSheet, null);
      this.DetailsTabSheet.Controls.Add(this.AllocationNumberLabel);
      this.DetailsTabSheet.Controls.Add(this.AllocationNumberComboBox);
      this.DetailsTabSheet.Controls.Add(this.AllocationMethodLabel);
      this.DetailsTabSheet.Controls.Add(this.AllocationMethodComboBox);
      this.DetailsTabSheet.Controls.Add(this.tTntActionList1);
      this.DetailsTabSheet.Controls.Add(this.NoteLabel);
      this.DetailsTabSheet.Controls.Add(this.DateLabel);
      this.DetailsTabSheet.Controls.Add(this.NoteMemo);
      this.DetailsTabSheet.Controls.Add(this.UserLabel);
      this.DetailsTabSheet.Controls.Add(this.CreationDateField);
      this.DetailsTabSheet.Controls.Add(this.NameLabel);
      this.DetailsTabSheet.Controls.Add(this.VTransactionDateFinancialYearPanel_1);
      this.DetailsTabSheet.Controls.Add(this.CreatorEdit);
      this.DetailsTabSheet.Controls.Add(this.NameEdit);
      this.DetailsTabSheet.Location = new System.Drawing.Point(4, 22);
      this.DetailsTabSheet.Name = "DetailsTabSheet";
      this.DetailsTabSheet.Size = new System.Drawing.Size(887, 588);
      this.DetailsTabSheet.TabIndex = 0;
      this.DetailsTabSheet.Text = "Details";
      // 
      // AllocationNumberLabel
      // 
      this.AllocationNumberLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.AllocationNumberLabel.AutoTruncate = false;
      this.AllocationNumberLabel.BackColor = System.Drawing.Color.Transparent;
      this.AllocationNumberLabel.CheckBox = null;
      this.AllocationNumberLabel.FocusControl = null;
      this.AllocationNumberLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.AllocationNumberLabel.Location = new System.Drawing.Point(72, 141);
      this.AllocationNumberLabel.Margin = new System.Windows.Forms.Padding(0);
      this.AllocationNumberLabel.Name = "AllocationNumberLabel";
      this.AllocationNumberLabel.Size = new System.Drawing.Size(93, 13);
      this.AllocationNumberLabel.TabIndex = 14;
      this.AllocationNumberLabel.Text = "Allocation Number";
      this.AllocationNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // AllocationNumberComboBox
      // 
      this.AllocationNumberComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
      this.AllocationNumberComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.AllocationNumberComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.AllocationNumberComboBox.Delimiter = '\0';
      this.AllocationNumberComboBox.DropDownColumns = 1;
      this.AllocationNumberComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.AllocationNumberComboBox.FormattingEnabled = true;
      this.AllocationNumberComboBox.ItemIndex = -1;
      this.AllocationNumberComboBox.LicenseCode = null;
      this.AllocationNumberComboBox.Location = new System.Drawing.Point(168, 138);
      this.AllocationNumberComboBox.Name = "AllocationNumberComboBox";
      this.AllocationNumberComboBox.Required = false;
      this.AllocationNumberComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.AllocationNumberComboBox.Size = new System.Drawing.Size(145, 21);
      this.AllocationNumberComboBox.TabIndex = 13;
      this.AllocationNumberComboBox.VItems = null;
      this.AllocationNumberComboBox.SelectionChangeCommitted += new System.EventHandler(this.FieldChange);
      // 
      // AllocationMethodLabel
      // 
      this.AllocationMethodLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.AllocationMethodLabel.AutoTruncate = false;
      this.AllocationMethodLabel.BackColor = System.Drawing.Color.Transparent;
      this.AllocationMethodLabel.CheckBox = null;
      this.AllocationMethodLabel.FocusControl = null;
      this.AllocationMethodLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.AllocationMethodLabel.Location = new System.Drawing.Point(73, 85);
      this.AllocationMethodLabel.Margin = new System.Windows.Forms.Padding(0);
      this.AllocationMethodLabel.Name = "AllocationMethodLabel";
      this.AllocationMethodLabel.Size = new System.Drawing.Size(92, 13);
      this.AllocationMethodLabel.TabIndex = 12;
      this.AllocationMethodLabel.Text = "Allocation Method";
      this.AllocationMethodLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // AllocationMethodComboBox
      // 
      this.AllocationMethodComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
      this.AllocationMethodComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.AllocationMethodComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.AllocationMethodComboBox.Delimiter = '\0';
      this.AllocationMethodComboBox.DropDownColumns = 1;
      this.AllocationMethodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.AllocationMethodComboBox.FormattingEnabled = true;
      this.AllocationMethodComboBox.ItemIndex = -1;
      this.AllocationMethodComboBox.LicenseCode = null;
      this.AllocationMethodComboBox.Location = new System.Drawing.Point(168, 82);
      this.AllocationMethodComboBox.Name = "AllocationMethodComboBox";
      this.AllocationMethodComboBox.Required = false;
      this.AllocationMethodComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.AllocationMethodComboBox.Size = new System.Drawing.Size(145, 21);
      this.AllocationMethodComboBox.TabIndex = 11;
      this.AllocationMethodComboBox.VItems = null;
      this.AllocationMethodComboBox.SelectionChangeCommitted += new System.EventHandler(this.FieldChange);
      // 
      // tTntActionList1
      // 
      this.tTntActionList1.ActionImages = null;
      this.tTntActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tTntActionList1.BackgroundImage")));
      this.tTntActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.tTntActionList1.Location = new System.Drawing.Point(784, 458);
      this.tTntActionList1.MaximumSize = new System.Drawing.Size(26, 26);
      this.tTntActionList1.MinimumSize = new System.Drawing.Size(26, 26);
      this.tTntActionList1.Name = "tTntActionList1";
      this.tTntActionList1.Size = new System.Drawing.Size(26, 26);
      this.tTntActionList1.TabIndex = 10;
      this.tTntActionList1.Visible = false;
      // 
      // NominalAccountTabSheet
      // 
      this.tTntActionList1.SetAction(this.NominalAccountTabSheet, null);
      this.NominalAccountTabSheet.Controls.Add(this.VNominalLedgerSelectionPanel1);
      this.NominalAccountTabSheet.Location = new System.Drawing.Point(4, 22);
      this.NominalAccountTabSheet.Name = "NominalAccountTabSheet";
      this.NominalAccountTabSheet.Padding = new System.Windows.Forms.Padding(3);
      this.NominalAccountTabSheet.Size = new System.Drawing.Size(887, 588);
      this.NominalAccountTabSheet.TabIndex = 4;
      this.NominalAccountTabSheet.Text = "Account Selection";
      // 
      // VNominalLedgerSelectionPanel1
      // 
      this.VNominalLedgerSelectionPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.VNominalLedgerSelectionPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.VNominalLedgerSelectionPanel1.Location = new System.Drawing.Point(3, 3);
      this.VNominalLedgerSelectionPanel1.Name = "VNominalLedgerSelectionPanel1";
      this.VNominalLedgerSelectionPanel1.Size = new System.Drawing.Size(881, 582);
      this.VNominalLedgerSelectionPanel1.TabIndex = 1;
      this.VNominalLedgerSelectionPanel1.VShowSort = false;      
      this.VNominalLedgerSelectionPanel1.OnChange += new EventHandler(this.FieldChange);
      // 
      // WorkflowTabSheet
      // 
      this.tTntActionList1.SetAction(this.WorkflowTabSheet, null);
      this.WorkflowTabSheet.Controls.Add(this.FreeForPaymentIdentLabel);
      this.WorkflowTabSheet.Controls.Add(this.FreeForPaymentOKLabel);
      this.WorkflowTabSheet.Controls.Add(this.Label1);
      this.WorkflowTabSheet.Controls.Add(this.Label11);
      this.WorkflowTabSheet.Controls.Add(this.PaymentsPostedOkLabel);
      this.WorkflowTabSheet.Controls.Add(this.Label13);
      this.WorkflowTabSheet.Controls.Add(this.Label14);
      this.WorkflowTabSheet.Controls.Add(this.Label18);
      this.WorkflowTabSheet.Controls.Add(this.IsDoneLabel);
      this.WorkflowTabSheet.Controls.Add(this.Label6);
      this.WorkflowTabSheet.Controls.Add(this.Label9);
      this.WorkflowTabSheet.Controls.Add(this.IsDoneOkLabel);
      this.WorkflowTabSheet.Controls.Add(this.FreeForPostingOKCheckBox);
      this.WorkflowTabSheet.Controls.Add(this.FreeForPostingIdentPanel);
      this.WorkflowTabSheet.Controls.Add(this.FreeForPostingDatePanel);
      this.WorkflowTabSheet.Controls.Add(this.PostedOKCheckBox);
      this.WorkflowTabSheet.Controls.Add(this.PostedIdentPanel);
      this.WorkflowTabSheet.Controls.Add(this.PostedDatePanel);
      this.WorkflowTabSheet.Controls.Add(this.IsDoneIdentPanel);
      this.WorkflowTabSheet.Controls.Add(this.IsDoneDatePanel);
      this.WorkflowTabSheet.Controls.Add(this.IsDoneOKCheckBox);
      this.WorkflowTabSheet.ImageIndex = 3;
      this.WorkflowTabSheet.Location = new System.Drawing.Point(4, 22);
      this.WorkflowTabSheet.Name = "WorkflowTabSheet";
      this.WorkflowTabSheet.Size = new System.Drawing.Size(887, 588);
      this.WorkflowTabSheet.TabIndex = 2;
      this.WorkflowTabSheet.Text = "Workflow";
      // 
      // FreeForPaymentIdentLabel
      // 
      this.FreeForPaymentIdentLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.FreeForPaymentIdentLabel.AutoTruncate = false;
      this.FreeForPaymentIdentLabel.BackColor = System.Drawing.Color.Transparent;
      this.FreeForPaymentIdentLabel.CheckBox = null;
      this.FreeForPaymentIdentLabel.FocusControl = null;
      this.FreeForPaymentIdentLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FreeForPaymentIdentLabel.Location = new System.Drawing.Point(184, 18);
      this.FreeForPaymentIdentLabel.Margin = new System.Windows.Forms.Padding(0);
      this.FreeForPaymentIdentLabel.Name = "FreeForPaymentIdentLabel";
      this.FreeForPaymentIdentLabel.Size = new System.Drawing.Size(33, 13);
      this.FreeForPaymentIdentLabel.TabIndex = 0;
      this.FreeForPaymentIdentLabel.Tag = "1047";
      this.FreeForPaymentIdentLabel.Text = "Ident";
      this.FreeForPaymentIdentLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // FreeForPaymentOKLabel
      // 
      this.FreeForPaymentOKLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.FreeForPaymentOKLabel.AutoTruncate = false;
      this.FreeForPaymentOKLabel.BackColor = System.Drawing.Color.Transparent;
      this.FreeForPaymentOKLabel.CheckBox = this.FreeForPostingOKCheckBox;
      this.FreeForPaymentOKLabel.FocusControl = this.FreeForPostingOKCheckBox;
      this.FreeForPaymentOKLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FreeForPaymentOKLabel.Location = new System.Drawing.Point(528, 18);
      this.FreeForPaymentOKLabel.Margin = new System.Windows.Forms.Padding(0);
      this.FreeForPaymentOKLabel.Name = "FreeForPaymentOKLabel";
      this.FreeForPaymentOKLabel.Size = new System.Drawing.Size(21, 13);
      this.FreeForPaymentOKLabel.TabIndex = 1;
      this.FreeForPaymentOKLabel.Tag = "7046";
      this.FreeForPaymentOKLabel.Text = "OK";
      this.FreeForPaymentOKLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // FreeForPostingOKCheckBox
      // 
      this.tTntActionList1.SetAction(this.FreeForPostingOKCheckBox, null);
      this.FreeForPostingOKCheckBox.Location = new System.Drawing.Point(553, 16);
      this.FreeForPostingOKCheckBox.Name = "FreeForPostingOKCheckBox";
      this.FreeForPostingOKCheckBox.Size = new System.Drawing.Size(27, 17);
      this.FreeForPostingOKCheckBox.TabIndex = 0;
      this.FreeForPostingOKCheckBox.Tag = "7046";
      this.FreeForPostingOKCheckBox.VLabel = this.FreeForPaymentOKLabel;
      this.FreeForPostingOKCheckBox.Click += new System.EventHandler(this.FreeForPostingOKCheckBoxClick);
      // 
      // Label1
      // 
      this.Label1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.Label1.AutoTruncate = false;
      this.Label1.BackColor = System.Drawing.Color.Transparent;
      this.Label1.CheckBox = null;
      this.Label1.FocusControl = null;
      this.Label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Label1.Location = new System.Drawing.Point(359, 18);
      this.Label1.Margin = new System.Windows.Forms.Padding(0);
      this.Label1.Name = "Label1";
      this.Label1.Size = new System.Drawing.Size(30, 13);
      this.Label1.TabIndex = 2;
      this.Label1.Tag = "1047";
      this.Label1.Text = "Date";
      this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // Label11
      // 
      this.Label11.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.Label11.AutoTruncate = false;
      this.Label11.BackColor = System.Drawing.Color.Transparent;
      this.Label11.CheckBox = null;
      this.Label11.FocusControl = null;
      this.Label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Label11.Location = new System.Drawing.Point(184, 41);
      this.Label11.Margin = new System.Windows.Forms.Padding(0);
      this.Label11.Name = "Label11";
      this.Label11.Size = new System.Drawing.Size(33, 13);
      this.Label11.TabIndex = 3;
      this.Label11.Tag = "1047";
      this.Label11.Text = "Ident";
      this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // PaymentsPostedOkLabel
      // 
      this.PaymentsPostedOkLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.PaymentsPostedOkLabel.AutoTruncate = false;
      this.PaymentsPostedOkLabel.BackColor = System.Drawing.Color.Transparent;
      this.PaymentsPostedOkLabel.CheckBox = this.PostedOKCheckBox;
      this.PaymentsPostedOkLabel.FocusControl = this.PostedOKCheckBox;
      this.PaymentsPostedOkLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.PaymentsPostedOkLabel.Location = new System.Drawing.Point(528, 41);
      this.PaymentsPostedOkLabel.Margin = new System.Windows.Forms.Padding(0);
      this.PaymentsPostedOkLabel.Name = "PaymentsPostedOkLabel";
      this.PaymentsPostedOkLabel.Size = new System.Drawing.Size(21, 13);
      this.PaymentsPostedOkLabel.TabIndex = 4;
      this.PaymentsPostedOkLabel.Tag = "7046";
      this.PaymentsPostedOkLabel.Text = "OK";
      this.PaymentsPostedOkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // PostedOKCheckBox
      // 
      this.tTntActionList1.SetAction(this.PostedOKCheckBox, null);
      this.PostedOKCheckBox.Location = new System.Drawing.Point(553, 39);
      this.PostedOKCheckBox.Name = "PostedOKCheckBox";
      this.PostedOKCheckBox.Size = new System.Drawing.Size(27, 17);
      this.PostedOKCheckBox.TabIndex = 3;
      this.PostedOKCheckBox.Tag = "7046";
      this.PostedOKCheckBox.VLabel = this.PaymentsPostedOkLabel;
      this.PostedOKCheckBox.Click += new System.EventHandler(this.PostedOKCheckBoxClick);
      // 
      // Label13
      // 
      this.Label13.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.Label13.AutoTruncate = false;
      this.Label13.BackColor = System.Drawing.Color.Transparent;
      this.Label13.CheckBox = null;
      this.Label13.FocusControl = null;
      this.Label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Label13.Location = new System.Drawing.Point(359, 41);
      this.Label13.Margin = new System.Windows.Forms.Padding(0);
      this.Label13.Name = "Label13";
      this.Label13.Size = new System.Drawing.Size(30, 13);
      this.Label13.TabIndex = 5;
      this.Label13.Tag = "1047";
      this.Label13.Text = "Date";
      this.Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // Label14
      // 
      this.Label14.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.Label14.AutoTruncate = false;
      this.Label14.BackColor = System.Drawing.Color.Transparent;
      this.Label14.CheckBox = null;
      this.Label14.FocusControl = null;
      this.Label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Label14.Location = new System.Drawing.Point(80, 18);
      this.Label14.Margin = new System.Windows.Forms.Padding(0);
      this.Label14.Name = "Label14";
      this.Label14.Size = new System.Drawing.Size(84, 13);
      this.Label14.TabIndex = 6;
      this.Label14.Tag = "1047";
      this.Label14.Text = "Free for Posting";
      this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // Label18
      // 
      this.Label18.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.Label18.AutoTruncate = false;
      this.Label18.BackColor = System.Drawing.Color.Transparent;
      this.Label18.CheckBox = null;
      this.Label18.FocusControl = null;
      this.Label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Label18.Location = new System.Drawing.Point(124, 41);
      this.Label18.Margin = new System.Windows.Forms.Padding(0);
      this.Label18.Name = "Label18";
      this.Label18.Size = new System.Drawing.Size(40, 13);
      this.Label18.TabIndex = 7;
      this.Label18.Tag = "1047";
      this.Label18.Text = "Posted";
      this.Label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // IsDoneLabel
      // 
      this.IsDoneLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.IsDoneLabel.AutoTruncate = false;
      this.IsDoneLabel.BackColor = System.Drawing.Color.Transparent;
      this.IsDoneLabel.CheckBox = null;
      this.IsDoneLabel.FocusControl = null;
      this.IsDoneLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.IsDoneLabel.Location = new System.Drawing.Point(120, 64);
      this.IsDoneLabel.Margin = new System.Windows.Forms.Padding(0);
      this.IsDoneLabel.Name = "IsDoneLabel";
      this.IsDoneLabel.Size = new System.Drawing.Size(44, 13);
      this.IsDoneLabel.TabIndex = 8;
      this.IsDoneLabel.Tag = "1047";
      this.IsDoneLabel.Text = "Is Done";
      this.IsDoneLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // Label6
      // 
      this.Label6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.Label6.AutoTruncate = false;
      this.Label6.BackColor = System.Drawing.Color.Transparent;
      this.Label6.CheckBox = null;
      this.Label6.FocusControl = null;
      this.Label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Label6.Location = new System.Drawing.Point(184, 64);
      this.Label6.Margin = new System.Windows.Forms.Padding(0);
      this.Label6.Name = "Label6";
      this.Label6.Size = new System.Drawing.Size(33, 13);
      this.Label6.TabIndex = 9;
      this.Label6.Tag = "1047";
      this.Label6.Text = "Ident";
      this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // Label9
      // 
      this.Label9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.Label9.AutoTruncate = false;
      this.Label9.BackColor = System.Drawing.Color.Transparent;
      this.Label9.CheckBox = null;
      this.Label9.FocusControl = null;
      this.Label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Label9.Location = new System.Drawing.Point(359, 64);
      this.Label9.Margin = new System.Windows.Forms.Padding(0);
      this.Label9.Name = "Label9";
      this.Label9.Size = new System.Drawing.Size(30, 13);
      this.Label9.TabIndex = 10;
      this.Label9.Tag = "1047";
      this.Label9.Text = "Date";
      this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // IsDoneOkLabel
      // 
      this.IsDoneOkLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.IsDoneOkLabel.AutoTruncate = false;
      this.IsDoneOkLabel.BackColor = System.Drawing.Color.Transparent;
      this.IsDoneOkLabel.CheckBox = this.IsDoneOKCheckBox;
      this.IsDoneOkLabel.FocusControl = this.IsDoneOKCheckBox;
      this.IsDoneOkLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.IsDoneOkLabel.Location = new System.Drawing.Point(528, 64);
      this.IsDoneOkLabel.Margin = new System.Windows.Forms.Padding(0);
      this.IsDoneOkLabel.Name = "IsDoneOkLabel";
      this.IsDoneOkLabel.Size = new System.Drawing.Size(21, 13);
      this.IsDoneOkLabel.TabIndex = 11;
      this.IsDoneOkLabel.Tag = "7046";
      this.IsDoneOkLabel.Text = "OK";
      this.IsDoneOkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // IsDoneOKCheckBox
      // 
      this.tTntActionList1.SetAction(this.IsDoneOKCheckBox, null);
      this.IsDoneOKCheckBox.Location = new System.Drawing.Point(553, 62);
      this.IsDoneOKCheckBox.Name = "IsDoneOKCheckBox";
      this.IsDoneOKCheckBox.Size = new System.Drawing.Size(27, 17);
      this.IsDoneOKCheckBox.TabIndex = 8;
      this.IsDoneOKCheckBox.Tag = "7046";
      this.IsDoneOKCheckBox.VLabel = this.IsDoneOkLabel;
      this.IsDoneOKCheckBox.Click += new System.EventHandler(this.IsDoneOKCheckBoxClick);
      // 
      // FreeForPostingIdentPanel
      // 
      this.tTntActionList1.SetAction(this.FreeForPostingIdentPanel, null);
      this.FreeForPostingIdentPanel.Location = new System.Drawing.Point(220, 14);
      this.FreeForPostingIdentPanel.Name = "FreeForPostingIdentPanel";
      this.FreeForPostingIdentPanel.Padding = new System.Windows.Forms.Padding(2);
      this.FreeForPostingIdentPanel.ShouldTranslate = true;
      this.FreeForPostingIdentPanel.ShowBorderFrame = true;
      this.FreeForPostingIdentPanel.Size = new System.Drawing.Size(121, 21);
      this.FreeForPostingIdentPanel.TabIndex = 1;
      this.FreeForPostingIdentPanel.Text = null;
      // 
      // FreeForPostingDatePanel
      // 
      this.tTntActionList1.SetAction(this.FreeForPostingDatePanel, null);
      this.FreeForPostingDatePanel.Location = new System.Drawing.Point(392, 14);
      this.FreeForPostingDatePanel.Name = "FreeForPostingDatePanel";
      this.FreeForPostingDatePanel.Padding = new System.Windows.Forms.Padding(2);
      this.FreeForPostingDatePanel.ShouldTranslate = true;
      this.FreeForPostingDatePanel.ShowBorderFrame = true;
      this.FreeForPostingDatePanel.Size = new System.Drawing.Size(121, 21);
      this.FreeForPostingDatePanel.TabIndex = 2;
      this.FreeForPostingDatePanel.Text = null;
      // 
      // PostedIdentPanel
      // 
      this.tTntActionList1.SetAction(this.PostedIdentPanel, null);
      this.PostedIdentPanel.Location = new System.Drawing.Point(220, 37);
      this.PostedIdentPanel.Name = "PostedIdentPanel";
      this.PostedIdentPanel.Padding = new System.Windows.Forms.Padding(2);
      this.PostedIdentPanel.ShouldTranslate = true;
      this.PostedIdentPanel.ShowBorderFrame = true;
      this.PostedIdentPanel.Size = new System.Drawing.Size(121, 21);
      this.PostedIdentPanel.TabIndex = 4;
      this.PostedIdentPanel.Text = null;
      // 
      // PostedDatePanel
      // 
      this.tTntActionList1.SetAction(this.PostedDatePanel, null);
      this.PostedDatePanel.Location = new System.Drawing.Point(392, 37);
      this.PostedDatePanel.Name = "PostedDatePanel";
      this.PostedDatePanel.Padding = new System.Windows.Forms.Padding(2);
      this.PostedDatePanel.ShouldTranslate = true;
      this.PostedDatePanel.ShowBorderFrame = true;
      this.PostedDatePanel.Size = new System.Drawing.Size(121, 21);
      this.PostedDatePanel.TabIndex = 5;
      this.PostedDatePanel.Text = null;
      // 
      // IsDoneIdentPanel
      // 
      this.tTntActionList1.SetAction(this.IsDoneIdentPanel, null);
      this.IsDoneIdentPanel.Location = new System.Drawing.Point(220, 60);
      this.IsDoneIdentPanel.Name = "IsDoneIdentPanel";
      this.IsDoneIdentPanel.Padding = new System.Windows.Forms.Padding(2);
      this.IsDoneIdentPanel.ShouldTranslate = true;
      this.IsDoneIdentPanel.ShowBorderFrame = true;
      this.IsDoneIdentPanel.Size = new System.Drawing.Size(121, 21);
      this.IsDoneIdentPanel.TabIndex = 6;
      this.IsDoneIdentPanel.Text = null;
      // 
      // IsDoneDatePanel
      // 
      this.tTntActionList1.SetAction(this.IsDoneDatePanel, null);
      this.IsDoneDatePanel.Location = new System.Drawing.Point(392, 60);
      this.IsDoneDatePanel.Name = "IsDoneDatePanel";
      this.IsDoneDatePanel.Padding = new System.Windows.Forms.Padding(2);
      this.IsDoneDatePanel.ShouldTranslate = true;
      this.IsDoneDatePanel.ShowBorderFrame = true;
      this.IsDoneDatePanel.Size = new System.Drawing.Size(121, 21);
      this.IsDoneDatePanel.TabIndex = 7;
      this.IsDoneDatePanel.Text = null;
      // 
      // ErrorListTabSheet
      // 
      this.tTntActionList1.SetAction(this.ErrorListTabSheet, null);
      this.ErrorListTabSheet.Controls.Add(this.VAllocationOfVehicleErrorListFrame1);
      this.ErrorListTabSheet.ImageIndex = 4;
      this.ErrorListTabSheet.Location = new System.Drawing.Point(4, 22);
      this.ErrorListTabSheet.Name = "ErrorListTabSheet";
      this.ErrorListTabSheet.Size = new System.Drawing.Size(887, 588);
      this.ErrorListTabSheet.TabIndex = 3;
      this.ErrorListTabSheet.Text = "Error List";
      // 
      // VAllocationOfVehicleErrorListFrame1
      // 
      this.VAllocationOfVehicleErrorListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.VAllocationOfVehicleErrorListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.VAllocationOfVehicleErrorListFrame1.Location = new System.Drawing.Point(0, 0);
      this.VAllocationOfVehicleErrorListFrame1.Name = "VAllocationOfVehicleErrorListFrame1";
      this.VAllocationOfVehicleErrorListFrame1.Size = new System.Drawing.Size(887, 588);
      this.VAllocationOfVehicleErrorListFrame1.TabIndex = 0;
      // 
      // NoteLabel
      // 
      this.NoteLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.NoteLabel.AutoTruncate = false;
      this.NoteLabel.BackColor = System.Drawing.Color.Transparent;
      this.NoteLabel.CheckBox = null;
      this.NoteLabel.FocusControl = null;
      this.NoteLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.NoteLabel.Location = new System.Drawing.Point(135, 168);
      this.NoteLabel.Margin = new System.Windows.Forms.Padding(0);
      this.NoteLabel.Name = "NoteLabel";
      this.NoteLabel.Size = new System.Drawing.Size(30, 13);
      this.NoteLabel.TabIndex = 1;
      this.NoteLabel.Text = "Note";
      this.NoteLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // DateLabel
      // 
      this.DateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.DateLabel.AutoTruncate = false;
      this.DateLabel.BackColor = System.Drawing.Color.Transparent;
      this.DateLabel.CheckBox = null;
      this.DateLabel.FocusControl = null;
      this.DateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.DateLabel.Location = new System.Drawing.Point(447, 61);
      this.DateLabel.Margin = new System.Windows.Forms.Padding(0);
      this.DateLabel.Name = "DateLabel";
      this.DateLabel.Size = new System.Drawing.Size(30, 13);
      this.DateLabel.TabIndex = 1;
      this.DateLabel.Text = "Date";
      this.DateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // NoteMemo
      // 
      this.NoteMemo.Location = new System.Drawing.Point(168, 165);
      this.NoteMemo.MaxLines = -1;
      this.NoteMemo.Multiline = true;
      this.NoteMemo.Name = "NoteMemo";
      this.NoteMemo.Required = false;
      this.NoteMemo.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.NoteMemo.Size = new System.Drawing.Size(457, 83);
      this.NoteMemo.TabIndex = 0;
      this.NoteMemo.WordWrap = false;
      this.NoteMemo.TextChanged += new System.EventHandler(this.FieldChange);
      // 
      // UserLabel
      // 
      this.UserLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.UserLabel.AutoTruncate = false;
      this.UserLabel.BackColor = System.Drawing.Color.Transparent;
      this.UserLabel.CheckBox = null;
      this.UserLabel.FocusControl = null;
      this.UserLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.UserLabel.Location = new System.Drawing.Point(136, 58);
      this.UserLabel.Margin = new System.Windows.Forms.Padding(0);
      this.UserLabel.Name = "UserLabel";
      this.UserLabel.Size = new System.Drawing.Size(29, 13);
      this.UserLabel.TabIndex = 2;
      this.UserLabel.Text = "User";
      this.UserLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // CreationDateField
      // 
      this.CreationDateField.Enabled = false;
      this.CreationDateField.Location = new System.Drawing.Point(480, 58);
      this.CreationDateField.Name = "CreationDateField";
      this.CreationDateField.ReadOnly = true;
      this.CreationDateField.Required = false;
      this.CreationDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.CreationDateField.Size = new System.Drawing.Size(145, 21);
      this.CreationDateField.TabIndex = 0;
      // 
      // NameLabel
      // 
      this.NameLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.NameLabel.AutoTruncate = false;
      this.NameLabel.BackColor = System.Drawing.Color.Transparent;
      this.NameLabel.CheckBox = null;
      this.NameLabel.FocusControl = null;
      this.NameLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.NameLabel.Location = new System.Drawing.Point(79, 31);
      this.NameLabel.Margin = new System.Windows.Forms.Padding(0);
      this.NameLabel.Name = "NameLabel";
      this.NameLabel.Size = new System.Drawing.Size(86, 13);
      this.NameLabel.TabIndex = 1;
      this.NameLabel.Text = "Name of Session";
      this.NameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // VTransactionDateFinancialYearPanel_1
      // 
      this.VTransactionDateFinancialYearPanel_1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.VTransactionDateFinancialYearPanel_1.Left0 = 168;
      this.VTransactionDateFinancialYearPanel_1.Left1 = 480;
      this.VTransactionDateFinancialYearPanel_1.Location = new System.Drawing.Point(0, 109);
      this.VTransactionDateFinancialYearPanel_1.Name = "VTransactionDateFinancialYearPanel_1";
      this.VTransactionDateFinancialYearPanel_1.Size = new System.Drawing.Size(892, 23);
      this.VTransactionDateFinancialYearPanel_1.TabIndex = 5;
      this.VTransactionDateFinancialYearPanel_1.Top0 = 0;
      this.VTransactionDateFinancialYearPanel_1.Top1 = 0;
      this.VTransactionDateFinancialYearPanel_1.Width0 = 145;
      this.VTransactionDateFinancialYearPanel_1.Width1 = 145;
      this.VTransactionDateFinancialYearPanel_1.OnYearChange += new System.EventHandler(this.FieldChange);
      this.VTransactionDateFinancialYearPanel_1.OnDateChange += new System.EventHandler(this.FieldChange);
      // 
      // CreatorEdit
      // 
      this.CreatorEdit.Enabled = false;
      this.CreatorEdit.Location = new System.Drawing.Point(168, 55);
      this.CreatorEdit.Name = "CreatorEdit";
      this.CreatorEdit.Required = false;
      this.CreatorEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.CreatorEdit.Size = new System.Drawing.Size(145, 21);
      this.CreatorEdit.TabIndex = 2;
      // 
      // NameEdit
      // 
      this.NameEdit.Location = new System.Drawing.Point(168, 28);
      this.NameEdit.Name = "NameEdit";
      this.NameEdit.Required = true;
      this.NameEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.NameEdit.Size = new System.Drawing.Size(145, 21);
      this.NameEdit.TabIndex = 0;
      this.NameEdit.TextChanged += new System.EventHandler(this.FieldChange);
      // 
      // DetailTranslator
      // 
      this.DetailTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DetailTranslator.BackgroundImage")));
      this.DetailTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.DetailTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.DetailTranslator.DifferentParent = null;
      this.DetailTranslator.Location = new System.Drawing.Point(8, 8);
      this.DetailTranslator.MaximumSize = new System.Drawing.Size(26, 26);
      this.DetailTranslator.MinimumSize = new System.Drawing.Size(26, 26);
      this.DetailTranslator.Module = "AllocationOfVehicle";
      this.DetailTranslator.Name = "DetailTranslator";
      this.DetailTranslator.ParentControl = this;
      this.DetailTranslator.Size = new System.Drawing.Size(26, 26);
      this.DetailTranslator.TabIndex = 2;
      // 
      // TVAllocationOfVehicleDetailFrame
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.VPageControl1);
      this.Controls.Add(this.DetailTranslator);
      this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "TVAllocationOfVehicleDetailFrame";
      this.Size = new System.Drawing.Size(895, 614);
      this.VPageControl1.ResumeLayout(false);
      this.DetailsTabSheet.ResumeLayout(false);
      this.DetailsTabSheet.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tTntActionList1)).EndInit();
      this.NominalAccountTabSheet.ResumeLayout(false);
      this.WorkflowTabSheet.ResumeLayout(false);
      this.WorkflowTabSheet.PerformLayout();
      this.ErrorListTabSheet.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).EndInit();
      this.ResumeLayout(false);
    }
    #endregion
	  
    private System.ComponentModel.IContainer components;
    
    #region "Clean Up"
    
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
    protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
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
    private void DisposeComponents()
    {
      if (components != null) {
        System.IDisposable tempVar = components;
		if ((tempVar != null)) {
          tempVar.Dispose();
        }
      }
    }
    #endregion
    
    #region "Wrappers"
    
    private void IsDoneOKCheckBoxClick(System.Object Sender, EventArgs e) {
      if (mState != null) {
        mState.WorkflowCheckBoxChange(Sender);
      }
    }
    
    private void PostedOKCheckBoxClick(System.Object Sender, EventArgs e) {
      if (mState != null) {
        mState.WorkflowCheckBoxChange(Sender);
      }
    }
    
    private void FreeForPostingOKCheckBoxClick(System.Object Sender, EventArgs e) {
      if (mState != null) {
        mState.WorkflowCheckBoxChange(Sender);
      }
    }

#endregion
	
	private void FieldChange(Object Sender, EventArgs e) {
		this.FieldChange(Sender);
	}
	
	private void FieldChange(Object Sender) {
		if (mState != null) {
			mState.EnableSave();
		}
	}
  }
  
}
