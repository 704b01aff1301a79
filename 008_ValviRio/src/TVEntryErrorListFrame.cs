/*
 * Builds a Windows Forms user control that shows a one-column grid of error messages, a caption
 * strip beneath it and a multiline memo filling the rest. Grid selection changes and the two
 * action handlers forward to an EntryErrorListState given through SetState, and do nothing until
 * one is set. Dispose releases the component container before the base control.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VarCom10;

namespace ValviRio
{
	public class TVEntryErrorListFrame : ImageListUserControl
	{
		public TVPanel Panel_Aligner;
		public VStateGrid Grid;
		public TVLabel VLabel1;
		public TVTranslator VTranslator1;
		public TTntActionList ActionList1;
		public TVPanel FehlerdetailsVPanel;
		public TVMemo ErrorDetailsVMemo;
		public VDataGridEditColumn Grid_column_0;
		protected EntryErrorListState mState;
		private System.ComponentModel.IContainer components;

		public TVEntryErrorListFrame()
		{
			// The flag lets the finally block dispose the half-built control only when
			// InitializeComponent throws, and the exception still propagates.
			bool initialized = false;
			try
			{
				InitializeComponent();
				initialized = true;
			}
			finally
			{
				if (!initialized)
				{
					base.Dispose(true);
				}
			}
		}

		public void SetState(EntryErrorListState state)
		{
			mState = state;
		}

		private void DisposeComponents()
		{
			if (components != null)
			{
				components.Dispose();
			}
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(TVEntryErrorListFrame));
			Panel_Aligner = new TVPanel();
			Grid = new VStateGrid();
			Grid_column_0 = new VDataGridEditColumn();
			VTranslator1 = new TVTranslator();
			ActionList1 = new TTntActionList(components);
			FehlerdetailsVPanel = new TVPanel();
			VLabel1 = new TVLabel();
			ErrorDetailsVMemo = new TVMemo();
			Panel_Aligner.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)Grid).BeginInit();
			((System.ComponentModel.ISupportInitialize)VTranslator1).BeginInit();
			((System.ComponentModel.ISupportInitialize)ActionList1).BeginInit();
			FehlerdetailsVPanel.SuspendLayout();
			SuspendLayout();
			ActionList1.SetAction(Panel_Aligner, null);
			Panel_Aligner.Caption = null;
			((Control)Panel_Aligner).Controls.Add((Control)(object)ErrorDetailsVMemo);
			((Control)Panel_Aligner).Controls.Add((Control)(object)FehlerdetailsVPanel);
			((Control)Panel_Aligner).Controls.Add((Control)(object)Grid);
			Panel_Aligner.Dock = DockStyle.Fill;
			((Control)Panel_Aligner).Location = new System.Drawing.Point(0, 0);
			((Control)Panel_Aligner).Name = "Panel_Aligner";
			Panel_Aligner.ShouldTranslate = true;
			((Control)Panel_Aligner).Size = new System.Drawing.Size(800, 600);
			((Control)Panel_Aligner).TabIndex = 0;
			Panel_Aligner.Text = null;
			Grid.AdditionalExcelInfo = null;
			Grid.AdvanceOnEnter = true;
			System.Drawing.Color systemColors = System.Drawing.SystemColors.Info;
			dataGridViewCellStyle.BackColor = systemColors;
			dataGridViewCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			((DataGridView)Grid).AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			System.Drawing.Color systemColors2 = System.Drawing.SystemColors.Control;
			((DataGridView)Grid).BackgroundColor = systemColors2;
			Grid.ColumnHidden = (StringCollection)componentResourceManager.GetObject("Grid.ColumnHidden");
			Grid.ColumnHide = (StringCollection)componentResourceManager.GetObject("Grid.ColumnHide");
			DataGridViewColumn[] values = new DataGridViewColumn[1]
			{
				(DataGridViewColumn)(object)Grid_column_0
			};
			((DataGridView)Grid).Columns.AddRange(values);
			((Control)Grid).Dock = DockStyle.Top;
			((DataGridView)Grid).EditMode = DataGridViewEditMode.EditOnEnter;
			Grid.EditorMode = false;
			Grid.FixedCols = 0;
			Grid.GridImages = null;
			((Control)Grid).Location = new System.Drawing.Point(0, 0);
			((Control)Grid).Name = "Grid";
			Grid.RowsCount = 1;
			((DataGridView)Grid).RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			((DataGridView)Grid).RowTemplate.Height = 21;
			((DataGridView)Grid).SelectionMode = DataGridViewSelectionMode.CellSelect;
			Grid.ShowMaxMinDate = false;
			Grid.ShowZero = false;
			((Control)Grid).Size = new System.Drawing.Size(800, 193);
			((Control)Grid).TabIndex = 0;
			Grid.VFixedColumns = 0;
			Grid.VRowSelection = false;
			((DataGridView)Grid).SelectionChanged += new EventHandler(GridVOnSelectionChanged);
			((DataGridViewColumn)Grid_column_0).AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			((DataGridViewColumn)Grid_column_0).HeaderText = "Fehlermeldung";
			((DataGridViewColumn)Grid_column_0).MinimumWidth = 50;
			((DataGridViewColumn)Grid_column_0).Name = "Grid_column_0";
			((Control)VTranslator1).BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("VTranslator1.BackgroundImage");
			((Control)VTranslator1).BackgroundImageLayout = ImageLayout.Center;
			((UserControl)VTranslator1).BorderStyle = BorderStyle.FixedSingle;
			VTranslator1.DifferentParent = null;
			((Control)VTranslator1).Location = new System.Drawing.Point(640, 40);
			((Control)VTranslator1).MaximumSize = new System.Drawing.Size(26, 26);
			((Control)VTranslator1).MinimumSize = new System.Drawing.Size(26, 26);
			VTranslator1.Module = "PYAllocationValueType";
			((Control)VTranslator1).Name = "VTranslator1";
			VTranslator1.ParentControl = this;
			((Control)VTranslator1).Size = new System.Drawing.Size(26, 26);
			((Control)VTranslator1).TabIndex = 1;
			ActionList1.ActionImages = null;
			((Control)ActionList1).BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("ActionList1.BackgroundImage");
			((Control)ActionList1).BackgroundImageLayout = ImageLayout.Center;
			((Control)ActionList1).Location = new System.Drawing.Point(130, 10);
			((Control)ActionList1).MaximumSize = new System.Drawing.Size(26, 26);
			((Control)ActionList1).MinimumSize = new System.Drawing.Size(26, 26);
			((Control)ActionList1).Name = "ActionList1";
			((Control)ActionList1).Size = new System.Drawing.Size(26, 26);
			((Control)ActionList1).TabIndex = 2;
			((Control)ActionList1).Visible = false;
			ActionList1.SetAction(FehlerdetailsVPanel, null);
			FehlerdetailsVPanel.Caption = null;
			((Control)FehlerdetailsVPanel).Controls.Add((Control)VLabel1);
			FehlerdetailsVPanel.Dock = DockStyle.Top;
			((Control)FehlerdetailsVPanel).Location = new System.Drawing.Point(0, 193);
			((Control)FehlerdetailsVPanel).Name = "FehlerdetailsVPanel";
			FehlerdetailsVPanel.ShouldTranslate = true;
			((Control)FehlerdetailsVPanel).Size = new System.Drawing.Size(800, 28);
			((Control)FehlerdetailsVPanel).TabIndex = 3;
			FehlerdetailsVPanel.Text = null;
			VLabel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			VLabel1.AutoTruncate = false;
			((Control)VLabel1).BackColor = System.Drawing.Color.Transparent;
			VLabel1.CheckBox = null;
			VLabel1.FocusControl = null;
			((Control)VLabel1).Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			((Control)VLabel1).Location = new System.Drawing.Point(48, 7);
			((Control)VLabel1).Margin = new Padding(0);
			((Control)VLabel1).Name = "VLabel1";
			((Control)VLabel1).Size = new System.Drawing.Size(68, 13);
			((Control)VLabel1).TabIndex = 1;
			((Label)VLabel1).Text = "Fehlerdetails";
			((Control)ErrorDetailsVMemo).Dock = DockStyle.Fill;
			((Control)ErrorDetailsVMemo).Location = new System.Drawing.Point(0, 221);
			ErrorDetailsVMemo.MaxLines = -1;
			((TextBox)ErrorDetailsVMemo).Multiline = true;
			((Control)ErrorDetailsVMemo).Name = "ErrorDetailsVMemo";
			ErrorDetailsVMemo.Required = false;
			System.Drawing.Color activeCaption = System.Drawing.SystemColors.ActiveCaption;
			ErrorDetailsVMemo.RequiredColor = activeCaption;
			((Control)ErrorDetailsVMemo).Size = new System.Drawing.Size(800, 379);
			((Control)ErrorDetailsVMemo).TabIndex = 4;
			((TextBoxBase)ErrorDetailsVMemo).WordWrap = false;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add((Control)(object)Panel_Aligner);
			base.Controls.Add((Control)(object)VTranslator1);
			base.Controls.Add((Control)(object)ActionList1);
			Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			base.Name = "TVEntryErrorListFrame";
			base.Size = new System.Drawing.Size(800, 600);
			Panel_Aligner.ResumeLayout(false);
			Panel_Aligner.PerformLayout();
			((System.ComponentModel.ISupportInitialize)Grid).EndInit();
			((System.ComponentModel.ISupportInitialize)VTranslator1).EndInit();
			((System.ComponentModel.ISupportInitialize)ActionList1).EndInit();
			FehlerdetailsVPanel.ResumeLayout(false);
			FehlerdetailsVPanel.PerformLayout();
			ResumeLayout(false);
		}

		private void DeleteActionVTExecute(object Sender, System.EventArgs e)
		{
			if (mState != null)
			{
				mState.Delete();
			}
		}

		private void NewActionVTExecute(object Sender, System.EventArgs e)
		{
			if (mState != null)
			{
				((VBaseListStateImpl)mState).Create();
			}
		}

		private void GridVOnSelectionChanged(object Sender, System.EventArgs e)
		{
			if (mState != null)
			{
				mState.SelectionChanged();
			}
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// The finally block makes base disposal run even if disposing the container throws;
			// the finalizer path skips the managed container.
			if (disposing)
			{
				try
				{
					DisposeComponents();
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
