#pragma warning disable 1591

namespace VAllocationOfVehicle
{
	
	public class TVAllocationOfVehicleErrorListFrame : VarCom10.ImageListUserControl
	{
		public VarCom10.TVPanel Panel_Aligner;
		public VarCom10.VStateGrid Grid;
		public VarCom10.TTntActionList ActionList1;
		public Burkovsky.Controls.TTntAction NewAction;
		public Burkovsky.Controls.TTntAction DeleteAction;
		public Burkovsky.Controls.TTntAction DetailAction;
		public System.Windows.Forms.ContextMenuStrip TablePopupMenu;
		public System.Windows.Forms.ToolStripMenuItem New1;
		public System.Windows.Forms.ToolStripMenuItem Detail1;
		public System.Windows.Forms.ToolStripMenuItem Delete1;
		public VarCom10.TVTranslator ListTranslator;
		public VarCom10.TVObjectDetails PersonalAccObjectDetails;
		private VarCom10.VDataGridEditColumn Grid_column_0;
		private VarCom10.VDataGridEditColumn Grid_column_1;
		private VarCom10.VDataGridEditColumn Grid_column_2;
		private VarCom10.VDataGridEditColumn Grid_column_3;
		protected AllocationOfVehicleErrorListState mState;
		private System.ComponentModel.IContainer components;
		protected internal System.Windows.Forms.ImageList BaseImageListSmall;
		private VarCom10.SharedImageList1 sharedImageList11;
		
		public TVAllocationOfVehicleErrorListFrame() : base()
		{
			
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			
		}

		/// <summary>
		/// Sets the state.
		/// </summary>
		/// <param name="state">The state.</param>
		public void SetState(AllocationOfVehicleErrorListState state)
		{
			mState = state;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		void Dispose_() 
		{
			if (components != null) 
			{
				components.Dispose();
			}
		}
		
		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVAllocationOfVehicleErrorListFrame));
			this.Panel_Aligner = new VarCom10.TVPanel();
			this.Grid = new VarCom10.VStateGrid();
			this.Grid_column_0 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_1 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_2 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_3 = new VarCom10.VDataGridEditColumn();
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
			this.BaseImageListSmall = ((ForwardSoftware.Windows.Forms.SharedImageLists)(this.sharedImageList11)).NewImageList(this.components, ((VarCom10.SharedImageList1)(object)(this.sharedImageList11.GetSharedImageLists())).BaseImageListSmall);
			this.DeleteAction = new Burkovsky.Controls.TTntAction();
			this.DetailAction = new Burkovsky.Controls.TTntAction();
			this.NewAction = new Burkovsky.Controls.TTntAction();
			this.New1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Delete1 = new System.Windows.Forms.ToolStripMenuItem();
			this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.ListTranslator = new VarCom10.TVTranslator();
			this.PersonalAccObjectDetails = new VarCom10.TVObjectDetails();
			this.Panel_Aligner.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
			this.TablePopupMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ListTranslator)).BeginInit();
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
			this.Panel_Aligner.Size = new System.Drawing.Size(836, 535);
			this.Panel_Aligner.TabIndex = 0;
			this.Panel_Aligner.Text = null;
			//
			// Grid
			//
			this.Grid.AdditionalExcelInfo = null;
			this.Grid.AdvanceOnEnter = true;
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
			this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
			this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
									this.Grid_column_0,
									this.Grid_column_1,
									this.Grid_column_2,
									this.Grid_column_3});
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
			this.Grid.ShowZero = false;
			this.Grid.Size = new System.Drawing.Size(836, 535);
			this.Grid.TabIndex = 0;
			this.Grid.VFixedColumns = 0;
			this.Grid.VRowSelection = false;
			this.Grid.DoubleClick += new System.EventHandler(this.GridDblClick);
			//
			// Grid_column_0
			//
			this.Grid_column_0.HeaderText = "Account Code";
			this.Grid_column_0.Name = "Grid_column_0";
			this.Grid_column_0.Width = 120;
			//
			// Grid_column_1
			//
			this.Grid_column_1.HeaderText = "Short Name";
			this.Grid_column_1.Name = "Grid_column_1";
			//
			// Grid_column_2
			//
			this.Grid_column_2.HeaderText = "Reference Number";
			this.Grid_column_2.Name = "Grid_column_2";
			this.Grid_column_2.Width = 150;
			//
			// Grid_column_3
			//
			this.Grid_column_3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Grid_column_3.HeaderText = "Message";
			this.Grid_column_3.Name = "Grid_column_3";
			// 
			// ActionList1
			// 
			this.ActionList1.ActionImages = this.BaseImageListSmall;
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
			// DeleteAction
			// 
			this.DeleteAction.Category = "";
			this.DeleteAction.Checked = false;
			this.DeleteAction.ID = "DeleteAction";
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
			this.DetailAction.ID = "DetailAction";
			this.DetailAction.ImageIndex = 32;
			this.DetailAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.DetailAction.Text = "Detail";
			this.DetailAction.ToolTipText = "";
			this.DetailAction.Execute += new System.EventHandler(this.DetailActionExecute);
			// 
			// NewAction
			// 
			this.NewAction.Category = "";
			this.NewAction.Checked = false;
			this.NewAction.ID = "NewAction";
			this.NewAction.ImageIndex = 7;
			this.NewAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.NewAction.Text = "New";
			this.NewAction.ToolTipText = "";
			this.NewAction.Execute += new System.EventHandler(this.NewActionExecute);
			// 
			// New1
			// 
			this.ActionList1.SetAction(this.New1, this.NewAction);
			this.New1.Image = ((System.Drawing.Image)(resources.GetObject("New1.Image")));
			this.New1.ImageTransparentColor = System.Drawing.Color.White;
			this.New1.Name = "New1";
			this.New1.Size = new System.Drawing.Size(107, 22);
			this.New1.Text = "New";
			// 
			// Detail1
			// 
			this.ActionList1.SetAction(this.Detail1, this.DetailAction);
			this.Detail1.Image = ((System.Drawing.Image)(resources.GetObject("Detail1.Image")));
			this.Detail1.ImageTransparentColor = System.Drawing.Color.White;
			this.Detail1.Name = "Detail1";
			this.Detail1.Size = new System.Drawing.Size(107, 22);
			this.Detail1.Text = "Detail";
			// 
			// Delete1
			// 
			this.ActionList1.SetAction(this.Delete1, this.DeleteAction);
			this.Delete1.Image = ((System.Drawing.Image)(resources.GetObject("Delete1.Image")));
			this.Delete1.ImageTransparentColor = System.Drawing.Color.White;
			this.Delete1.Name = "Delete1";
			this.Delete1.Size = new System.Drawing.Size(107, 22);
			this.Delete1.Text = "Delete";
			// 
			// TablePopupMenu
			// 
			this.TablePopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.New1,
									this.Detail1,
									this.Delete1});
			this.TablePopupMenu.Name = "TablePopupMenu";
			this.TablePopupMenu.Size = new System.Drawing.Size(108, 70);
			// 
			// ListTranslator
			// 
			this.ListTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ListTranslator.BackgroundImage")));
			this.ListTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ListTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ListTranslator.DifferentParent = null;
			this.ListTranslator.Location = new System.Drawing.Point(152, 48);
			this.ListTranslator.MaximumSize = new System.Drawing.Size(26, 26);
			this.ListTranslator.MinimumSize = new System.Drawing.Size(26, 26);
			this.ListTranslator.Module = "AllocationOfVehicle";
			this.ListTranslator.Name = "ListTranslator";
			this.ListTranslator.ParentControl = this;
			this.ListTranslator.Size = new System.Drawing.Size(26, 26);
			this.ListTranslator.TabIndex = 2;
			// 
			// PersonalAccObjectDetails
			// 
			this.PersonalAccObjectDetails.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PersonalAccObjectDetails.BackgroundImage")));
			this.PersonalAccObjectDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PersonalAccObjectDetails.FormClassName = "TVCustomerInfoForm";
			this.PersonalAccObjectDetails.ListStateGridName = null;
			this.PersonalAccObjectDetails.Location = new System.Drawing.Point(202, 106);
			this.PersonalAccObjectDetails.MaximumSize = new System.Drawing.Size(24, 24);
			this.PersonalAccObjectDetails.MinimumSize = new System.Drawing.Size(24, 24);
			this.PersonalAccObjectDetails.ModuleType = VarCom10.EnumModuleType.Nomledger;
			this.PersonalAccObjectDetails.Name = "PersonalAccObjectDetails";
			this.PersonalAccObjectDetails.ObjectID = null;
			this.PersonalAccObjectDetails.OIDCompany = null;
			this.PersonalAccObjectDetails.PackageName = "VPersonalAccountInfo.bpl";
			this.PersonalAccObjectDetails.Parameter = null;
			this.PersonalAccObjectDetails.Size = new System.Drawing.Size(24, 24);
			this.PersonalAccObjectDetails.SlaveComponentName = "SlaveToInvoiceObjectDetails";
			this.PersonalAccObjectDetails.SwitchToDetail = true;
			this.PersonalAccObjectDetails.TabIndex = 3;
			this.PersonalAccObjectDetails.UseExisting = false;
			// 
			// TVAllocationOfVehicleErrorListFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Panel_Aligner);
			this.Controls.Add(this.ActionList1);
			this.Controls.Add(this.ListTranslator);
			this.Controls.Add(this.PersonalAccObjectDetails);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "TVAllocationOfVehicleErrorListFrame";
			this.Size = new System.Drawing.Size(836, 535);
			this.Panel_Aligner.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
			this.TablePopupMenu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ListTranslator)).EndInit();
			this.ResumeLayout(false);
		}
		
		void DetailActionExecute(object Sender, System.EventArgs e)
		{
			if (mState != null)
			{
				mState.GetController().NextPage();
			}
		}
		
		void DeleteActionExecute(object Sender, System.EventArgs e)
		{
			if (mState != null)
			{
				mState.GetController().Delete();
			}
		}
		
		void NewActionExecute(object Sender, System.EventArgs e)
		{
			if (mState != null)
			{
				mState.GetController().Create();
			}
		}
		
		void GridDblClick(object Sender, System.EventArgs e)
		{
		}
		
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.Dispose_();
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
#pragma warning restore 1591
