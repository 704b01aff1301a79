namespace VAccountStatements
{
    using Dalvador.Controls;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using VarCom10;

    public class TVAccountStatementsListFrame : ImageListUserControl
    {
        public TVPanel Panel_Aligner;
        public VStateGrid Grid;
        public TTntActionList ActionList1;
        public TTntAction NewAction;
        public TTntAction DeleteAction;
        public TTntAction DetailAction;
        public ContextMenuStrip TablePopupMenu;
        public ToolStripMenuItem New1;
        public ToolStripMenuItem Detail1;
        public ToolStripMenuItem Delete1;
        public TVTranslator ListTranslator;
        public VDataGridEditColumn Grid_column_0;
        public VDataGridEditColumn Grid_column_1;
        public VDataGridEditColumn Grid_column_2;
        protected AccountStatementsListState mState;

        private System.ComponentModel.IContainer components = null;

        public TVAccountStatementsListFrame()
        {
            bool initializationSucceded = false;
            try
            {
                this.InitializeComponent();
                initializationSucceded = true;
            }
            finally
            {
                if (!(initializationSucceded))
                    base.Dispose(true);
            }
        }

        public void SetState(AccountStatementsListState state)
        {
            this.mState = state;
        }

        private void dx()
        {
            if ((this.components != null))
            {
                System.IDisposable idisp = this.components;
                if ((idisp != null))
                    idisp.Dispose();
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = null;
            System.ComponentModel.ComponentResourceManager componentResourceManager = null;
            System.Windows.Forms.DataGridViewColumn[] Grid_columns1 = null;
            System.Windows.Forms.ToolStripItem[] TablePopupMenu_items1 = null;
            dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(TVAccountStatementsListFrame));
            this.Panel_Aligner = new VarCom10.TVPanel();
            this.Grid = new VarCom10.VStateGrid();
            this.Grid_column_0 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_1 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_2 = new VarCom10.VDataGridEditColumn();
            this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.New1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Delete1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ActionList1 = new VarCom10.TTntActionList(this.components);
            this.NewAction = new Dalvador.Controls.TTntAction();
            this.DetailAction = new Dalvador.Controls.TTntAction();
            this.DeleteAction = new Dalvador.Controls.TTntAction();
            this.ListTranslator = new VarCom10.TVTranslator();
            this.Panel_Aligner.SuspendLayout();
            (this.Grid as System.ComponentModel.ISupportInitialize).BeginInit();
            this.TablePopupMenu.SuspendLayout();
            (this.ActionList1 as System.ComponentModel.ISupportInitialize).BeginInit();
            (this.ListTranslator as System.ComponentModel.ISupportInitialize).BeginInit();
            this.SuspendLayout();
            // 
            // Panel_Aligner
            // 
            this.ActionList1.SetAction(this.Panel_Aligner, null);
            this.Panel_Aligner.Controls.Add(this.Grid);
            this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
            this.Panel_Aligner.Name = "Panel_Aligner";
            this.Panel_Aligner.ShouldTranslate = true;
            this.Panel_Aligner.Size = new System.Drawing.Size(795, 600);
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
            this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(componentResourceManager.GetObject("Grid.ColumnHidden")));
            this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(componentResourceManager.GetObject("Grid.ColumnHide")));
            this.Grid_column_0.HeaderText = "Report";
            this.Grid_column_0.Name = "Grid_column_0";
            this.Grid_column_0.ReadOnly = true;
            this.Grid_column_1.HeaderText = "Created By";
            this.Grid_column_1.Name = "Grid_column_1";
            this.Grid_column_1.ReadOnly = true;
            this.Grid_column_2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Grid_column_2.HeaderText = "Note";
            this.Grid_column_2.Name = "Grid_column_2";
            this.Grid_column_2.ReadOnly = true;
            Grid_columns1 = new System.Windows.Forms.DataGridViewColumn[3];
            Grid_columns1[0] = this.Grid_column_0;
            Grid_columns1[1] = this.Grid_column_1;
            Grid_columns1[2] = this.Grid_column_2;
            this.Grid.Columns.AddRange(Grid_columns1);
            this.Grid.ContextMenuStrip = this.TablePopupMenu;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.Grid.EditorMode = false;
            this.Grid.FixedCols = 0;
            this.Grid.GridImages = null;
            this.Grid.Location = new System.Drawing.Point(0, 0);
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = true;
            this.Grid.RowsCount = 1;
            this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grid.RowTemplate.Height = 21;
            this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid.ShowMaxMinDate = false;
            this.Grid.ShowZero = false;
            this.Grid.Size = new System.Drawing.Size(795, 600);
            this.Grid.TabIndex = 0;
            this.Grid.VFixedColumns = 0;
            this.Grid.VRowSelection = true;
            // 
            // TablePopupMenu
            // 
            TablePopupMenu_items1 = new System.Windows.Forms.ToolStripItem[3];
            TablePopupMenu_items1[0] = this.New1;
            TablePopupMenu_items1[1] = this.Detail1;
            TablePopupMenu_items1[2] = this.Delete1;
            this.TablePopupMenu.Items.AddRange(TablePopupMenu_items1);
            this.TablePopupMenu.Name = "TablePopupMenu";
            this.TablePopupMenu.Size = new System.Drawing.Size(113, 70);
            // 
            // New1
            // 
            this.ActionList1.SetAction(this.New1, this.NewAction);
            this.New1.ImageTransparentColor = System.Drawing.Color.White;
            this.New1.Name = "New1";
            this.New1.Size = new System.Drawing.Size(112, 22);
            this.New1.Text = "New";
            // 
            // Detail1
            // 
            this.ActionList1.SetAction(this.Detail1, this.DetailAction);
            this.Detail1.ImageTransparentColor = System.Drawing.Color.White;
            this.Detail1.Name = "Detail1";
            this.Detail1.Size = new System.Drawing.Size(112, 22);
            this.Detail1.Text = "Detail";
            // 
            // Delete1
            // 
            this.ActionList1.SetAction(this.Delete1, this.DeleteAction);
            this.Delete1.ImageTransparentColor = System.Drawing.Color.White;
            this.Delete1.Name = "Delete1";
            this.Delete1.Size = new System.Drawing.Size(112, 22);
            this.Delete1.Text = "Delete";
            // 
            // ActionList1
            // 
            this.ActionList1.Actions.Add(this.DeleteAction);
            this.ActionList1.Actions.Add(this.DetailAction);
            this.ActionList1.Actions.Add(this.NewAction);
            this.ActionList1.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("ActionList1.BackgroundImage")));
            this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList1.Location = new System.Drawing.Point(248, 48);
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
            this.ListTranslator.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("ListTranslator.BackgroundImage")));
            this.ListTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ListTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ListTranslator.DifferentParent = null;
            this.ListTranslator.Location = new System.Drawing.Point(152, 48);
            this.ListTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.ListTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.ListTranslator.Module = "AccountStatements";
            this.ListTranslator.Name = "ListTranslator";
            this.ListTranslator.ParentControl = this;
            this.ListTranslator.Size = new System.Drawing.Size(26, 26);
            this.ListTranslator.TabIndex = 2;
            // 
            // TVAccountStatementsListFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Aligner);
            this.Controls.Add(this.ActionList1);
            this.Controls.Add(this.ListTranslator);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TVAccountStatementsListFrame";
            this.Size = new System.Drawing.Size(795, 600);
            this.Panel_Aligner.ResumeLayout(false);
            (this.Grid as System.ComponentModel.ISupportInitialize).EndInit();
            this.TablePopupMenu.ResumeLayout(false);
            (this.ActionList1 as System.ComponentModel.ISupportInitialize).EndInit();
            (this.ListTranslator as System.ComponentModel.ISupportInitialize).EndInit();
            this.ResumeLayout(false);
        }

        private void DetailActionExecute(object Sender, System.EventArgs e)
        {
            if (this.mState != null)
                this.mState.GetController().NextPage();
        }

        private void DeleteActionExecute(object Sender, System.EventArgs e)
        {
            if (this.mState != null)
                this.mState.GetController().Delete();
        }

        private void NewActionExecute(object Sender, System.EventArgs e)
        {
            if (this.mState != null)
                this.mState.GetController().Create();
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()] protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.dx();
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
