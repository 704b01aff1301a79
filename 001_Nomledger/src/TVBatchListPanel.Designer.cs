namespace Nomledger
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using VarCom10;
    using DRADAZO.Framework.Base.Controls;

    public class TVBatchListPanel : UserControl
    {
        public VarCom10.TVPanel Panel_Aligner;

        public DRADAZO.Framework.Base.Controls.DBGrid Grid;

        public VarCom10.TVPanel Panel1;

        public VarCom10.TVLabel BatchListLabel;

        public VarCom10.TVLabel UserLabel;

        public VarCom10.TVLabel StateLabel;

        public VarCom10.TVLabel FromDateLabel;

        public VarCom10.TVLabel ToDateLabel;

        public VarCom10.TVLabel BatchNoLabel;

        public VarCom10.TVLabel ReferencenumberVLabel;

        public VarCom10.TVLabel SequencenumberVLabel;

        public VarCom10.TVComboBox UserComboBox;

        public VarCom10.TVComboBox StateComboBox;

        public VarCom10.TVDateField FromDateDateField;

        public VarCom10.TVDateField ToDateDateField;

        public VarCom10.TVEdit BatchNoEdit;

        public VarCom10.TVEdit ReferencenumberVEdit;

        public VarCom10.TVEdit SequencenumberVEdit;

        public VarCom10.TTntActionList ActionList1;

        public Dalvador.Controls.TTntAction DetailAction;

        public Dalvador.Controls.TTntAction JournalizeAction;

        public Dalvador.Controls.TTntAction CloseAction;

        public Dalvador.Controls.TTntAction CreateAction;

        public Dalvador.Controls.TTntAction DeleteAction;

        public Dalvador.Controls.TTntAction SelectAllAction;

        public Dalvador.Controls.TTntAction DeSelectAllAction;

        public Dalvador.Controls.TTntAction RevertSelectionAction;

        public Dalvador.Controls.TTntAction JournalizeAllTntAction;

        public DBGridDefaultMenuStrip TablePopupMenu;

        public ToolStripMenuItem Create;

        public ToolStripMenuItem DeleteMenuItem;

        public ToolStripMenuItem Detail1;

        public ToolStripMenuItem Journalize1;

        public ToolStripMenuItem Close1;

        public ToolStripSeparator N1;

        public ToolStripMenuItem SelectAllMenuItem;

        public ToolStripMenuItem DeselectAllMenuItem;

        public ToolStripMenuItem RevertSelectionMenuItem;

        private DataGridViewCheckBoxColumn Grid_colSelect;

        private DataGridViewTextBoxColumn Grid_colUniqueNumber;

        private DataGridViewTextBoxColumn Grid_column_0;

        private DBGridViewDateTimeColumn Grid_column_1;

        private DataGridViewCheckBoxColumn Grid_column_2;

        private DataGridViewCheckBoxColumn Grid_column_3;

        private DataGridViewCheckBoxColumn Grid_column_4;

        private DataGridViewCheckBoxColumn Grid_column_5;

        public TVTranslator VTranslator1;

        protected BatchListState mState;

        private System.ComponentModel.IContainer components;

        public TVBatchListPanel()
        {
            bool method = false;
            try
            {
                this.InitializeComponent();
                method = true;
            }
            finally
            {
                if (!method)
                {
                    base.Dispose(true);
                }
            }
        }

        public void SetState(BatchListState state)
        {
            this.mState = state;
        }

        private void DisposeComponents()
        {
            if (this.components != null)
            {
                IDisposable disposable = this.components;
                disposable.Dispose();
            }
        }

        private void InitializeComponent()
        {
            ToolStripItem[] toolStripItemArray;
            DataGridViewColumn[] dataGridViewColumnArray;
            DataGridViewCellStyle dataGridViewCellStyle;
            DataGridViewCellStyle dataGridViewCellStyle1 = null;
            dataGridViewCellStyle = null;
            ComponentResourceManager componentResourceManager = null;
            dataGridViewColumnArray = null;
            toolStripItemArray = null;
            this.components = new System.ComponentModel.Container();
            dataGridViewCellStyle1 = new DataGridViewCellStyle();
            dataGridViewCellStyle = new DataGridViewCellStyle();
            componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(TVBatchListPanel));
            this.Panel_Aligner = new VarCom10.TVPanel();
            this.Grid = new DRADAZO.Framework.Base.Controls.DBGrid();
            this.Grid_colSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Grid_colUniqueNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Grid_column_0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Grid_column_1 = new DRADAZO.Framework.Base.Controls.DBGridViewDateTimeColumn();
            this.Grid_column_2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Grid_column_3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Grid_column_4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Grid_column_5 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.TablePopupMenu = new DRADAZO.Framework.Base.Controls.DBGridDefaultMenuStrip(this.components);
            this.Create = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Journalize1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Close1 = new System.Windows.Forms.ToolStripMenuItem();
            this.N1 = new System.Windows.Forms.ToolStripSeparator();
            this.SelectAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeselectAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RevertSelectionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Panel1 = new VarCom10.TVPanel();
            this.BatchListLabel = new VarCom10.TVLabel();
            this.UserLabel = new VarCom10.TVLabel();
            this.StateLabel = new VarCom10.TVLabel();
            this.FromDateLabel = new VarCom10.TVLabel();
            this.ToDateLabel = new VarCom10.TVLabel();
            this.BatchNoLabel = new VarCom10.TVLabel();
            this.ReferencenumberVLabel = new VarCom10.TVLabel();
            this.UserComboBox = new VarCom10.TVComboBox();
            this.SequencenumberVLabel = new VarCom10.TVLabel();
            this.StateComboBox = new VarCom10.TVComboBox();
            this.FromDateDateField = new VarCom10.TVDateField();
            this.ToDateDateField = new VarCom10.TVDateField();
            this.BatchNoEdit = new VarCom10.TVEdit();
            this.ReferencenumberVEdit = new VarCom10.TVEdit();
            this.SequencenumberVEdit = new VarCom10.TVEdit();
            this.ActionList1 = new VarCom10.TTntActionList(this.components);
            this.CreateAction = new Dalvador.Controls.TTntAction();
            this.DeleteAction = new Dalvador.Controls.TTntAction();
            this.DetailAction = new Dalvador.Controls.TTntAction();
            this.JournalizeAction = new Dalvador.Controls.TTntAction();
            this.CloseAction = new Dalvador.Controls.TTntAction();
            this.SelectAllAction = new Dalvador.Controls.TTntAction();
            this.DeSelectAllAction = new Dalvador.Controls.TTntAction();
            this.RevertSelectionAction = new Dalvador.Controls.TTntAction();
            this.JournalizeAllTntAction = new Dalvador.Controls.TTntAction();
            this.VTranslator1 = new VarCom10.TVTranslator();
            this.Panel_Aligner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.TablePopupMenu.SuspendLayout();
            this.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
            base.SuspendLayout();
            this.ActionList1.SetAction(this.Panel_Aligner, null);
            this.Panel_Aligner.Controls.Add(this.Grid);
            this.Panel_Aligner.Controls.Add(this.Panel1);
            this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
            this.Panel_Aligner.Name = "Panel_Aligner";
            this.Panel_Aligner.ShouldTranslate = true;
            this.Panel_Aligner.Size = new System.Drawing.Size(759, 535);
            this.Panel_Aligner.TabIndex = 0;
            this.Panel_Aligner.Text = null;
            this.Grid.AdditionalExcelInfo = null;
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.Grid.CanSaveSettings = false;
            this.Grid.ColumnHeadersHeight = 35;
            dataGridViewColumnArray = new DataGridViewColumn[] { this.Grid_colSelect, this.Grid_colUniqueNumber, this.Grid_column_0, this.Grid_column_1, this.Grid_column_2, this.Grid_column_3, this.Grid_column_4, this.Grid_column_5 };
            this.Grid.Columns.AddRange(dataGridViewColumnArray);
            this.Grid.ContextMenuStrip = this.TablePopupMenu;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.Grid.Location = new System.Drawing.Point(0, 115);
            this.Grid.MultiSelect = false;
            this.Grid.Name = "Grid";
            this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Grid.RowTemplate.Height = 21;
            this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid.Size = new System.Drawing.Size(759, 420);
            this.Grid.TabIndex = 1;
            this.Grid.CellIsEditable += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.Grid_CellIsEditable);
            this.Grid.NeedSettingsInfo += new DRADAZO.Framework.Base.Controls.DBGridSaveSettingsHandler(this.Grid_NeedSettingsInfo);
            this.Grid_colSelect.HeaderText = "Select";
            this.Grid_colSelect.Name = "Grid_colSelect";
            this.Grid_colSelect.Width = 60;
            this.Grid_colUniqueNumber.HeaderText = "Unique Number";
            this.Grid_colUniqueNumber.Name = "Grid_colUniqueNumber";
            this.Grid_colUniqueNumber.Width = 130;
            this.Grid_column_0.HeaderText = "Creator";
            this.Grid_column_0.Name = "Grid_column_0";
            this.Grid_column_0.Width = 120;
            dataGridViewCellStyle.Format = "G";
            dataGridViewCellStyle.NullValue = null;
            this.Grid_column_1.DefaultCellStyle = dataGridViewCellStyle;
            this.Grid_column_1.HeaderText = "Date";
            this.Grid_column_1.Name = "Grid_column_1";
            this.Grid_column_1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid_column_1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Grid_column_1.Width = 120;
            this.Grid_column_2.HeaderText = "Closed";
            this.Grid_column_2.Name = "Grid_column_2";
            this.Grid_column_2.Width = 120;
            this.Grid_column_3.HeaderText = "Unfinished Transactions";
            this.Grid_column_3.Name = "Grid_column_3";
            this.Grid_column_3.Width = 120;
            this.Grid_column_4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Grid_column_4.HeaderText = "Journalized";
            this.Grid_column_4.MinimumWidth = 50;
            this.Grid_column_4.Name = "Grid_column_4";
            this.Grid_column_5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Grid_column_5.HeaderText = "HasFinalInvoice";
            this.Grid_column_5.MinimumWidth = 50;
            this.Grid_column_5.Name = "Grid_column_5";
            toolStripItemArray = new ToolStripItem[] { this.Create, this.DeleteMenuItem, this.Detail1, this.Journalize1, this.Close1, this.N1, this.SelectAllMenuItem, this.DeselectAllMenuItem, this.RevertSelectionMenuItem };
            this.TablePopupMenu.Items.AddRange(toolStripItemArray);
            this.TablePopupMenu.Name = "TablePopupMenu";
            this.TablePopupMenu.Size = new System.Drawing.Size(245, 324);
            this.ActionList1.SetAction(this.Create, this.CreateAction);
            this.Create.ImageTransparentColor = System.Drawing.Color.White;
            this.Create.Name = "Create";
            this.Create.Size = new System.Drawing.Size(244, 22);
            this.Create.Text = "New";
            this.ActionList1.SetAction(this.DeleteMenuItem, this.DeleteAction);
            this.DeleteMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.DeleteMenuItem.Name = "DeleteMenuItem";
            this.DeleteMenuItem.Size = new System.Drawing.Size(244, 22);
            this.DeleteMenuItem.Text = "Delete";
            this.ActionList1.SetAction(this.Detail1, this.DetailAction);
            this.Detail1.ImageTransparentColor = System.Drawing.Color.White;
            this.Detail1.Name = "Detail1";
            this.Detail1.Size = new System.Drawing.Size(244, 22);
            this.Detail1.Text = "Detail";
            this.ActionList1.SetAction(this.Journalize1, this.JournalizeAction);
            this.Journalize1.ImageTransparentColor = System.Drawing.Color.White;
            this.Journalize1.Name = "Journalize1";
            this.Journalize1.Size = new System.Drawing.Size(244, 22);
            this.Journalize1.Text = "Journalize";
            this.ActionList1.SetAction(this.Close1, this.CloseAction);
            this.Close1.ImageTransparentColor = System.Drawing.Color.White;
            this.Close1.Name = "Close1";
            this.Close1.Size = new System.Drawing.Size(244, 22);
            this.Close1.Text = "Close";
            this.ActionList1.SetAction(this.N1, null);
            this.N1.Name = "N1";
            this.N1.Size = new System.Drawing.Size(241, 6);
            this.ActionList1.SetAction(this.SelectAllMenuItem, this.SelectAllAction);
            this.SelectAllMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.SelectAllMenuItem.Name = "SelectAllMenuItem";
            this.SelectAllMenuItem.Size = new System.Drawing.Size(244, 22);
            this.SelectAllMenuItem.Text = "Select All";
            this.ActionList1.SetAction(this.DeselectAllMenuItem, this.DeSelectAllAction);
            this.DeselectAllMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.DeselectAllMenuItem.Name = "DeselectAllMenuItem";
            this.DeselectAllMenuItem.Size = new System.Drawing.Size(244, 22);
            this.DeselectAllMenuItem.Text = "DeSelectAll";
            this.ActionList1.SetAction(this.RevertSelectionMenuItem, this.RevertSelectionAction);
            this.RevertSelectionMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.RevertSelectionMenuItem.Name = "RevertSelectionMenuItem";
            this.RevertSelectionMenuItem.Size = new System.Drawing.Size(244, 22);
            this.RevertSelectionMenuItem.Text = "Revert Selection";
            this.ActionList1.SetAction(this.Panel1, null);
            this.Panel1.Controls.Add(this.BatchListLabel);
            this.Panel1.Controls.Add(this.UserLabel);
            this.Panel1.Controls.Add(this.StateLabel);
            this.Panel1.Controls.Add(this.FromDateLabel);
            this.Panel1.Controls.Add(this.ToDateLabel);
            this.Panel1.Controls.Add(this.BatchNoLabel);
            this.Panel1.Controls.Add(this.ReferencenumberVLabel);
            this.Panel1.Controls.Add(this.UserComboBox);
            this.Panel1.Controls.Add(this.SequencenumberVLabel);
            this.Panel1.Controls.Add(this.StateComboBox);
            this.Panel1.Controls.Add(this.FromDateDateField);
            this.Panel1.Controls.Add(this.ToDateDateField);
            this.Panel1.Controls.Add(this.BatchNoEdit);
            this.Panel1.Controls.Add(this.ReferencenumberVEdit);
            this.Panel1.Controls.Add(this.SequencenumberVEdit);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.ShouldTranslate = true;
            this.Panel1.Size = new System.Drawing.Size(759, 115);
            this.Panel1.TabIndex = 0;
            this.Panel1.Text = null;
            this.BatchListLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BatchListLabel.AutoTruncate = true;
            this.BatchListLabel.BackColor = System.Drawing.Color.Transparent;
            this.BatchListLabel.CheckBox = null;
            this.BatchListLabel.FocusControl = null;
            this.BatchListLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.BatchListLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BatchListLabel.Location = new System.Drawing.Point(8, 8);
            this.BatchListLabel.Margin = new System.Windows.Forms.Padding(0);
            this.BatchListLabel.Name = "BatchListLabel";
            this.BatchListLabel.Size = new System.Drawing.Size(89, 13);
            this.BatchListLabel.TabIndex = 1;
            this.BatchListLabel.Tag = "6145";
            this.BatchListLabel.Text = "List of batches";
            this.UserLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.UserLabel.AutoTruncate = true;
            this.UserLabel.BackColor = System.Drawing.Color.Transparent;
            this.UserLabel.CheckBox = null;
            this.UserLabel.FocusControl = null;
            this.UserLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.UserLabel.Location = new System.Drawing.Point(63, 36);
            this.UserLabel.Margin = new System.Windows.Forms.Padding(0);
            this.UserLabel.Name = "UserLabel";
            this.UserLabel.Size = new System.Drawing.Size(29, 13);
            this.UserLabel.TabIndex = 2;
            this.UserLabel.Text = "User";
            this.UserLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.StateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.StateLabel.AutoTruncate = true;
            this.StateLabel.BackColor = System.Drawing.Color.Transparent;
            this.StateLabel.CheckBox = null;
            this.StateLabel.FocusControl = null;
            this.StateLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.StateLabel.Location = new System.Drawing.Point(307, 36);
            this.StateLabel.Margin = new System.Windows.Forms.Padding(0);
            this.StateLabel.Name = "StateLabel";
            this.StateLabel.Size = new System.Drawing.Size(33, 13);
            this.StateLabel.TabIndex = 3;
            this.StateLabel.Text = "State";
            this.StateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.FromDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.FromDateLabel.AutoTruncate = true;
            this.FromDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.FromDateLabel.CheckBox = null;
            this.FromDateLabel.FocusControl = null;
            this.FromDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.FromDateLabel.Location = new System.Drawing.Point(35, 64);
            this.FromDateLabel.Margin = new System.Windows.Forms.Padding(0);
            this.FromDateLabel.Name = "FromDateLabel";
            this.FromDateLabel.Size = new System.Drawing.Size(57, 13);
            this.FromDateLabel.TabIndex = 4;
            this.FromDateLabel.Text = "From Date";
            this.FromDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ToDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ToDateLabel.AutoTruncate = true;
            this.ToDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.ToDateLabel.CheckBox = null;
            this.ToDateLabel.FocusControl = null;
            this.ToDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ToDateLabel.Location = new System.Drawing.Point(295, 64);
            this.ToDateLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ToDateLabel.Name = "ToDateLabel";
            this.ToDateLabel.Size = new System.Drawing.Size(45, 13);
            this.ToDateLabel.TabIndex = 5;
            this.ToDateLabel.Text = "To Date";
            this.ToDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BatchNoLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BatchNoLabel.AutoTruncate = true;
            this.BatchNoLabel.BackColor = System.Drawing.Color.Transparent;
            this.BatchNoLabel.CheckBox = null;
            this.BatchNoLabel.FocusControl = null;
            this.BatchNoLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.BatchNoLabel.Location = new System.Drawing.Point(42, 89);
            this.BatchNoLabel.Margin = new System.Windows.Forms.Padding(0);
            this.BatchNoLabel.Name = "BatchNoLabel";
            this.BatchNoLabel.Size = new System.Drawing.Size(50, 13);
            this.BatchNoLabel.TabIndex = 7;
            this.BatchNoLabel.Tag = "6059";
            this.BatchNoLabel.Text = "Batch No";
            this.BatchNoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ReferencenumberVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ReferencenumberVLabel.AutoTruncate = true;
            this.ReferencenumberVLabel.BackColor = System.Drawing.Color.Transparent;
            this.ReferencenumberVLabel.CheckBox = null;
            this.ReferencenumberVLabel.FocusControl = null;
            this.ReferencenumberVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ReferencenumberVLabel.Location = new System.Drawing.Point(247, 89);
            this.ReferencenumberVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ReferencenumberVLabel.Name = "ReferencenumberVLabel";
            this.ReferencenumberVLabel.Size = new System.Drawing.Size(93, 13);
            this.ReferencenumberVLabel.TabIndex = 8;
            this.ReferencenumberVLabel.Tag = "6059";
            this.ReferencenumberVLabel.Text = "Referencenumber";
            this.ReferencenumberVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.UserComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.UserComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.UserComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.UserComboBox.Delimiter = '|';
            this.UserComboBox.DropDownColumns = 1;
            this.UserComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UserComboBox.ItemHeight = 13;
            this.UserComboBox.ItemIndex = -1;
            this.UserComboBox.LicenseCode = null;
            this.UserComboBox.Location = new System.Drawing.Point(100, 32);
            this.UserComboBox.Name = "UserComboBox";
            this.UserComboBox.Required = false;
            this.UserComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.UserComboBox.Size = new System.Drawing.Size(120, 21);
            this.UserComboBox.TabIndex = 0;
            this.UserComboBox.VItems = null;
            this.SequencenumberVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SequencenumberVLabel.AutoTruncate = true;
            this.SequencenumberVLabel.BackColor = System.Drawing.Color.Transparent;
            this.SequencenumberVLabel.CheckBox = null;
            this.SequencenumberVLabel.FocusControl = null;
            this.SequencenumberVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.SequencenumberVLabel.Location = new System.Drawing.Point(499, 89);
            this.SequencenumberVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.SequencenumberVLabel.Name = "SequencenumberVLabel";
            this.SequencenumberVLabel.Size = new System.Drawing.Size(90, 13);
            this.SequencenumberVLabel.TabIndex = 9;
            this.SequencenumberVLabel.Tag = "6059";
            this.SequencenumberVLabel.Text = "Sequencenumber";
            this.SequencenumberVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.StateComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.StateComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.StateComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.StateComboBox.Delimiter = '|';
            this.StateComboBox.DropDownColumns = 1;
            this.StateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StateComboBox.ItemHeight = 13;
            this.StateComboBox.ItemIndex = -1;
            this.StateComboBox.LicenseCode = null;
            this.StateComboBox.Location = new System.Drawing.Point(348, 32);
            this.StateComboBox.Name = "StateComboBox";
            this.StateComboBox.Required = false;
            this.StateComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.StateComboBox.Size = new System.Drawing.Size(120, 21);
            this.StateComboBox.TabIndex = 1;
            this.StateComboBox.VItems = null;
            this.FromDateDateField.Location = new System.Drawing.Point(100, 60);
            this.FromDateDateField.Name = "FromDateDateField";
            ((VarCom10.TVEdit)(this.FromDateDateField)).Required = false;
            ((VarCom10.TVEdit)(this.FromDateDateField)).RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.FromDateDateField.Size = new System.Drawing.Size(120, 21);
            this.FromDateDateField.TabIndex = 2;
            this.ToDateDateField.Location = new System.Drawing.Point(348, 60);
            this.ToDateDateField.Name = "ToDateDateField";
            ((VarCom10.TVEdit)(this.ToDateDateField)).Required = false;
            ((VarCom10.TVEdit)(this.ToDateDateField)).RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ToDateDateField.Size = new System.Drawing.Size(120, 21);
            this.ToDateDateField.TabIndex = 3;
            this.BatchNoEdit.Location = new System.Drawing.Point(100, 86);
            this.BatchNoEdit.Name = "BatchNoEdit";
            this.BatchNoEdit.Required = false;
            this.BatchNoEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.BatchNoEdit.Size = new System.Drawing.Size(120, 21);
            this.BatchNoEdit.TabIndex = 4;
            this.BatchNoEdit.Tag = "6059";
            this.ReferencenumberVEdit.Location = new System.Drawing.Point(348, 86);
            this.ReferencenumberVEdit.Name = "ReferencenumberVEdit";
            this.ReferencenumberVEdit.Required = false;
            this.ReferencenumberVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ReferencenumberVEdit.Size = new System.Drawing.Size(120, 21);
            this.ReferencenumberVEdit.TabIndex = 5;
            this.ReferencenumberVEdit.Tag = "6059";
            this.SequencenumberVEdit.Location = new System.Drawing.Point(598, 86);
            this.SequencenumberVEdit.Name = "SequencenumberVEdit";
            this.SequencenumberVEdit.Required = false;
            this.SequencenumberVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.SequencenumberVEdit.Size = new System.Drawing.Size(120, 21);
            this.SequencenumberVEdit.TabIndex = 6;
            this.SequencenumberVEdit.Tag = "6059";
            this.ActionList1.ActionImages = null;
            this.ActionList1.Actions.Add(this.RevertSelectionAction);
            this.ActionList1.Actions.Add(this.DeSelectAllAction);
            this.ActionList1.Actions.Add(this.SelectAllAction);
            this.ActionList1.Actions.Add(this.CloseAction);
            this.ActionList1.Actions.Add(this.JournalizeAction);
            this.ActionList1.Actions.Add(this.DetailAction);
            this.ActionList1.Actions.Add(this.DeleteAction);
            this.ActionList1.Actions.Add(this.CreateAction);
            this.ActionList1.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("ActionList1.BackgroundImage");
            this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList1.Location = new System.Drawing.Point(352, 184);
            this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.Name = "ActionList1";
            this.ActionList1.Size = new System.Drawing.Size(26, 26);
            this.ActionList1.TabIndex = 1;
            this.ActionList1.Visible = false;
            this.CreateAction.Category = "";
            this.CreateAction.Checked = false;
            this.CreateAction.ID = "CreateAction";
            this.CreateAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.CreateAction.Text = "New";
            this.CreateAction.ToolTipText = "";
            this.CreateAction.Execute += new System.EventHandler(this.CreateActionExecute);
            this.DeleteAction.Category = "";
            this.DeleteAction.Checked = false;
            this.DeleteAction.ID = "DeleteAction";
            this.DeleteAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.DeleteAction.Text = "Delete";
            this.DeleteAction.ToolTipText = "";
            this.DeleteAction.Execute += new System.EventHandler(this.DeleteActionExecute);
            this.DetailAction.Category = "";
            this.DetailAction.Checked = false;
            this.DetailAction.ID = "DetailAction";
            this.DetailAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.DetailAction.Text = "Detail";
            this.DetailAction.ToolTipText = "";
            this.DetailAction.Execute += new System.EventHandler(this.DetailActionExecute);
            this.JournalizeAction.Category = "";
            this.JournalizeAction.Checked = false;
            this.JournalizeAction.ID = "JournalizeAction";
            this.JournalizeAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.JournalizeAction.Text = "Journalize";
            this.JournalizeAction.ToolTipText = "";
            this.JournalizeAction.Execute += new System.EventHandler(this.JournalizeActionExecute);
            this.CloseAction.Category = "";
            this.CloseAction.Checked = false;
            this.CloseAction.ID = "CloseAction";
            this.CloseAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.CloseAction.Text = "Close";
            this.CloseAction.ToolTipText = "";
            this.CloseAction.Execute += new System.EventHandler(this.CloseActionExecute);
            this.SelectAllAction.Category = "";
            this.SelectAllAction.Checked = false;
            this.SelectAllAction.ID = "SelectAllAction";
            this.SelectAllAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.SelectAllAction.Text = "Select All";
            this.SelectAllAction.ToolTipText = "";
            this.SelectAllAction.Execute += new System.EventHandler(this.SelectAllActionExecute);
            this.DeSelectAllAction.Category = "";
            this.DeSelectAllAction.Checked = false;
            this.DeSelectAllAction.ID = "DeSelectAllAction";
            this.DeSelectAllAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.DeSelectAllAction.Text = "DeSelectAll";
            this.DeSelectAllAction.ToolTipText = "";
            this.DeSelectAllAction.Execute += new System.EventHandler(this.DeSelectAllActionExecute);
            this.RevertSelectionAction.Category = "";
            this.RevertSelectionAction.Checked = false;
            this.RevertSelectionAction.ID = "RevertSelectionAction";
            this.RevertSelectionAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.RevertSelectionAction.Text = "Revert Selection";
            this.RevertSelectionAction.ToolTipText = "";
            this.RevertSelectionAction.Execute += new System.EventHandler(this.RevertSelectionActionExecute);
            this.JournalizeAllTntAction.Category = "";
            this.JournalizeAllTntAction.Checked = false;
            this.JournalizeAllTntAction.ID = "";
            this.JournalizeAllTntAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.JournalizeAllTntAction.Text = "Journalize All";
            this.JournalizeAllTntAction.ToolTipText = "";
            this.JournalizeAllTntAction.Execute += new System.EventHandler(this.JournalizeAllTntActionExecute);
            this.VTranslator1.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("VTranslator1.BackgroundImage");
            this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VTranslator1.DifferentParent = null;
            this.VTranslator1.Location = new System.Drawing.Point(256, 152);
            this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
            this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
            this.VTranslator1.Module = "batchlist";
            this.VTranslator1.Name = "VTranslator1";
            this.VTranslator1.ParentControl = this;
            this.VTranslator1.Size = new System.Drawing.Size(26, 26);
            this.VTranslator1.TabIndex = 3;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.Controls.Add(this.Panel_Aligner);
            base.Controls.Add(this.ActionList1);
            base.Controls.Add(this.VTranslator1);
            base.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            base.Name = "TVBatchListPanel";
            base.Size = new System.Drawing.Size(759, 535);
            this.Panel_Aligner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.TablePopupMenu.ResumeLayout(false);
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
            base.ResumeLayout(false);
        }

        private void JournalizeAllTntActionExecute(object Sender, EventArgs e)
        {
            if (this.mState != null)
            {
                this.mState.SelectAllActionExecute(true);
                this.mState.Journalize();
            }
        }

        private void RevertSelectionActionExecute(object Sender, EventArgs e)
        {
            if (this.mState != null)
            {
                this.mState.ReverseSelectionActionExecute();
            }
        }

        private void DeSelectAllActionExecute(object Sender, EventArgs e)
        {
            if (this.mState != null)
            {
                this.mState.SelectAllActionExecute(false);
            }
        }

        private void SelectAllActionExecute(object Sender, EventArgs e)
        {
            if (this.mState != null)
            {
                this.mState.SelectAllActionExecute(true);
            }
        }

        private void DeleteActionExecute(object Sender, EventArgs e)
        {
            if (this.mState != null)
            {
                this.mState.GetController().Delete();
            }
        }

        private void CreateActionExecute(object Sender, EventArgs e)
        {
            if (this.mState != null)
            {
                this.mState.Create();
            }
        }

        private void CloseActionExecute(object Sender, EventArgs e)
        {
            if (this.mState != null)
            {
                this.mState.CloseBatchesForObjectids();
            }
        }

        private void JournalizeActionExecute(object Sender, EventArgs e)
        {
            if (this.mState != null)
            {
                this.mState.Journalize();
            }
        }

        private void DetailActionExecute(object Sender, EventArgs e)
        {
            if (this.mState != null)
            {
                this.mState.NextState(StateNavigation.NEXT_STATE);
            }
        }

        private void Grid_CellIsEditable(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (this.mState != null)
            {
                this.mState.GridIsCellEditable(sender, e);
            }
        }

        private void Grid_NeedSettingsInfo(object sender, DBGridSaveSettingsEventArgs e)
        {
            if (this.mState != null)
            {
                e.SettingID = this.mState.GetGridSettingsID();
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (!disposing)
            {
                base.Dispose(false);
            }
            else
            {
                try
                {
                    this.DisposeComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
        }
    }
}
