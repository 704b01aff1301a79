/*
 * Lays out the screen for the RVBEA requests on two tabs. The first tab holds the DEÜV sender box,
 * the reverse-selection button and the company grid. The second tab hosts the advice list frame.
 * User events are forwarded to the RequestGML57ListState that has been attached through SetState.
 * The button and the grid's context menu item share one action.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BaseWrapper;
using Burkovsky.Controls;
using PersonnelStringLists;
using PersonnelWrapper;
using PForms;
using PReportsWrapper;
using VarCom10;

namespace VRequestGML57
{
	/// <summary>
	/// frame for displaying a list of VRequestGML57.VR_REQUEST_GML_57
	/// </summary>
	public class TVRequestGML57ListFrame : System.Windows.Forms.UserControl
	{
		public VarCom10.TVPageControl VPageControl1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage1;
		private VarCom10.TVPanel tvPanel1;
		public VarCom10.TVLabel DEUVSenderLabel;
		public VarCom10.TVComboBox DEUVSenderVComboBox;
		public VarCom10.VStateGrid Grid;
		private VarCom10.VDataGridEditColumn Grid_column_0;
		private VarCom10.VDataGridEditColumn Grid_column_1;
		public VRequestGML57.TVRequestGML57AdviceListFrame VRequestGML57AdviceListFrame;
		public System.Windows.Forms.Button ReverseSelectionButton;
		public Burkovsky.Controls.TTntAction ReverseSelectionAction;
		public System.Windows.Forms.ContextMenuStrip TablePopupMenu;
		public System.Windows.Forms.ToolStripMenuItem Auswahlumkehren;
		private VarCom10.TTntActionList ActionList1;

		protected RequestGML57ListState mState;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// If InitializeComponent throws, the partly built control is disposed before the exception
		/// leaves the constructor.
		/// </summary>
		public TVRequestGML57ListFrame()
		{
			bool Success = false;
			try
			{
				InitializeComponent();
				Success = true;
			}
			finally
			{
			    if (!Success)
			    {
			        base.Dispose(true);
			    }
			}
		}

		/// <summary>
		/// A null state detaches the frame. The combo and action handlers then do nothing.
		/// </summary>
		public void SetState(RequestGML57ListState state)
		{
       		this.mState = state;
		}

		private void ReleaseComponents()
		{
			if (components != null) 
			{
 				components.Dispose();
			}
		}

		#region VCOM
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVRequestGML57ListFrame));
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.ReverseSelectionAction = new Burkovsky.Controls.TTntAction();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.Grid = new VarCom10.VStateGrid();
			this.Grid_column_0 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_1 = new VarCom10.VDataGridEditColumn();
			this.tvPanel1 = new VarCom10.TVPanel();
			this.ReverseSelectionButton = new System.Windows.Forms.Button();
			this.DEUVSenderLabel = new VarCom10.TVLabel();
			this.DEUVSenderVComboBox = new VarCom10.TVComboBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.VRequestGML57AdviceListFrame = new VRequestGML57.TVRequestGML57AdviceListFrame();
			this.Auswahlumkehren = new System.Windows.Forms.ToolStripMenuItem();
			this.VPageControl1 = new VarCom10.TVPageControl();
			this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
			this.tvPanel1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.VPageControl1.SuspendLayout();
			this.TablePopupMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// ActionList1
			// 
			this.ActionList1.ActionImages = null;
			this.ActionList1.Actions.Add(this.ReverseSelectionAction);
			this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
			this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ActionList1.Location = new System.Drawing.Point(640, 32);
			this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.Name = "ActionList1";
			this.ActionList1.Size = new System.Drawing.Size(26, 26);
			this.ActionList1.TabIndex = 5;
			this.ActionList1.Visible = false;
			// 
			// ReverseSelectionAction
			// 
			this.ReverseSelectionAction.Category = "";
			this.ReverseSelectionAction.Checked = false;
			this.ReverseSelectionAction.ID = "ReverseSelectionAction";
			this.ReverseSelectionAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.ReverseSelectionAction.Text = "Auswahl umkehren";
			this.ReverseSelectionAction.ToolTipText = "";
			this.ReverseSelectionAction.Execute += new System.EventHandler(this.ReverseSelectionAction_Execute);
			// 
			// tabPage1
			// 
			this.ActionList1.SetAction(this.tabPage1, null);
			this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage1.Controls.Add(this.Grid);
			this.tabPage1.Controls.Add(this.tvPanel1);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(783, 466);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Datenübermittlung/Datenübernahme";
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
			this.Grid_column_1});
			this.Grid.ContextMenuStrip = this.TablePopupMenu;
			this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.Grid.EditorMode = false;
			this.Grid.FixedCols = 0;
			this.Grid.GridImages = null;
			this.Grid.Location = new System.Drawing.Point(3, 80);
			this.Grid.Name = "Grid";
			this.Grid.RowsCount = 1;
			this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Grid.RowTemplate.Height = 21;
			this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.Grid.ShowMaxMinDate = false;
			this.Grid.ShowZero = false;
			this.Grid.Size = new System.Drawing.Size(777, 383);
			this.Grid.TabIndex = 8;
			this.Grid.VFixedColumns = 0;
			this.Grid.VRowSelection = false;
			this.Grid_column_0.HeaderText = "Auswahl";
			this.Grid_column_0.Name = "Grid_column_0";
			this.Grid_column_0.Width = 60;
			this.Grid_column_1.HeaderText = "Firmenbezeichnung";
			this.Grid_column_1.Name = "Grid_column_1";
			this.Grid_column_1.Width = 400;
			// 
			// tvPanel1
			// 
			this.ActionList1.SetAction(this.tvPanel1, null);
			this.tvPanel1.Caption = null;
			this.tvPanel1.Controls.Add(this.ReverseSelectionButton);
			this.tvPanel1.Controls.Add(this.DEUVSenderLabel);
			this.tvPanel1.Controls.Add(this.DEUVSenderVComboBox);
			this.tvPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.tvPanel1.Location = new System.Drawing.Point(3, 3);
			this.tvPanel1.Name = "tvPanel1";
			this.tvPanel1.ShouldTranslate = true;
			this.tvPanel1.Size = new System.Drawing.Size(777, 77);
			this.tvPanel1.TabIndex = 5;
			this.tvPanel1.Text = null;
			// 
			// ReverseSelectionButton
			// 
			this.ActionList1.SetAction(this.ReverseSelectionButton, this.ReverseSelectionAction);
			this.ReverseSelectionButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ReverseSelectionButton.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ReverseSelectionButton.Location = new System.Drawing.Point(15, 42);
			this.ReverseSelectionButton.Name = "ReverseSelectionButton";
			this.ReverseSelectionButton.Size = new System.Drawing.Size(110, 25);
			this.ReverseSelectionButton.TabIndex = 5;
			this.ReverseSelectionButton.Text = "Auswahl umkehren";
			// 
			// DEUVSenderLabel
			// 
			this.DEUVSenderLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DEUVSenderLabel.AutoTruncate = false;
			this.DEUVSenderLabel.BackColor = System.Drawing.Color.Transparent;
			this.DEUVSenderLabel.CheckBox = null;
			this.DEUVSenderLabel.FocusControl = null;
			this.DEUVSenderLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DEUVSenderLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.DEUVSenderLabel.Location = new System.Drawing.Point(40, 14);
			this.DEUVSenderLabel.Margin = new System.Windows.Forms.Padding(0);
			this.DEUVSenderLabel.Name = "DEUVSenderLabel";
			this.DEUVSenderLabel.Size = new System.Drawing.Size(83, 13);
			this.DEUVSenderLabel.TabIndex = 4;
			this.DEUVSenderLabel.Text = "DEÜV-Absender";
			this.DEUVSenderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DeuvSenderVComboBox
			// 
			this.DEUVSenderVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.DEUVSenderVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.DEUVSenderVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.DEUVSenderVComboBox.Delimiter = '|';
			this.DEUVSenderVComboBox.DropDownColumns = 1;
			this.DEUVSenderVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DEUVSenderVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DEUVSenderVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
			this.DEUVSenderVComboBox.ItemHeight = 13;
			this.DEUVSenderVComboBox.ItemIndex = -1;
			this.DEUVSenderVComboBox.LicenseCode = null;
			this.DEUVSenderVComboBox.Location = new System.Drawing.Point(125, 10);
			this.DEUVSenderVComboBox.Name = "DEUVSenderVComboBox";
			this.DEUVSenderVComboBox.OldIndex = -1;
			this.DEUVSenderVComboBox.Required = false;
			this.DEUVSenderVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DEUVSenderVComboBox.Size = new System.Drawing.Size(238, 21);
			this.DEUVSenderVComboBox.TabIndex = 3;
			this.DEUVSenderVComboBox.VItems = null;
			this.DEUVSenderVComboBox.SelectionChangeCommitted += new System.EventHandler(this.DEUVSenderVComboBox_Change);
			// 
			// tabPage2
			// 
			this.ActionList1.SetAction(this.tabPage2, null);
			this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage2.Controls.Add(this.VRequestGML57AdviceListFrame);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(783, 466);
			this.tabPage2.TabIndex = 2;
			this.tabPage2.Text = "Auskunft";
			// 
			// VRequestGML57AdviceListFrame
			// 
			this.VRequestGML57AdviceListFrame.BackColor = System.Drawing.SystemColors.Control;
			this.VRequestGML57AdviceListFrame.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VRequestGML57AdviceListFrame.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VRequestGML57AdviceListFrame.ForeColor = System.Drawing.SystemColors.ControlText;
			this.VRequestGML57AdviceListFrame.Location = new System.Drawing.Point(3, 3);
			this.VRequestGML57AdviceListFrame.Name = "VRequestGML57AdviceListFrame";
			this.VRequestGML57AdviceListFrame.Size = new System.Drawing.Size(777, 460);
			this.VRequestGML57AdviceListFrame.TabIndex = 0;
			// 
			// Auswahlumkehren
			// 
			this.ActionList1.SetAction(this.Auswahlumkehren, this.ReverseSelectionAction);
			this.Auswahlumkehren.ImageTransparentColor = System.Drawing.Color.White;
			this.Auswahlumkehren.Name = "Auswahlumkehren";
			this.Auswahlumkehren.Size = new System.Drawing.Size(176, 22);
			this.Auswahlumkehren.Text = "Auswahl umkehren";
			// 
			// VPageControl1
			// 
			this.VPageControl1.ActivePage = this.tabPage1;
			this.VPageControl1.ActivePageIndex = 0;
			this.VPageControl1.Controls.Add(this.tabPage1);
			this.VPageControl1.Controls.Add(this.tabPage2);
			this.VPageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VPageControl1.Location = new System.Drawing.Point(0, 0);
			this.VPageControl1.Name = "VPageControl1";
			this.VPageControl1.SelectedIndex = 0;
			this.VPageControl1.Size = new System.Drawing.Size(791, 492);
			this.VPageControl1.TabIndex = 7;
			this.VPageControl1.SelectedIndexChanged += new System.EventHandler(this.VPageControl1_Changed);
			// 
			// TablePopupMenu
			// 
			this.TablePopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.Auswahlumkehren});
			this.TablePopupMenu.Name = "TablePopupMenu";
			this.TablePopupMenu.Size = new System.Drawing.Size(177, 26);
			// 
			// TVRequestGML57ListFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.VPageControl1);
			this.Controls.Add(this.ActionList1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Name = "TVRequestGML57ListFrame";
			this.Size = new System.Drawing.Size(791, 492);
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
			this.tabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
			this.tvPanel1.ResumeLayout(false);
			this.tvPanel1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.VPageControl1.ResumeLayout(false);
			this.TablePopupMenu.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
		
		/// <summary>
		/// Wired to SelectionChangeCommitted, which fires only when the user commits a choice.
		/// Setting SelectedIndex in the state's constructor does not reach here.
		/// </summary>
		private void DEUVSenderVComboBox_Change(object sender, System.EventArgs e)
		{
			if (this.mState != null)
				this.mState.DEUVSenderVComboBoxChange();
		}
		
		private void ReverseSelectionAction_Execute(object sender, System.EventArgs e)
		{
			if (this.mState != null)
				this.mState.ReverseSelection();
		}
		#endregion
		#region VCOM
		/// <summary>
		/// Switching tabs asks the controller, reached through the attached state, to choose the
		/// active state.
		/// </summary>
		private void VPageControl1_Changed(object sender, System.EventArgs e)
		{
			this.mState.mController.SetActiveState();
		}
		#endregion
		#region VCOM
		/// <summary>
		/// Disposes the designer components before the control itself. The finally block ensures
		/// base disposal even if that step throws.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseComponents();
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
		#endregion
	}
}
