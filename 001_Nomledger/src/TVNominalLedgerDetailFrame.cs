/*
 * Builds a tabbed detail frame for a nominal ledger, with General, tax account, currency account
 * and discount/adjustment account pages, and hands its input events to an attached
 * NominalLedgerDetailState. The frame holds no ledger logic. Each forwarding handler first checks
 * that a state has been attached through SetState and then calls one state method. Text edits and
 * account-panel edits go to DataChanged, account lookups go to the Get*Account methods, and the
 * company menu goes to the add/remove methods. Until SetState is called, these handlers do
 * nothing. The one handler that never forwards is the companies grid's cell-edit check, which
 * refuses every edit.
 */
namespace Nomledger
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using VarCom10;
    using Burkovsky.Controls;

    /// <summary>
    /// The controls are public fields, so code outside the frame can reach them directly.
    /// </summary>
    public class TVNominalLedgerDetailFrame : ImageListUserControl
    {
        #region VIEW
        public TVPageControl PageControl1;
        public TabPage General;
        public TVLabel NominalLederDetailCodeLabel;
        public TVLabel NominalLederDetailShortnameLabel;
        public TVLabel NominalLederDetailDescriptionLabel;
        public TVLabel NominalLederDetailCodeLengthLabel;
        public TVLabel NominalLederDetailMulituseLabel;
        public TVLabel NominalLederDetailSelectedCompaniesLabel;
        public TVEdit NominalLederDetailCodeTextField;
        public TVEdit NominalLederDetailShortnameTextField;
        public TVMemo NominalLederDetailDescriptionMemo;
        public TVCheckBox NominalLederDetailMulituseCheckBox;
        public TVNumberField NominalLederDetailCodeLengthEdit;
        public VGrid NominalLederDetailSelectedCompaniesGrid;
        private VarCom10.VDataGridEditColumn col_0;
        public TabPage TabSheet1;
        public TVTaxListFrame VTaxListFrame1;
        public TabPage TabSheet2;
        public TVNLCurrencyListFrame VNLCurrencyListFrame1;
        public TabPage DiscountTabSheet;
        public TVLabel SupplierDiscountAccountLabel;
        public TVLabel CustomerDiscountAcountLabel;
        public TVLabel SupplierAdjustmentAccountLabel;
        public TVLabel CustomerAdjustmentAcountLabel;
        public TVEdit SupplierDiscountShortAccountEdit;
        public TVEdit CustomerDiscountShortAccountEdit;
        public TVEditPanel SupplierDiscountAccountEditPanel;
        public TVEditPanel CustomerDiscountAcountEditPanel;
        public TVEdit SupplierAdjustmentShortAccountEdit;
        public TVEdit CustomerAdjustmentShortAccountEdit;
        public TVEditPanel SupplierAdjustmentAccountEditPanel;
        public TVEditPanel CustomerAdjustmentAcountEditPanel;
        public TTntActionList ActionList1;
        public TTntAction AddCompaniesAction;
        public TTntAction RemoveCompaniesAction;
        public ContextMenuStrip PopupMenu1;
        public ToolStripMenuItem AddCompanies1;
        public ToolStripMenuItem RemoveCompanies1;
        public TVTranslator Translator;
        /// <summary>
        /// Target of every forwarded event. While it is null, each handler that uses it does
        /// nothing. It is protected, so subclasses can also reach it.
        /// </summary>
        protected NominalLedgerDetailState mState;
        /// <summary>
        /// Owns the context menu and the action list, which are both created with it in
        /// InitializeComponent. It is disposed only on the explicit Dispose path.
        /// </summary>
        private IContainer components;
        #endregion

        public TVNominalLedgerDetailFrame()
        {
            // If building the controls throws, the partly built control is disposed before the
            // exception leaves the constructor, so nothing already created is left behind.
            try
            {
                InitializeComponent();
            }
            catch
            {
                base.Dispose(true);

                // A bare throw keeps the original exception and its stack trace.
                throw;
            }
        }

        /// <summary>
        /// Attaches the object that receives this frame's events. Calling it again replaces the
        /// previous state, and passing null turns the handlers back into no-ops.
        /// </summary>
        public void SetState(NominalLedgerDetailState state)
        {
            mState = state;
        }

        /// <summary>
        /// disposing is true for an explicit Dispose and false when called from the finalizer; only the
        /// explicit path touches the components container, since managed objects may already be
        /// gone during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }

                }
                finally
                {
                    // Placed in finally so the base control is disposed even when disposing the
                    // container throws.
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        // NOTE: The following procedure is required by the Component Designer
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVNominalLedgerDetailFrame));

            this.PageControl1 = new TVPageControl();
            this.General = new TabPage();
            this.NominalLederDetailCodeLabel = new TVLabel();
            this.NominalLederDetailShortnameLabel = new TVLabel();
            this.NominalLederDetailDescriptionLabel = new TVLabel();
            this.NominalLederDetailCodeLengthLabel = new TVLabel();
            this.NominalLederDetailMulituseLabel = new TVLabel();
            this.NominalLederDetailSelectedCompaniesLabel = new TVLabel();
            this.NominalLederDetailCodeTextField = new TVEdit();
            this.NominalLederDetailShortnameTextField = new TVEdit();
            this.NominalLederDetailDescriptionMemo = new TVMemo();
            this.NominalLederDetailMulituseCheckBox = new TVCheckBox();
            this.NominalLederDetailCodeLengthEdit = new TVNumberField();
            this.NominalLederDetailSelectedCompaniesGrid = new VGrid();
            this.col_0 = new VDataGridEditColumn();
            this.PopupMenu1 = new ContextMenuStrip(this.components);
            this.AddCompanies1 = new ToolStripMenuItem();
            this.RemoveCompanies1 = new ToolStripMenuItem();
            this.TabSheet1 = new TabPage();
            this.VTaxListFrame1 = new TVTaxListFrame();
            this.TabSheet2 = new TabPage();
            this.VNLCurrencyListFrame1 = new TVNLCurrencyListFrame();
            this.DiscountTabSheet = new TabPage();
            this.SupplierDiscountAccountLabel = new TVLabel();
            this.CustomerDiscountAcountLabel = new TVLabel();
            this.SupplierAdjustmentAccountLabel = new TVLabel();
            this.CustomerAdjustmentAcountLabel = new TVLabel();
            this.SupplierDiscountShortAccountEdit = new TVEdit();
            this.CustomerDiscountShortAccountEdit = new TVEdit();
            this.SupplierDiscountAccountEditPanel = new TVEditPanel();
            this.CustomerDiscountAcountEditPanel = new TVEditPanel();
            this.SupplierAdjustmentShortAccountEdit = new TVEdit();
            this.CustomerAdjustmentShortAccountEdit = new TVEdit();
            this.SupplierAdjustmentAccountEditPanel = new TVEditPanel();
            this.CustomerAdjustmentAcountEditPanel = new TVEditPanel();
            this.ActionList1 = new TTntActionList(this.components);
            this.AddCompaniesAction = new TTntAction();
            this.RemoveCompaniesAction = new TTntAction();
            this.Translator = new TVTranslator();
            this.PageControl1.SuspendLayout();
            this.General.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NominalLederDetailSelectedCompaniesGrid)).BeginInit();
            this.PopupMenu1.SuspendLayout();
            this.TabSheet1.SuspendLayout();
            this.TabSheet2.SuspendLayout();
            this.DiscountTabSheet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Translator)).BeginInit();

            this.SuspendLayout();
            this.PageControl1.ActivePage = this.General;
            this.PageControl1.ActivePageIndex = 0;
            this.PageControl1.Controls.Add(this.General);
            this.PageControl1.Controls.Add(this.TabSheet1);
            this.PageControl1.Controls.Add(this.TabSheet2);
            this.PageControl1.Controls.Add(this.DiscountTabSheet);
            this.PageControl1.Dock = DockStyle.Fill;
            this.PageControl1.Location = new Point(0, 0);
            this.PageControl1.Name = "PageControl1";
            this.PageControl1.SelectedIndex = 0;
            this.PageControl1.Size = new Size(1106, 519);
            this.PageControl1.TabIndex = 0;
            this.PageControl1.Tag = "6281";
            this.ActionList1.SetAction(this.General, null);
            this.General.Controls.Add(this.NominalLederDetailCodeLabel);
            this.General.Controls.Add(this.NominalLederDetailShortnameLabel);
            this.General.Controls.Add(this.NominalLederDetailDescriptionLabel);
            this.General.Controls.Add(this.NominalLederDetailCodeLengthLabel);
            this.General.Controls.Add(this.NominalLederDetailMulituseLabel);
            this.General.Controls.Add(this.NominalLederDetailSelectedCompaniesLabel);
            this.General.Controls.Add(this.NominalLederDetailCodeTextField);
            this.General.Controls.Add(this.NominalLederDetailShortnameTextField);
            this.General.Controls.Add(this.NominalLederDetailDescriptionMemo);
            this.General.Controls.Add(this.NominalLederDetailMulituseCheckBox);
            this.General.Controls.Add(this.NominalLederDetailCodeLengthEdit);
            this.General.Controls.Add(this.NominalLederDetailSelectedCompaniesGrid);
            this.General.Location = new Point(4, 22);
            this.General.Name = "General";
            this.General.Size = new Size(1098, 493);
            this.General.TabIndex = 0;
            this.General.Tag = "6282";
            this.General.Text = "General";
            this.NominalLederDetailCodeLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.NominalLederDetailCodeLabel.AutoTruncate = true;
            this.NominalLederDetailCodeLabel.CheckBox = null;
            this.NominalLederDetailCodeLabel.FocusControl = null;
            this.NominalLederDetailCodeLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.NominalLederDetailCodeLabel.Location = new Point(142, 10);
            this.NominalLederDetailCodeLabel.Margin = new Padding(0);
            this.NominalLederDetailCodeLabel.Name = "NominalLederDetailCodeLabel";
            this.NominalLederDetailCodeLabel.Size = new Size(35, 13);
            this.NominalLederDetailCodeLabel.TabIndex = 0;
            this.NominalLederDetailCodeLabel.Tag = "6013";
            this.NominalLederDetailCodeLabel.Text = "Code";
            this.NominalLederDetailCodeLabel.TextAlign = ContentAlignment.MiddleRight;
            this.NominalLederDetailShortnameLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.NominalLederDetailShortnameLabel.AutoTruncate = true;
            this.NominalLederDetailShortnameLabel.CheckBox = null;
            this.NominalLederDetailShortnameLabel.FocusControl = null;
            this.NominalLederDetailShortnameLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.NominalLederDetailShortnameLabel.Location = new Point(111, 33);
            this.NominalLederDetailShortnameLabel.Margin = new Padding(0);
            this.NominalLederDetailShortnameLabel.Name = "NominalLederDetailShortnameLabel";
            this.NominalLederDetailShortnameLabel.Size = new Size(66, 13);
            this.NominalLederDetailShortnameLabel.TabIndex = 1;
            this.NominalLederDetailShortnameLabel.Tag = "6017";
            this.NominalLederDetailShortnameLabel.Text = "Short Name";
            this.NominalLederDetailShortnameLabel.TextAlign = ContentAlignment.MiddleRight;
            this.NominalLederDetailDescriptionLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.NominalLederDetailDescriptionLabel.AutoTruncate = true;
            this.NominalLederDetailDescriptionLabel.CheckBox = null;
            this.NominalLederDetailDescriptionLabel.FocusControl = null;
            this.NominalLederDetailDescriptionLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.NominalLederDetailDescriptionLabel.Location = new Point(114, 56);
            this.NominalLederDetailDescriptionLabel.Margin = new Padding(0);
            this.NominalLederDetailDescriptionLabel.Name = "NominalLederDetailDescriptionLabel";
            this.NominalLederDetailDescriptionLabel.Size = new Size(63, 13);
            this.NominalLederDetailDescriptionLabel.TabIndex = 2;
            this.NominalLederDetailDescriptionLabel.Tag = "6018";
            this.NominalLederDetailDescriptionLabel.Text = "Description";
            this.NominalLederDetailDescriptionLabel.TextAlign = ContentAlignment.MiddleRight;
            this.NominalLederDetailCodeLengthLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.NominalLederDetailCodeLengthLabel.AutoTruncate = true;
            this.NominalLederDetailCodeLengthLabel.CheckBox = null;
            this.NominalLederDetailCodeLengthLabel.FocusControl = null;
            this.NominalLederDetailCodeLengthLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.NominalLederDetailCodeLengthLabel.Location = new Point(66, 91);
            this.NominalLederDetailCodeLengthLabel.Margin = new Padding(0);
            this.NominalLederDetailCodeLengthLabel.Name = "NominalLederDetailCodeLengthLabel";
            this.NominalLederDetailCodeLengthLabel.Size = new Size(111, 13);
            this.NominalLederDetailCodeLengthLabel.TabIndex = 3;
            this.NominalLederDetailCodeLengthLabel.Tag = "6019";
            this.NominalLederDetailCodeLengthLabel.Text = "Nominal Code Length";
            this.NominalLederDetailCodeLengthLabel.TextAlign = ContentAlignment.MiddleRight;
            this.NominalLederDetailMulituseLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.NominalLederDetailMulituseLabel.AutoTruncate = true;
            this.NominalLederDetailMulituseLabel.CheckBox = this.NominalLederDetailMulituseCheckBox;
            this.NominalLederDetailMulituseLabel.FocusControl = null;
            this.NominalLederDetailMulituseLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.NominalLederDetailMulituseLabel.Location = new Point(128, 114);
            this.NominalLederDetailMulituseLabel.Margin = new Padding(0);
            this.NominalLederDetailMulituseLabel.Name = "NominalLederDetailMulituseLabel";
            this.NominalLederDetailMulituseLabel.Size = new Size(49, 13);
            this.NominalLederDetailMulituseLabel.TabIndex = 4;
            this.NominalLederDetailMulituseLabel.Tag = "6020";
            this.NominalLederDetailMulituseLabel.Text = "Multiuse";
            this.NominalLederDetailMulituseLabel.TextAlign = ContentAlignment.MiddleRight;
            this.NominalLederDetailSelectedCompaniesLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.NominalLederDetailSelectedCompaniesLabel.AutoTruncate = true;
            this.NominalLederDetailSelectedCompaniesLabel.CheckBox = null;
            this.NominalLederDetailSelectedCompaniesLabel.FocusControl = null;
            this.NominalLederDetailSelectedCompaniesLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.NominalLederDetailSelectedCompaniesLabel.Location = new Point(71, 138);
            this.NominalLederDetailSelectedCompaniesLabel.Margin = new Padding(0);
            this.NominalLederDetailSelectedCompaniesLabel.Name = "NominalLederDetailSelectedCompaniesLabel";
            this.NominalLederDetailSelectedCompaniesLabel.Size = new Size(106, 13);
            this.NominalLederDetailSelectedCompaniesLabel.TabIndex = 5;
            this.NominalLederDetailSelectedCompaniesLabel.Tag = "6022";
            this.NominalLederDetailSelectedCompaniesLabel.Text = "Selected Companies";
            this.NominalLederDetailSelectedCompaniesLabel.TextAlign = ContentAlignment.MiddleRight;
            this.NominalLederDetailCodeTextField.Location = new Point(182, 7);
            this.NominalLederDetailCodeTextField.Name = "NominalLederDetailCodeTextField";
            this.NominalLederDetailCodeTextField.Required = true;
            this.NominalLederDetailCodeTextField.RequiredColor = SystemColors.ActiveCaption;
            this.NominalLederDetailCodeTextField.Size = new Size(79, 21);
            this.NominalLederDetailCodeTextField.TabIndex = 0;
            this.NominalLederDetailCodeTextField.Tag = "6013";
            this.NominalLederDetailCodeTextField.TextChanged += new System.EventHandler(this.DataChanged);
            this.NominalLederDetailShortnameTextField.Location = new Point(182, 30);
            this.NominalLederDetailShortnameTextField.Name = "NominalLederDetailShortnameTextField";
            this.NominalLederDetailShortnameTextField.Required = true;
            this.NominalLederDetailShortnameTextField.RequiredColor = SystemColors.ActiveCaption;
            this.NominalLederDetailShortnameTextField.Size = new Size(183, 21);
            this.NominalLederDetailShortnameTextField.TabIndex = 1;
            this.NominalLederDetailShortnameTextField.Tag = "6017";
            this.NominalLederDetailShortnameTextField.TextChanged += new System.EventHandler(this.DataChanged);
            this.NominalLederDetailDescriptionMemo.Location = new Point(182, 53);
            this.NominalLederDetailDescriptionMemo.MaxLines = -1;
            this.NominalLederDetailDescriptionMemo.Multiline = true;
            this.NominalLederDetailDescriptionMemo.Name = "NominalLederDetailDescriptionMemo";
            this.NominalLederDetailDescriptionMemo.Required = false;
            this.NominalLederDetailDescriptionMemo.RequiredColor = SystemColors.ActiveCaption;
            this.NominalLederDetailDescriptionMemo.Size = new Size(183, 33);
            this.NominalLederDetailDescriptionMemo.TabIndex = 2;
            this.NominalLederDetailDescriptionMemo.Tag = "6018";
            this.NominalLederDetailDescriptionMemo.WordWrap = false;
            this.NominalLederDetailDescriptionMemo.TextChanged += new System.EventHandler(this.DataChanged);
            this.ActionList1.SetAction(this.NominalLederDetailMulituseCheckBox, null);
            this.NominalLederDetailMulituseCheckBox.Location = new Point(182, 113);
            this.NominalLederDetailMulituseCheckBox.Name = "NominalLederDetailMulituseCheckBox";
            this.NominalLederDetailMulituseCheckBox.Size = new Size(17, 17);
            this.NominalLederDetailMulituseCheckBox.TabIndex = 4;
            this.NominalLederDetailMulituseCheckBox.Tag = "6020";
            this.NominalLederDetailMulituseCheckBox.VLabel = this.NominalLederDetailMulituseLabel;
            this.NominalLederDetailMulituseCheckBox.Click += new System.EventHandler(this.NominalLederDetailMulituseCheckBoxClick);
            this.NominalLederDetailCodeLengthEdit.DecimalPlaces = 0;
            this.NominalLederDetailCodeLengthEdit.EmptyValueAllowed = false;
            this.NominalLederDetailCodeLengthEdit.IntegerOnly = false;
            this.NominalLederDetailCodeLengthEdit.Location = new Point(182, 88);
            this.NominalLederDetailCodeLengthEdit.MaxLength = 3;
            this.NominalLederDetailCodeLengthEdit.MinDigits = 0;
            this.NominalLederDetailCodeLengthEdit.Name = "NominalLederDetailCodeLengthEdit";
            this.NominalLederDetailCodeLengthEdit.Required = true;
            this.NominalLederDetailCodeLengthEdit.RequiredColor = SystemColors.ActiveCaption;
            this.NominalLederDetailCodeLengthEdit.ShowThousandSeparator = true;
            this.NominalLederDetailCodeLengthEdit.ShowZero = false;
            this.NominalLederDetailCodeLengthEdit.Size = new Size(79, 21);
            this.NominalLederDetailCodeLengthEdit.TabIndex = 3;
            this.NominalLederDetailCodeLengthEdit.Tag = "6019";
            this.NominalLederDetailCodeLengthEdit.TextAlign = HorizontalAlignment.Right;
            this.NominalLederDetailCodeLengthEdit.TextChanged += new System.EventHandler(this.DataChanged);
            this.NominalLederDetailSelectedCompaniesGrid.AdditionalExcelInfo = null;
            this.NominalLederDetailSelectedCompaniesGrid.AdvanceOnEnter = true;
            this.NominalLederDetailSelectedCompaniesGrid.AllowUserToResizeColumns = false;
            dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Info;
            this.NominalLederDetailSelectedCompaniesGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
            this.NominalLederDetailSelectedCompaniesGrid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.NominalLederDetailSelectedCompaniesGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("NominalLederDetailSelectedCompaniesGrid.ColumnHidden")));
            this.NominalLederDetailSelectedCompaniesGrid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("NominalLederDetailSelectedCompaniesGrid.ColumnHide")));
            this.NominalLederDetailSelectedCompaniesGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            col_0});
            this.NominalLederDetailSelectedCompaniesGrid.ContextMenuStrip = this.PopupMenu1;
            this.NominalLederDetailSelectedCompaniesGrid.EditMode = DataGridViewEditMode.EditOnEnter;
            this.NominalLederDetailSelectedCompaniesGrid.EditorMode = false;
            this.NominalLederDetailSelectedCompaniesGrid.FixedCols = 0;
            this.NominalLederDetailSelectedCompaniesGrid.GridImages = null;
            this.NominalLederDetailSelectedCompaniesGrid.Location = new Point(182, 135);
            this.NominalLederDetailSelectedCompaniesGrid.MultiSelect = true;
            this.NominalLederDetailSelectedCompaniesGrid.Name = "NominalLederDetailSelectedCompaniesGrid";
            this.NominalLederDetailSelectedCompaniesGrid.ReadOnly = true;
            this.NominalLederDetailSelectedCompaniesGrid.RowsCount = 1;
            this.NominalLederDetailSelectedCompaniesGrid.RowTemplate.Height = 21;
            this.NominalLederDetailSelectedCompaniesGrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.NominalLederDetailSelectedCompaniesGrid.ShowMaxMinDate = false;
            this.NominalLederDetailSelectedCompaniesGrid.ShowZero = false;
            this.NominalLederDetailSelectedCompaniesGrid.Size = new Size(183, 137);
            this.NominalLederDetailSelectedCompaniesGrid.Sortable = false;
            this.NominalLederDetailSelectedCompaniesGrid.TabIndex = 5;
            this.NominalLederDetailSelectedCompaniesGrid.Tag = "6022";
            this.NominalLederDetailSelectedCompaniesGrid.VFixedColumns = 0;
            this.NominalLederDetailSelectedCompaniesGrid.VRowSelection = false;
            this.NominalLederDetailSelectedCompaniesGrid.OnCanEditCell += new OnCanEditCellEvent(this.NominalLederDetailSelectedCompaniesGridCanEditCell);
            this.col_0.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.col_0.HeaderText = "Short Name";
            this.col_0.Name = "col_0";
            this.col_0.ReadOnly = true;
            this.PopupMenu1.Items.AddRange(new ToolStripItem[] {
            this.AddCompanies1,
            this.RemoveCompanies1});
            this.PopupMenu1.Name = "PopupMenu1";
            this.PopupMenu1.Size = new Size(181, 48);
            this.ActionList1.SetAction(this.AddCompanies1, this.AddCompaniesAction);
            this.AddCompanies1.ImageTransparentColor = Color.White;
            this.AddCompanies1.Name = "AddCompanies1";
            this.AddCompanies1.Size = new Size(180, 22);
            this.AddCompanies1.Text = "Add Companies";
            this.ActionList1.SetAction(this.RemoveCompanies1, this.RemoveCompaniesAction);
            this.RemoveCompanies1.ImageTransparentColor = Color.White;
            this.RemoveCompanies1.Name = "RemoveCompanies1";
            this.RemoveCompanies1.Size = new Size(180, 22);
            this.RemoveCompanies1.Text = "Remove Companies";
            this.ActionList1.SetAction(this.TabSheet1, null);
            this.TabSheet1.Controls.Add(this.VTaxListFrame1);
            this.TabSheet1.ImageIndex = 1;
            this.TabSheet1.Location = new Point(4, 22);
            this.TabSheet1.Name = "TabSheet1";
            this.TabSheet1.Size = new Size(1098, 493);
            this.TabSheet1.TabIndex = 1;
            this.TabSheet1.Tag = "6283";
            this.TabSheet1.Text = "Tax accounts";
            this.VTaxListFrame1.Dock = DockStyle.Fill;
            this.VTaxListFrame1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.VTaxListFrame1.Location = new Point(0, 0);
            this.VTaxListFrame1.Name = "VTaxListFrame1";
            this.VTaxListFrame1.Size = new Size(1098, 493);
            this.VTaxListFrame1.TabIndex = 0;
            this.ActionList1.SetAction(this.TabSheet2, null);
            this.TabSheet2.Controls.Add(this.VNLCurrencyListFrame1);
            this.TabSheet2.ImageIndex = 2;
            this.TabSheet2.Location = new Point(4, 22);
            this.TabSheet2.Name = "TabSheet2";
            this.TabSheet2.Size = new Size(1098, 493);
            this.TabSheet2.TabIndex = 2;
            this.TabSheet2.Text = "Currency accounts";
            this.VNLCurrencyListFrame1.Dock = DockStyle.Fill;
            this.VNLCurrencyListFrame1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.VNLCurrencyListFrame1.Location = new Point(0, 0);
            this.VNLCurrencyListFrame1.Name = "VNLCurrencyListFrame1";
            this.VNLCurrencyListFrame1.Size = new Size(1098, 493);
            this.VNLCurrencyListFrame1.TabIndex = 0;
            this.ActionList1.SetAction(this.DiscountTabSheet, null);
            this.DiscountTabSheet.Controls.Add(this.SupplierDiscountAccountLabel);
            this.DiscountTabSheet.Controls.Add(this.CustomerDiscountAcountLabel);
            this.DiscountTabSheet.Controls.Add(this.SupplierAdjustmentAccountLabel);
            this.DiscountTabSheet.Controls.Add(this.CustomerAdjustmentAcountLabel);
            this.DiscountTabSheet.Controls.Add(this.SupplierDiscountShortAccountEdit);
            this.DiscountTabSheet.Controls.Add(this.CustomerDiscountShortAccountEdit);
            this.DiscountTabSheet.Controls.Add(this.SupplierDiscountAccountEditPanel);
            this.DiscountTabSheet.Controls.Add(this.CustomerDiscountAcountEditPanel);
            this.DiscountTabSheet.Controls.Add(this.SupplierAdjustmentShortAccountEdit);
            this.DiscountTabSheet.Controls.Add(this.CustomerAdjustmentShortAccountEdit);
            this.DiscountTabSheet.Controls.Add(this.SupplierAdjustmentAccountEditPanel);
            this.DiscountTabSheet.Controls.Add(this.CustomerAdjustmentAcountEditPanel);
            this.DiscountTabSheet.ImageIndex = 3;
            this.DiscountTabSheet.Location = new Point(4, 22);
            this.DiscountTabSheet.Name = "DiscountTabSheet";
            this.DiscountTabSheet.Size = new Size(1098, 493);
            this.DiscountTabSheet.TabIndex = 3;
            this.DiscountTabSheet.Text = "Discount/Adjustment accounts";
            this.SupplierDiscountAccountLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.SupplierDiscountAccountLabel.AutoTruncate = true;
            this.SupplierDiscountAccountLabel.CheckBox = null;
            this.SupplierDiscountAccountLabel.FocusControl = null;
            this.SupplierDiscountAccountLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.SupplierDiscountAccountLabel.Location = new Point(53, 18);
            this.SupplierDiscountAccountLabel.Margin = new Padding(0);
            this.SupplierDiscountAccountLabel.Name = "SupplierDiscountAccountLabel";
            this.SupplierDiscountAccountLabel.Size = new Size(134, 13);
            this.SupplierDiscountAccountLabel.TabIndex = 0;
            this.SupplierDiscountAccountLabel.Tag = "1037";
            this.SupplierDiscountAccountLabel.Text = "Supplier Discount Account";
            this.SupplierDiscountAccountLabel.TextAlign = ContentAlignment.MiddleRight;
            this.CustomerDiscountAcountLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.CustomerDiscountAcountLabel.AutoTruncate = true;
            this.CustomerDiscountAcountLabel.CheckBox = null;
            this.CustomerDiscountAcountLabel.FocusControl = null;
            this.CustomerDiscountAcountLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.CustomerDiscountAcountLabel.Location = new Point(45, 49);
            this.CustomerDiscountAcountLabel.Margin = new Padding(0);
            this.CustomerDiscountAcountLabel.Name = "CustomerDiscountAcountLabel";
            this.CustomerDiscountAcountLabel.Size = new Size(142, 13);
            this.CustomerDiscountAcountLabel.TabIndex = 1;
            this.CustomerDiscountAcountLabel.Tag = "1037";
            this.CustomerDiscountAcountLabel.Text = "Customer Discount Account";
            this.CustomerDiscountAcountLabel.TextAlign = ContentAlignment.MiddleRight;
            this.SupplierAdjustmentAccountLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.SupplierAdjustmentAccountLabel.AutoTruncate = true;
            this.SupplierAdjustmentAccountLabel.CheckBox = null;
            this.SupplierAdjustmentAccountLabel.FocusControl = null;
            this.SupplierAdjustmentAccountLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.SupplierAdjustmentAccountLabel.Location = new Point(39, 78);
            this.SupplierAdjustmentAccountLabel.Margin = new Padding(0);
            this.SupplierAdjustmentAccountLabel.Name = "SupplierAdjustmentAccountLabel";
            this.SupplierAdjustmentAccountLabel.Size = new Size(148, 13);
            this.SupplierAdjustmentAccountLabel.TabIndex = 2;
            this.SupplierAdjustmentAccountLabel.Tag = "1037";
            this.SupplierAdjustmentAccountLabel.Text = "Supplier Adjustment Account";
            this.SupplierAdjustmentAccountLabel.TextAlign = ContentAlignment.MiddleRight;
            this.CustomerAdjustmentAcountLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.CustomerAdjustmentAcountLabel.AutoTruncate = true;
            this.CustomerAdjustmentAcountLabel.CheckBox = null;
            this.CustomerAdjustmentAcountLabel.FocusControl = null;
            this.CustomerAdjustmentAcountLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.CustomerAdjustmentAcountLabel.Location = new Point(31, 109);
            this.CustomerAdjustmentAcountLabel.Margin = new Padding(0);
            this.CustomerAdjustmentAcountLabel.Name = "CustomerAdjustmentAcountLabel";
            this.CustomerAdjustmentAcountLabel.Size = new Size(156, 13);
            this.CustomerAdjustmentAcountLabel.TabIndex = 3;
            this.CustomerAdjustmentAcountLabel.Tag = "1037";
            this.CustomerAdjustmentAcountLabel.Text = "Customer Adjustment Account";
            this.CustomerAdjustmentAcountLabel.TextAlign = ContentAlignment.MiddleRight;
            this.SupplierDiscountShortAccountEdit.Enabled = false;
            this.SupplierDiscountShortAccountEdit.Location = new Point(320, 15);
            this.SupplierDiscountShortAccountEdit.Name = "SupplierDiscountShortAccountEdit";
            this.SupplierDiscountShortAccountEdit.ReadOnly = true;
            this.SupplierDiscountShortAccountEdit.Required = false;
            this.SupplierDiscountShortAccountEdit.RequiredColor = SystemColors.ActiveCaption;
            this.SupplierDiscountShortAccountEdit.Size = new Size(206, 21);
            this.SupplierDiscountShortAccountEdit.TabIndex = 0;
            this.SupplierDiscountShortAccountEdit.Tag = "6060";
            this.CustomerDiscountShortAccountEdit.Enabled = false;
            this.CustomerDiscountShortAccountEdit.Location = new Point(320, 45);
            this.CustomerDiscountShortAccountEdit.Name = "CustomerDiscountShortAccountEdit";
            this.CustomerDiscountShortAccountEdit.ReadOnly = true;
            this.CustomerDiscountShortAccountEdit.Required = false;
            this.CustomerDiscountShortAccountEdit.RequiredColor = SystemColors.ActiveCaption;
            this.CustomerDiscountShortAccountEdit.Size = new Size(206, 21);
            this.CustomerDiscountShortAccountEdit.TabIndex = 1;
            this.CustomerDiscountShortAccountEdit.Tag = "6060";
            this.SupplierDiscountAccountEditPanel.Bitmap = null;
            this.SupplierDiscountAccountEditPanel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.SupplierDiscountAccountEditPanel.Location = new Point(192, 15);
            this.SupplierDiscountAccountEditPanel.MaxLength = 32767;
            this.SupplierDiscountAccountEditPanel.Name = "SupplierDiscountAccountEditPanel";
            this.SupplierDiscountAccountEditPanel.Required = false;
            this.SupplierDiscountAccountEditPanel.RequiredColor = SystemColors.ActiveCaption;
            this.SupplierDiscountAccountEditPanel.Size = new Size(121, 21);
            this.SupplierDiscountAccountEditPanel.TabIndex = 2;
            this.SupplierDiscountAccountEditPanel.OnPanelExit += new PanelExitEventHandler(this.SupplierDiscountAccountEditExit);
            this.SupplierDiscountAccountEditPanel.OnButtonClick += new ButtonClickEventHandler(this.SupplierDiscountAccountButtonClick);
            this.SupplierDiscountAccountEditPanel.OnEditChange += new ChangeEventHandler(this.SupplierDiscountAccountEditChange);
            this.CustomerDiscountAcountEditPanel.Bitmap = null;
            this.CustomerDiscountAcountEditPanel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.CustomerDiscountAcountEditPanel.Location = new Point(192, 45);
            this.CustomerDiscountAcountEditPanel.MaxLength = 32767;
            this.CustomerDiscountAcountEditPanel.Name = "CustomerDiscountAcountEditPanel";
            this.CustomerDiscountAcountEditPanel.Required = false;
            this.CustomerDiscountAcountEditPanel.RequiredColor = SystemColors.ActiveCaption;
            this.CustomerDiscountAcountEditPanel.Size = new Size(121, 21);
            this.CustomerDiscountAcountEditPanel.TabIndex = 3;
            this.CustomerDiscountAcountEditPanel.OnPanelExit += new PanelExitEventHandler(this.CustomerDiscountAcountEdiExit);
            this.CustomerDiscountAcountEditPanel.OnButtonClick += new ButtonClickEventHandler(this.CustomerDiscountAccountButtonClick);
            this.CustomerDiscountAcountEditPanel.OnEditChange += new ChangeEventHandler(this.CustomerDiscountAcountEdiChange);
            this.SupplierAdjustmentShortAccountEdit.Enabled = false;
            this.SupplierAdjustmentShortAccountEdit.Location = new Point(320, 75);
            this.SupplierAdjustmentShortAccountEdit.Name = "SupplierAdjustmentShortAccountEdit";
            this.SupplierAdjustmentShortAccountEdit.ReadOnly = true;
            this.SupplierAdjustmentShortAccountEdit.Required = false;
            this.SupplierAdjustmentShortAccountEdit.RequiredColor = SystemColors.ActiveCaption;
            this.SupplierAdjustmentShortAccountEdit.Size = new Size(206, 21);
            this.SupplierAdjustmentShortAccountEdit.TabIndex = 4;
            this.SupplierAdjustmentShortAccountEdit.Tag = "6060";
            this.CustomerAdjustmentShortAccountEdit.Enabled = false;
            this.CustomerAdjustmentShortAccountEdit.Location = new Point(320, 105);
            this.CustomerAdjustmentShortAccountEdit.Name = "CustomerAdjustmentShortAccountEdit";
            this.CustomerAdjustmentShortAccountEdit.ReadOnly = true;
            this.CustomerAdjustmentShortAccountEdit.Required = false;
            this.CustomerAdjustmentShortAccountEdit.RequiredColor = SystemColors.ActiveCaption;
            this.CustomerAdjustmentShortAccountEdit.Size = new Size(206, 21);
            this.CustomerAdjustmentShortAccountEdit.TabIndex = 5;
            this.CustomerAdjustmentShortAccountEdit.Tag = "6060";
            this.SupplierAdjustmentAccountEditPanel.Bitmap = null;
            this.SupplierAdjustmentAccountEditPanel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.SupplierAdjustmentAccountEditPanel.Location = new Point(192, 75);
            this.SupplierAdjustmentAccountEditPanel.MaxLength = 32767;
            this.SupplierAdjustmentAccountEditPanel.Name = "SupplierAdjustmentAccountEditPanel";
            this.SupplierAdjustmentAccountEditPanel.Required = false;
            this.SupplierAdjustmentAccountEditPanel.RequiredColor = SystemColors.ActiveCaption;
            this.SupplierAdjustmentAccountEditPanel.Size = new Size(121, 21);
            this.SupplierAdjustmentAccountEditPanel.TabIndex = 6;
            this.SupplierAdjustmentAccountEditPanel.OnPanelExit += new PanelExitEventHandler(this.SupplierAdjustmentAccountEditPanelPanelExit);
            this.SupplierAdjustmentAccountEditPanel.OnButtonClick += new ButtonClickEventHandler(this.SupplierAdjustmentAccountEditPanelButtonClick);
            this.SupplierAdjustmentAccountEditPanel.OnEditChange += new ChangeEventHandler(this.SupplierAdjustmentAccountEditPanelEditChange);
            this.CustomerAdjustmentAcountEditPanel.Bitmap = null;
            this.CustomerAdjustmentAcountEditPanel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.CustomerAdjustmentAcountEditPanel.Location = new Point(192, 105);
            this.CustomerAdjustmentAcountEditPanel.MaxLength = 32767;
            this.CustomerAdjustmentAcountEditPanel.Name = "CustomerAdjustmentAcountEditPanel";
            this.CustomerAdjustmentAcountEditPanel.Required = false;
            this.CustomerAdjustmentAcountEditPanel.RequiredColor = SystemColors.ActiveCaption;
            this.CustomerAdjustmentAcountEditPanel.Size = new Size(121, 21);
            this.CustomerAdjustmentAcountEditPanel.TabIndex = 7;
            this.CustomerAdjustmentAcountEditPanel.OnPanelExit += new PanelExitEventHandler(this.CustomerAdjustmentAcountEditPanelPanelExit);
            this.CustomerAdjustmentAcountEditPanel.OnButtonClick += new ButtonClickEventHandler(this.CustomerAdjustmentAcountEditPanelButtonClick);
            this.CustomerAdjustmentAcountEditPanel.OnEditChange += new ChangeEventHandler(this.CustomerAdjustmentAcountEditPanelEditChange);
            this.ActionList1.ActionImages = null;
            this.ActionList1.Actions.Add(this.RemoveCompaniesAction);
            this.ActionList1.Actions.Add(this.AddCompaniesAction);
            this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
            this.ActionList1.BackgroundImageLayout = ImageLayout.Center;
            this.ActionList1.Location = new Point(10, 10);
            this.ActionList1.MaximumSize = new Size(26, 26);
            this.ActionList1.MinimumSize = new Size(26, 26);
            this.ActionList1.Name = "ActionList1";
            this.ActionList1.Size = new Size(26, 26);
            this.ActionList1.TabIndex = 1;
            this.ActionList1.Visible = false;
            this.AddCompaniesAction.Category = "";
            this.AddCompaniesAction.Checked = false;
            this.AddCompaniesAction.ID = "AddCompaniesAction";
            this.AddCompaniesAction.ShortcutKeys = Keys.None;
            this.AddCompaniesAction.Text = "Add Companies";
            this.AddCompaniesAction.ToolTipText = "";
            this.AddCompaniesAction.Execute += new EventHandler(this.AddCompaniesActionExecute);
            this.RemoveCompaniesAction.Category = "";
            this.RemoveCompaniesAction.Checked = false;
            this.RemoveCompaniesAction.ID = "RemoveCompaniesAction";
            this.RemoveCompaniesAction.ShortcutKeys = Keys.None;
            this.RemoveCompaniesAction.Text = "Remove Companies";
            this.RemoveCompaniesAction.ToolTipText = "";
            this.RemoveCompaniesAction.Execute += new EventHandler(this.RemoveCompaniesActionExecute);
            this.Translator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Translator.BackgroundImage")));
            this.Translator.BackgroundImageLayout = ImageLayout.Center;
            this.Translator.BorderStyle = BorderStyle.FixedSingle;
            this.Translator.DifferentParent = null;
            this.Translator.Location = new Point(324, 32725);
            this.Translator.MaximumSize = new Size(26, 26);
            this.Translator.MinimumSize = new Size(26, 26);
            this.Translator.Module = "NominalLedger";
            this.Translator.Name = "Translator";
            this.Translator.ParentControl = this;
            this.Translator.Size = new Size(26, 26);
            this.Translator.TabIndex = 2;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.PageControl1);
            this.Controls.Add(this.ActionList1);
            this.Controls.Add(this.Translator);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TVNominalLedgerDetailFrame";
            this.Size = new Size(1106, 519);
            this.Tag = "6025";
            this.PageControl1.ResumeLayout(false);
            this.General.ResumeLayout(false);
            this.General.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NominalLederDetailSelectedCompaniesGrid)).EndInit();
            this.PopupMenu1.ResumeLayout(false);
            this.TabSheet1.ResumeLayout(false);
            this.TabSheet2.ResumeLayout(false);
            this.DiscountTabSheet.ResumeLayout(false);
            this.DiscountTabSheet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Translator)).EndInit();
            this.ResumeLayout(false);

        }

        #region Event-Handling
        /// <summary>
        /// Runs when the Remove Companies context-menu item is chosen. ActionList1 binds that menu
        /// item to RemoveCompaniesAction.
        /// </summary>
        private void RemoveCompaniesActionExecute(object Sender, EventArgs e)
        {
            if (mState != null)
            {
                mState.RemoveCompanies();
            }
        }

        /// <summary>
        /// Runs when the Add Companies context-menu item is chosen. ActionList1 binds that menu
        /// item to AddCompaniesAction.
        /// </summary>
        private void AddCompaniesActionExecute(object Sender, EventArgs e)
        {
            if (mState != null)
            {
                mState.AddCompaniesActionExecute();
            }
        }

        /// <summary>
        /// Leaving the panel asks the state for the account with false, while the panel's button
        /// passes true. The other three account panels below follow the same false/true pattern.
        /// </summary>
        private void CustomerAdjustmentAcountEditPanelPanelExit(object Sender)
        {
            if (mState != null)
            {
                mState.GetCustomerAdjustmentAccount(false);
            }
        }

        /// <summary>
        /// Typing in any of the four account panels reports a change in the same way as the General
        /// page text fields.
        /// </summary>
        private void CustomerAdjustmentAcountEditPanelEditChange(object Sender)
        {
            if (mState != null)
            {
                mState.DataChanged();
            }
        }

        private void CustomerAdjustmentAcountEditPanelButtonClick(object Sender)
        {
            if (mState != null)
            {
                mState.GetCustomerAdjustmentAccount(true);
            }
        }

        private void SupplierAdjustmentAccountEditPanelPanelExit(object Sender)
        {
            if (mState != null)
            {
                mState.GetSupplierAdjustmentAccount(false);
            }
        }

        private void SupplierAdjustmentAccountEditPanelEditChange(object Sender)
        {
            if (mState != null)
            {
                mState.DataChanged();
            }
        }

        private void SupplierAdjustmentAccountEditPanelButtonClick(object Sender)
        {
            if (mState != null)
            {
                mState.GetSupplierAdjustmentAccount(true);
            }
        }

        private void CustomerDiscountAcountEdiExit(object Sender)
        {
            if (mState != null)
            {
                mState.GetCustomerDiscountAccount(false);
            }
        }

        private void CustomerDiscountAcountEdiChange(object Sender)
        {
            if (mState != null)
            {
                mState.DataChanged();
            }
        }

        private void CustomerDiscountAccountButtonClick(object Sender)
        {
            if (mState != null)
            {
                mState.GetCustomerDiscountAccount(true);
            }
        }

        private void SupplierDiscountAccountEditExit(object Sender)
        {
            if (mState != null)
            {
                mState.GetSupplierDiscountAccount(false);
            }
        }

        private void SupplierDiscountAccountEditChange(object Sender)
        {
            if (mState != null)
            {
                mState.DataChanged();
            }
        }

        private void SupplierDiscountAccountButtonClick(object Sender)
        {
            if (mState != null)
            {
                mState.GetSupplierDiscountAccount(true);
            }
        }

        /// <summary>
        /// Sets CanEdit to false for every cell. Users therefore cannot type into the companies
        /// grid, which offers Add/Remove Companies through its context menu instead.
        /// </summary>
        private void NominalLederDetailSelectedCompaniesGridCanEditCell(
            object Sender,
            int ACol,
            int ARow,
            ref bool CanEdit)
        {
            CanEdit = false;
        }

        /// <summary>
        /// Multiuse checkbox clicks go to their own state method rather than to the generic
        /// DataChanged.
        /// </summary>
        private void NominalLederDetailMulituseCheckBoxClick(
            object Sender,
            EventArgs e)
        {
            if (mState != null)
            {
                mState.NominalLederDetailMulituseCheckBoxClick();
            }
        }

        /// <summary>
        /// Shared TextChanged handler for the code, short name, description and code length fields.
        /// </summary>
        private void DataChanged(object Sender, EventArgs e)
        {
            if (mState != null)
            {
                mState.DataChanged();
            }
        }
        #endregion
    }
}
