/*
 * A Windows Forms user control with a "General" filter tab (user, from and to dates, name,
 * all-sessions checkbox) docked above a read-only grid with five columns and full-row selection.
 * The grid's context menu items are bound to the New, Detail and Delete actions. Each action calls
 * the controller of the state passed to SetState. Until SetState is called, mState is null and the
 * handlers do nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VarCom10;
using Dalvador.Controls;
	
namespace VAllocationOfVehicle
{
	public class TVAllocationOfVehicleListFrame : ImageListUserControl
	{
	  public TVPanel Panel_Aligner;
		public TVPanel TntPanel1;
		public VStateGrid Grid;
		public TVPageControl VPageControl1;
		public TabPage TabSheet1;
		public TVLabel FromDateLabel;
		public TVLabel NameLabel;
		public TVLabel ToDateLabel;
		public TVLabel AllSessionsLabel;
		public TVLabel SessionListLabel;
		public TVLabel UserLabel;
		public TVDateField FromDateField;
		public TVDateField ToDateField;
		public TVEdit NameEdit;
		public TVCheckBox AllSessionsCheckBox;
		public TVComboBox UserComboBox;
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
		public VDataGridEditColumn Grid_column_3;
		protected internal ImageList BaseImageListSmall;
		SharedImageList1 sharedImageList11;
		protected internal VDataGridEditColumn Grid_column_4;
		
	  protected AllocationOfVehicleListState mState;
		private System.ComponentModel.IContainer components;
  
		public TVAllocationOfVehicleListFrame()
		{
			try
			{
				// If building the child controls throws, the partly built control is disposed and
				// the exception is rethrown.
				InitializeComponent();
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		
	  public void SetState(AllocationOfVehicleListState state)
	  {
	    mState = state;
	  }

		override protected void Dispose(bool disposing)
    {
      if (disposing)
      {
        // The component container is released inside try, so base disposal in finally still runs
        // if it throws.
        try
        {
          Dz();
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
		
		void Dz()
		{
			if (components != null)
				components.Dispose();
		}
		
		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVAllocationOfVehicleListFrame));
			this.Panel_Aligner = new VarCom10.TVPanel();
			this.TntPanel1 = new VarCom10.TVPanel();
			this.Grid = new VarCom10.VStateGrid();
			this.Grid_column_0 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_1 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_2 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_3 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_4 = new VarCom10.VDataGridEditColumn();
			this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.New1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Delete1 = new System.Windows.Forms.ToolStripMenuItem();
			this.VPageControl1 = new VarCom10.TVPageControl();
			this.TabSheet1 = new System.Windows.Forms.TabPage();
			this.FromDateLabel = new VarCom10.TVLabel();
			this.NameLabel = new VarCom10.TVLabel();
			this.ToDateLabel = new VarCom10.TVLabel();
			this.AllSessionsLabel = new VarCom10.TVLabel();
			this.SessionListLabel = new VarCom10.TVLabel();
			this.UserLabel = new VarCom10.TVLabel();
			this.FromDateField = new VarCom10.TVDateField();
			this.ToDateField = new VarCom10.TVDateField();
			this.NameEdit = new VarCom10.TVEdit();
			this.AllSessionsCheckBox = new VarCom10.TVCheckBox();
			this.UserComboBox = new VarCom10.TVComboBox();
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.NewAction = new Dalvador.Controls.TTntAction();
			this.DetailAction = new Dalvador.Controls.TTntAction();
			this.DeleteAction = new Dalvador.Controls.TTntAction();
			this.ListTranslator = new VarCom10.TVTranslator();
			this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
			this.BaseImageListSmall = ((ForwardSoftware.Windows.Forms.SharedImageLists)(this.sharedImageList11)).NewImageList(this.components, ((VarCom10.SharedImageList1)((object)this.sharedImageList11.GetSharedImageLists())).BaseImageListSmall);
			this.Panel_Aligner.SuspendLayout();
			this.TntPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
			this.TablePopupMenu.SuspendLayout();
			this.VPageControl1.SuspendLayout();
			this.TabSheet1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ListTranslator)).BeginInit();
			this.SuspendLayout();
			// 
			// Panel_Aligner
			// 
			((Dalvador.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.Panel_Aligner, null);
			this.Panel_Aligner.Controls.Add(this.TntPanel1);
			this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
			this.Panel_Aligner.Name = "Panel_Aligner";
			this.Panel_Aligner.ShouldTranslate = true;
			this.Panel_Aligner.Size = new System.Drawing.Size(836, 535);
			this.Panel_Aligner.TabIndex = 0;
			this.Panel_Aligner.Text = null;
			// 
			// TntPanel1
			// 
			((Dalvador.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.TntPanel1, null);
			this.TntPanel1.Controls.Add(this.Grid);
			this.TntPanel1.Controls.Add(this.VPageControl1);
			this.TntPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TntPanel1.Location = new System.Drawing.Point(0, 0);
			this.TntPanel1.Name = "TntPanel1";
			this.TntPanel1.ShouldTranslate = true;
			this.TntPanel1.Size = new System.Drawing.Size(836, 535);
			this.TntPanel1.TabIndex = 0;
			this.TntPanel1.Text = null;
			// 
			// Grid
			// 
			this.Grid.AdditionalExcelInfo = null;
			this.Grid.AdvanceOnEnter = true;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
			this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
			this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
									this.Grid_column_0,
									this.Grid_column_1,
									this.Grid_column_2,
									this.Grid_column_3,
									this.Grid_column_4});
			this.Grid.ContextMenuStrip = this.TablePopupMenu;
			this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.Grid.EditorMode = false;
			this.Grid.FixedCols = 0;
			this.Grid.GridImages = null;
			this.Grid.Location = new System.Drawing.Point(0, 137);
			this.Grid.Name = "Grid";
			this.Grid.ReadOnly = true;
			this.Grid.RowsCount = 1;
			this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Grid.RowTemplate.Height = 21;
			this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.Grid.ShowMaxMinDate = false;
			this.Grid.ShowZero = false;
			this.Grid.Size = new System.Drawing.Size(836, 398);
			this.Grid.TabIndex = 1;
			this.Grid.VFixedColumns = 0;
			this.Grid.VRowSelection = true;
			// 
			// Grid_column_0
			// 
			this.Grid_column_0.HeaderText = "Name";
			this.Grid_column_0.Name = "Grid_column_0";
			this.Grid_column_0.ReadOnly = true;
			this.Grid_column_0.Width = 80;
			// 
			// Grid_column_1
			// 
			this.Grid_column_1.HeaderText = "Creator";
			this.Grid_column_1.Name = "Grid_column_1";
			this.Grid_column_1.ReadOnly = true;
			this.Grid_column_1.Width = 80;
			// 
			// Grid_column_2
			// 
			this.Grid_column_2.HeaderText = "Date";
			this.Grid_column_2.Name = "Grid_column_2";
			this.Grid_column_2.ReadOnly = true;
			this.Grid_column_2.Width = 80;
			// 
			// Grid_column_3
			// 
			this.Grid_column_3.HeaderText = "Status";
			this.Grid_column_3.Name = "Grid_column_3";
			this.Grid_column_3.ReadOnly = true;
			this.Grid_column_3.Width = 180;
			// 
			// Grid_column_4
			// 
			this.Grid_column_4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Grid_column_4.HeaderText = "Note";
			this.Grid_column_4.Name = "Grid_column_4";
			this.Grid_column_4.ReadOnly = true;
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
			// New1
			// 
			((Dalvador.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.New1, this.NewAction);
			this.New1.ImageTransparentColor = System.Drawing.Color.White;
			this.New1.Name = "New1";
			this.New1.Size = new System.Drawing.Size(107, 22);
			this.New1.Text = "New";
			// 
			// Detail1
			// 
			((Dalvador.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.Detail1, this.DetailAction);
			this.Detail1.ImageTransparentColor = System.Drawing.Color.White;
			this.Detail1.Name = "Detail1";
			this.Detail1.Size = new System.Drawing.Size(107, 22);
			this.Detail1.Text = "Detail";
			// 
			// Delete1
			// 
			((Dalvador.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.Delete1, this.DeleteAction);
			this.Delete1.ImageTransparentColor = System.Drawing.Color.White;
			this.Delete1.Name = "Delete1";
			this.Delete1.Size = new System.Drawing.Size(107, 22);
			this.Delete1.Text = "Delete";
			// 
			// VPageControl1
			// 
			this.VPageControl1.ActivePage = this.TabSheet1;
			this.VPageControl1.ActivePageIndex = 0;
			this.VPageControl1.Controls.Add(this.TabSheet1);
			this.VPageControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.VPageControl1.ImageList = this.BaseImageListSmall;
			this.VPageControl1.Location = new System.Drawing.Point(0, 0);
			this.VPageControl1.Name = "VPageControl1";
			this.VPageControl1.SelectedIndex = 0;
			this.VPageControl1.Size = new System.Drawing.Size(836, 137);
			this.VPageControl1.TabIndex = 0;
			// 
			// TabSheet1
			// 
			((Dalvador.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.TabSheet1, null);
			this.TabSheet1.Controls.Add(this.FromDateLabel);
			this.TabSheet1.Controls.Add(this.NameLabel);
			this.TabSheet1.Controls.Add(this.ToDateLabel);
			this.TabSheet1.Controls.Add(this.AllSessionsLabel);
			this.TabSheet1.Controls.Add(this.SessionListLabel);
			this.TabSheet1.Controls.Add(this.UserLabel);
			this.TabSheet1.Controls.Add(this.FromDateField);
			this.TabSheet1.Controls.Add(this.ToDateField);
			this.TabSheet1.Controls.Add(this.NameEdit);
			this.TabSheet1.Controls.Add(this.AllSessionsCheckBox);
			this.TabSheet1.Controls.Add(this.UserComboBox);
			this.TabSheet1.ImageIndex = 13;
			this.TabSheet1.Location = new System.Drawing.Point(4, 23);
			this.TabSheet1.Name = "TabSheet1";
			this.TabSheet1.Size = new System.Drawing.Size(828, 110);
			this.TabSheet1.TabIndex = 0;
			this.TabSheet1.Text = "General";
			// 
			// FromDateLabel
			// 
			this.FromDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.FromDateLabel.AutoTruncate = false;
			this.FromDateLabel.CheckBox = null;
			this.FromDateLabel.FocusControl = null;
			this.FromDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FromDateLabel.Location = new System.Drawing.Point(89, 40);
			this.FromDateLabel.Margin = new System.Windows.Forms.Padding(0);
			this.FromDateLabel.Name = "FromDateLabel";
			this.FromDateLabel.Size = new System.Drawing.Size(34, 13);
			this.FromDateLabel.TabIndex = 0;
			this.FromDateLabel.Text = "From";
			this.FromDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// NameLabel
			// 
			this.NameLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.NameLabel.AutoTruncate = false;
			this.NameLabel.CheckBox = null;
			this.NameLabel.FocusControl = null;
			this.NameLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.NameLabel.Location = new System.Drawing.Point(86, 63);
			this.NameLabel.Margin = new System.Windows.Forms.Padding(0);
			this.NameLabel.Name = "NameLabel";
			this.NameLabel.Size = new System.Drawing.Size(37, 13);
			this.NameLabel.TabIndex = 1;
			this.NameLabel.Text = "Name";
			this.NameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ToDateLabel
			// 
			this.ToDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ToDateLabel.AutoTruncate = false;
			this.ToDateLabel.CheckBox = null;
			this.ToDateLabel.FocusControl = null;
			this.ToDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ToDateLabel.Location = new System.Drawing.Point(405, 40);
			this.ToDateLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ToDateLabel.Name = "ToDateLabel";
			this.ToDateLabel.Size = new System.Drawing.Size(22, 13);
			this.ToDateLabel.TabIndex = 2;
			this.ToDateLabel.Text = "To";
			this.ToDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// AllSessionsLabel
			// 
			this.AllSessionsLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AllSessionsLabel.AutoTruncate = false;
			this.AllSessionsLabel.CheckBox = this.AllSessionsCheckBox;
			this.AllSessionsLabel.FocusControl = null;
			this.AllSessionsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.AllSessionsLabel.Location = new System.Drawing.Point(363, 63);
			this.AllSessionsLabel.Margin = new System.Windows.Forms.Padding(0);
			this.AllSessionsLabel.Name = "AllSessionsLabel";
			this.AllSessionsLabel.Size = new System.Drawing.Size(64, 13);
			this.AllSessionsLabel.TabIndex = 3;
			this.AllSessionsLabel.Text = "All sessions";
			this.AllSessionsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// SessionListLabel
			// 
			this.SessionListLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.SessionListLabel.AutoTruncate = false;
			this.SessionListLabel.CheckBox = null;
			this.SessionListLabel.FocusControl = null;
			this.SessionListLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.SessionListLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.SessionListLabel.Location = new System.Drawing.Point(8, 89);
			this.SessionListLabel.Margin = new System.Windows.Forms.Padding(0);
			this.SessionListLabel.Name = "SessionListLabel";
			this.SessionListLabel.Size = new System.Drawing.Size(96, 13);
			this.SessionListLabel.TabIndex = 4;
			this.SessionListLabel.Tag = "6145";
			this.SessionListLabel.Text = "List of Sessions";
			this.SessionListLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			// 
			// UserLabel
			// 
			this.UserLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.UserLabel.AutoTruncate = false;
			this.UserLabel.CheckBox = null;
			this.UserLabel.FocusControl = null;
			this.UserLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.UserLabel.Location = new System.Drawing.Point(91, 17);
			this.UserLabel.Margin = new System.Windows.Forms.Padding(0);
			this.UserLabel.Name = "UserLabel";
			this.UserLabel.Size = new System.Drawing.Size(32, 13);
			this.UserLabel.TabIndex = 5;
			this.UserLabel.Text = "User";
			this.UserLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// FromDateField
			// 
			this.FromDateField.Location = new System.Drawing.Point(128, 36);
			this.FromDateField.Name = "FromDateField";
			this.FromDateField.Required = false;
			this.FromDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.FromDateField.Size = new System.Drawing.Size(121, 21);
			this.FromDateField.TabIndex = 1;
			// 
			// ToDateField
			// 
			this.ToDateField.Location = new System.Drawing.Point(432, 36);
			this.ToDateField.Name = "ToDateField";
			this.ToDateField.Required = false;
			this.ToDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ToDateField.Size = new System.Drawing.Size(121, 21);
			this.ToDateField.TabIndex = 2;
			// 
			// NameEdit
			// 
			this.NameEdit.Location = new System.Drawing.Point(128, 59);
			this.NameEdit.Name = "NameEdit";
			this.NameEdit.Required = false;
			this.NameEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.NameEdit.Size = new System.Drawing.Size(121, 21);
			this.NameEdit.TabIndex = 3;
			// 
			// AllSessionsCheckBox
			// 
			((Dalvador.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.AllSessionsCheckBox, null);
			this.AllSessionsCheckBox.Location = new System.Drawing.Point(432, 61);
			this.AllSessionsCheckBox.Name = "AllSessionsCheckBox";
			this.AllSessionsCheckBox.Size = new System.Drawing.Size(25, 17);
			this.AllSessionsCheckBox.TabIndex = 4;
			this.AllSessionsCheckBox.VLabel = this.AllSessionsLabel;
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
			this.UserComboBox.Location = new System.Drawing.Point(128, 13);
			this.UserComboBox.Name = "UserComboBox";
			this.UserComboBox.Required = false;
			this.UserComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.UserComboBox.Size = new System.Drawing.Size(121, 21);
			this.UserComboBox.TabIndex = 0;
			this.UserComboBox.VItems = null;
			// 
			// ActionList1
			// 
			this.ActionList1.Actions.Add(this.DeleteAction);
			this.ActionList1.Actions.Add(this.DetailAction);
			this.ActionList1.Actions.Add(this.NewAction);
			this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
			this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ActionList1.Location = new System.Drawing.Point(240, 152);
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
			this.NewAction.ImageIndex = 7;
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
			this.DetailAction.ImageIndex = 32;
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
			this.DeleteAction.ImageIndex = 10;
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
			this.ListTranslator.Location = new System.Drawing.Point(112, 160);
			this.ListTranslator.MaximumSize = new System.Drawing.Size(26, 26);
			this.ListTranslator.MinimumSize = new System.Drawing.Size(26, 26);
			this.ListTranslator.Module = "AllocationOfVehicle";
			this.ListTranslator.Name = "ListTranslator";
			this.ListTranslator.ParentControl = this;
			this.ListTranslator.Size = new System.Drawing.Size(26, 26);
			this.ListTranslator.TabIndex = 2;
			// 
			// TVAllocationOfVehicleListFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Panel_Aligner);
			this.Controls.Add(this.ActionList1);
			this.Controls.Add(this.ListTranslator);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "TVAllocationOfVehicleListFrame";
			this.Size = new System.Drawing.Size(836, 535);
			this.Panel_Aligner.ResumeLayout(false);
			this.TntPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
			this.TablePopupMenu.ResumeLayout(false);
			this.VPageControl1.ResumeLayout(false);
			this.TabSheet1.ResumeLayout(false);
			this.TabSheet1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ListTranslator)).EndInit();
			this.ResumeLayout(false);
		}
		
		/// <summary>
		/// Detail opens the selected row by moving the controller to its next page.
		/// </summary>
		void DetailActionExecute(object Sender, EventArgs e)
		{
		  if (mState != null)
		    mState.GetController().NextPage();
		}
		void DeleteActionExecute(object Sender, EventArgs e)
		{
		  if (mState != null)
		    mState.GetController().Delete();
		}
		void NewActionExecute(object Sender, EventArgs e)
		{
		  if (mState != null)
		    mState.GetController().Create();
		}
	}
}
