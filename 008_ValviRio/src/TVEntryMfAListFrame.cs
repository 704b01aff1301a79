/*
 * A WinForms list frame that shows a three-column grid below a top panel holding two disabled edit
 * boxes with their labels. Grid selection changes and the new and delete handlers are passed on to
 * the EntryMfAListState given through SetState. The frame itself holds no data logic.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VarCom10;

namespace ValviRio
{
	/// <summary>
	/// List frame.
	/// </summary>
	public class TVEntryMfAListFrame : ImageListUserControl
	{
		#region Design variables declaration - do not delete!
		public VarCom10.TVPanel Panel_Aligner;
		public VStateGrid Grid;
		public TVTranslator VTranslator1;
		private VDataGridEditColumn Grid_column_0;
		private VDataGridEditColumn Grid_column_1;
		private VDataGridEditColumn Grid_column_2;
		public TVPanel VBorderPanel1;
		public TVEdit PnrEEPredecessorVEdit;
		public TVEdit PnrEESuccessorVEdit;
		public TVLabel WorkflowVLabel;
		public TVLabel ReferencePnoVLabel;
		public VarCom10.TTntActionList ActionList1;
		#endregion

		#region State Interface Implementation

		/// <summary>
		/// State interface pointer for this instance.
		/// </summary>
		protected EntryMfAListState mState;

		#endregion

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// List Frame constructor.
		/// </summary>
		public TVEntryMfAListFrame() : base()
		{
			// InitSucceeded stays false if InitializeComponent throws, so the finally block
			// disposes the partly built control before the exception leaves the constructor.
			bool InitSucceeded = false;
			try
			{
				// Required by Windows Form Designer
				InitializeComponent();

				InitSucceeded = true;
			}
			finally
			{
				// Required by CA2213 : Implementing IDisposable correctly 
				if (!InitSucceeded) {
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Until this is called, mState is null and the handlers below do nothing. Calling it again
		/// replaces the earlier state.
		/// </summary>
		public void SetState(EntryMfAListState state)
		{
			this.mState = state;
		}

		#region Component Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		private void ReleaseComponents(){
			if (components != null) 
			{
				components.Dispose();
			}
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVEntryMfAListFrame));
			this.Panel_Aligner = new VarCom10.TVPanel();
			this.Grid = new VarCom10.VStateGrid();
			this.Grid_column_0 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_1 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_2 = new VarCom10.VDataGridEditColumn();
			this.VBorderPanel1 = new VarCom10.TVPanel();
			this.PnrEEPredecessorVEdit = new VarCom10.TVEdit();
			this.PnrEESuccessorVEdit = new VarCom10.TVEdit();
			this.WorkflowVLabel = new VarCom10.TVLabel();
			this.ReferencePnoVLabel = new VarCom10.TVLabel();
			this.VTranslator1 = new VarCom10.TVTranslator();
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.Panel_Aligner.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
			this.VBorderPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
			this.SuspendLayout();
			// 
			// Panel_Aligner
			// 
			this.ActionList1.SetAction(this.Panel_Aligner, null);
			this.Panel_Aligner.Caption = null;
			this.Panel_Aligner.Controls.Add(this.Grid);
			this.Panel_Aligner.Controls.Add(this.VBorderPanel1);
			this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
			this.Panel_Aligner.Name = "Panel_Aligner";
			this.Panel_Aligner.ShouldTranslate = true;
			this.Panel_Aligner.Size = new System.Drawing.Size(800, 600);
			this.Panel_Aligner.TabIndex = 0;
			this.Panel_Aligner.Text = null;
			// 
			// Grid
			// 
			this.Grid.AdditionalExcelInfo = null;
			this.Grid.AdvanceOnEnter = true;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Info;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
			this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
			this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
			this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Grid_column_0,
            this.Grid_column_1,
            this.Grid_column_2});
			this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.Grid.EditorMode = false;
			this.Grid.FixedCols = 0;
			this.Grid.GridImages = null;
			this.Grid.Location = new System.Drawing.Point(0, 66);
			this.Grid.Name = "Grid";
			this.Grid.RowsCount = 1;
			this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Grid.RowTemplate.Height = 21;
			this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.Grid.ShowMaxMinDate = false;
			this.Grid.ShowZero = false;
			this.Grid.Size = new System.Drawing.Size(800, 534);
			this.Grid.Sortable = false;
			this.Grid.TabIndex = 1;
			this.Grid.VFixedColumns = 0;
			this.Grid.VRowSelection = false;
			this.Grid.SelectionChanged += new System.EventHandler(this.GridVOnSelectionChanged);
			// 
			// Grid_column_0
			// 
			this.Grid_column_0.HeaderText = "lfd. Nr.";
			this.Grid_column_0.Name = "Grid_column_0";
			this.Grid_column_0.Width = 50;
			// 
			// Grid_column_1
			// 
			this.Grid_column_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Grid_column_1.HeaderText = "Dialog";
			this.Grid_column_1.MinimumWidth = 50;
			this.Grid_column_1.Name = "Grid_column_1";
			// 
			// Grid_column_2
			// 
			this.Grid_column_2.HeaderText = "Status";
			this.Grid_column_2.Name = "Grid_column_2";
			this.Grid_column_2.Width = 80;
			// 
			// VBorderPanel1
			// 
			this.ActionList1.SetAction(this.VBorderPanel1, null);
			this.VBorderPanel1.Caption = null;
			this.VBorderPanel1.Controls.Add(this.PnrEEPredecessorVEdit);
			this.VBorderPanel1.Controls.Add(this.PnrEESuccessorVEdit);
			this.VBorderPanel1.Controls.Add(this.WorkflowVLabel);
			this.VBorderPanel1.Controls.Add(this.ReferencePnoVLabel);
			this.VBorderPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.VBorderPanel1.Location = new System.Drawing.Point(0, 0);
			this.VBorderPanel1.Name = "VBorderPanel1";
			this.VBorderPanel1.ShouldTranslate = true;
			this.VBorderPanel1.ShowBorderFrame = true;
			this.VBorderPanel1.Size = new System.Drawing.Size(800, 66);
			this.VBorderPanel1.TabIndex = 1;
			this.VBorderPanel1.Text = null;
			// 
			// PnrEEPredecessorVEdit
			// 
			this.PnrEEPredecessorVEdit.Enabled = false;
			this.PnrEEPredecessorVEdit.Location = new System.Drawing.Point(303, 29);
			this.PnrEEPredecessorVEdit.Name = "PnrEEPredecessorVEdit";
			this.PnrEEPredecessorVEdit.Required = false;
			this.PnrEEPredecessorVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PnrEEPredecessorVEdit.Size = new System.Drawing.Size(65, 21);
			this.PnrEEPredecessorVEdit.TabIndex = 9;
			// 
			// PnrEESuccessorVEdit
			// 
			this.PnrEESuccessorVEdit.Enabled = false;
			this.PnrEESuccessorVEdit.Location = new System.Drawing.Point(160, 28);
			this.PnrEESuccessorVEdit.Name = "PnrEESuccessorVEdit";
			this.PnrEESuccessorVEdit.Required = false;
			this.PnrEESuccessorVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PnrEESuccessorVEdit.Size = new System.Drawing.Size(65, 21);
			this.PnrEESuccessorVEdit.TabIndex = 8;
			// 
			// WorkflowVLabel
			// 
			this.WorkflowVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.WorkflowVLabel.AutoTruncate = false;
			this.WorkflowVLabel.BackColor = System.Drawing.Color.Transparent;
			this.WorkflowVLabel.CheckBox = null;
			this.WorkflowVLabel.FocusControl = null;
			this.WorkflowVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.WorkflowVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.WorkflowVLabel.Location = new System.Drawing.Point(104, 32);
			this.WorkflowVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.WorkflowVLabel.Name = "WorkflowVLabel";
			this.WorkflowVLabel.Size = new System.Drawing.Size(53, 13);
			this.WorkflowVLabel.TabIndex = 1;
			this.WorkflowVLabel.Text = "Folgepnr.";
			this.WorkflowVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ReferencePnoVLabel
			// 
			this.ReferencePnoVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ReferencePnoVLabel.AutoTruncate = false;
			this.ReferencePnoVLabel.BackColor = System.Drawing.Color.Transparent;
			this.ReferencePnoVLabel.CheckBox = null;
			this.ReferencePnoVLabel.FocusControl = null;
			this.ReferencePnoVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ReferencePnoVLabel.Location = new System.Drawing.Point(228, 32);
			this.ReferencePnoVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ReferencePnoVLabel.Name = "ReferencePnoVLabel";
			this.ReferencePnoVLabel.Size = new System.Drawing.Size(72, 13);
			this.ReferencePnoVLabel.TabIndex = 6;
			this.ReferencePnoVLabel.Text = "von Pers.-Nr.";
			this.ReferencePnoVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// VTranslator1
			// 
			this.VTranslator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1.BackgroundImage")));
			this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VTranslator1.DifferentParent = null;
			this.VTranslator1.Location = new System.Drawing.Point(640, 40);
			this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.Module = "PYAllocationValueType";
			this.VTranslator1.Name = "VTranslator1";
			this.VTranslator1.ParentControl = this;
			this.VTranslator1.Size = new System.Drawing.Size(26, 26);
			this.VTranslator1.TabIndex = 1;
			// 
			// ActionList1
			// 
			this.ActionList1.ActionImages = null;
			this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
			this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ActionList1.Location = new System.Drawing.Point(130, 10);
			this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.Name = "ActionList1";
			this.ActionList1.Size = new System.Drawing.Size(26, 26);
			this.ActionList1.TabIndex = 2;
			this.ActionList1.Visible = false;
			// 
			// TVEntryMfAListFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Panel_Aligner);
			this.Controls.Add(this.VTranslator1);
			this.Controls.Add(this.ActionList1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "TVEntryMfAListFrame";
			this.Size = new System.Drawing.Size(800, 600);
			this.Panel_Aligner.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
			this.VBorderPanel1.ResumeLayout(false);
			this.VBorderPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private void DeleteActionVTExecute(object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.Delete();
			}
		}

		private void NewActionVTExecute(object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.Create();
			}
		}

		/// <summary>
		/// InitializeComponent hooks this handler to the grid's SelectionChanged event. Selection
		/// changes that happen before SetState are ignored.
		/// </summary>
		private void GridVOnSelectionChanged(object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.SelectionChanged();
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// When disposing, the designer container is released inside try, so base.Dispose still
			// runs if that throws. The finalizer path leaves managed components alone.
			if( disposing ) {

				try 
				{
					ReleaseComponents();
				} 
				finally 
				{
					base.Dispose(disposing);
				}
			} 
			else 
			{
				base.Dispose(disposing);
			}
		}
	}
}
