namespace Nomledger
{
	public class DBCostingSplitPanel : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public DBCostingSplitPanel()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		DBCostingSplitState mState;

		public void SetState(DBCostingSplitState state)
		{
			mState = state;
		}

		#region Component Designer generated code

		/// <summary>
		/// Windows Message Intercepting
		/// </summary>
		protected override void WndProc(ref System.Windows.Forms.Message m)
		{
			object[] M_Parametres = null;

			switch (m.Msg)
			{
				case 11024:
				case 11025:
				case 11026:
				case 11027:
				case 11028:
					if (mState != null)
					{
						M_Parametres = new object[1];
						M_Parametres[0] = m;
						BeginInvoke(new SetStateMessageDelegate(SetStateMessage), M_Parametres);
						m.Result = new System.IntPtr(1);
						return;
					}
					break;
				default:
					break;
			}

			base.WndProc(ref m);
		}
		private delegate void SetStateMessageDelegate(ref System.Windows.Forms.Message m);

		private void SetStateMessage(ref System.Windows.Forms.Message m)
		{
			bool M_Dummy = false;
			mState.SetMessage(ref m, ref M_Dummy);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewColumn[] Grid_column_DB;
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = null;
			System.Windows.Forms.ToolStripItem[] contextMenuStrip1_Items;
			System.ComponentModel.ComponentResourceManager resources;
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4;
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5;
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = null;

			dataGridViewCellStyle5 = null;
			dataGridViewCellStyle4 = null;
			resources = null;
			Grid_column_DB = null;
			contextMenuStrip1_Items = null;
			this.components = new System.ComponentModel.Container();
			dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			resources = new System.ComponentModel.ComponentResourceManager(typeof(DBCostingSplitPanel));
			this.Grid = new VWE.Framework.Base.Controls.DBGrid();
			this.Grid_column_acc = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.Grid_column_0 = new VWE.Framework.Base.Controls.DBGridViewTextBoxDetailColumn();
			this.Grid_column_1 = new VWE.Framework.Base.Controls.DBGridViewTextBoxDetailColumn();
			this.Grid_column_2 = new VWE.Framework.Base.Controls.DBGridViewTextBoxDetailColumn();
			this.Grid_column_3 = new VWE.Framework.Base.Controls.DBGridViewNumericColumn();
			this.Grid_column_4 = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
			this.Grid_column_5 = new VWE.Framework.Base.Controls.DBGridViewNumericColumn();
			this.Grid_column_6 = new VWE.Framework.Base.Controls.DBGridViewNumericColumn();
			this.AC1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.AC2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.AC3 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.AC4 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.AC5 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.AC6 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.AC7 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.AC8 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.AC9 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.AC10 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.Grid_column_7 = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
			this.contextMenuStrip1 = new VWE.Framework.Base.Controls.DBGridDefaultMenuStrip(this.components);
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.NewAction = new Burkovsky.Controls.TTntAction();
			this.DeleteAction = new Burkovsky.Controls.TTntAction();
			this.Translator = new VarCom10.TVTranslator();
			((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Translator)).BeginInit();
			this.SuspendLayout();
			// 
			// Grid
			// 
			this.Grid.AdditionalExcelInfo = null;
			this.Grid.AllowUserToAddRows = false;
			this.Grid.AllowUserToDeleteRows = false;
			this.Grid.AllowUserToOrderColumns = true;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.Grid.CanSaveSettings = false;
			this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			Grid_column_DB = new System.Windows.Forms.DataGridViewColumn[] {
            this.Grid_column_acc,
            this.Grid_column_0,
            this.Grid_column_1,
            this.Grid_column_2,
            this.Grid_column_3,
            this.Grid_column_4,
            this.Grid_column_5,
            this.Grid_column_6,
            this.AC1,
            this.AC2,
            this.AC3,
            this.AC4,
            this.AC5,
            this.AC6,
            this.AC7,
            this.AC8,
            this.AC9,
            this.AC10,
            this.Grid_column_7};
			this.Grid.Columns.AddRange(Grid_column_DB);
			this.Grid.ContextMenuStrip = this.contextMenuStrip1;
			this.Grid.DetailHandled = false;
			this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.Grid.EnterPressed = false;
			this.Grid.IsUsedByMA = false;
			this.Grid.Location = new System.Drawing.Point(0, 0);
			this.Grid.Name = "Grid";
			this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Grid.RowTemplate.Height = 21;
			this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.Grid.Size = new System.Drawing.Size(571, 241);
			this.Grid.TabIndex = 0;
			this.Grid.VirtualMode = true;
			this.Grid.CellInputRequired += new VWE.Framework.Base.Controls.CellInputRequiredHandler(this.Grid_CellInputRequired);
			this.Grid.CellIsEditable += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.Grid_CellIsEditable);
			this.Grid.CellDetails += new VWE.Framework.Base.Controls.CellDetailsEventHandler(this.Grid_CellDetails);
			this.Grid.NeedSettingsInfo += new VWE.Framework.Base.Controls.DBGridSaveSettingsHandler(this.Grid_NeedSettingsInfo);
			this.Grid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.Grid_CellFormatting);
			this.Grid.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellLeave);
			this.Grid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.Grid_CellValidating);
			this.Grid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellValueChanged);
			this.Grid.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.Grid_CellValueNeeded);
			this.Grid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.Grid_DataError);
			this.Grid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.Grid_EditingControlShowing);
			this.Grid.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_RowEnter);
			// 
			// Grid_column_acc
			// 
			this.Grid_column_acc.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			this.Grid_column_acc.HeaderText = "CT acc";
			this.Grid_column_acc.Name = "Grid_column_acc";
			this.Grid_column_acc.Width = 71;
			// 
			// Grid_column_0
			// 
			this.Grid_column_0.HeaderText = "Cost Type";
			this.Grid_column_0.Name = "Grid_column_0";
			this.Grid_column_0.Width = 71;
			// 
			// Grid_column_1
			// 
			this.Grid_column_1.HeaderText = "Cost Center";
			this.Grid_column_1.Name = "Grid_column_1";
			this.Grid_column_1.Width = 64;
			// 
			// Grid_column_2
			// 
			this.Grid_column_2.HeaderText = "Cost Unit";
			this.Grid_column_2.Name = "Grid_column_2";
			this.Grid_column_2.Width = 64;
			// 
			// Grid_column_3
			// 
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.Grid_column_3.DefaultCellStyle = dataGridViewCellStyle6;
			this.Grid_column_3.HeaderText = "Quantity";
			this.Grid_column_3.Name = "Grid_column_3";
			this.Grid_column_3.Width = 64;
			// 
			// Grid_column_4
			// 
			this.Grid_column_4.HeaderText = "Unit";
			this.Grid_column_4.Name = "Grid_column_4";
			this.Grid_column_4.Width = 64;
			// 
			// Grid_column_5
			// 
			this.Grid_column_5.DecimalPlaces = 2;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.Grid_column_5.DefaultCellStyle = dataGridViewCellStyle5;
			this.Grid_column_5.HeaderText = "Percent";
			this.Grid_column_5.Name = "Grid_column_5";
			this.Grid_column_5.Width = 64;
			// 
			// Grid_column_6
			// 
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.Grid_column_6.DefaultCellStyle = dataGridViewCellStyle4;
			this.Grid_column_6.HeaderText = "Amount";
			this.Grid_column_6.Name = "Grid_column_6";
			this.Grid_column_6.Width = 64;
			// 
			// AC1
			// 
			this.AC1.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			this.AC1.HeaderText = "AC1";
			this.AC1.Name = "AC1";
			this.AC1.Width = 120;
			// 
			// AC2
			// 
			this.AC2.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			this.AC2.HeaderText = "AC2";
			this.AC2.Name = "AC2";
			this.AC2.Width = 120;
			// 
			// AC3
			// 
			this.AC3.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			this.AC3.HeaderText = "AC3";
			this.AC3.Name = "AC3";
			this.AC3.Width = 120;
			// 
			// AC4
			// 
			this.AC4.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			this.AC4.HeaderText = "AC4";
			this.AC4.Name = "AC4";
			this.AC4.Width = 120;
			// 
			// AC5
			// 
			this.AC5.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			this.AC5.HeaderText = "AC5";
			this.AC5.Name = "AC5";
			this.AC5.Width = 120;
			// 
			// AC6
			// 
			this.AC6.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			this.AC6.HeaderText = "AC6";
			this.AC6.Name = "AC6";
			this.AC6.Width = 120;
			// 
			// AC7
			// 
			this.AC7.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			this.AC7.HeaderText = "AC7";
			this.AC7.Name = "AC7";
			this.AC7.Width = 120;
			// 
			// AC8
			// 
			this.AC8.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			this.AC8.HeaderText = "AC8";
			this.AC8.Name = "AC8";
			this.AC8.Width = 120;
			// 
			// AC9
			// 
			this.AC9.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			this.AC9.HeaderText = "AC9";
			this.AC9.Name = "AC9";
			this.AC9.Width = 120;
			// 
			// AC10
			// 
			this.AC10.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			this.AC10.HeaderText = "AC10";
			this.AC10.Name = "AC10";
			this.AC10.Width = 120;
			// 
			// Grid_column_7
			// 
			this.Grid_column_7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Grid_column_7.HeaderText = "Description";
			this.Grid_column_7.MaxInputLength = 80;
			this.Grid_column_7.MinimumWidth = 75;
			this.Grid_column_7.Name = "Grid_column_7";
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.EnableShowHideColumns = false;
			contextMenuStrip1_Items = new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem3};
			this.contextMenuStrip1.Items.AddRange(contextMenuStrip1_Items);
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(245, 186);
			// 
			// toolStripMenuItem2
			// 
			this.ActionList1.SetAction(this.toolStripMenuItem2, this.NewAction);
			this.toolStripMenuItem2.ImageTransparentColor = System.Drawing.Color.White;
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(244, 22);
			this.toolStripMenuItem2.Text = "New";
			// 
			// toolStripMenuItem3
			// 
			this.ActionList1.SetAction(this.toolStripMenuItem3, this.DeleteAction);
			this.toolStripMenuItem3.ImageTransparentColor = System.Drawing.Color.White;
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(244, 22);
			this.toolStripMenuItem3.Text = "Delete";
			// 
			// ActionList1
			// 
			this.ActionList1.ActionImages = null;
			this.ActionList1.Actions.Add(this.DeleteAction);
			this.ActionList1.Actions.Add(this.NewAction);
			this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
			this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ActionList1.Location = new System.Drawing.Point(320, 64);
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
			// Translator
			// 
			this.Translator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Translator.BackgroundImage")));
			this.Translator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.Translator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Translator.DifferentParent = null;
			this.Translator.Location = new System.Drawing.Point(160, 88);
			this.Translator.MaximumSize = new System.Drawing.Size(26, 26);
			this.Translator.MinimumSize = new System.Drawing.Size(26, 26);
			this.Translator.Module = "nominalledgersplit";
			this.Translator.Name = "Translator";
			this.Translator.ParentControl = this;
			this.Translator.Size = new System.Drawing.Size(26, 26);
			this.Translator.TabIndex = 2;
			// 
			// DBCostingSplitPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Grid);
			this.Controls.Add(this.ActionList1);
			this.Controls.Add(this.Translator);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "DBCostingSplitPanel";
			this.Size = new System.Drawing.Size(571, 241);
			this.Tag = "6100";
			((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Translator)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		public VWE.Framework.Base.Controls.DBGrid Grid;
		private System.Windows.Forms.DataGridViewComboBoxColumn Grid_column_acc;
		private VWE.Framework.Base.Controls.DBGridViewTextBoxDetailColumn Grid_column_0;
		private VWE.Framework.Base.Controls.DBGridViewTextBoxDetailColumn Grid_column_1;
		private VWE.Framework.Base.Controls.DBGridViewTextBoxDetailColumn Grid_column_2;
		public VWE.Framework.Base.Controls.DBGridViewNumericColumn Grid_column_3;
		private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_column_4;
		public VWE.Framework.Base.Controls.DBGridViewNumericColumn Grid_column_5;
		public VWE.Framework.Base.Controls.DBGridViewNumericColumn Grid_column_6;
		public VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_column_7;
		public VarCom10.TTntActionList ActionList1;
		public System.Windows.Forms.DataGridViewComboBoxColumn AC1;
		public System.Windows.Forms.DataGridViewComboBoxColumn AC2;
		public System.Windows.Forms.DataGridViewComboBoxColumn AC3;
		public System.Windows.Forms.DataGridViewComboBoxColumn AC4;
		public System.Windows.Forms.DataGridViewComboBoxColumn AC5;
		public System.Windows.Forms.DataGridViewComboBoxColumn AC6;
		public System.Windows.Forms.DataGridViewComboBoxColumn AC7;
		public System.Windows.Forms.DataGridViewComboBoxColumn AC8;
		public System.Windows.Forms.DataGridViewComboBoxColumn AC9;
		public System.Windows.Forms.DataGridViewComboBoxColumn AC10;
		public Burkovsky.Controls.TTntAction NewAction;
		public Burkovsky.Controls.TTntAction DeleteAction;
		public System.Windows.Forms.ContextMenuStrip PopupMenu1;
		public System.Windows.Forms.ToolStripMenuItem Delete1;
		private VWE.Framework.Base.Controls.DBGridDefaultMenuStrip contextMenuStrip1;
		public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
		public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
		public VarCom10.TVTranslator Translator;

		private void DeleteActionExecute(object Sender, System.EventArgs e)
		{
			if (mState != null)
			{
				mState.Delete();
			}
		}

		private void NewActionExecute(object Sender, System.EventArgs e)
		{
			if (mState != null)
			{
				mState.Create();
			}
		}

		private void Grid_CellDetails(object sender, VWE.Framework.Base.Controls.CellDetailsEventArgs e)
		{
			string M_Data = null;

			if (mState != null)
			{
				M_Data = e.Value.ToString();
				mState.Grid_DetailInvoked(e.ColumnIndex, e.RowIndex, ref M_Data, e.MustShow);
				e.Value = M_Data;
			}
		}

		private void Grid_CellFormatting(object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
		{
			if (mState != null)
			{
				mState.Grid_CellFormatting(sender, e);
			}
			return;
		}

		private void Grid_CellValidating(object sender, System.Windows.Forms.DataGridViewCellValidatingEventArgs e)
		{
			if (mState != null)
			{
				mState.Grid_CellValidating(sender, e);
			}
			return;
		}

		private void Grid_EditingControlShowing(object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
		{
			if (mState != null)
			{
				mState.Grid_EditingControlShowing(sender, e);
			}
			return;
		}

		private void Grid_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
		{
			if (mState != null)
			{
				mState.Grid_DataError(sender, e);
			}
			return;
		}
		private void Grid_CellIsEditable(object sender, System.Windows.Forms.DataGridViewCellCancelEventArgs e)
		{
			if (mState != null)
			{
				e.Cancel = !(mState.Grid_IsCellEditable(e.ColumnIndex, e.RowIndex));
			}
		}

		private bool Grid_CellInputRequired(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			if (mState != null)
			{
				return mState.Grid_CellInputRequired(sender, e);
			}
			else
			{
				return false;
			}
		}

		private void Grid_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
		}

		private void Grid_RowEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			if (mState != null)
				mState.Grid_RowEnter(sender, e);
		}

		private void Grid_CellValueNeeded(object sender, System.Windows.Forms.DataGridViewCellValueEventArgs e)
		{
			if (mState != null)
			{
				mState.Grid_CellValueNeeded(sender, e);
			}
		}

		private void Grid_NeedSettingsInfo(object sender, VWE.Framework.Base.Controls.DBGridSaveSettingsEventArgs e)
		{
			e.SettingID = "DBCostingSplit";
		}

		private void Grid_CellLeave(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			if (mState != null)
			{
				mState.Grid_CellLeave(sender, e);
			}
		}
	}
}
