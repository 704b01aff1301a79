/*
 * A user control that shows a filter tab above a read-only, full-row-select grid of sessions with
 * Code, Creator, Date, Status and Note columns, and passes four context-menu commands on to a
 * state object. Each menu item is bound to an action through ActionList1. Each action's Execute
 * handler calls into mState, which must be supplied through SetState before any of them fires.
 * Disposal clears mState and disposes the component container before the base class disposes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Burkovsky.Controls;
using ForwardSoftware.Windows.Forms;
using VarCom10;
using VPersonalAccComponents;

namespace VBankStatementPosting
{
    public class TVBankStatementPostingSessionListFrame : ImageListUserControl
    {
        protected BankStatementPostingSessionListState mState;
        private System.ComponentModel.IContainer components;
        public TVBankStatementPostingSessionListFrame()
            : base()
        {
            // If InitializeComponent throws, OK_1 stays false and the finally block disposes the
            // partly built control before the exception propagates.
            bool OK_1 = false;
            try
            {
                InitializeComponent();
                OK_1 = true;
            } // try
            finally
            {
                if (!OK_1)
                    base.Dispose(true);
            } // finally
        }
        /// <summary>
        /// Must be called before New, Detail or Delete run, because those handlers use mState
        /// without a null check; only NewUsingPreset tests it.
        /// </summary>
        public void SetState(BankStatementPostingSessionListState state)
        {
            mState = state;
        }
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewColumn[] tmpGrid;
            System.Windows.Forms.ToolStripItem[] tmpTablePopupMenu;
            System.ComponentModel.ComponentResourceManager tmpResources = null;
            tmpGrid = null;
            tmpTablePopupMenu = null;
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle tmpDataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            tmpResources = new System.ComponentModel.ComponentResourceManager(typeof(TVBankStatementPostingSessionListFrame));
            this.Panel_Aligner = new VarCom10.TVPanel();
            this.Grid = new VarCom10.VStateGrid();
            this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.New1 = new System.Windows.Forms.ToolStripMenuItem();
            this.NewUsingPreset1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Delete1 = new System.Windows.Forms.ToolStripMenuItem();
            this.PageControl1 = new VarCom10.TVPageControl();
            this.GeneralTabSheet = new System.Windows.Forms.TabPage();
            this.SessionListLabel = new VarCom10.TVLabel();
            this.FromDateLabel = new VarCom10.TVLabel();
            this.Label1 = new VarCom10.TVLabel();
            this.CodeLabel = new VarCom10.TVLabel();
            this.ShowAllSessionsLabel = new VarCom10.TVLabel();
            this.ShowAllSessionsCheckBox = new VarCom10.TVCheckBox();
            this.FromDateEdit = new VarCom10.TVDateField();
            this.ToDateEdit = new VarCom10.TVDateField();
            this.CodeEdit = new VarCom10.TVEdit();
            this.VBankAccountBalancePanel = new VPersonalAccComponents.TVBankAccountBalancePanel();
            this.ActionList1 = new VarCom10.TTntActionList(this.components);
            this.NewAction = new Burkovsky.Controls.TTntAction();
            this.NewUsingPresetAction = new Burkovsky.Controls.TTntAction();
            this.DetailAction = new Burkovsky.Controls.TTntAction();
            this.DeleteAction = new Burkovsky.Controls.TTntAction();
            this.Translator = new VarCom10.TVTranslator();
            VarCom10.SharedImageList1 tmpSharedImageList11 = new VarCom10.SharedImageList1(this.components);
            this.BaseImageListSmall = ((ForwardSoftware.Windows.Forms.SharedImageLists)(tmpSharedImageList11)).NewImageList(this.components, ((VarCom10.SharedImageList1)(tmpSharedImageList11.GetSharedImageLists())).BaseImageListSmall);
            this.sharedImageList11 = tmpSharedImageList11;
            this.Grid_column_0 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_1 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_2 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_3 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_4 = new VarCom10.VDataGridEditColumn();
            this.Panel_Aligner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.TablePopupMenu.SuspendLayout();
            this.PageControl1.SuspendLayout();
            this.GeneralTabSheet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Translator)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel_Aligner
            // 
            this.ActionList1.SetAction(this.Panel_Aligner, null);
            this.Panel_Aligner.Controls.Add(this.Grid);
            this.Panel_Aligner.Controls.Add(this.PageControl1);
            this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
            this.Panel_Aligner.Name = "Panel_Aligner";
            this.Panel_Aligner.ShouldTranslate = true;
            this.Panel_Aligner.Size = new System.Drawing.Size(801, 489);
            this.Panel_Aligner.TabIndex = 0;
            this.Panel_Aligner.Text = null;
            // 
            // Grid
            // 
            this.Grid.AdditionalExcelInfo = null;
            this.Grid.AdvanceOnEnter = true;
            tmpDataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Info;
            tmpDataGridViewCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.Grid.AlternatingRowsDefaultCellStyle = tmpDataGridViewCellStyle;
            this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(tmpResources.GetObject("Grid.ColumnHidden")));
            this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(tmpResources.GetObject("Grid.ColumnHide")));
            tmpGrid = new System.Windows.Forms.DataGridViewColumn[5];
            tmpGrid[0] = Grid_column_0;
            tmpGrid[1] = Grid_column_1;
            tmpGrid[2] = Grid_column_2;
            tmpGrid[3] = Grid_column_3;
            tmpGrid[4] = Grid_column_4;
            this.Grid.Columns.AddRange(tmpGrid);
            this.Grid.ContextMenuStrip = this.TablePopupMenu;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.Grid.EditorMode = false;
            this.Grid.FixedCols = 0;
            this.Grid.GridImages = null;
            this.Grid.Location = new System.Drawing.Point(0, 153);
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = true;
            this.Grid.RowsCount = 1;
            this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.Grid.RowTemplate.Height = 21;
            this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid.ShowMaxMinDate = false;
            this.Grid.ShowZero = false;
            this.Grid.Size = new System.Drawing.Size(801, 336);
            this.Grid.TabIndex = 0;
            this.Grid.VFixedColumns = 0;
            this.Grid.VRowSelection = true;
            // 
            // TablePopupMenu
            // 
            tmpTablePopupMenu = new System.Windows.Forms.ToolStripItem[] {
        this.New1,
        this.NewUsingPreset1,
        this.Detail1,
        this.Delete1};
            this.TablePopupMenu.Items.AddRange(tmpTablePopupMenu);
            this.TablePopupMenu.Name = "TablePopupMenu";
            this.TablePopupMenu.Size = new System.Drawing.Size(177, 92);
            // 
            // New1
            // 
            this.ActionList1.SetAction(this.New1, this.NewAction);
            this.New1.ImageTransparentColor = System.Drawing.Color.White;
            this.New1.Name = "New1";
            this.New1.Size = new System.Drawing.Size(176, 22);
            this.New1.Text = "New";
            // 
            // NewUsingPreset1
            // 
            this.ActionList1.SetAction(this.NewUsingPreset1, this.NewUsingPresetAction);
            this.NewUsingPreset1.ImageTransparentColor = System.Drawing.Color.White;
            this.NewUsingPreset1.Name = "NewUsingPreset1";
            this.NewUsingPreset1.Size = new System.Drawing.Size(176, 22);
            this.NewUsingPreset1.Text = "New Using Preset";
            // 
            // Detail1
            // 
            this.ActionList1.SetAction(this.Detail1, this.DetailAction);
            this.Detail1.ImageTransparentColor = System.Drawing.Color.White;
            this.Detail1.Name = "Detail1";
            this.Detail1.Size = new System.Drawing.Size(176, 22);
            this.Detail1.Text = "Detail";
            // 
            // Delete1
            // 
            this.ActionList1.SetAction(this.Delete1, this.DeleteAction);
            this.Delete1.ImageTransparentColor = System.Drawing.Color.White;
            this.Delete1.Name = "Delete1";
            this.Delete1.Size = new System.Drawing.Size(176, 22);
            this.Delete1.Text = "Delete";
            // 
            // PageControl1
            // 
            this.PageControl1.ActivePage = this.GeneralTabSheet;
            this.PageControl1.ActivePageIndex = 0;
            this.PageControl1.Controls.Add(this.GeneralTabSheet);
            this.PageControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.PageControl1.ImageList = this.BaseImageListSmall;
            this.PageControl1.Location = new System.Drawing.Point(0, 0);
            this.PageControl1.Name = "PageControl1";
            this.PageControl1.SelectedIndex = 0;
            this.PageControl1.Size = new System.Drawing.Size(801, 153);
            this.PageControl1.TabIndex = 1;
            // 
            // GeneralTabSheet
            // 
            this.ActionList1.SetAction(this.GeneralTabSheet, null);
            this.GeneralTabSheet.Controls.Add(this.SessionListLabel);
            this.GeneralTabSheet.Controls.Add(this.FromDateLabel);
            this.GeneralTabSheet.Controls.Add(this.Label1);
            this.GeneralTabSheet.Controls.Add(this.CodeLabel);
            this.GeneralTabSheet.Controls.Add(this.ShowAllSessionsLabel);
            this.GeneralTabSheet.Controls.Add(this.FromDateEdit);
            this.GeneralTabSheet.Controls.Add(this.ToDateEdit);
            this.GeneralTabSheet.Controls.Add(this.CodeEdit);
            this.GeneralTabSheet.Controls.Add(this.ShowAllSessionsCheckBox);
            this.GeneralTabSheet.Controls.Add(this.VBankAccountBalancePanel);
            this.GeneralTabSheet.ImageIndex = 13;
            this.GeneralTabSheet.Location = new System.Drawing.Point(4, 23);
            this.GeneralTabSheet.Name = "GeneralTabSheet";
            this.GeneralTabSheet.Size = new System.Drawing.Size(793, 126);
            this.GeneralTabSheet.TabIndex = 0;
            this.GeneralTabSheet.Text = "General";
            // 
            // SessionListLabel
            // 
            this.SessionListLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SessionListLabel.AutoTruncate = true;
            this.SessionListLabel.CheckBox = null;
            this.SessionListLabel.FocusControl = null;
            this.SessionListLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.SessionListLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SessionListLabel.Location = new System.Drawing.Point(8, 102);
            this.SessionListLabel.Margin = new System.Windows.Forms.Padding(0);
            this.SessionListLabel.Name = "SessionListLabel";
            this.SessionListLabel.Size = new System.Drawing.Size(96, 13);
            this.SessionListLabel.TabIndex = 0;
            this.SessionListLabel.Tag = "6145";
            this.SessionListLabel.Text = "List of Sessions";
            this.SessionListLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // FromDateLabel
            // 
            this.FromDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.FromDateLabel.AutoTruncate = true;
            this.FromDateLabel.CheckBox = null;
            this.FromDateLabel.FocusControl = null;
            this.FromDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.FromDateLabel.Location = new System.Drawing.Point(61, 36);
            this.FromDateLabel.Margin = new System.Windows.Forms.Padding(0);
            this.FromDateLabel.Name = "FromDateLabel";
            this.FromDateLabel.Size = new System.Drawing.Size(60, 13);
            this.FromDateLabel.TabIndex = 1;
            this.FromDateLabel.Tag = "6025";
            this.FromDateLabel.Text = "From Date";
            this.FromDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label1
            // 
            this.Label1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Label1.AutoTruncate = true;
            this.Label1.CheckBox = null;
            this.Label1.FocusControl = null;
            this.Label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.Label1.Location = new System.Drawing.Point(443, 37);
            this.Label1.Margin = new System.Windows.Forms.Padding(0);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(48, 13);
            this.Label1.TabIndex = 2;
            this.Label1.Tag = "6025";
            this.Label1.Text = "To Date";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CodeLabel
            // 
            this.CodeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CodeLabel.AutoTruncate = true;
            this.CodeLabel.CheckBox = null;
            this.CodeLabel.FocusControl = null;
            this.CodeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.CodeLabel.Location = new System.Drawing.Point(86, 59);
            this.CodeLabel.Margin = new System.Windows.Forms.Padding(0);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(35, 13);
            this.CodeLabel.TabIndex = 3;
            this.CodeLabel.Tag = "6026";
            this.CodeLabel.Text = "Code";
            this.CodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ShowAllSessionsLabel
            // 
            this.ShowAllSessionsLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ShowAllSessionsLabel.AutoTruncate = true;
            this.ShowAllSessionsLabel.CheckBox = null;
            this.ShowAllSessionsLabel.FocusControl = this.ShowAllSessionsCheckBox;
            this.ShowAllSessionsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.ShowAllSessionsLabel.Location = new System.Drawing.Point(397, 59);
            this.ShowAllSessionsLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ShowAllSessionsLabel.Name = "ShowAllSessionsLabel";
            this.ShowAllSessionsLabel.Size = new System.Drawing.Size(94, 13);
            this.ShowAllSessionsLabel.TabIndex = 4;
            this.ShowAllSessionsLabel.Tag = "7046";
            this.ShowAllSessionsLabel.Text = "Show All Sessions";
            this.ShowAllSessionsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FromDateEdit
            // 
            this.FromDateEdit.Location = new System.Drawing.Point(121, 33);
            this.FromDateEdit.Name = "FromDateEdit";
            this.FromDateEdit.Required = false;
            this.FromDateEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.FromDateEdit.Size = new System.Drawing.Size(121, 21);
            this.FromDateEdit.TabIndex = 1;
            this.FromDateEdit.Tag = "6025";
            // 
            // ToDateEdit
            // 
            this.ToDateEdit.Location = new System.Drawing.Point(491, 33);
            this.ToDateEdit.Name = "ToDateEdit";
            this.ToDateEdit.Required = false;
            this.ToDateEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ToDateEdit.Size = new System.Drawing.Size(121, 21);
            this.ToDateEdit.TabIndex = 2;
            this.ToDateEdit.Tag = "6025";
            // 
            // CodeEdit
            // 
            this.CodeEdit.Location = new System.Drawing.Point(121, 56);
            this.CodeEdit.MaxLength = 40;
            this.CodeEdit.Name = "CodeEdit";
            this.CodeEdit.Required = false;
            this.CodeEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.CodeEdit.Size = new System.Drawing.Size(121, 21);
            this.CodeEdit.TabIndex = 3;
            this.CodeEdit.Tag = "6026";
            // 
            // ShowAllSessionsCheckBox
            // 
            this.ActionList1.SetAction(this.ShowAllSessionsCheckBox, null);
            this.ShowAllSessionsCheckBox.Location = new System.Drawing.Point(491, 57);
            this.ShowAllSessionsCheckBox.Name = "ShowAllSessionsCheckBox";
            this.ShowAllSessionsCheckBox.Size = new System.Drawing.Size(27, 17);
            this.ShowAllSessionsCheckBox.TabIndex = 4;
            this.ShowAllSessionsCheckBox.Tag = "7046";
            this.ShowAllSessionsCheckBox.VLabel = this.ShowAllSessionsLabel;
            // 
            // VBankAccountBalancePanel
            // 
            this.VBankAccountBalancePanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.VBankAccountBalancePanel.Left0 = 121;
            this.VBankAccountBalancePanel.Left1 = 252;
            this.VBankAccountBalancePanel.Left2 = 491;
            this.VBankAccountBalancePanel.Left3 = 579;
            this.VBankAccountBalancePanel.Location = new System.Drawing.Point(0, 6);
            this.VBankAccountBalancePanel.Name = "VBankAccountBalancePanel";
            this.VBankAccountBalancePanel.Required = false;
            this.VBankAccountBalancePanel.Size = new System.Drawing.Size(732, 21);
            this.VBankAccountBalancePanel.TabIndex = 0;
            this.VBankAccountBalancePanel.Width0 = 121;
            this.VBankAccountBalancePanel.Width1 = 143;
            this.VBankAccountBalancePanel.Width2 = 86;
            this.VBankAccountBalancePanel.Width2a = 121;
            this.VBankAccountBalancePanel.Width3 = 50;
            // 
            // ActionList1
            // 
            this.ActionList1.ActionImages = null;
            this.ActionList1.Actions.Add(this.DeleteAction);
            this.ActionList1.Actions.Add(this.DetailAction);
            this.ActionList1.Actions.Add(this.NewUsingPresetAction);
            this.ActionList1.Actions.Add(this.NewAction);
            this.ActionList1.BackgroundImage = ((System.Drawing.Image)(tmpResources.GetObject("ActionList1.BackgroundImage")));
            this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList1.Location = new System.Drawing.Point(336, 112);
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
            // NewUsingPresetAction
            // 
            this.NewUsingPresetAction.Category = "";
            this.NewUsingPresetAction.Checked = false;
            this.NewUsingPresetAction.ID = "NewUsingPresetAction";
            this.NewUsingPresetAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.NewUsingPresetAction.Text = "New Using Preset";
            this.NewUsingPresetAction.ToolTipText = "";
            this.NewUsingPresetAction.Execute += new System.EventHandler(this.NewUsingPresetActionExecute);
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
            // Translator
            // 
            this.Translator.BackgroundImage = ((System.Drawing.Image)(tmpResources.GetObject("Translator.BackgroundImage")));
            this.Translator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Translator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Translator.DifferentParent = null;
            this.Translator.Location = new System.Drawing.Point(152, 168);
            this.Translator.MaximumSize = new System.Drawing.Size(26, 26);
            this.Translator.MinimumSize = new System.Drawing.Size(26, 26);
            this.Translator.Module = "BankStatementPosting";
            this.Translator.Name = "Translator";
            this.Translator.ParentControl = this;
            this.Translator.Size = new System.Drawing.Size(26, 26);
            this.Translator.TabIndex = 2;
            // 
            // Grid_column_0
            // 
            this.Grid_column_0.HeaderText = "Code";
            this.Grid_column_0.Name = "Grid_column_0";
            this.Grid_column_0.ReadOnly = true;
            this.Grid_column_0.Width = 70;
            // 
            // Grid_column_1
            // 
            this.Grid_column_1.HeaderText = "Creator";
            this.Grid_column_1.Name = "Grid_column_1";
            this.Grid_column_1.ReadOnly = true;
            this.Grid_column_1.Width = 75;
            // 
            // Grid_column_2
            // 
            this.Grid_column_2.HeaderText = "Date";
            this.Grid_column_2.Name = "Grid_column_2";
            this.Grid_column_2.ReadOnly = true;
            this.Grid_column_2.Width = 65;
            // 
            // Grid_column_3
            // 
            this.Grid_column_3.HeaderText = "Status";
            this.Grid_column_3.Name = "Grid_column_3";
            this.Grid_column_3.ReadOnly = true;
            this.Grid_column_3.Width = 150;
            // 
            // Grid_column_4
            // 
            this.Grid_column_4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Grid_column_4.HeaderText = "Note";
            this.Grid_column_4.MinimumWidth = 50;
            this.Grid_column_4.Name = "Grid_column_4";
            this.Grid_column_4.ReadOnly = true;
            // 
            // TVBankStatementPostingSessionListFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Aligner);
            this.Controls.Add(this.ActionList1);
            this.Controls.Add(this.Translator);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.Name = "TVBankStatementPostingSessionListFrame";
            this.Size = new System.Drawing.Size(801, 489);
            this.Panel_Aligner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.TablePopupMenu.ResumeLayout(false);
            this.PageControl1.ResumeLayout(false);
            this.GeneralTabSheet.ResumeLayout(false);
            this.GeneralTabSheet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Translator)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        public TVPanel Panel_Aligner;
        public VStateGrid Grid;


        /// <summary>
        /// The five columns are added to Grid in this order; only the last fills the remaining
        /// width, with a 50-pixel minimum, while the others keep fixed widths of 70, 75, 65 and
        /// 150.
        /// </summary>
        private VDataGridEditColumn Grid_column_0;
        private VDataGridEditColumn Grid_column_1;
        private VDataGridEditColumn Grid_column_2;
        private VDataGridEditColumn Grid_column_3;
        private VDataGridEditColumn Grid_column_4;

        public ContextMenuStrip TablePopupMenu;
        public System.Windows.Forms.ToolStripMenuItem New1;
        public System.Windows.Forms.ToolStripMenuItem NewUsingPreset1;
        public System.Windows.Forms.ToolStripMenuItem Detail1;
        public System.Windows.Forms.ToolStripMenuItem Delete1;
        public TVPageControl PageControl1;
        public System.Windows.Forms.TabPage GeneralTabSheet;
        public TVLabel SessionListLabel;
        public TVLabel FromDateLabel;
        public TVLabel Label1;
        public TVLabel CodeLabel;
        public TVLabel ShowAllSessionsLabel;
        public TVDateField FromDateEdit;
        public TVDateField ToDateEdit;
        public TVEdit CodeEdit;
        public TVCheckBox ShowAllSessionsCheckBox;
        public TVBankAccountBalancePanel VBankAccountBalancePanel;
        public TTntActionList ActionList1;
        public TTntAction NewAction;
        public TTntAction DeleteAction;
        public TTntAction DetailAction;
        public TTntAction NewUsingPresetAction;

        private void DetailActionExecute(object Sender, System.EventArgs e)
        {
            // Detail moves the state forward with StateNavigation.NEXT_STATE rather than opening
            // anything itself.
            mState.NextState(StateNavigation.NEXT_STATE);
        }
        private void DeleteActionExecute(object Sender, System.EventArgs e)
        {
            mState.Delete();
        }
        private void NewActionExecute(object Sender, System.EventArgs e)
        {
            mState.Create();
        }
        private void NewUsingPresetActionExecute(object Sender, System.EventArgs e)
        {
            // This null check makes the action do nothing before SetState or after disposal; it
            // duplicates through the state's controller, not the state.
            if (mState != null)
            {
                mState.GetController().Duplicate();
            }
        }

        protected internal System.Windows.Forms.ImageList BaseImageListSmall;
        private SharedImageList1 sharedImageList11;
        public VarCom10.TVTranslator Translator;

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {   // Dispose
            // When disposing is true, local cleanup runs first and the finally still calls
            // base.Dispose(true) if that cleanup throws; otherwise only the base class is called
            // with false.
            if (disposing)
            {
                try
                {
                    TVBankStatementPostingSessionListFrame_Dispose();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            } // if
        }   // Dispose
        private void TVBankStatementPostingSessionListFrame_Dispose()
        {   //TVBankStatementPostingSessionListFrame_Dispose

            // Clearing mState releases the frame's reference to the state; components owns the
            // context menu, action list and shared image list that were created with
            // this.components.
            mState = null;
            if (components != null)
            {
                components.Dispose();
            }
        }   //TVBankStatementPostingSessionListFrame_Dispose
    }
}
