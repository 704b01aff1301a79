/*
 * A WinForms control shows nominal ledger accounts in a grid and offers New, Detail, Delete,
 * Expand All and Collapse All from a popup menu. The grid, the menu actions and drag and drop all
 * forward to a NominalLedgerAccountListState. That state arrives through SetState after
 * construction, and until then every handler does nothing because each one checks mState for null.
 * Dragging starts when the left button is held while the mouse moves over a data row. While
 * dragging, a Move effect shows only where the state reports a different object, and dropping
 * passes the grid client coordinates to the state.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using ForwardSoftware.Windows.Forms;
using Burkovsky.Controls;
using VarCom10;
namespace Nomledger
{
	/// <summary>
	/// List frame of the nominal ledger accounts.
	/// </summary>
	public class TVNominalLedgerAccountListFrame : ImageListUserControl
	{
		public TVPanel Panel_Aligner;
		public VStateGrid Grid;
		public TVEdit FocusEdit;
		public TTntActionList ActionList1;
		public TTntAction NewAction;
		public TTntAction DeleteAction;
		public TTntAction DetailAction;
		public TTntAction ExpandAllAction;
		public TTntAction CollapseAllAction;
		public ContextMenuStrip TablePopupMenu;
		public ToolStripMenuItem New1;
		public ToolStripMenuItem Detail1;
		public ToolStripMenuItem Delete1;
		public ToolStripSeparator N1;
		public ToolStripMenuItem ExpandAllAction1;
		public ToolStripMenuItem CollapseAllAction1;
		private VDataGridEditColumn Grid_column_0;
		private VDataGridEditColumn Grid_column_12;
		private VDataGridEditColumn Grid_column_1;
		private VDataGridEditColumn Grid_column_2;
		private VDataGridEditColumn Grid_column_3;
		private VDataGridEditColumn Grid_column_4;
		private VDataGridEditColumn Grid_column_5;
		private VDataGridEditColumn Grid_column_6;
		private VDataGridEditColumn Grid_column_7;
		private VDataGridEditColumn Grid_column_8;
		private VDataGridEditColumn Grid_column_10;
		private VDataGridEditColumn Grid_col_AccPrinciple;
		private VDataGridEditColumn Grid_column_11;
					public TVTranslator Translator;
		/// <summary>
		/// Stays null until SetState is called, and every event handler below checks it before
		/// acting.
		/// </summary>
		protected NominalLedgerAccountListState mState = null;
		private SharedImageList1 sharedImageList11;
		protected internal ImageList BaseImageListSmall;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		public TVNominalLedgerAccountListFrame()
		{
			// If InitializeComponent throws, the flag stays false, so the finally block disposes
			// the half-built control before the exception propagates.
			bool bComponentCreated = false;
			try
			{
			InitializeComponent();
			bComponentCreated = true;
			}
			finally
			{
			if (bComponentCreated == false)
			{
			base.Dispose(true);
			}
			}
		}

		public void SetState(NominalLedgerAccountListState state)
		{
			mState = state;
			// The grid is handed the same state object, so the frame and the grid work on one
			// shared state.
			Grid.SetState(mState);
		}

		/// <summary>
		/// Disposes the container that owns the popup menu, the action list and the image lists
		/// created in InitializeComponent; it is called only from Dispose(true).
		/// </summary>
		private void ph()
		{
			if (components != null)
			{
					components.Dispose();
			}
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = null;
			System.ComponentModel.ComponentResourceManager resources = null;
			System.Windows.Forms.DataGridViewColumn[] buttonsAndGrid_Columns = null;
			System.Windows.Forms.ToolStripItem[] menuItemsTablePopupMenu = null;
			this.components = new System.ComponentModel.Container();
			dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			resources = new System.ComponentModel.ComponentResourceManager(typeof(TVNominalLedgerAccountListFrame));
			this.Panel_Aligner = new VarCom10.TVPanel();
			this.Grid = new VarCom10.VStateGrid();
			this.Grid_column_0 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_12 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_1 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_2 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_3 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_4 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_5 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_6 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_7 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_8 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_10 = new VarCom10.VDataGridEditColumn();
			this.Grid_col_AccPrinciple = new VarCom10.VDataGridEditColumn();
			this.Grid_column_11 = new VarCom10.VDataGridEditColumn();
			this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.New1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Delete1 = new System.Windows.Forms.ToolStripMenuItem();
			this.N1 = new System.Windows.Forms.ToolStripSeparator();
			this.ExpandAllAction1 = new System.Windows.Forms.ToolStripMenuItem();
			this.CollapseAllAction1 = new System.Windows.Forms.ToolStripMenuItem();
			this.FocusEdit = new VarCom10.TVEdit();
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.NewAction = new Burkovsky.Controls.TTntAction();
			this.DetailAction = new Burkovsky.Controls.TTntAction();
			this.DeleteAction = new Burkovsky.Controls.TTntAction();
			this.ExpandAllAction = new Burkovsky.Controls.TTntAction();
			this.CollapseAllAction = new Burkovsky.Controls.TTntAction();
			this.Translator = new VarCom10.TVTranslator();
			this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
			this.BaseImageListSmall = ((ForwardSoftware.Windows.Forms.SharedImageLists)(this.sharedImageList11)).NewImageList(this.components, ((VarCom10.SharedImageList1)(this.sharedImageList11.GetSharedImageLists())).BaseImageListSmall);
			this.Panel_Aligner.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
			this.Grid.SuspendLayout();
			this.TablePopupMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Translator)).BeginInit();
			this.SuspendLayout();
			// 
			// Panel_Aligner
			// 
			this.ActionList1.SetAction(((System.ComponentModel.Component)(this.Panel_Aligner)), null);
			this.Panel_Aligner.Controls.Add(this.Grid);
			this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
			this.Panel_Aligner.Name = "Panel_Aligner";
			this.Panel_Aligner.ShouldTranslate = true;
			this.Panel_Aligner.Size = new System.Drawing.Size(759, 535);
			this.Panel_Aligner.TabIndex = 0;
			this.Panel_Aligner.Text = null;
			// 
			// Grid
			// 
			this.Grid.AdditionalExcelInfo = null;
			this.Grid.AdvanceOnEnter = true;
			this.Grid.AllowDrop = true;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Info;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
			this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.Grid.ColumnHeadersHeight = 40;
			this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
			this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
			buttonsAndGrid_Columns = new System.Windows.Forms.DataGridViewColumn[] {
			this.Grid_column_0,
			this.Grid_column_12,
			this.Grid_column_1,
			this.Grid_column_2,
			this.Grid_column_3,
			this.Grid_column_4,
			this.Grid_column_5,
			this.Grid_column_6,
			this.Grid_column_7,
			this.Grid_column_8,
			this.Grid_column_10,
			this.Grid_col_AccPrinciple,
			this.Grid_column_11};
			this.Grid.Columns.AddRange(buttonsAndGrid_Columns);
			this.Grid.ContextMenuStrip = this.TablePopupMenu;
			this.Grid.Controls.Add(this.FocusEdit);
			this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.Grid.EditorMode = false;
			this.Grid.FixedCols = 0;
			this.Grid.GridImages = this.BaseImageListSmall;
			this.Grid.Location = new System.Drawing.Point(0, 0);
			this.Grid.Name = "Grid";
			this.Grid.RowsCount = 1;
			this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Grid.RowTemplate.Height = 21;
			this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.Grid.ShowMaxMinDate = false;
			this.Grid.ShowZero = false;
			this.Grid.Size = new System.Drawing.Size(759, 535);
			this.Grid.Sortable = false;
			this.Grid.TabIndex = 0;
			this.Grid.Tag = "6035";
			this.Grid.VFixedColumns = 0;
			this.Grid.VRowSelection = false;
			this.Grid.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GridMouseDown);
			this.Grid.DragOver += new System.Windows.Forms.DragEventHandler(this.GridDragOver);
			this.Grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridClickCell);
			this.Grid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GridKeyPress);
			this.Grid.DragDrop += new System.Windows.Forms.DragEventHandler(this.GridDragDrop);
			// 
			// Grid_column_0
			// 
			this.Grid_column_0.HeaderText = "Code";
			this.Grid_column_0.Name = "Grid_column_0";
			this.Grid_column_0.Width = 60;
			// 
			// Grid_column_12
			// 
			this.Grid_column_12.HeaderText = "Short Name";
			this.Grid_column_12.Name = "Grid_column_12";
			this.Grid_column_12.Width = 200;
			// 
			// Grid_column_1
			// 
			this.Grid_column_1.HeaderText = "Description";
			this.Grid_column_1.Name = "Grid_column_1";
			this.Grid_column_1.Width = 70;
			// 
			// Grid_column_2
			// 
			this.Grid_column_2.HeaderText = "Account/ Group";
			this.Grid_column_2.Name = "Grid_column_2";
			this.Grid_column_2.Width = 70;
			// 
			// Grid_column_3
			// 
			this.Grid_column_3.HeaderText = "Account  Type";
			this.Grid_column_3.Name = "Grid_column_3";
			this.Grid_column_3.Width = 70;
			// 
			// Grid_column_4
			// 
			this.Grid_column_4.HeaderText = "Category";
			this.Grid_column_4.Name = "Grid_column_4";
			this.Grid_column_4.Width = 70;
			// 
			// Grid_column_5
			// 
			this.Grid_column_5.HeaderText = "Control Account";
			this.Grid_column_5.Name = "Grid_column_5";
			this.Grid_column_5.Width = 80;
			// 
			// Grid_column_6
			// 
			this.Grid_column_6.HeaderText = "Compress";
			this.Grid_column_6.Name = "Grid_column_6";
			this.Grid_column_6.Width = 70;
			// 
			// Grid_column_7
			// 
			this.Grid_column_7.HeaderText = "Costing";
			this.Grid_column_7.Name = "Grid_column_7";
			this.Grid_column_7.Width = 70;
			// 
			// Grid_column_8
			// 
			this.Grid_column_8.HeaderText = "Quantity";
			this.Grid_column_8.Name = "Grid_column_8";
			this.Grid_column_8.Width = 70;
			// 
			// Grid_column_10
			// 
			this.Grid_column_10.HeaderText = "Private";
			this.Grid_column_10.Name = "Grid_column_10";
			this.Grid_column_10.Width = 70;
			// 
			// Grid_col_AccPrinciple
			// 
			this.Grid_col_AccPrinciple.HeaderText = "Accounting Principle";
			this.Grid_col_AccPrinciple.Name = "Grid_col_AccPrinciple";
			this.Grid_col_AccPrinciple.Width = 70;
			// 
			// Grid_column_11
			// 
			this.Grid_column_11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Grid_column_11.HeaderText = "Stop";
			this.Grid_column_11.MinimumWidth = 50;
			this.Grid_column_11.Name = "Grid_column_11";
			// 
			// TablePopupMenu
			// 
			menuItemsTablePopupMenu = new System.Windows.Forms.ToolStripItem[] {
			this.New1,
			this.Detail1,
			this.Delete1,
			this.N1,
			this.ExpandAllAction1,
			this.CollapseAllAction1};
			this.TablePopupMenu.Items.AddRange(menuItemsTablePopupMenu);
			this.TablePopupMenu.Name = "TablePopupMenu";
			this.TablePopupMenu.Size = new System.Drawing.Size(143, 120);
			// 
			// New1
			// 
			this.ActionList1.SetAction(((System.ComponentModel.Component)(this.New1)), this.NewAction);
			this.New1.ImageTransparentColor = System.Drawing.Color.White;
			this.New1.Name = "New1";
			this.New1.Size = new System.Drawing.Size(142, 22);
			this.New1.Text = "New";
			// 
			// Detail1
			// 
			this.ActionList1.SetAction(((System.ComponentModel.Component)(this.Detail1)), this.DetailAction);
			this.Detail1.ImageTransparentColor = System.Drawing.Color.White;
			this.Detail1.Name = "Detail1";
			this.Detail1.Size = new System.Drawing.Size(142, 22);
			this.Detail1.Text = "Detail";
			// 
			// Delete1
			// 
			this.ActionList1.SetAction(((System.ComponentModel.Component)(this.Delete1)), this.DeleteAction);
			this.Delete1.ImageTransparentColor = System.Drawing.Color.White;
			this.Delete1.Name = "Delete1";
			this.Delete1.Size = new System.Drawing.Size(142, 22);
			this.Delete1.Text = "Delete";
			// 
			// N1
			// 
			this.ActionList1.SetAction(((System.ComponentModel.Component)(this.N1)), null);
			this.N1.Name = "N1";
			this.N1.Size = new System.Drawing.Size(139, 6);
			// 
			// ExpandAllAction1
			// 
			this.ActionList1.SetAction(((System.ComponentModel.Component)(this.ExpandAllAction1)), this.ExpandAllAction);
			this.ExpandAllAction1.ImageTransparentColor = System.Drawing.Color.White;
			this.ExpandAllAction1.Name = "ExpandAllAction1";
			this.ExpandAllAction1.Size = new System.Drawing.Size(142, 22);
			this.ExpandAllAction1.Text = "Expand All";
			// 
			// CollapseAllAction1
			// 
			this.ActionList1.SetAction(((System.ComponentModel.Component)(this.CollapseAllAction1)), this.CollapseAllAction);
			this.CollapseAllAction1.ImageTransparentColor = System.Drawing.Color.White;
			this.CollapseAllAction1.Name = "CollapseAllAction1";
			this.CollapseAllAction1.Size = new System.Drawing.Size(142, 22);
			this.CollapseAllAction1.Text = "Collapse All";
			// 
			// FocusEdit
			// 
			this.FocusEdit.Location = new System.Drawing.Point(480, 232);
			this.FocusEdit.Name = "FocusEdit";
			this.FocusEdit.Required = false;
			this.FocusEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.FocusEdit.Size = new System.Drawing.Size(121, 21);
			this.FocusEdit.TabIndex = 2;
			this.FocusEdit.Visible = false;
			// 
			// ActionList1
			// 
			this.ActionList1.ActionImages = null;
			this.ActionList1.Actions.Add(this.CollapseAllAction);
			this.ActionList1.Actions.Add(this.ExpandAllAction);
			this.ActionList1.Actions.Add(this.DeleteAction);
			this.ActionList1.Actions.Add(this.DetailAction);
			this.ActionList1.Actions.Add(this.NewAction);
			this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
			this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ActionList1.Location = new System.Drawing.Point(320, 80);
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
			// ExpandAllAction
			// 
			this.ExpandAllAction.Category = "";
			this.ExpandAllAction.Checked = false;
			this.ExpandAllAction.ID = "ExpandAllAction";
			this.ExpandAllAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.ExpandAllAction.Text = "Expand All";
			this.ExpandAllAction.ToolTipText = "";
			this.ExpandAllAction.Execute += new System.EventHandler(this.ExpandAllActionExecute);
			// 
			// CollapseAllAction
			// 
			this.CollapseAllAction.Category = "";
			this.CollapseAllAction.Checked = false;
			this.CollapseAllAction.ID = "CollapseAllAction";
			this.CollapseAllAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.CollapseAllAction.Text = "Collapse All";
			this.CollapseAllAction.ToolTipText = "";
			this.CollapseAllAction.Execute += new System.EventHandler(this.CollapseAllActionExecute);
			// 
			// Translator
			// 
			this.Translator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Translator.BackgroundImage")));
			this.Translator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.Translator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Translator.DifferentParent = null;
			this.Translator.Location = new System.Drawing.Point(168, 120);
			this.Translator.MaximumSize = new System.Drawing.Size(26, 26);
			this.Translator.MinimumSize = new System.Drawing.Size(26, 26);
			this.Translator.Module = "NominalLedger";
			this.Translator.Name = "Translator";
			this.Translator.ParentControl = this;
			this.Translator.Size = new System.Drawing.Size(26, 26);
			this.Translator.TabIndex = 2;
			// 
			// TVNominalLedgerAccountListFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Panel_Aligner);
			this.Controls.Add(this.ActionList1);
			this.Controls.Add(this.Translator);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "TVNominalLedgerAccountListFrame";
			this.Size = new System.Drawing.Size(759, 535);
			this.Panel_Aligner.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
			this.Grid.ResumeLayout(false);
			this.Grid.PerformLayout();
			this.TablePopupMenu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Translator)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		private void CollapseAllActionExecute(object Sender, EventArgs e)
		{
			if( mState != null ) mState.CollapseAll();
		}
		private void ExpandAllActionExecute(object Sender, EventArgs e)
		{
			if( mState != null ) mState.ExpandAll();
		}
		private void DetailActionExecute(object Sender, EventArgs e)
		{
			if( mState != null ) mState.GetController().NextPage();
		}
		private void DeleteActionExecute(object Sender, EventArgs e)
		{
			if( mState != null ) mState.GetController().Delete();
		}
		private void NewActionExecute(object Sender, EventArgs e)
		{
			if( mState != null ) mState.GetController().Create();
		}

		/// <summary>
		/// This handler is wired to MouseMove, not MouseDown. A hit on a header or on empty space
		/// gives a row index of -1 and is skipped, while a column index of -1 is still passed to
		/// the state.
		/// </summary>
		private void GridMouseDown(object Sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				int i;
				DataGridView.HitTestInfo sender = Grid.HitTest(e.X, e.Y);
				i = sender.ColumnIndex;
				int heavenKnowsTheRealType = Grid.HitTest(e.X, e.Y).RowIndex;
				if (heavenKnowsTheRealType >= 0)
				{
					// The drag payload is a bare object, and the drop handler never reads it; only
					// the coordinates reach the state.
					if( mState != null && mState.IsDragnDropAllowed(i, heavenKnowsTheRealType)) Grid.DoDragDrop(new object(), DragDropEffects.Move);
				}
			}
		}
		  
		private void GridKeyPress(object Sender, KeyPressEventArgs e)
		{
			// The character is narrowed to sbyte unchecked, so codes above 127 wrap; for example
			// 233 becomes -23. Any value the state writes back to c is discarded.
			if( mState != null ) { sbyte c = (sbyte)(e.KeyChar); mState.GridKeyPress(ref c); }
		}
		private void GridDragOver(object Sender, DragEventArgs e)
		{
			// The effect defaults to None, so the cursor shows no-drop when there is no state or
			// the target is not a different object.
			e.Effect = DragDropEffects.None;
			if (mState != null)
			{
				Point pt = new Point(e.X, e.Y);
				// Drag event coordinates are screen coordinates and must be converted to grid
				// client coordinates before the state hit-tests them.
				Point pointToClient = Grid.PointToClient(pt);
				if (mState.IsDifferentObject(pointToClient.X, pointToClient.Y)) e.Effect = DragDropEffects.Move;
			}
		}

		private void GridDragDrop(object Sender, DragEventArgs e)
		{
			if (mState != null)
			{
				Point screenPt = new Point(e.X, e.Y);
				int i;
				int j;
				Point point = Grid.PointToClient(screenPt);
				// Drop takes x first, then y, both by ref; any values it writes back are ignored.
				i = point.Y;
				j = point.X;
				mState.Drop(ref j, ref i);
			}
		}


		private void GridClickCell(object sender, DataGridViewCellEventArgs e)
		{
			// Grid display indices are mapped to data indices before the click reaches the state.
			if( mState != null ) mState.CellClicked(Grid.CellToDataColumnIndex(e.ColumnIndex), Grid.CellToDataRowIndex(e.RowIndex));
		}
	
      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
      protected override void Dispose(bool disposing)
      {
        // On the disposing path the base control is still disposed even if ph throws, while the
        // finalizer path only calls the base.
        if (disposing)
        {
            try
            {
              ph();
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
