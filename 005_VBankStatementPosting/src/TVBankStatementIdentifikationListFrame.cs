/*
 * Shows a grid of identification rules with Field, Operation, Value and Join columns, and a
 * context menu whose New, Detail and Delete items reach the rest of the program through a
 * BankStatementIdentifikationListState. The constructor builds every control through
 * InitializeComponent, which binds each menu item to an action in ActionList1 and hooks each
 * action's Execute event to a private handler. Those handlers do nothing until SetState has
 * supplied a state. When a state is present, they pass the request to it: Detail moves the state's
 * controller to its next page, Delete and New call the state's own methods. The menu items and
 * their actions are all created disabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Burkovsky.Controls;
using Nomledger;
using VarCom10;
using VarCom10.Exceptions;

namespace VBankStatementPosting {
  /// <summary>
  /// A user control that holds the grid and its menu; the items it shows and when its actions are
  /// enabled are decided outside this class.
  /// </summary>
  public class TVBankStatementIdentifikationListFrame : ImageListUserControl {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// We need a pointer to the state to report user interactions back to the state.
    /// </summary>
    protected BankStatementIdentifikationListState mState;

    /// <summary>
    /// Designer-created controls are public, so the owning state or form can reach the grid,
    /// actions and translator directly.
    /// </summary>
    public VarCom10.TVPanel Panel_Aligner;
    public VarCom10.VStateGrid Grid;
    /// <summary>
    /// Holds the three actions and links each context menu item to one of them through SetAction.
    /// </summary>
    public VarCom10.TTntActionList ActionList1;
    public Burkovsky.Controls.TTntAction NewAction;
    public Burkovsky.Controls.TTntAction DeleteAction;
    public Burkovsky.Controls.TTntAction DetailAction;
    public System.Windows.Forms.ContextMenuStrip TablePopupMenu;
    public System.Windows.Forms.ToolStripMenuItem New1;
    public System.Windows.Forms.ToolStripMenuItem Detail1;
    public System.Windows.Forms.ToolStripMenuItem Delete1;
    public VarCom10.TVTranslator ListTranslator;
    public VarCom10.VDataGridEditColumn Grid_colField;
    public VarCom10.VDataGridEditColumn Grid_colOperation;
    public VarCom10.VDataGridEditColumn Grid_colValue;
    public VarCom10.VDataGridEditColumn Grid_colJoin;

    #region Init and Cleanup

    /// <summary>
    /// Once construction succeeds, the controls exist and the actions are wired, but SetState still
    /// has to be called before any menu item has an effect.
    /// </summary>
    public TVBankStatementIdentifikationListFrame () : base() {
      bool complete = false;
      try {
        InitializeComponent ();
        // the constructed object is only fully initialized if
        // no exception is thrown in the constructor code
        complete = true;
      }
      finally {
        // if the constructor fails (by throwing an exception)
        // we need to preform clean up to release
        // memory that has already been allocated
        if ( !complete ) {
          base.Dispose ( true );
        }
      }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose ( bool disposing ) {
      // On an explicit dispose, releases the components container, which owns TablePopupMenu and
      // ActionList1 because both were created with it.
      if ( disposing ) {
        try {
          if ( components != null ) {
            components.Dispose ();
          }
        }
        finally {
          // Runs in finally, so the base control is disposed even if disposing the container
          // throws.
          base.Dispose ( true );
        }
      }
      else {
        // On the finalizer path, only the base class is told to clean up and no managed members
        // are touched.
        base.Dispose ( false );
      }
    }
    #endregion

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent () {
      // Created first because TablePopupMenu and ActionList1 take it in their constructors and are
      // disposed with it.
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.DataGridViewCellStyle Grid_alternatingRowsDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
      // Reads the grid's hidden-column lists and the background images of ActionList1 and
      // ListTranslator from the form's resource file.
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VBankStatementPosting.TVBankStatementIdentifikationListFrame));
      this.Panel_Aligner = new VarCom10.TVPanel();
      this.Grid = new VarCom10.VStateGrid();
      this.Grid_colField = new VarCom10.VDataGridEditColumn();
      this.Grid_colOperation = new VarCom10.VDataGridEditColumn();
      this.Grid_colValue = new VarCom10.VDataGridEditColumn();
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
      // Layout and initialisation are suspended here and resumed at the end in reverse order, so
      // the many property changes below do not each trigger a layout pass.
      this.Panel_Aligner.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
      this.TablePopupMenu.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
      this.SuspendLayout();
      // 
      // Panel_Aligner
      // 
      this.ActionList1.SetAction(this.Panel_Aligner, null);
      // Both the panel and the grid dock Fill, so the grid always takes the whole 804 by 489
      // frame.
      this.Panel_Aligner.Controls.Add(this.Grid);
      this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
      this.Panel_Aligner.Name = "Panel_Aligner";
      this.Panel_Aligner.ShouldTranslate = true;
      this.Panel_Aligner.Size = new System.Drawing.Size(804, 489);
      this.Panel_Aligner.TabIndex = 0;
      // 
      // Grid
      // 
      this.Grid.AdditionalExcelInfo = null;
      this.Grid.AdvanceOnEnter = true;
      Grid_alternatingRowsDefaultCellStyle.BackColor = System.Drawing.SystemColors.Info;
      Grid_alternatingRowsDefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Grid.AlternatingRowsDefaultCellStyle = Grid_alternatingRowsDefaultCellStyle;
      this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
      // The ColumnHidden and ColumnHide collections come from resources, so which of the four
      // columns start hidden is set there, not in code.
      this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
      this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
      // The order of this array is the display order: Field, Operation, Value, then Join.
      this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
      this.Grid_colField,
      this.Grid_colOperation,
      this.Grid_colValue,
      this.Grid_colJoin});
      // Right-clicking the grid opens the New, Detail and Delete menu.
      this.Grid.ContextMenuStrip = this.TablePopupMenu;
      this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
      // With EditOnEnter, a cell enters edit mode as soon as it is selected, without a double
      // click or F2.
      this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
      this.Grid.EditorMode = false;
      this.Grid.FixedCols = 0;
      this.Grid.GridImages = null;
      this.Grid.Location = new System.Drawing.Point(0, 0);
      this.Grid.Name = "Grid";
      // The grid starts with one row.
      this.Grid.RowsCount = 1;
      this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Grid.RowTemplate.Height = 21;
      // Selection is per cell, which matches VRowSelection being false below.
      this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
      this.Grid.ShowMaxMinDate = false;
      this.Grid.ShowZero = true;
      this.Grid.Size = new System.Drawing.Size(804, 489);
      this.Grid.TabIndex = 0;
      this.Grid.VFixedColumns = 0;
      this.Grid.VRowSelection = false;
      // 
      // Grid_colField
      // 
      this.Grid_colField.HeaderText = "Field";
      this.Grid_colField.Name = "Grid_colField";
      this.Grid_colField.Width = 67;
      // 
      // Grid_colOperation
      // 
      this.Grid_colOperation.HeaderText = "Operation";
      this.Grid_colOperation.Name = "Grid_colOperation";
      this.Grid_colOperation.Width = 73;
      // 
      // Grid_colValue
      // 
      this.Grid_colValue.HeaderText = "Value";
      this.Grid_colValue.Name = "Grid_colValue";
      this.Grid_colValue.Width = 96;
      // 
      // Grid_colJoin
      // 
      this.Grid_colJoin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      // Join is the only column that fills. Field, Operation and Value take 67 + 73 + 96 = 236
      // pixels, and Join gets whatever width remains, but never less than 50.
      this.Grid_colJoin.HeaderText = "Join";
      this.Grid_colJoin.Name = "Grid_colJoin";
      this.Grid_colJoin.MinimumWidth = 50;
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
      // The menu item starts disabled, like NewAction further down.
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
      // Adds the actions in the order Delete, Detail, New; each is then found through its ID set
      // below.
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
      // The action list is a hidden 26 by 26 helper control that only carries the actions.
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
      // Connects the action to NewActionExecute, which forwards to the state; DetailAction and
      // DeleteAction are wired the same way below.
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
      // The module name tells the translator which set of translations to use for this frame's
      // texts.
      this.ListTranslator.Module = "BankStatementPosting";
      this.ListTranslator.Name = "ListTranslator";
      // The translator works over this frame's controls.
      this.ListTranslator.ParentControl = this;
      this.ListTranslator.Size = new System.Drawing.Size(26, 26);
      this.ListTranslator.TabIndex = 2;
      // 
      // TVBankStatementIdentifikationListFrame
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      // The panel, the hidden action list and the translator are all children of the frame; only
      // the panel is visible.
      this.Controls.Add(this.Panel_Aligner);
      this.Controls.Add(this.ActionList1);
      this.Controls.Add(this.ListTranslator);
      this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "TVBankStatementIdentifikationListFrame";
      this.Size = new System.Drawing.Size(804, 489);
      // The panel's layout is resumed without an immediate pass and then laid out once with
      // PerformLayout, after all of its children are in place.
      this.Panel_Aligner.ResumeLayout(false);
      this.Panel_Aligner.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
      this.TablePopupMenu.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

    #region Methods
    #region Getter & Setter

    /// <summary>
    /// Must be called before the menu does anything. Until then mState is null and all three
    /// handlers return without acting.
    /// </summary>
    public void SetState ( BankStatementIdentifikationListState state ) {
      mState = state;
    }
    #endregion

    /// <summary>
    /// Detail does not open a dialog. It moves the state's controller to its next page.
    /// </summary>
    private void DetailActionExecute ( object Sender, EventArgs e ) {
      if ( mState != null ) {
        mState.GetController().NextPage ();
      }
    }

    /// <summary>
    /// Deletion is left to the state; the frame only passes the request on.
    /// </summary>
    private void DeleteActionExecute ( object Sender, EventArgs e ) {
      if ( mState != null ) {
        mState.Delete ();
      }
    }

    /// <summary>
    /// Creating a new entry is likewise delegated to the state's Create method.
    /// </summary>
    private void NewActionExecute ( object Sender, EventArgs e ) {
      if ( mState != null ) {
        mState.Create ();
      }
    }
    #endregion
  }
}
