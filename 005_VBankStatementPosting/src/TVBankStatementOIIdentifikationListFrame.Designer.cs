#pragma warning disable 1591
using VarCom10;

namespace VBankStatementPosting
{
	public class TVBankStatementOIIdentifikationListFrame : ImageListUserControl
	{
        #region Designer created Code

        public VarCom10.TVPanel Panel_Aligner;
        public VarCom10.VStateGrid Grid;
        public Burkovsky.Controls.TTntAction NewAction;
        public Burkovsky.Controls.TTntAction DeleteAction;
        public Burkovsky.Controls.TTntAction DetailAction;
        public System.Windows.Forms.ContextMenuStrip TablePopupMenu;
        public System.Windows.Forms.ToolStripMenuItem New1;
        public System.Windows.Forms.ToolStripMenuItem Detail1;
        public System.Windows.Forms.ToolStripMenuItem Delete1;
        public VarCom10.TVTranslator ListTranslator;
        #endregion
        
		public VarCom10.VDataGridEditColumn Grid_colField;
		public VarCom10.VDataGridEditColumn Grid_colPositionFrom;
		public VarCom10.VDataGridEditColumn Grid_colOpenItemField;
		public VarCom10.VDataGridEditColumn Grid_colFormatString;
		public VarCom10.VDataGridEditColumn Grid_colReadUntilChar;
        public VarCom10.VDataGridEditColumn Grid_colJoin;

		public VarCom10.TTntActionList ActionList1;
		public VarCom10.VDataGridEditColumn Column1;
		public VarCom10.VDataGridEditColumn Column2;
		public VarCom10.VDataGridEditColumn Column3;
		public VarCom10.VDataGridEditColumn Column4;
		public VarCom10.VDataGridEditColumn Column5;
		public VarCom10.VDataGridEditColumn Column6;

		protected BankStatementOIIdentifikationListState mState;

		private System.ComponentModel.IContainer components;

		public TVBankStatementOIIdentifikationListFrame()
		{
			bool success = false;
			try
			{
				InitializeComponent();
				success = true;
			}
			finally
			{
				if (!success) Dispose(true);
			}
		}
		
		public void SetState(BankStatementOIIdentifikationListState state)
		{
			mState = state;
		}

		#region Designer Support, don't modify
		protected override void Dispose(bool disposing)
		{                      
			if(disposing)
			{
				try
				{
					if(components !=null)
					{
						components.Dispose();
					}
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
		
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVBankStatementOIIdentifikationListFrame));
            this.Panel_Aligner = new VarCom10.TVPanel();
            this.Grid = new VarCom10.VStateGrid();
            this.Grid_colField = new VarCom10.VDataGridEditColumn();
            this.Grid_colOpenItemField = new VarCom10.VDataGridEditColumn();
            this.Grid_colPositionFrom = new VarCom10.VDataGridEditColumn();
            this.Column1 = new VarCom10.VDataGridEditColumn();
            this.Grid_colFormatString = new VarCom10.VDataGridEditColumn();
            this.Column4 = new VarCom10.VDataGridEditColumn();
            this.Grid_colReadUntilChar = new VarCom10.VDataGridEditColumn();
            this.Column6 = new VarCom10.VDataGridEditColumn();
            this.Column2 = new VarCom10.VDataGridEditColumn();
            this.Column3 = new VarCom10.VDataGridEditColumn();
            this.Column5 = new VarCom10.VDataGridEditColumn();
            this.Grid_colJoin = new VarCom10.VDataGridEditColumn();
            this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.New1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Delete1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ActionList1 = new VarCom10.TTntActionList(this.components);
            this.NewAction = new Burkovsky.Controls.TTntAction();
            this.DetailAction = new Burkovsky.Controls.TTntAction();
            this.DeleteAction = new Burkovsky.Controls.TTntAction();
            this.ListTranslator = new VarCom10.TVTranslator();
            this.Panel_Aligner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.TablePopupMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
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
            this.Panel_Aligner.Size = new System.Drawing.Size(801, 489);
            this.Panel_Aligner.TabIndex = 0;
            // 
            // Grid
            // 
            this.Grid.AdditionalExcelInfo = null;
            this.Grid.AdvanceOnEnter = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.Grid.ColumnHeadersHeight = 35;
            this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
            this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
            this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Grid_colField,
            this.Grid_colOpenItemField,
            this.Grid_colPositionFrom,
            this.Column1,
            this.Grid_colFormatString,
            this.Column4,
            this.Grid_colReadUntilChar,
            this.Column6,
            this.Column2,
            this.Column3,
            this.Column5,
            this.Grid_colJoin});
            this.Grid.ContextMenuStrip = this.TablePopupMenu;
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
            this.Grid.Size = new System.Drawing.Size(801, 489);
            this.Grid.TabIndex = 0;
            this.Grid.VFixedColumns = 0;
            this.Grid.VRowSelection = false;
            // 
            // Grid_colField
            // 
            this.Grid_colField.HeaderText = "Field";
            this.Grid_colField.Name = "Grid_colField";
            // 
            // Grid_colOpenItemField
            // 
            this.Grid_colOpenItemField.HeaderText = "Open Item Field";
            this.Grid_colOpenItemField.Name = "Grid_colOpenItemField";
            // 
            // Grid_colPositionFrom
            // 
            this.Grid_colPositionFrom.HeaderText = "Position From";
            this.Grid_colPositionFrom.Name = "Grid_colPositionFrom";
            this.Grid_colPositionFrom.Width = 60;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Position To";
            this.Column1.Name = "Column1";
            this.Column1.Width = 60;
            // 
            // Grid_colFormatString
            // 
            this.Grid_colFormatString.HeaderText = "Format String";
            this.Grid_colFormatString.Name = "Grid_colFormatString";
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Fix Constant";
            this.Column4.Name = "Column4";
            // 
            // Grid_colReadUntilChar
            // 
            this.Grid_colReadUntilChar.HeaderText = "Read Until Char";
            this.Grid_colReadUntilChar.Name = "Grid_colReadUntilChar";
            this.Grid_colReadUntilChar.Width = 75;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "Is Numeric";
            this.Column6.Name = "Column6";
            this.Column6.Width = 50;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Appearing Characters";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Prefix";
            this.Column3.Name = "Column3";
            this.Column3.Width = 75;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Content of Reasons of Payment";
            this.Column5.Name = "Column5";
            this.Column5.Width = 115;
            // 
            // Grid_colJoin
            // 
            this.Grid_colJoin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Grid_colJoin.HeaderText = "Join";
            this.Grid_colJoin.MinimumWidth = 50;
            this.Grid_colJoin.Name = "Grid_colJoin";
            // 
            // TablePopupMenu
            // 
            this.TablePopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.New1,
            this.Detail1,
            this.Delete1});
            this.TablePopupMenu.Name = "TablePopupMenu";
            this.TablePopupMenu.Size = new System.Drawing.Size(118, 70);
            // 
            // New1
            // 
            this.ActionList1.SetAction(this.New1, this.NewAction);
            this.New1.Enabled = false;
            this.New1.ImageTransparentColor = System.Drawing.Color.White;
            this.New1.Name = "New1";
            this.New1.Size = new System.Drawing.Size(117, 22);
            this.New1.Text = "New";
            // 
            // Detail1
            // 
            this.ActionList1.SetAction(this.Detail1, this.DetailAction);
            this.Detail1.Enabled = false;
            this.Detail1.ImageTransparentColor = System.Drawing.Color.White;
            this.Detail1.Name = "Detail1";
            this.Detail1.Size = new System.Drawing.Size(117, 22);
            this.Detail1.Text = "Detail";
            // 
            // Delete1
            // 
            this.ActionList1.SetAction(this.Delete1, this.DeleteAction);
            this.Delete1.Enabled = false;
            this.Delete1.ImageTransparentColor = System.Drawing.Color.White;
            this.Delete1.Name = "Delete1";
            this.Delete1.Size = new System.Drawing.Size(117, 22);
            this.Delete1.Text = "Delete";
            // 
            // ActionList1
            // 
            this.ActionList1.ActionImages = null;
            this.ActionList1.Actions.Add(this.DeleteAction);
            this.ActionList1.Actions.Add(this.DetailAction);
            this.ActionList1.Actions.Add(this.NewAction);
            this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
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
            this.NewAction.Enabled = false;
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
            this.DetailAction.Enabled = false;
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
            this.DeleteAction.Enabled = false;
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
            this.ListTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ListTranslator.DifferentParent = null;
            this.ListTranslator.Location = new System.Drawing.Point(136, 56);
            this.ListTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.ListTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.ListTranslator.Module = "BankStatementPosting";
            this.ListTranslator.Name = "ListTranslator";
            this.ListTranslator.ParentControl = this;
            this.ListTranslator.Size = new System.Drawing.Size(26, 26);
            this.ListTranslator.TabIndex = 2;
            // 
            // TVBankStatementOIIdentifikationListFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Aligner);
            this.Controls.Add(this.ActionList1);
            this.Controls.Add(this.ListTranslator);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TVBankStatementOIIdentifikationListFrame";
            this.Size = new System.Drawing.Size(801, 489);
            this.Panel_Aligner.ResumeLayout(false);
            this.Panel_Aligner.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.TablePopupMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
            this.ResumeLayout(false);
        }

		private void DetailActionExecute(System.Object Sender, System.EventArgs e)
		{
			if (mState != null) mState.GetController().NextPage();
		}
		
		private void DeleteActionExecute(System.Object Sender, System.EventArgs e)
		{
			if (mState != null) mState.Delete();
		}
		
		private void NewActionExecute(System.Object Sender, System.EventArgs e)
		{
			if (mState != null) mState.Create();
		}
		#endregion
	}
}
#pragma warning restore 1591
