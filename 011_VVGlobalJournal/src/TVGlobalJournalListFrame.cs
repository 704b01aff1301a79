/*
 * Shows a read-only, full-row-select grid with Name, Created by, IsForAuditTrail and Notes
 * columns, plus a context menu whose New, Detail and Delete items are bound through an action list
 * to handlers. Each handler forwards to the controller returned by the state given to SetState.
 * Disposal releases the component container before the base control.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Specialized;
using Burkovsky.Controls;

using VarCom10;

namespace VVGlobalJournal
{
    public class TVGlobalJournalListFrame : ImageListUserControl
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
    private System.ComponentModel.IContainer components;
    public VarCom10.TVTranslator ListTranslator;
    public VarCom10.VDataGridEditColumn Grid_column_0;
    public VarCom10.VDataGridEditColumn Grid_column_1;
    public VarCom10.VDataGridEditColumn Grid_column_3;
    public VarCom10.VDataGridEditColumn Grid_column_2;
    /// <summary>
    /// Null until SetState is called, and each action handler checks it, so menu actions before
    /// that do nothing.
    /// </summary>
    protected GlobalJournalListState mState;
    public TVGlobalJournalListFrame()
    {
      // If InitializeComponent throws, the flag stays false and the finally disposes the partly
      // built control.
      bool didCompleteInitialization = false;
      try
      {
        InitializeComponent();
        didCompleteInitialization = true;
      }
      finally
      {
        if (!didCompleteInitialization)
          base.Dispose(true);
      }
    }

    public void SetState(GlobalJournalListState state)
    {
      mState = state;
    }
    void DestroyInternalObjects()
    {
      if (components != null)
        components.Dispose();
    }

    /// <summary>
    /// Columns are added in the order 0, 1, 3, 2, so the fill-width Notes column ends up rightmost.
    /// </summary>
    private void InitializeComponent()
    {
      System.Windows.Forms.DataGridViewColumn[] _ColArray;
            System.Windows.Forms.ToolStripItem[] _ItemArray;
            System.Windows.Forms.DataGridViewCellStyle gridCellStyle = null;
            System.ComponentModel.ComponentResourceManager resources = null;
            gridCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            resources = new System.ComponentModel.ComponentResourceManager(typeof(TVGlobalJournalListFrame));
            this.components = new System.ComponentModel.Container();
            this.Panel_Aligner = new VarCom10.TVPanel();
            this.Grid = new VarCom10.VStateGrid();
            this.Grid_column_0 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_1 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_3 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_2 = new VarCom10.VDataGridEditColumn();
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
            this.ActionList1.SetAction(this.Panel_Aligner, null);
            this.Panel_Aligner.Controls.Add(this.Grid);
            this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
            this.Panel_Aligner.Name = "Panel_Aligner";
            this.Panel_Aligner.ShouldTranslate = true;
            this.Panel_Aligner.Size = new System.Drawing.Size(764, 584);
            this.Panel_Aligner.TabIndex = 0;
            this.Grid.AdditionalExcelInfo = null;
            this.Grid.AdvanceOnEnter = true;
            gridCellStyle.BackColor = System.Drawing.SystemColors.Info;
            gridCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grid.AlternatingRowsDefaultCellStyle = gridCellStyle;
            this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
            this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
            _ColArray = new System.Windows.Forms.DataGridViewColumn[4];
            _ColArray[0] = this.Grid_column_0;
            _ColArray[1] = this.Grid_column_1;
            _ColArray[2] = this.Grid_column_3;
            _ColArray[3] = this.Grid_column_2;
            this.Grid.Columns.AddRange(_ColArray);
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
            this.Grid.Size = new System.Drawing.Size(764, 584);
            this.Grid.TabIndex = 0;
            this.Grid.VFixedColumns = 0;
            this.Grid.VRowSelection = true;
            this.Grid_column_0.HeaderText = "Name";
            this.Grid_column_0.Name = "Grid_column_0";
            this.Grid_column_0.ReadOnly = true;
            this.Grid_column_0.Width = 110;
            this.Grid_column_1.HeaderText = "Created by";
            this.Grid_column_1.Name = "Grid_column_1";
            this.Grid_column_1.ReadOnly = true;
            this.Grid_column_1.Width = 90;
            this.Grid_column_3.HeaderText = "IsForAuditTrail";
            this.Grid_column_3.Name = "Grid_column_3";
            this.Grid_column_3.ReadOnly = true;
            this.Grid_column_3.Width = 90;
            this.Grid_column_2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Grid_column_2.HeaderText = "Notes";
            this.Grid_column_2.Name = "Grid_column_2";
            this.Grid_column_2.ReadOnly = true;
            _ItemArray = new System.Windows.Forms.ToolStripItem[3];
            _ItemArray[0] = this.New1;
            _ItemArray[1] = this.Detail1;
            _ItemArray[2] = this.Delete1;
            this.TablePopupMenu.Items.AddRange(_ItemArray);
            this.TablePopupMenu.Name = "TablePopupMenu";
            this.TablePopupMenu.Size = new System.Drawing.Size(118, 70);
            this.ActionList1.SetAction(this.New1, this.NewAction);
            this.New1.ImageTransparentColor = System.Drawing.Color.White;
            this.New1.Name = "New1";
            this.New1.Size = new System.Drawing.Size(117, 22);
            this.New1.Text = "New";
            this.ActionList1.SetAction(this.Detail1, this.DetailAction);
            this.Detail1.ImageTransparentColor = System.Drawing.Color.White;
            this.Detail1.Name = "Detail1";
            this.Detail1.Size = new System.Drawing.Size(117, 22);
            this.Detail1.Text = "Detail";
            this.ActionList1.SetAction(this.Delete1, this.DeleteAction);
            this.Delete1.ImageTransparentColor = System.Drawing.Color.White;
            this.Delete1.Name = "Delete1";
            this.Delete1.Size = new System.Drawing.Size(117, 22);
            this.Delete1.Text = "Delete";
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
            this.NewAction.Category = "";
            this.NewAction.Checked = false;
            this.NewAction.ID = "NewAction";
            this.NewAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.NewAction.Text = "New";
            this.NewAction.ToolTipText = "";
            this.NewAction.Execute += new System.EventHandler(this.NewActionExecute);
            this.DetailAction.Category = "";
            this.DetailAction.Checked = false;
            this.DetailAction.ID = "DetailAction";
            this.DetailAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.DetailAction.Text = "Detail";
            this.DetailAction.ToolTipText = "";
            this.DetailAction.Execute += new System.EventHandler(this.DetailActionExecute);
            this.DeleteAction.Category = "";
            this.DeleteAction.Checked = false;
            this.DeleteAction.ID = "DeleteAction";
            this.DeleteAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.DeleteAction.Text = "Delete";
            this.DeleteAction.ToolTipText = "";
            this.DeleteAction.Execute += new System.EventHandler(this.DeleteActionExecute);
            this.ListTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ListTranslator.BackgroundImage")));
            this.ListTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ListTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ListTranslator.DifferentParent = null;
            this.ListTranslator.Location = new System.Drawing.Point(136, 16);
            this.ListTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.ListTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.ListTranslator.Module = "GlobalJournal";
            this.ListTranslator.Name = "ListTranslator";
            this.ListTranslator.ParentControl = this;
            this.ListTranslator.Size = new System.Drawing.Size(26, 26);
            this.ListTranslator.TabIndex = 2;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Aligner);
            this.Controls.Add(this.ActionList1);
            this.Controls.Add(this.ListTranslator);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TVGlobalJournalListFrame";
            this.Size = new System.Drawing.Size(764, 584);
            this.Panel_Aligner.ResumeLayout(false);
            this.Panel_Aligner.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.TablePopupMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
            this.ResumeLayout(false);
    }
    /// <summary>
    /// Detail is carried out as the controller's NextPage.
    /// </summary>
    void DetailActionExecute(object Sender, System.EventArgs e)
    {
      if (mState != null)
        mState.GetController().NextPage();
    }
    
    void DeleteActionExecute(object Sender, System.EventArgs e)
    {
      if (mState != null)
        mState.GetController().Delete();
    }
    
    void NewActionExecute(object Sender, System.EventArgs e)
    {
      if (mState != null)
        mState.GetController().Create();
    }
    
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
          // The finally makes base.Dispose(true) run even if disposing the container throws.
          try
          {
            DestroyInternalObjects();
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
