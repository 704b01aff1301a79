/*
 * A Windows Forms frame that lists nominal ledgers in a read-only, full-row-select grid with a
 * right-click menu. Each menu item is bound through ActionList1 to an action whose Execute handler
 * forwards to the NominalLedgerListState set by SetState, either directly or through its
 * controller. Until SetState is called, every handler does nothing. A message from the
 * object-details component moves the state on to the ledger state.
 */
namespace Nomledger
{
    using System;
    using System.Collections.Specialized;
    using VarCom10;
    using Dalvador.Controls;
                                                            
    public class TVNominalLedgerListFrame : ImageListUserControl {
        public TVPanel Panel_Aligner;
        public VStateGrid Grid;
        public TTntActionList ActionList1;
        public TTntAction NewAction;
        public TTntAction DeleteAction;
        public TTntAction DetailAction;
        public TTntAction CopyAction;
        public TTntAction CopySettingsIntoAllCompaniesAction;
        public System.Windows.Forms.ContextMenuStrip TablePopupMenu;
        public System.Windows.Forms.ToolStripMenuItem New1;
        public System.Windows.Forms.ToolStripMenuItem Copy1;
        public System.Windows.Forms.ToolStripMenuItem Detail1;
        public System.Windows.Forms.ToolStripMenuItem Delete1;
        public System.Windows.Forms.ToolStripSeparator N1;
        public System.Windows.Forms.ToolStripMenuItem CopySettingsIntoAllCompaniesAction1;
        public TVTranslator Translator;
        VDataGridEditColumn Grid_column_0;
        VDataGridEditColumn Grid_column_1;
        VDataGridEditColumn Grid_column_2;
        VDataGridEditColumn Grid_column_3;
        VDataGridEditColumn Grid_column_4;
        TVObjectDetails SlaveToChartOfAccountsObjectDetails;
        /// <summary>
        /// Null until SetState runs; every handler tests it, so commands issued before then are
        /// ignored.
        /// </summary>
        protected NominalLedgerListState mState;
        #region Windows.Forms Designer generated code
        private System.ComponentModel.IContainer components;
        public TVNominalLedgerListFrame()
            : base()
        {

            //This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }
        /// <summary>
        /// The same state object is kept for the handlers and handed to the grid, so both act on
        /// one state.
        /// </summary>
        public void SetState(NominalLedgerListState state)
        {
            mState = state;
            Grid.SetState(mState);
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        private void ReleaseResources()
        {
            // Detaches the handler added in InitializeComponent, so the details component stops
            // calling back into this frame once it is disposed.
            SlaveToChartOfAccountsObjectDetails.OnReceiveMessage -= new MasterMessageEvent(SlaveToChartOfAccountsObjectDetailsReceiveMessage);
            if (components != null)
            {
                components.Dispose();
            }
        }
        /// <summary>
        /// The try/finally makes base.Dispose(true) run even if ReleaseResources throws; the
        /// finalizer path skips ReleaseResources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseResources();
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
        private void InitializeComponent()
        {

            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle1 = null;
            System.ComponentModel.ComponentResourceManager resources = null;
            System.Windows.Forms.DataGridViewColumn[] Grid_columns_0_0 = null;
            System.Windows.Forms.ToolStripItem[] TablePopupMenu_items_0_0 = null;
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            resources = new System.ComponentModel.ComponentResourceManager(typeof(TVNominalLedgerListFrame));
            this.Panel_Aligner = new VarCom10.TVPanel();
            this.Grid = new VarCom10.VStateGrid();
            this.Grid_column_0 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_1 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_2 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_3 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_4 = new VarCom10.VDataGridEditColumn();
            this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.New1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Copy1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Delete1 = new System.Windows.Forms.ToolStripMenuItem();
            this.N1 = new System.Windows.Forms.ToolStripSeparator();
            this.CopySettingsIntoAllCompaniesAction1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ActionList1 = new VarCom10.TTntActionList(this.components);
            this.NewAction = new Dalvador.Controls.TTntAction();
            this.CopyAction = new Dalvador.Controls.TTntAction();
            this.DetailAction = new Dalvador.Controls.TTntAction();
            this.DeleteAction = new Dalvador.Controls.TTntAction();
            this.CopySettingsIntoAllCompaniesAction = new Dalvador.Controls.TTntAction();
            this.Translator = new VarCom10.TVTranslator();
            this.SlaveToChartOfAccountsObjectDetails = new VarCom10.TVObjectDetails();
            this.Panel_Aligner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.TablePopupMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Translator)).BeginInit();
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
            this.Panel_Aligner.Size = new System.Drawing.Size(1106, 519);
            this.Panel_Aligner.TabIndex = 0;
            this.Panel_Aligner.Text = null;
            // 
            // Grid
            // 
            this.Grid.AdditionalExcelInfo = null;
            this.Grid.AdvanceOnEnter = true;
            DataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            DataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grid.AlternatingRowsDefaultCellStyle = DataGridViewCellStyle1;
            this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.Grid.ColumnHeadersHeight = 35;
            this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
            this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
            Grid_columns_0_0 = new System.Windows.Forms.DataGridViewColumn[] {
            this.Grid_column_0,
            this.Grid_column_1,
            this.Grid_column_2,
            this.Grid_column_3,
            this.Grid_column_4};
            this.Grid.Columns.AddRange(Grid_columns_0_0);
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
            this.Grid.Size = new System.Drawing.Size(1106, 519);
            this.Grid.TabIndex = 0;
            this.Grid.Tag = "6001";
            this.Grid.VFixedColumns = 0;
            this.Grid.VRowSelection = true;
            // 
            // Grid_column_0
            // 
            this.Grid_column_0.HeaderText = "Code";
            this.Grid_column_0.Name = "Grid_column_0";
            this.Grid_column_0.ReadOnly = true;
            this.Grid_column_0.Width = 200;
            // 
            // Grid_column_1
            // 
            this.Grid_column_1.HeaderText = "Short Name";
            this.Grid_column_1.Name = "Grid_column_1";
            this.Grid_column_1.ReadOnly = true;
            this.Grid_column_1.Width = 200;
            // 
            // Grid_column_2
            // 
            this.Grid_column_2.HeaderText = "Code Length";
            this.Grid_column_2.Name = "Grid_column_2";
            this.Grid_column_2.ReadOnly = true;
            this.Grid_column_2.Width = 79;
            // 
            // Grid_column_3
            // 
            this.Grid_column_3.HeaderText = "Multiuse";
            this.Grid_column_3.Name = "Grid_column_3";
            this.Grid_column_3.ReadOnly = true;
            this.Grid_column_3.Width = 90;
            // 
            // Grid_column_4
            // 
            this.Grid_column_4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Grid_column_4.HeaderText = "Company";
            this.Grid_column_4.MinimumWidth = 100;
            this.Grid_column_4.Name = "Grid_column_4";
            this.Grid_column_4.ReadOnly = true;
            // 
            // TablePopupMenu
            // 
            TablePopupMenu_items_0_0 = new System.Windows.Forms.ToolStripItem[] {
            this.New1,
            this.Copy1,
            this.Detail1,
            this.Delete1,
            this.N1,
            this.CopySettingsIntoAllCompaniesAction1};
            this.TablePopupMenu.Items.AddRange(TablePopupMenu_items_0_0);
            this.TablePopupMenu.Name = "TablePopupMenu";
            this.TablePopupMenu.Size = new System.Drawing.Size(252, 142);
            this.TablePopupMenu.Opening += new System.ComponentModel.CancelEventHandler(this.TablePopupMenu_Opening);
            // 
            // New1
            // 
            this.ActionList1.SetAction(this.New1, this.NewAction);
            this.New1.ImageTransparentColor = System.Drawing.Color.White;
            this.New1.Name = "New1";
            this.New1.Size = new System.Drawing.Size(251, 22);
            this.New1.Text = "New";
            // 
            // Copy1
            // 
            this.ActionList1.SetAction(this.Copy1, this.CopyAction);
            this.Copy1.ImageTransparentColor = System.Drawing.Color.White;
            this.Copy1.Name = "Copy1";
            this.Copy1.Size = new System.Drawing.Size(251, 22);
            this.Copy1.Text = "Copy";
            // 
            // Detail1
            // 
            this.ActionList1.SetAction(this.Detail1, this.DetailAction);
            this.Detail1.ImageTransparentColor = System.Drawing.Color.White;
            this.Detail1.Name = "Detail1";
            this.Detail1.Size = new System.Drawing.Size(251, 22);
            this.Detail1.Text = "Detail";
            // 
            // Delete1
            // 
            this.ActionList1.SetAction(this.Delete1, this.DeleteAction);
            this.Delete1.ImageTransparentColor = System.Drawing.Color.White;
            this.Delete1.Name = "Delete1";
            this.Delete1.Size = new System.Drawing.Size(251, 22);
            this.Delete1.Text = "Delete";
            // 
            // N1
            // 
            this.ActionList1.SetAction(this.N1, null);
            this.N1.Name = "N1";
            this.N1.Size = new System.Drawing.Size(248, 6);
            // 
            // CopySettingsIntoAllCompaniesAction1
            // 
            this.ActionList1.SetAction(this.CopySettingsIntoAllCompaniesAction1, this.CopySettingsIntoAllCompaniesAction);
            this.CopySettingsIntoAllCompaniesAction1.ImageTransparentColor = System.Drawing.Color.White;
            this.CopySettingsIntoAllCompaniesAction1.Name = "CopySettingsIntoAllCompaniesAction1";
            this.CopySettingsIntoAllCompaniesAction1.Size = new System.Drawing.Size(251, 22);
            this.CopySettingsIntoAllCompaniesAction1.Text = "Copy Settings Into All Companies";

            // 
            // ActionList1
            // 
            this.ActionList1.ActionImages = null;
            this.ActionList1.Actions.Add(this.CopySettingsIntoAllCompaniesAction);
            this.ActionList1.Actions.Add(this.DeleteAction);
            this.ActionList1.Actions.Add(this.DetailAction);
            this.ActionList1.Actions.Add(this.CopyAction);
            this.ActionList1.Actions.Add(this.NewAction);
            this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
            this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList1.Location = new System.Drawing.Point(384, 72);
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
            // CopyAction
            // 
            this.CopyAction.Category = "";
            this.CopyAction.Checked = false;
            this.CopyAction.ID = "CopyAction";
            this.CopyAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.CopyAction.Text = "Copy";
            this.CopyAction.ToolTipText = "";
            this.CopyAction.Execute += new System.EventHandler(this.CopyActionExecute);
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
            // CopySettingsIntoAllCompaniesAction
            // 
            this.CopySettingsIntoAllCompaniesAction.Category = "";
            this.CopySettingsIntoAllCompaniesAction.Checked = false;
            this.CopySettingsIntoAllCompaniesAction.ID = "CopySettingsIntoAllCompaniesAction";
            this.CopySettingsIntoAllCompaniesAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.CopySettingsIntoAllCompaniesAction.Text = "Copy Settings Into All Companies";
            this.CopySettingsIntoAllCompaniesAction.ToolTipText = "";
            this.CopySettingsIntoAllCompaniesAction.Execute += new System.EventHandler(this.CopySettingsIntoAllCompaniesActionExecute);
            // 
            // Translator
            // 
            this.Translator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Translator.BackgroundImage")));
            this.Translator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Translator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Translator.DifferentParent = null;
            this.Translator.Location = new System.Drawing.Point(128, 128);
            this.Translator.MaximumSize = new System.Drawing.Size(26, 26);
            this.Translator.MinimumSize = new System.Drawing.Size(26, 26);
            this.Translator.Module = "NominalLedger";
            this.Translator.Name = "Translator";
            this.Translator.ParentControl = this;
            this.Translator.Size = new System.Drawing.Size(26, 26);
            this.Translator.TabIndex = 2;
            // 
            // SlaveToChartOfAccountsObjectDetails
            // 
            this.SlaveToChartOfAccountsObjectDetails.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SlaveToChartOfAccountsObjectDetails.BackgroundImage")));
            this.SlaveToChartOfAccountsObjectDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SlaveToChartOfAccountsObjectDetails.FormClassName = null;
            this.SlaveToChartOfAccountsObjectDetails.ListStateGridName = null;
            this.SlaveToChartOfAccountsObjectDetails.Location = new System.Drawing.Point(90, 114);
            this.SlaveToChartOfAccountsObjectDetails.MaximumSize = new System.Drawing.Size(24, 24);
            this.SlaveToChartOfAccountsObjectDetails.MinimumSize = new System.Drawing.Size(24, 24);
            this.SlaveToChartOfAccountsObjectDetails.ModuleType = VarCom10.EnumModuleType._CGeneral;
            this.SlaveToChartOfAccountsObjectDetails.Name = "SlaveToChartOfAccountsObjectDetails";
            this.SlaveToChartOfAccountsObjectDetails.ObjectID = null;
            this.SlaveToChartOfAccountsObjectDetails.OIDCompany = null;
            this.SlaveToChartOfAccountsObjectDetails.PackageName = null;
            this.SlaveToChartOfAccountsObjectDetails.Parameter = null;
            this.SlaveToChartOfAccountsObjectDetails.Size = new System.Drawing.Size(24, 24);
            this.SlaveToChartOfAccountsObjectDetails.SlaveComponentName = null;
            this.SlaveToChartOfAccountsObjectDetails.SwitchToDetail = false;
            this.SlaveToChartOfAccountsObjectDetails.TabIndex = 3;
            this.SlaveToChartOfAccountsObjectDetails.UseExisting = false;
            this.SlaveToChartOfAccountsObjectDetails.OnReceiveMessage += new MasterMessageEvent(this.SlaveToChartOfAccountsObjectDetailsReceiveMessage);
            // 
            // TVNominalLedgerListFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Aligner);
            this.Controls.Add(this.ActionList1);
            this.Controls.Add(this.Translator);
            this.Controls.Add(this.SlaveToChartOfAccountsObjectDetails);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TVNominalLedgerListFrame";
            this.Size = new System.Drawing.Size(1106, 519);
            this.Tag = "6023";
            this.Panel_Aligner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.TablePopupMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Translator)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// Both arguments are ignored: any message received, whatever its number or payload, moves
        /// the state to LEDGER_STATE.
        /// </summary>
        private void SlaveToChartOfAccountsObjectDetailsReceiveMessage(int param0, object param1)
        {
        if(mState != null)
            mState.NextState(StateNavigation.LEDGER_STATE);
        }
        private void CopySettingsIntoAllCompaniesActionExecute( object Sender, System.EventArgs e )
        {
        if(mState != null)
            mState.CopySettingsIntoAllCompaniesAction();
        }
        private void CopyActionExecute( object Sender, System.EventArgs e )
        {
        if(mState!=null)
            mState.MakeCopy();
        }
        private void DetailActionExecute( object Sender, System.EventArgs e )
        {
        // Detail, Delete and New go through the controller returned by GetController, while Copy
        // and Copy Settings call the state itself.
        if(mState != null)
            mState.GetController().NextPage();
        }
        private void DeleteActionExecute( object Sender, System.EventArgs e )
        {
        if(mState != null)
            mState.GetController().Delete();
        }
        private void NewActionExecute( object Sender, System.EventArgs e )
        {
        if(mState != null)
            mState.GetController().Create();
        }

        /// <summary>
        /// Opening fires before the menu is shown, so the read-only check runs on every opening;
        /// the event is never cancelled here.
        /// </summary>
        private void TablePopupMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if(mState != null)
                mState.CheckReadOnlyUser();
        }
    }
}
