/*
 * Provides a list screen as a user control: a filter panel above an 18-column grid on the first
 * tab, and a second tab hosting a display/editing frame. The control holds no list logic itself.
 * Each menu action, button click, grid paint and combo-box focus event is forwarded to an
 * AEinsCBListState or to that state's controller. Until SetState is called, most handlers do
 * nothing. The page-change handler dereferences the state unconditionally, so the state must be
 * set before the tab selection can change. Filter combo boxes are filled when they receive focus,
 * with an enum value telling the state which box to fill.
 */
using System;
using VarCom10;
using Burkovsky.Controls;
using ForwardSoftware.Windows.Forms;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace VAEins
{
    public class TVAEinsCBListFrame : System.Windows.Forms.UserControl {
        public VarCom10.TVPanel Panel_Aligner;
        public System.Windows.Forms.TabPage TabSheet1;
        public Burkovsky.Controls.TTntAction NewAction;
        public Burkovsky.Controls.TTntAction DeleteAction;
        public Burkovsky.Controls.TTntAction DetailAction;
        public System.Windows.Forms.ToolStripMenuItem New1;
        public System.Windows.Forms.ToolStripMenuItem Detail1;
        public System.Windows.Forms.ToolStripMenuItem Delete1;
        public VarCom10.TVPageControl PageControl1;
        public VarCom10.TTntActionList ActionList1;
        public VarCom10.VStateGrid Grid;
        public VarCom10.TVTranslator ListTranslator;
        private VarCom10.VDataGridEditColumn Grid_column_0;
        private VarCom10.VDataGridEditColumn Grid_column_1;
        private VarCom10.VDataGridEditColumn Grid_column_2;
        private VarCom10.VDataGridEditColumn Grid_column_3;
        private VarCom10.VDataGridEditColumn Grid_column_4;
        private VarCom10.VDataGridEditColumn Grid_column_5;
        private VarCom10.VDataGridEditColumn Grid_column_6;
        private VarCom10.VDataGridEditColumn Grid_column_7;
        private VarCom10.VDataGridEditColumn Grid_column_8;
        private VarCom10.VDataGridEditColumn Grid_column_9;
        private VarCom10.VDataGridEditColumn Grid_column_10;
        private VarCom10.VDataGridEditColumn Grid_column_11;
        private VarCom10.VDataGridEditColumn Grid_column_12;
        private VarCom10.VDataGridEditColumn Grid_column_13;
        private VarCom10.VDataGridEditColumn Grid_column_14;
        private VarCom10.VDataGridEditColumn Grid_column_15;
        private VarCom10.VDataGridEditColumn Grid_column_16;
        private VarCom10.VDataGridEditColumn Grid_column_17;
        protected internal System.Windows.Forms.ImageList BaseImageListSmall;
        public VarCom10.TVPanel TopVPanel;
        public VarCom10.TVLabel PersNumberVLabel;
        public VarCom10.TVNumberField PersNumberVNumberField;
        public VarCom10.TVLabel SurnameVLabel;
        public VarCom10.TVEdit SurnameVEdit;
        public VarCom10.TVLabel FixedDateOfWithDrawalVLabel;
        public VarCom10.TVDateField FixedDateOfWithDrawalVDateField;
        public VarCom10.TVLabel PlantVLabel;
        public VarCom10.TVComboBox PlantVComboBox;
        public VarCom10.TVLabel EmployeeCircleVLabel;
        public VarCom10.TVComboBox EmployeeCircleVComboBox;
        public VarCom10.TVLabel CostCenterVLabel;
        public VarCom10.TVComboBox CostCenterVComboBox;
        public VarCom10.TVLabel CostUnitVLabel;
        public VarCom10.TVComboBox CostUnitVComboBox;
        public VarCom10.TVLabel DepartmentVLabel;
        public VarCom10.TVComboBox DepartmentVComboBox;
        public VarCom10.TVLabel OrgUnitVLabel;
        public VarCom10.TVComboBox OrgUnitVComboBox;
        public VarCom10.TVLabel PersonInCharge1VLabel;
        public VarCom10.TVComboBox PersonInCharge1VComboBox;
        public VarCom10.TVLabel PersonInCharge2VLabel;
        public VarCom10.TVComboBox PersonInCharge2VComboBox;
        public VarCom10.TVLabel EmployeeGroupVLabel;
        public VarCom10.TVComboBox EmployeeGroupVComboBox;
        public VarCom10.TVLabel EmployeeFunctionVLabel;
        public VarCom10.TVComboBox EmployeeFunctionVComboBox;
        public System.Windows.Forms.Button ClearFilterFieldsTntButton;
        public VarCom10.TVLabel ListDisplayForFilterVLabel;
        public VarCom10.TVComboBox ListDisplayForFilterVComboBox;
        public System.Windows.Forms.ContextMenuStrip TablePopupMenu;
        private System.Windows.Forms.TabPage tabPage1;
        public TVAEinsDisplayEditingListFrame VAEinsDisplayEditingListFrame1;
        private VarCom10.SharedImageList1 sharedImageList11;
        public Burkovsky.Controls.TTntAction ReloadAction;
        /// <summary>
        /// Shared target of every event handler below; null from construction until SetState is
        /// called.
        /// </summary>
        protected AEinsCBListState mState;

        /// <summary>
        /// Owns the popup menu, shared image list and action list created with it in
        /// InitializeComponent, so disposing it releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public TVAEinsCBListFrame()
        {
            // If InitializeComponent throws, the finally block disposes whatever was already
            // created, and the exception still propagates to the caller.
            bool initializationOk = false;
            try {
                InitializeComponent();
                initializationOk = true;
            } finally {
                if (!initializationOk) {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Only replaces the reference; passing null makes every guarded handler a no-op again.
        /// </summary>
        public void SetState(AEinsCBListState state)
        {
            mState = state;
        }

        /// <summary>
        /// The container is disposed first, and base.Dispose(true) sits in a finally so the base
        /// class still releases its handle if component disposal throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
        /// Builds the whole control tree between SuspendLayout/BeginInit and ResumeLayout/EndInit,
        /// so property changes do not trigger intermediate layouts. It also wires every event
        /// handler in this class. The grid's ColumnHidden and ColumnHide collections come from the
        /// resource file, and the popup menu items are bound to the New, Detail and Delete actions
        /// through ActionList1.SetAction. Ten filter combo boxes get an Enter handler;
        /// ListDisplayForFilterVComboBox gets none.
        /// </summary>
        private void InitializeComponent() {
			System.Windows.Forms.DataGridViewCellStyle VGridDefaultNoYellowCellStyle = null;
			System.ComponentModel.ComponentResourceManager resources = null;
			System.Windows.Forms.DataGridViewColumn[] VGridDisplayAllColumnsArray = null;
			System.Windows.Forms.ToolStripItem[] DetailTablePopUpOnlyItemsArray = null;

            this.components = new System.ComponentModel.Container();
			VGridDefaultNoYellowCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			resources = new System.ComponentModel.ComponentResourceManager(typeof(TVAEinsCBListFrame));
            this.Panel_Aligner = new VarCom10.TVPanel();
            this.PageControl1 = new VarCom10.TVPageControl();
            this.TabSheet1 = new System.Windows.Forms.TabPage();
            this.Grid = new VarCom10.VStateGrid();
            this.Grid_column_0 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_1 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_2 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_3 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_4 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_5 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_6 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_7 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_8 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_9 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_10 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_11 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_12 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_13 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_14 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_15 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_16 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_17 = new VarCom10.VDataGridEditColumn();
            this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.New1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Delete1 = new System.Windows.Forms.ToolStripMenuItem();
            this.TopVPanel = new VarCom10.TVPanel();
            this.PersNumberVLabel = new VarCom10.TVLabel();
            this.SurnameVLabel = new VarCom10.TVLabel();
            this.FixedDateOfWithDrawalVLabel = new VarCom10.TVLabel();
            this.PlantVLabel = new VarCom10.TVLabel();
            this.EmployeeCircleVLabel = new VarCom10.TVLabel();
            this.CostCenterVLabel = new VarCom10.TVLabel();
            this.CostUnitVLabel = new VarCom10.TVLabel();
            this.DepartmentVLabel = new VarCom10.TVLabel();
            this.OrgUnitVLabel = new VarCom10.TVLabel();
            this.PersonInCharge1VLabel = new VarCom10.TVLabel();
            this.PersonInCharge2VLabel = new VarCom10.TVLabel();
            this.EmployeeGroupVLabel = new VarCom10.TVLabel();
            this.EmployeeFunctionVLabel = new VarCom10.TVLabel();
            this.ListDisplayForFilterVLabel = new VarCom10.TVLabel();
            this.PersNumberVNumberField = new VarCom10.TVNumberField();
            this.SurnameVEdit = new VarCom10.TVEdit();
            this.FixedDateOfWithDrawalVDateField = new VarCom10.TVDateField();
            this.PlantVComboBox = new VarCom10.TVComboBox();
            this.EmployeeCircleVComboBox = new VarCom10.TVComboBox();
            this.CostCenterVComboBox = new VarCom10.TVComboBox();
            this.CostUnitVComboBox = new VarCom10.TVComboBox();
            this.DepartmentVComboBox = new VarCom10.TVComboBox();
            this.OrgUnitVComboBox = new VarCom10.TVComboBox();
            this.PersonInCharge1VComboBox = new VarCom10.TVComboBox();
            this.PersonInCharge2VComboBox = new VarCom10.TVComboBox();
            this.EmployeeGroupVComboBox = new VarCom10.TVComboBox();
            this.EmployeeFunctionVComboBox = new VarCom10.TVComboBox();
            this.ClearFilterFieldsTntButton = new System.Windows.Forms.Button();
            this.ListDisplayForFilterVComboBox = new VarCom10.TVComboBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.VAEinsDisplayEditingListFrame1 = new VAEins.TVAEinsDisplayEditingListFrame();
            this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
            this.BaseImageListSmall = ((ForwardSoftware.Windows.Forms.SharedImageLists)(this.sharedImageList11)).NewImageList(this.components, ((VarCom10.SharedImageList1)(this.sharedImageList11.GetSharedImageLists())).BaseImageListSmall);
            this.ActionList1 = new VarCom10.TTntActionList(this.components);
            this.NewAction = new Burkovsky.Controls.TTntAction();
            this.DetailAction = new Burkovsky.Controls.TTntAction();
            this.DeleteAction = new Burkovsky.Controls.TTntAction();
            this.ListTranslator = new VarCom10.TVTranslator();
            this.ReloadAction = new Burkovsky.Controls.TTntAction();
            this.Panel_Aligner.SuspendLayout();
            this.PageControl1.SuspendLayout();
            this.TabSheet1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.TablePopupMenu.SuspendLayout();
            this.TopVPanel.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListTranslator)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel_Aligner
            // 
            this.ActionList1.SetAction(this.Panel_Aligner, null);
			this.Panel_Aligner.Caption = null;
            this.Panel_Aligner.Controls.Add(this.PageControl1);
            this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
            this.Panel_Aligner.Name = "Panel_Aligner";
            this.Panel_Aligner.ShouldTranslate = true;
            this.Panel_Aligner.Size = new System.Drawing.Size(1096, 634);
            this.Panel_Aligner.TabIndex = 0;
			this.Panel_Aligner.Text = null;
            // 
            // PageControl1
            // 
            this.PageControl1.ActivePage = this.TabSheet1;
            this.PageControl1.ActivePageIndex = 0;
            this.PageControl1.Controls.Add(this.TabSheet1);
            this.PageControl1.Controls.Add(this.tabPage1);
            this.PageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PageControl1.ImageList = this.BaseImageListSmall;
            this.PageControl1.Location = new System.Drawing.Point(0, 0);
            this.PageControl1.Name = "PageControl1";
            this.PageControl1.SelectedIndex = 0;
            this.PageControl1.Size = new System.Drawing.Size(1096, 634);
            this.PageControl1.TabIndex = 1;
            this.PageControl1.SelectedIndexChanged += new System.EventHandler(this.VPageControl1Change);
            // 
            // TabSheet1
            // 
            this.ActionList1.SetAction(this.TabSheet1, null);
            this.TabSheet1.Controls.Add(this.Grid);
            this.TabSheet1.Controls.Add(this.TopVPanel);
            this.TabSheet1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabSheet1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TabSheet1.Location = new System.Drawing.Point(4, 23);
            this.TabSheet1.Name = "TabSheet1";
            this.TabSheet1.Size = new System.Drawing.Size(1088, 607);
            this.TabSheet1.TabIndex = 0;
            this.TabSheet1.Text = "Aufbau";
            // 
            // Grid
            // 
            this.Grid.AdditionalExcelInfo = null;
            this.Grid.AdvanceOnEnter = true;
            VGridDefaultNoYellowCellStyle.BackColor = System.Drawing.SystemColors.Info;
            VGridDefaultNoYellowCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grid.AlternatingRowsDefaultCellStyle = VGridDefaultNoYellowCellStyle;
            this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
            this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
			VGridDisplayAllColumnsArray = new System.Windows.Forms.DataGridViewColumn[] {
            this.Grid_column_0,
            this.Grid_column_1,
            this.Grid_column_2,
            this.Grid_column_3,
            this.Grid_column_4,
            this.Grid_column_5,
            this.Grid_column_6,
            this.Grid_column_7,
            this.Grid_column_8,
            this.Grid_column_9,
            this.Grid_column_10,
            this.Grid_column_11,
            this.Grid_column_12,
            this.Grid_column_13,
            this.Grid_column_14,
            this.Grid_column_15,
            this.Grid_column_16,
            this.Grid_column_17};
			this.Grid.Columns.AddRange(VGridDisplayAllColumnsArray);
            this.Grid.ContextMenuStrip = this.TablePopupMenu;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.Grid.EditorMode = false;
            this.Grid.FixedCols = 0;
            this.Grid.GridImages = null;
            this.Grid.Location = new System.Drawing.Point(0, 160);
            this.Grid.Name = "Grid";
            this.Grid.RowsCount = 1;
            this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grid.RowTemplate.Height = 21;
            this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid.ShowMaxMinDate = false;
            this.Grid.ShowZero = false;
            this.Grid.Size = new System.Drawing.Size(1088, 447);
            this.Grid.TabIndex = 16;
            this.Grid.VFixedColumns = 0;
            this.Grid.VRowSelection = false;
            this.Grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.GridDrawCell);
            // 
            // Grid_column_0
            // 
            this.Grid_column_0.HeaderText = "Pers.-Nr.";
            this.Grid_column_0.Name = "Grid_column_0";
            this.Grid_column_0.Width = 62;
            // 
            // Grid_column_1
            // 
            this.Grid_column_1.HeaderText = "Name, Vorname";
            this.Grid_column_1.Name = "Grid_column_1";
            this.Grid_column_1.Width = 200;
            // 
            // Grid_column_2
            // 
            this.Grid_column_2.HeaderText = "wirksam ab";
            this.Grid_column_2.Name = "Grid_column_2";
            this.Grid_column_2.Width = 66;
            // 
            // Grid_column_3
            // 
            this.Grid_column_3.HeaderText = "wirksam bis";
            this.Grid_column_3.Name = "Grid_column_3";
            this.Grid_column_3.Width = 67;
            // 
            // Grid_column_4
            // 
            this.Grid_column_4.HeaderText = "gültig ab";
            this.Grid_column_4.Name = "Grid_column_4";
            this.Grid_column_4.Width = 65;
            // 
            // Grid_column_5
            // 
            this.Grid_column_5.HeaderText = "gültig bis";
            this.Grid_column_5.Name = "Grid_column_5";
            this.Grid_column_5.Width = 65;
            // 
            // Grid_column_6
            // 
            this.Grid_column_6.HeaderText = "Betriebsstätte";
            this.Grid_column_6.Name = "Grid_column_6";
            this.Grid_column_6.Width = 80;
            // 
            // Grid_column_7
            // 
            this.Grid_column_7.HeaderText = "Mitarbeiterkreis";
            this.Grid_column_7.Name = "Grid_column_7";
            this.Grid_column_7.Width = 84;
            // 
            // Grid_column_8
            // 
            this.Grid_column_8.HeaderText = "Mitarbeitergruppe";
            this.Grid_column_8.Name = "Grid_column_8";
            this.Grid_column_8.Width = 96;
            // 
            // Grid_column_9
            // 
            this.Grid_column_9.HeaderText = "Mitarbeiterfunktion";
            this.Grid_column_9.Name = "Grid_column_9";
            this.Grid_column_9.Width = 108;
            // 
            // Grid_column_10
            // 
            this.Grid_column_10.HeaderText = "Kostenstelle";
            this.Grid_column_10.Name = "Grid_column_10";
            this.Grid_column_10.Width = 70;
            // 
            // Grid_column_11
            // 
            this.Grid_column_11.HeaderText = "Kostenträger";
            this.Grid_column_11.Name = "Grid_column_11";
            this.Grid_column_11.Width = 72;
            // 
            // Grid_column_12
            // 
            this.Grid_column_12.HeaderText = "Abteilung";
            this.Grid_column_12.Name = "Grid_column_12";
            this.Grid_column_12.Width = 64;
            // 
            // Grid_column_13
            // 
            this.Grid_column_13.HeaderText = "Org.-Einheit";
            this.Grid_column_13.Name = "Grid_column_13";
            this.Grid_column_13.Width = 70;
            // 
            // Grid_column_14
            // 
            this.Grid_column_14.HeaderText = "Bearbeiter 1";
            this.Grid_column_14.Name = "Grid_column_14";
            this.Grid_column_14.Width = 75;
            // 
            // Grid_column_15
            // 
            this.Grid_column_15.HeaderText = "Bearbeiter 2";
            this.Grid_column_15.Name = "Grid_column_15";
            this.Grid_column_15.Width = 75;
            // 
            // Grid_column_16
            // 
            this.Grid_column_16.HeaderText = "Eintritt";
            this.Grid_column_16.Name = "Grid_column_16";
            this.Grid_column_16.Width = 65;
            // 
            // Grid_column_17
            // 
            this.Grid_column_17.HeaderText = "Austritt";
            this.Grid_column_17.Name = "Grid_column_17";
            this.Grid_column_17.Width = 65;
			DetailTablePopUpOnlyItemsArray = new System.Windows.Forms.ToolStripItem[] {
            this.New1,
            this.Detail1,
            this.Delete1};
            // 
            // TablePopupMenu
            // 
            this.TablePopupMenu.Items.AddRange(DetailTablePopUpOnlyItemsArray);
            this.TablePopupMenu.Name = "TablePopupMenu";
            this.TablePopupMenu.Size = new System.Drawing.Size(108, 70);
            // 
            // New1
            // 
            this.ActionList1.SetAction(this.New1, this.NewAction);
            this.New1.ImageTransparentColor = System.Drawing.Color.White;
            this.New1.Name = "New1";
            this.New1.Size = new System.Drawing.Size(107, 22);
            this.New1.Text = "New";
            // 
            // Detail1
            // 
            this.ActionList1.SetAction(this.Detail1, this.DetailAction);
            this.Detail1.ImageTransparentColor = System.Drawing.Color.White;
            this.Detail1.Name = "Detail1";
            this.Detail1.Size = new System.Drawing.Size(107, 22);
            this.Detail1.Text = "Detail";
            // 
            // Delete1
            // 
            this.ActionList1.SetAction(this.Delete1, this.DeleteAction);
            this.Delete1.ImageTransparentColor = System.Drawing.Color.White;
            this.Delete1.Name = "Delete1";
            this.Delete1.Size = new System.Drawing.Size(107, 22);
            this.Delete1.Text = "Delete";
            // 
            // TopVPanel
            // 
            this.ActionList1.SetAction(this.TopVPanel, null);
			this.TopVPanel.Caption = null;
            this.TopVPanel.Controls.Add(this.PersNumberVLabel);
            this.TopVPanel.Controls.Add(this.SurnameVLabel);
            this.TopVPanel.Controls.Add(this.FixedDateOfWithDrawalVLabel);
            this.TopVPanel.Controls.Add(this.PlantVLabel);
            this.TopVPanel.Controls.Add(this.EmployeeCircleVLabel);
            this.TopVPanel.Controls.Add(this.CostCenterVLabel);
            this.TopVPanel.Controls.Add(this.CostUnitVLabel);
            this.TopVPanel.Controls.Add(this.DepartmentVLabel);
            this.TopVPanel.Controls.Add(this.OrgUnitVLabel);
            this.TopVPanel.Controls.Add(this.PersonInCharge1VLabel);
            this.TopVPanel.Controls.Add(this.PersonInCharge2VLabel);
            this.TopVPanel.Controls.Add(this.EmployeeGroupVLabel);
            this.TopVPanel.Controls.Add(this.EmployeeFunctionVLabel);
            this.TopVPanel.Controls.Add(this.ListDisplayForFilterVLabel);
            this.TopVPanel.Controls.Add(this.PersNumberVNumberField);
            this.TopVPanel.Controls.Add(this.SurnameVEdit);
            this.TopVPanel.Controls.Add(this.FixedDateOfWithDrawalVDateField);
            this.TopVPanel.Controls.Add(this.PlantVComboBox);
            this.TopVPanel.Controls.Add(this.EmployeeCircleVComboBox);
            this.TopVPanel.Controls.Add(this.CostCenterVComboBox);
            this.TopVPanel.Controls.Add(this.CostUnitVComboBox);
            this.TopVPanel.Controls.Add(this.DepartmentVComboBox);
            this.TopVPanel.Controls.Add(this.OrgUnitVComboBox);
            this.TopVPanel.Controls.Add(this.PersonInCharge1VComboBox);
            this.TopVPanel.Controls.Add(this.PersonInCharge2VComboBox);
            this.TopVPanel.Controls.Add(this.EmployeeGroupVComboBox);
            this.TopVPanel.Controls.Add(this.EmployeeFunctionVComboBox);
            this.TopVPanel.Controls.Add(this.ClearFilterFieldsTntButton);
            this.TopVPanel.Controls.Add(this.ListDisplayForFilterVComboBox);
            this.TopVPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopVPanel.Location = new System.Drawing.Point(0, 0);
            this.TopVPanel.Name = "TopVPanel";
            this.TopVPanel.ShouldTranslate = true;
            this.TopVPanel.Size = new System.Drawing.Size(1088, 160);
            this.TopVPanel.TabIndex = 15;
			this.TopVPanel.Text = null;
            // 
            // PersNumberVLabel
            // 
            this.PersNumberVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PersNumberVLabel.AutoTruncate = false;
            this.PersNumberVLabel.BackColor = System.Drawing.Color.Transparent;
            this.PersNumberVLabel.CheckBox = null;
            this.PersNumberVLabel.FocusControl = null;
            this.PersNumberVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PersNumberVLabel.Location = new System.Drawing.Point(48, 14);
            this.PersNumberVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.PersNumberVLabel.Name = "PersNumberVLabel";
            this.PersNumberVLabel.Size = new System.Drawing.Size(51, 13);
            this.PersNumberVLabel.TabIndex = 15;
            this.PersNumberVLabel.Text = "Pers.-Nr.";
            this.PersNumberVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SurnameVLabel
            // 
            this.SurnameVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SurnameVLabel.AutoTruncate = false;
            this.SurnameVLabel.BackColor = System.Drawing.Color.Transparent;
            this.SurnameVLabel.CheckBox = null;
            this.SurnameVLabel.FocusControl = null;
            this.SurnameVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SurnameVLabel.Location = new System.Drawing.Point(236, 14);
            this.SurnameVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.SurnameVLabel.Name = "SurnameVLabel";
            this.SurnameVLabel.Size = new System.Drawing.Size(34, 13);
            this.SurnameVLabel.TabIndex = 18;
            this.SurnameVLabel.Text = "Name";
            this.SurnameVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FixedDateOfWithDrawalVLabel
            // 
            this.FixedDateOfWithDrawalVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.FixedDateOfWithDrawalVLabel.AutoTruncate = false;
            this.FixedDateOfWithDrawalVLabel.BackColor = System.Drawing.Color.Transparent;
            this.FixedDateOfWithDrawalVLabel.CheckBox = null;
            this.FixedDateOfWithDrawalVLabel.FocusControl = null;
            this.FixedDateOfWithDrawalVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FixedDateOfWithDrawalVLabel.Location = new System.Drawing.Point(14, 37);
            this.FixedDateOfWithDrawalVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.FixedDateOfWithDrawalVLabel.Name = "FixedDateOfWithDrawalVLabel";
            this.FixedDateOfWithDrawalVLabel.Size = new System.Drawing.Size(85, 13);
            this.FixedDateOfWithDrawalVLabel.TabIndex = 20;
            this.FixedDateOfWithDrawalVLabel.Text = "Stichtag Austritt";
            this.FixedDateOfWithDrawalVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PlantVLabel
            // 
            this.PlantVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PlantVLabel.AutoTruncate = false;
            this.PlantVLabel.BackColor = System.Drawing.Color.Transparent;
            this.PlantVLabel.CheckBox = null;
            this.PlantVLabel.FocusControl = null;
            this.PlantVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PlantVLabel.Location = new System.Drawing.Point(195, 37);
            this.PlantVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.PlantVLabel.Name = "PlantVLabel";
            this.PlantVLabel.Size = new System.Drawing.Size(75, 13);
            this.PlantVLabel.TabIndex = 21;
            this.PlantVLabel.Text = "Betriebsstätte";
            this.PlantVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // EmployeeCircleVLabel
            // 
            this.EmployeeCircleVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.EmployeeCircleVLabel.AutoTruncate = false;
            this.EmployeeCircleVLabel.BackColor = System.Drawing.Color.Transparent;
            this.EmployeeCircleVLabel.CheckBox = null;
            this.EmployeeCircleVLabel.FocusControl = null;
            this.EmployeeCircleVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EmployeeCircleVLabel.Location = new System.Drawing.Point(189, 60);
            this.EmployeeCircleVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.EmployeeCircleVLabel.Name = "EmployeeCircleVLabel";
            this.EmployeeCircleVLabel.Size = new System.Drawing.Size(81, 13);
            this.EmployeeCircleVLabel.TabIndex = 24;
            this.EmployeeCircleVLabel.Text = "Mitarbeiterkreis";
            this.EmployeeCircleVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CostCenterVLabel
            // 
            this.CostCenterVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CostCenterVLabel.AutoTruncate = false;
            this.CostCenterVLabel.BackColor = System.Drawing.Color.Transparent;
            this.CostCenterVLabel.CheckBox = null;
            this.CostCenterVLabel.FocusControl = null;
            this.CostCenterVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CostCenterVLabel.Location = new System.Drawing.Point(540, 14);
            this.CostCenterVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.CostCenterVLabel.Name = "CostCenterVLabel";
            this.CostCenterVLabel.Size = new System.Drawing.Size(65, 13);
            this.CostCenterVLabel.TabIndex = 26;
            this.CostCenterVLabel.Text = "Kostenstelle";
            this.CostCenterVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CostUnitVLabel
            // 
            this.CostUnitVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CostUnitVLabel.AutoTruncate = false;
            this.CostUnitVLabel.BackColor = System.Drawing.Color.Transparent;
            this.CostUnitVLabel.CheckBox = null;
            this.CostUnitVLabel.FocusControl = null;
            this.CostUnitVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CostUnitVLabel.Location = new System.Drawing.Point(535, 37);
            this.CostUnitVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.CostUnitVLabel.Name = "CostUnitVLabel";
            this.CostUnitVLabel.Size = new System.Drawing.Size(70, 13);
            this.CostUnitVLabel.TabIndex = 28;
            this.CostUnitVLabel.Text = "Kostenträger";
            this.CostUnitVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DepartmentVLabel
            // 
            this.DepartmentVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DepartmentVLabel.AutoTruncate = false;
            this.DepartmentVLabel.BackColor = System.Drawing.Color.Transparent;
            this.DepartmentVLabel.CheckBox = null;
            this.DepartmentVLabel.FocusControl = null;
            this.DepartmentVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DepartmentVLabel.Location = new System.Drawing.Point(553, 60);
            this.DepartmentVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.DepartmentVLabel.Name = "DepartmentVLabel";
            this.DepartmentVLabel.Size = new System.Drawing.Size(52, 13);
            this.DepartmentVLabel.TabIndex = 29;
            this.DepartmentVLabel.Text = "Abteilung";
            this.DepartmentVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OrgUnitVLabel
            // 
            this.OrgUnitVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OrgUnitVLabel.AutoTruncate = false;
            this.OrgUnitVLabel.BackColor = System.Drawing.Color.Transparent;
            this.OrgUnitVLabel.CheckBox = null;
            this.OrgUnitVLabel.FocusControl = null;
            this.OrgUnitVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OrgUnitVLabel.Location = new System.Drawing.Point(540, 83);
            this.OrgUnitVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.OrgUnitVLabel.Name = "OrgUnitVLabel";
            this.OrgUnitVLabel.Size = new System.Drawing.Size(65, 13);
            this.OrgUnitVLabel.TabIndex = 31;
            this.OrgUnitVLabel.Text = "Org.-Einheit";
            this.OrgUnitVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PersonInCharge1VLabel
            // 
            this.PersonInCharge1VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PersonInCharge1VLabel.AutoTruncate = false;
            this.PersonInCharge1VLabel.BackColor = System.Drawing.Color.Transparent;
            this.PersonInCharge1VLabel.CheckBox = null;
            this.PersonInCharge1VLabel.FocusControl = null;
            this.PersonInCharge1VLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PersonInCharge1VLabel.Location = new System.Drawing.Point(539, 106);
            this.PersonInCharge1VLabel.Margin = new System.Windows.Forms.Padding(0);
            this.PersonInCharge1VLabel.Name = "PersonInCharge1VLabel";
            this.PersonInCharge1VLabel.Size = new System.Drawing.Size(66, 13);
            this.PersonInCharge1VLabel.TabIndex = 33;
            this.PersonInCharge1VLabel.Text = "Bearbeiter 1";
            this.PersonInCharge1VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PersonInCharge2VLabel
            // 
            this.PersonInCharge2VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PersonInCharge2VLabel.AutoTruncate = false;
            this.PersonInCharge2VLabel.BackColor = System.Drawing.Color.Transparent;
            this.PersonInCharge2VLabel.CheckBox = null;
            this.PersonInCharge2VLabel.FocusControl = null;
            this.PersonInCharge2VLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PersonInCharge2VLabel.Location = new System.Drawing.Point(539, 129);
            this.PersonInCharge2VLabel.Margin = new System.Windows.Forms.Padding(0);
            this.PersonInCharge2VLabel.Name = "PersonInCharge2VLabel";
            this.PersonInCharge2VLabel.Size = new System.Drawing.Size(66, 13);
            this.PersonInCharge2VLabel.TabIndex = 35;
            this.PersonInCharge2VLabel.Text = "Bearbeiter 2";
            this.PersonInCharge2VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // EmployeeGroupVLabel
            // 
            this.EmployeeGroupVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.EmployeeGroupVLabel.AutoTruncate = false;
            this.EmployeeGroupVLabel.BackColor = System.Drawing.Color.Transparent;
            this.EmployeeGroupVLabel.CheckBox = null;
            this.EmployeeGroupVLabel.FocusControl = null;
            this.EmployeeGroupVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EmployeeGroupVLabel.Location = new System.Drawing.Point(177, 83);
            this.EmployeeGroupVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.EmployeeGroupVLabel.Name = "EmployeeGroupVLabel";
            this.EmployeeGroupVLabel.Size = new System.Drawing.Size(93, 13);
            this.EmployeeGroupVLabel.TabIndex = 37;
            this.EmployeeGroupVLabel.Text = "Mitarbeitergruppe";
            this.EmployeeGroupVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // EmployeeFunctionVLabel
            // 
            this.EmployeeFunctionVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.EmployeeFunctionVLabel.AutoTruncate = false;
            this.EmployeeFunctionVLabel.BackColor = System.Drawing.Color.Transparent;
            this.EmployeeFunctionVLabel.CheckBox = null;
            this.EmployeeFunctionVLabel.FocusControl = null;
            this.EmployeeFunctionVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EmployeeFunctionVLabel.Location = new System.Drawing.Point(172, 106);
            this.EmployeeFunctionVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.EmployeeFunctionVLabel.Name = "EmployeeFunctionVLabel";
            this.EmployeeFunctionVLabel.Size = new System.Drawing.Size(98, 13);
            this.EmployeeFunctionVLabel.TabIndex = 39;
            this.EmployeeFunctionVLabel.Text = "Mitarbeiterfunktion";
            this.EmployeeFunctionVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ListDisplayForFilterVLabel
            // 
            this.ListDisplayForFilterVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ListDisplayForFilterVLabel.AutoTruncate = false;
            this.ListDisplayForFilterVLabel.BackColor = System.Drawing.Color.Transparent;
            this.ListDisplayForFilterVLabel.CheckBox = null;
            this.ListDisplayForFilterVLabel.FocusControl = null;
            this.ListDisplayForFilterVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ListDisplayForFilterVLabel.Location = new System.Drawing.Point(232, 129);
            this.ListDisplayForFilterVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ListDisplayForFilterVLabel.Name = "ListDisplayForFilterVLabel";
            this.ListDisplayForFilterVLabel.Size = new System.Drawing.Size(38, 13);
            this.ListDisplayForFilterVLabel.TabIndex = 42;
            this.ListDisplayForFilterVLabel.Text = "Status";
            this.ListDisplayForFilterVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PersNumberVNumberField
            // 
            this.PersNumberVNumberField.DecimalPlaces = 0;
            this.PersNumberVNumberField.EmptyValueAllowed = false;
            this.PersNumberVNumberField.IntegerOnly = true;
            this.PersNumberVNumberField.Location = new System.Drawing.Point(103, 10);
            this.PersNumberVNumberField.MinDigits = 0;
            this.PersNumberVNumberField.Name = "PersNumberVNumberField";
            this.PersNumberVNumberField.PositiveValuesOnly = true;
            this.PersNumberVNumberField.Required = false;
            this.PersNumberVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.PersNumberVNumberField.ShowThousandSeparator = false;
            this.PersNumberVNumberField.ShowZero = false;
            this.PersNumberVNumberField.Size = new System.Drawing.Size(65, 21);
            this.PersNumberVNumberField.TabIndex = 16;
            this.PersNumberVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // SurnameVEdit
            // 
            this.SurnameVEdit.Location = new System.Drawing.Point(274, 10);
            this.SurnameVEdit.Name = "SurnameVEdit";
            this.SurnameVEdit.Required = false;
            this.SurnameVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.SurnameVEdit.Size = new System.Drawing.Size(250, 21);
            this.SurnameVEdit.TabIndex = 17;
            // 
            // FixedDateOfWithDrawalVDateField
            // 
            this.FixedDateOfWithDrawalVDateField.Location = new System.Drawing.Point(103, 33);
            this.FixedDateOfWithDrawalVDateField.Name = "FixedDateOfWithDrawalVDateField";
            this.FixedDateOfWithDrawalVDateField.Required = false;
            this.FixedDateOfWithDrawalVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.FixedDateOfWithDrawalVDateField.Size = new System.Drawing.Size(65, 21);
            this.FixedDateOfWithDrawalVDateField.TabIndex = 22;
            // 
            // PlantVComboBox
            // 
            this.PlantVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.PlantVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.PlantVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.PlantVComboBox.Delimiter = '|';
            this.PlantVComboBox.DropDownColumns = 1;
            this.PlantVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PlantVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PlantVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PlantVComboBox.ItemHeight = 13;
            this.PlantVComboBox.ItemIndex = -1;
            this.PlantVComboBox.LicenseCode = null;
            this.PlantVComboBox.Location = new System.Drawing.Point(274, 33);
            this.PlantVComboBox.Name = "PlantVComboBox";
            this.PlantVComboBox.OldIndex = 0;
            this.PlantVComboBox.Required = false;
            this.PlantVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.PlantVComboBox.Size = new System.Drawing.Size(250, 21);
            this.PlantVComboBox.TabIndex = 23;
            this.PlantVComboBox.VItems = null;
            this.PlantVComboBox.Enter += new System.EventHandler(this.PlantVComboBox_Enter);
            // 
            // EmployeeCircleVComboBox
            // 
            this.EmployeeCircleVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.EmployeeCircleVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.EmployeeCircleVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.EmployeeCircleVComboBox.Delimiter = '|';
            this.EmployeeCircleVComboBox.DropDownColumns = 1;
            this.EmployeeCircleVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EmployeeCircleVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EmployeeCircleVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.EmployeeCircleVComboBox.ItemHeight = 13;
            this.EmployeeCircleVComboBox.ItemIndex = -1;
            this.EmployeeCircleVComboBox.LicenseCode = null;
            this.EmployeeCircleVComboBox.Location = new System.Drawing.Point(274, 56);
            this.EmployeeCircleVComboBox.Name = "EmployeeCircleVComboBox";
            this.EmployeeCircleVComboBox.OldIndex = 0;
            this.EmployeeCircleVComboBox.Required = false;
            this.EmployeeCircleVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.EmployeeCircleVComboBox.Size = new System.Drawing.Size(250, 21);
            this.EmployeeCircleVComboBox.TabIndex = 27;
            this.EmployeeCircleVComboBox.VItems = null;
            this.EmployeeCircleVComboBox.Enter += new System.EventHandler(this.EmployeeCircleVComboBox_Enter);
            // 
            // CostCenterVComboBox
            // 
            this.CostCenterVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.CostCenterVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CostCenterVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CostCenterVComboBox.Delimiter = '|';
            this.CostCenterVComboBox.DropDownColumns = 1;
            this.CostCenterVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CostCenterVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CostCenterVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CostCenterVComboBox.ItemHeight = 13;
            this.CostCenterVComboBox.ItemIndex = -1;
            this.CostCenterVComboBox.LicenseCode = null;
            this.CostCenterVComboBox.Location = new System.Drawing.Point(609, 10);
            this.CostCenterVComboBox.Name = "CostCenterVComboBox";
            this.CostCenterVComboBox.OldIndex = 0;
            this.CostCenterVComboBox.Required = false;
            this.CostCenterVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.CostCenterVComboBox.Size = new System.Drawing.Size(250, 21);
            this.CostCenterVComboBox.TabIndex = 19;
            this.CostCenterVComboBox.VItems = null;
            this.CostCenterVComboBox.Enter += new System.EventHandler(this.CostCenterVComboBox_Enter);
            // 
            // CostUnitVComboBox
            // 
            this.CostUnitVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.CostUnitVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CostUnitVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CostUnitVComboBox.Delimiter = '|';
            this.CostUnitVComboBox.DropDownColumns = 1;
            this.CostUnitVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CostUnitVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CostUnitVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CostUnitVComboBox.ItemHeight = 13;
            this.CostUnitVComboBox.ItemIndex = -1;
            this.CostUnitVComboBox.LicenseCode = null;
            this.CostUnitVComboBox.Location = new System.Drawing.Point(609, 33);
            this.CostUnitVComboBox.Name = "CostUnitVComboBox";
            this.CostUnitVComboBox.OldIndex = 0;
            this.CostUnitVComboBox.Required = false;
            this.CostUnitVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.CostUnitVComboBox.Size = new System.Drawing.Size(250, 21);
            this.CostUnitVComboBox.TabIndex = 25;
            this.CostUnitVComboBox.VItems = null;
            this.CostUnitVComboBox.Enter += new System.EventHandler(this.CostUnitVComboBox_Enter);
            // 
            // DepartmentVComboBox
            // 
            this.DepartmentVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.DepartmentVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.DepartmentVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.DepartmentVComboBox.Delimiter = '|';
            this.DepartmentVComboBox.DropDownColumns = 1;
            this.DepartmentVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DepartmentVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DepartmentVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DepartmentVComboBox.ItemHeight = 13;
            this.DepartmentVComboBox.ItemIndex = -1;
            this.DepartmentVComboBox.LicenseCode = null;
            this.DepartmentVComboBox.Location = new System.Drawing.Point(609, 56);
            this.DepartmentVComboBox.Name = "DepartmentVComboBox";
            this.DepartmentVComboBox.OldIndex = 0;
            this.DepartmentVComboBox.Required = false;
            this.DepartmentVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.DepartmentVComboBox.Size = new System.Drawing.Size(250, 21);
            this.DepartmentVComboBox.TabIndex = 30;
            this.DepartmentVComboBox.VItems = null;
            this.DepartmentVComboBox.Enter += new System.EventHandler(this.DepartmentVComboBox_Enter);
            // 
            // OrgUnitVComboBox
            // 
            this.OrgUnitVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.OrgUnitVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.OrgUnitVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.OrgUnitVComboBox.Delimiter = '|';
            this.OrgUnitVComboBox.DropDownColumns = 1;
            this.OrgUnitVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OrgUnitVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OrgUnitVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OrgUnitVComboBox.ItemHeight = 13;
            this.OrgUnitVComboBox.ItemIndex = -1;
            this.OrgUnitVComboBox.LicenseCode = null;
            this.OrgUnitVComboBox.Location = new System.Drawing.Point(609, 79);
            this.OrgUnitVComboBox.Name = "OrgUnitVComboBox";
            this.OrgUnitVComboBox.OldIndex = 0;
            this.OrgUnitVComboBox.Required = false;
            this.OrgUnitVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.OrgUnitVComboBox.Size = new System.Drawing.Size(250, 21);
            this.OrgUnitVComboBox.TabIndex = 34;
            this.OrgUnitVComboBox.VItems = null;
            this.OrgUnitVComboBox.Enter += new System.EventHandler(this.OrgUnitVComboBox_Enter);
            // 
            // PersonInCharge1VComboBox
            // 
            this.PersonInCharge1VComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.PersonInCharge1VComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.PersonInCharge1VComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.PersonInCharge1VComboBox.Delimiter = '|';
            this.PersonInCharge1VComboBox.DropDownColumns = 1;
            this.PersonInCharge1VComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PersonInCharge1VComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PersonInCharge1VComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PersonInCharge1VComboBox.ItemHeight = 13;
            this.PersonInCharge1VComboBox.ItemIndex = -1;
            this.PersonInCharge1VComboBox.LicenseCode = null;
            this.PersonInCharge1VComboBox.Location = new System.Drawing.Point(609, 102);
            this.PersonInCharge1VComboBox.Name = "PersonInCharge1VComboBox";
            this.PersonInCharge1VComboBox.OldIndex = 0;
            this.PersonInCharge1VComboBox.Required = false;
            this.PersonInCharge1VComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.PersonInCharge1VComboBox.Size = new System.Drawing.Size(250, 21);
            this.PersonInCharge1VComboBox.TabIndex = 38;
            this.PersonInCharge1VComboBox.VItems = null;
            this.PersonInCharge1VComboBox.Enter += new System.EventHandler(this.PersonInCharge1VComboBox_Enter);
            // 
            // PersonInCharge2VComboBox
            // 
            this.PersonInCharge2VComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.PersonInCharge2VComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.PersonInCharge2VComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.PersonInCharge2VComboBox.Delimiter = '|';
            this.PersonInCharge2VComboBox.DropDownColumns = 1;
            this.PersonInCharge2VComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PersonInCharge2VComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PersonInCharge2VComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PersonInCharge2VComboBox.ItemHeight = 13;
            this.PersonInCharge2VComboBox.ItemIndex = -1;
            this.PersonInCharge2VComboBox.LicenseCode = null;
            this.PersonInCharge2VComboBox.Location = new System.Drawing.Point(609, 125);
            this.PersonInCharge2VComboBox.Name = "PersonInCharge2VComboBox";
            this.PersonInCharge2VComboBox.OldIndex = 0;
            this.PersonInCharge2VComboBox.Required = false;
            this.PersonInCharge2VComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.PersonInCharge2VComboBox.Size = new System.Drawing.Size(250, 21);
            this.PersonInCharge2VComboBox.TabIndex = 41;
            this.PersonInCharge2VComboBox.VItems = null;
            this.PersonInCharge2VComboBox.Enter += new System.EventHandler(this.PersonInCharge2VComboBox_Enter);
            // 
            // EmployeeGroupVComboBox
            // 
            this.EmployeeGroupVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.EmployeeGroupVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.EmployeeGroupVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.EmployeeGroupVComboBox.Delimiter = '|';
            this.EmployeeGroupVComboBox.DropDownColumns = 1;
            this.EmployeeGroupVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EmployeeGroupVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EmployeeGroupVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.EmployeeGroupVComboBox.ItemHeight = 13;
            this.EmployeeGroupVComboBox.ItemIndex = -1;
            this.EmployeeGroupVComboBox.LicenseCode = null;
            this.EmployeeGroupVComboBox.Location = new System.Drawing.Point(274, 79);
            this.EmployeeGroupVComboBox.Name = "EmployeeGroupVComboBox";
            this.EmployeeGroupVComboBox.OldIndex = 0;
            this.EmployeeGroupVComboBox.Required = false;
            this.EmployeeGroupVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.EmployeeGroupVComboBox.Size = new System.Drawing.Size(250, 21);
            this.EmployeeGroupVComboBox.TabIndex = 32;
            this.EmployeeGroupVComboBox.VItems = null;
            this.EmployeeGroupVComboBox.Enter += new System.EventHandler(this.EmployeeGroupVComboBox_Enter);
            // 
            // EmployeeFunctionVComboBox
            // 
            this.EmployeeFunctionVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.EmployeeFunctionVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.EmployeeFunctionVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.EmployeeFunctionVComboBox.Delimiter = '|';
            this.EmployeeFunctionVComboBox.DropDownColumns = 1;
            this.EmployeeFunctionVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EmployeeFunctionVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EmployeeFunctionVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.EmployeeFunctionVComboBox.ItemHeight = 13;
            this.EmployeeFunctionVComboBox.ItemIndex = -1;
            this.EmployeeFunctionVComboBox.LicenseCode = null;
            this.EmployeeFunctionVComboBox.Location = new System.Drawing.Point(274, 102);
            this.EmployeeFunctionVComboBox.Name = "EmployeeFunctionVComboBox";
            this.EmployeeFunctionVComboBox.OldIndex = 0;
            this.EmployeeFunctionVComboBox.Required = false;
            this.EmployeeFunctionVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.EmployeeFunctionVComboBox.Size = new System.Drawing.Size(250, 21);
            this.EmployeeFunctionVComboBox.TabIndex = 36;
            this.EmployeeFunctionVComboBox.VItems = null;
            this.EmployeeFunctionVComboBox.Enter += new System.EventHandler(this.EmployeeFunctionVComboBox_Enter);
            // 
            // ClearFilterFieldsTntButton
            // 
            this.ActionList1.SetAction(this.ClearFilterFieldsTntButton, null);
            this.ClearFilterFieldsTntButton.Location = new System.Drawing.Point(20, 121);
            this.ClearFilterFieldsTntButton.Name = "ClearFilterFieldsTntButton";
            this.ClearFilterFieldsTntButton.Size = new System.Drawing.Size(80, 25);
            this.ClearFilterFieldsTntButton.TabIndex = 43;
            this.ClearFilterFieldsTntButton.Text = "Felder leeren";
            this.ClearFilterFieldsTntButton.Click += new System.EventHandler(this.ClearFilterFieldsTntButtonClick);
            // 
            // ListDisplayForFilterVComboBox
            // 
            this.ListDisplayForFilterVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.ListDisplayForFilterVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ListDisplayForFilterVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ListDisplayForFilterVComboBox.Delimiter = '|';
            this.ListDisplayForFilterVComboBox.DropDownColumns = 1;
            this.ListDisplayForFilterVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ListDisplayForFilterVComboBox.ItemHeight = 13;
            this.ListDisplayForFilterVComboBox.ItemIndex = -1;
            this.ListDisplayForFilterVComboBox.LicenseCode = null;
            this.ListDisplayForFilterVComboBox.Location = new System.Drawing.Point(274, 125);
            this.ListDisplayForFilterVComboBox.Name = "ListDisplayForFilterVComboBox";
            this.ListDisplayForFilterVComboBox.OldIndex = 0;
            this.ListDisplayForFilterVComboBox.Required = false;
            this.ListDisplayForFilterVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ListDisplayForFilterVComboBox.Size = new System.Drawing.Size(161, 21);
            this.ListDisplayForFilterVComboBox.TabIndex = 40;
            this.ListDisplayForFilterVComboBox.VItems = null;
            // 
            // tabPage1
            // 
            this.ActionList1.SetAction(this.tabPage1, null);
            this.tabPage1.Controls.Add(this.VAEinsDisplayEditingListFrame1);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1088, 607);
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Text = "Anzeige / Bearbeitung";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // VAEinsDisplayEditingListFrame1
            // 
            this.VAEinsDisplayEditingListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VAEinsDisplayEditingListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VAEinsDisplayEditingListFrame1.Location = new System.Drawing.Point(3, 3);
            this.VAEinsDisplayEditingListFrame1.Name = "VAEinsDisplayEditingListFrame1";
            this.VAEinsDisplayEditingListFrame1.Size = new System.Drawing.Size(1082, 601);
            this.VAEinsDisplayEditingListFrame1.TabIndex = 0;
            // 
            // ActionList1
            // 
			((Dalvador.Controls.ActionListProvider)this.ActionList1).ActionImages = this.BaseImageListSmall;
			((Dalvador.Controls.ActionListProvider)this.ActionList1).Actions.Add(this.DeleteAction);
			((Dalvador.Controls.ActionListProvider)this.ActionList1).Actions.Add(this.DetailAction);
			((Dalvador.Controls.ActionListProvider)this.ActionList1).Actions.Add(this.NewAction);
            this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
            this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList1.Location = new System.Drawing.Point(344, 232);
            this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.Name = "ActionList1";
            this.ActionList1.Size = new System.Drawing.Size(26, 26);
            this.ActionList1.TabIndex = 1;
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
            // ListTranslator
            // 
            this.ListTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ListTranslator.BackgroundImage")));
            this.ListTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ListTranslator.DifferentParent = null;
			this.ListTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ListTranslator.Location = new System.Drawing.Point(280, 232);
            this.ListTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.ListTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.ListTranslator.Module = "AEins";
            this.ListTranslator.Name = "ListTranslator";
            this.ListTranslator.ParentControl = this;
            this.ListTranslator.Size = new System.Drawing.Size(26, 26);
            this.ListTranslator.TabIndex = 2;
            // 
            // ReloadAction
            // 
            this.ReloadAction.Category = "";
            this.ReloadAction.Checked = false;
            this.ReloadAction.ID = "ReloadAction";
            this.ReloadAction.ImageIndex = 45;
            this.ReloadAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.ReloadAction.Text = "Aktualisieren";
            this.ReloadAction.ToolTipText = "";
            this.ReloadAction.Execute += new System.EventHandler(this.ReloadActionExecute);
            // 
            // TVAEinsCBListFrame
            // 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Aligner);
            this.Controls.Add(this.ActionList1);
            this.Controls.Add(this.ListTranslator);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TVAEinsCBListFrame";
            this.Size = new System.Drawing.Size(1096, 634);
            this.Panel_Aligner.ResumeLayout(false);
            this.PageControl1.ResumeLayout(false);
            this.TabSheet1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.TablePopupMenu.ResumeLayout(false);
            this.TopVPanel.ResumeLayout(false);
            this.TopVPanel.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListTranslator)).EndInit();
            this.ResumeLayout(false);
        }

        #region EventHandlers

        /// <summary>
        /// The Detail action switches to the controller's next page rather than opening a dialog;
        /// with no state set, nothing happens.
        /// </summary>
        private void DetailActionExecute(object Sender, System.EventArgs e)
        {
            if (null != mState) {
                mState.GetController().NextPage();
            }
        }

        /// <summary>
        /// Deletion is handled entirely by the controller, so this handler adds no confirmation or
        /// selection check.
        /// </summary>
        private void DeleteActionExecute(object Sender, System.EventArgs e)
        {
            if (null != mState) {
                mState.GetController().Delete();
            }
        }

        /// <summary>
        /// Creation of a new entry is delegated to the controller in the same way as Delete and
        /// Detail.
        /// </summary>
        private void NewActionExecute(object Sender, System.EventArgs e)
        {
            if (null != mState) {
                mState.GetController().Create();
            }
        }

        /// <summary>
        /// Resetting the filter inputs is left to the state, which knows which fields and defaults
        /// belong to the filter panel.
        /// </summary>
        private void ClearFilterFieldsTntButtonClick(object Sender, System.EventArgs e)
        {
            if (null != mState) {
                mState.ClearFilterFields();
            }
        }

        /// <summary>
        /// Hands the CellPainting arguments to the state, which may paint the cell and set Handled.
        /// If the state is null or does not set Handled, the grid paints the cell in the normal
        /// way.
        /// </summary>
        void GridDrawCell(object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
        {
            if (null != mState) {
                mState.GridDrawCell(e);
            }
        }

        /// <summary>
        /// Runs on every tab switch, including a programmatic change of SelectedIndex, and calls
        /// through mState and its controller field without a null test.
        /// </summary>
        void VPageControl1Change(object sender, System.EventArgs e)
        {
            mState.mController.SetActiveState();
        }

        /// <summary>
        /// ReloadActionExecute goes to the controller directly through the mController field rather
        /// than GetController().
        /// </summary>
        void ReloadActionExecute(object sender, System.EventArgs e)
        {
            if (null != mState) {
                mState.mController.Reload();
            }
        }
        /// <summary>
        /// Each combo box's Enter handler passes its own FilterComboBoxIndices value, so the state
        /// fills only that box. For example, focusing the cost-center box requests
        /// CostCenterVComboBoxIndex.
        /// </summary>
        void PlantVComboBox_Enter(object sender, System.EventArgs e)
        {
            if (null != mState) {
                mState.FillFilterComboBoxes(AEinsCBListState.FilterComboBoxIndices.PlantVComboBoxIndex);
            }
        }
        void EmployeeCircleVComboBox_Enter(object sender, System.EventArgs e)
        {
            if (null != mState) {
                mState.FillFilterComboBoxes(AEinsCBListState.FilterComboBoxIndices.EmployeeCircleVComboBoxIndex);
            }
        }

        void EmployeeGroupVComboBox_Enter(object sender, System.EventArgs e)
        {
            if (null != mState) {
                mState.FillFilterComboBoxes(AEinsCBListState.FilterComboBoxIndices.EmployeeGroupVComboBoxIndex);
            }
        }
        /// <summary>
        /// EmployeeFunctionVComboBox_Enter follows the same per-box pattern with
        /// EmployeeFunctionVComboBoxIndex.
        /// </summary>
        void EmployeeFunctionVComboBox_Enter(object sender, System.EventArgs e)
        {
            if (null != mState) {
                mState.FillFilterComboBoxes(AEinsCBListState.FilterComboBoxIndices.EmployeeFunctionVComboBoxIndex);
            }
        }
        void CostCenterVComboBox_Enter(object sender, System.EventArgs e)
        {
            if (null != mState) {
                mState.FillFilterComboBoxes(AEinsCBListState.FilterComboBoxIndices.CostCenterVComboBoxIndex);
            }
        }
        void CostUnitVComboBox_Enter(object sender, System.EventArgs e)
        {
            if (null != mState) {
                mState.FillFilterComboBoxes(AEinsCBListState.FilterComboBoxIndices.CostUnitVComboBoxIndex);
            }
        }
        void DepartmentVComboBox_Enter(object sender, System.EventArgs e)
        {
            if (null != mState) {
                mState.FillFilterComboBoxes(AEinsCBListState.FilterComboBoxIndices.DepartmentVComboBoxIndex);
            }
        }
        void OrgUnitVComboBox_Enter(object sender, System.EventArgs e)
        {
            if (null != mState) {
                mState.FillFilterComboBoxes(AEinsCBListState.FilterComboBoxIndices.OrgUnitVComboBoxIndex);
            }
        }
        /// <summary>
        /// The two person-in-charge boxes use separate indices, so each one is filled independently
        /// of the other.
        /// </summary>
        void PersonInCharge1VComboBox_Enter(object sender, System.EventArgs e)
        {
            if (null != mState) {
                mState.FillFilterComboBoxes(AEinsCBListState.FilterComboBoxIndices.PersonInCharge1VComboBoxIndex);
            }
        }
        void PersonInCharge2VComboBox_Enter(object sender, System.EventArgs e)
        {
            if (null != mState) {
                mState.FillFilterComboBoxes(AEinsCBListState.FilterComboBoxIndices.PersonInCharge2VComboBoxIndex);
            }
        }

        #endregion
    }
}
