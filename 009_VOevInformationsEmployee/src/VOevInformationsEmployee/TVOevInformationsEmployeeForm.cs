/*
 * Hosts three employee list frames on a tab-less page control: the main list, a history list and
 * an effective-values list. All three share one controller. The constructor builds the designer UI
 * and binds the history and effective toolbar buttons to actions of the main list frame.
 * Initialize then creates the controller and one state per frame, links the states for navigation,
 * assigns page indices and list types, picks the starting state and fills the company box.
 * UpdateVActions copies the controller's flags onto the toolbar. On Load the form joins the main
 * form's MDI and borrows its actions; closing asks the workflow first, then disposes the states
 * and the controller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using VarCom10;
using PersonnelGui;

namespace VOevInformationsEmployee
{
    //
    // Title: TVOevInformationsEmployeeForm
    // Description: ÖV-Angaben für Mitarbeiter
    //
    public class TVOevInformationsEmployeeForm : TVDocument
    {
        /// <summary>
        /// The three states are created in Initialize and stay null until then; FormDestroy checks
        /// each for null before disposing it.
        /// </summary>
        public OevInformationsEmployeeListState mOevInformationsEmployeeListState = null;
        public OevInformationsEmployeeListState mOevInformationsEmployeeHistoryListState = null;
        public OevInformationsEmployeeListState mOevInformationsEmployeeEffectiveListState = null;

        /// <summary>
        /// Null before Initialize and again once FormDestroy has run; UpdateVActions tests for null
        /// so it does nothing in either phase.
        /// </summary>
        private OevInformationsEmployeeController mOevInformationsEmployeeController = null;

        public TVOevInformationsEmployeeForm()
        {
            // The flag becomes true only after designer setup and action binding both succeed; if
            // either throws, the finally block disposes the base before the exception leaves the
            // constructor.
            bool _fromConstructor = false;
            try
            {
                InitializeComponent();
                // The buttons follow the enabled state of these frame actions, so UpdateVActions
                // can enable them by setting the actions alone.
                this.ActionList1.SetAction(this.HistoryToolButton, VOevInformationsEmployeeListFrame1.HistoryAction);
                this.ActionList1.SetAction(this.EffectiveToolButton, VOevInformationsEmployeeListFrame1.EffectiveAction);
                _fromConstructor = true;
            }
            finally
            {
                if (!_fromConstructor)
                {
                    base.Dispose(true);
                }
            }
        }

        #region VDocument interface

        //Initialize instances
        public override void Initialize()
        {
            // The controller must exist before the states, because each state constructor receives
            // it.
            mOevInformationsEmployeeController = new OevInformationsEmployeeController(this);

            //Instances for the states
            mOevInformationsEmployeeListState = new OevInformationsEmployeeListState(VOevInformationsEmployeeListFrame1, mOevInformationsEmployeeController, mOevInformationsEmployeeListState);
            // The secondary states get the main list state, built just above, as their third
            // argument. When the main state is built on the first call, that field is still null.
            mOevInformationsEmployeeHistoryListState = new OevInformationsEmployeeListState(HVOevInformationsEmployeeListFrame, mOevInformationsEmployeeController, mOevInformationsEmployeeListState);
            mOevInformationsEmployeeEffectiveListState = new OevInformationsEmployeeListState(EVOevInformationsEmployeeListFrame, mOevInformationsEmployeeController, mOevInformationsEmployeeListState);

            //Add the states to the controller
            mOevInformationsEmployeeController.AddState(mOevInformationsEmployeeListState);
            // Registration order matches the page order: main list, history, effective.
            mOevInformationsEmployeeController.AddState(mOevInformationsEmployeeHistoryListState);
            mOevInformationsEmployeeController.AddState(mOevInformationsEmployeeEffectiveListState);

            //Register the states
            mOevInformationsEmployeeListState.AddState(StateNavigation.HISTORY_STATE, mOevInformationsEmployeeHistoryListState);
            // Only the main list state has links to the history and effective states; the
            // secondary states link elsewhere below.
            mOevInformationsEmployeeListState.AddState(StateNavigation.EFFECTIVE_STATE, mOevInformationsEmployeeEffectiveListState);

            // Each secondary state's NEXT link points to itself and its PREVIOUS link to the main
            // list. Back from either view therefore returns to the main list, and Detail follows
            // the NEXT link.
            mOevInformationsEmployeeHistoryListState.AddState(StateNavigation.NEXT_STATE, mOevInformationsEmployeeHistoryListState);
            mOevInformationsEmployeeHistoryListState.AddState(StateNavigation.PREVIOUS_STATE, mOevInformationsEmployeeListState);

            mOevInformationsEmployeeEffectiveListState.AddState(StateNavigation.NEXT_STATE, mOevInformationsEmployeeEffectiveListState);
            mOevInformationsEmployeeEffectiveListState.AddState(StateNavigation.PREVIOUS_STATE, mOevInformationsEmployeeListState);

            //Assign the pageindex to each state
            mOevInformationsEmployeeListState.SetPageIndex(0);
            // Indices 0, 1 and 2 match the order in which the List, History and Effective tab
            // pages are added to the page control, and SetActivePageIndex passes them straight
            // through.
            mOevInformationsEmployeeHistoryListState.SetPageIndex(1);
            mOevInformationsEmployeeEffectiveListState.SetPageIndex(2);

            // Each state gets its own list type, normal, history or effective, so the states can
            // be told apart.
            mOevInformationsEmployeeListState.SetListType(StateType.ReadGridViewState);
            mOevInformationsEmployeeHistoryListState.SetListType(StateType.ReadGridViewHistState);
            mOevInformationsEmployeeEffectiveListState.SetListType(StateType.ReadGridViewEffState);

            //And last but not least set the "old" state to the document controller
            mOevInformationsEmployeeController.SetState(mOevInformationsEmployeeListState);
            // The starting state is set before the company box is filled, and UpdateVActions runs
            // last so the toolbar shows that state at once.
            mOevInformationsEmployeeController.InitCompanyComboBox(FirmaComboBox);

            UpdateVActions();
        }

        //Update all actions the document
        public override void UpdateVActions()
        {
            if (mOevInformationsEmployeeController != null)
            {
                // The separator ToolButton2 is shown and hidden together with the company box, so
                // no stray separator remains.
                FirmaComboBox.Visible = mOevInformationsEmployeeController.IsCompanySelectionEnabled();
                ToolButton2.Visible = mOevInformationsEmployeeController.IsCompanySelectionEnabled();

                // The box can be visible yet disabled when company selection is turned on but not
                // currently allowed.
                FirmaComboBox.Enabled = mOevInformationsEmployeeController.IsCompanySelectable();

                SetReload(mOevInformationsEmployeeController.IsReloadable());

                // When the document was opened from an entry, Back stays disabled whatever the
                // state links say.
                if (mOevInformationsEmployeeController.IsFromEntry == true)
                {
                    SetBack(false);
                }
                else
                {
                    SetBack(mOevInformationsEmployeeController.IsStateEnabled(StateNavigation.PREVIOUS_STATE));
                }

                SetDetail(mOevInformationsEmployeeController.IsStateEnabled(StateNavigation.NEXT_STATE));

                //Set the Navigation of the document itself

                SetNext(
                (mOevInformationsEmployeeController.IsLastItem()) == false ? true : false);

                // Next and Last are enabled unless the current item is the last one; Previous and
                // First unless it is the first. For example, on the first of five items Previous
                // and First are off while Next and Last are on.
                SetPrevious(
                (mOevInformationsEmployeeController.IsFirstItem()) == false ? true : false);

                SetLast(
                (mOevInformationsEmployeeController.IsLastItem()) == false ? true : false);

                SetFirst(
                (mOevInformationsEmployeeController.IsFirstItem()) == false ? true : false);

                SetSave(mOevInformationsEmployeeController.IsSaveable());
                SetNew(mOevInformationsEmployeeController.IsCreateable());
                SetDelete(mOevInformationsEmployeeController.IsDeleteable());


                // History and effective share a single controller flag, and the toolbar buttons
                // follow through the bindings made in the constructor.
                this.VOevInformationsEmployeeListFrame1.HistoryAction.Enabled = mOevInformationsEmployeeController.IsHEEnabled();
                this.VOevInformationsEmployeeListFrame1.EffectiveAction.Enabled = mOevInformationsEmployeeController.IsHEEnabled();

                // Forces the toolbar to repaint after the flags have changed.
                ClientToolBar.Refresh();
            }
        }

        //Method for the document
        public override void SetActivePageIndex(int index)
        {
            // Receives the page index of a state, 0 to 2 as set in Initialize, and shows that
            // page.
            VPageControlWithoutTabs1.ActivePageIndex = index;
        }

        public override VDocumentController GetDocumentController()
        {
            // Returns null before Initialize and after the form has closed, because the field is
            // null then.
            return mOevInformationsEmployeeController as VDocumentController;
        }


        #endregion

        //
        //Dispose
        //
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // When disposing is true, the component container is disposed first; the finally block
            // makes sure base disposal still runs if that throws.
            if (disposing)
            {
                try
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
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

        //IContainer
        private System.ComponentModel.IContainer components;

        //
        //Required method for designer support - do not modify the contents of this method with code editor
        //
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVOevInformationsEmployeeForm));
            this.ClientToolBar = new VarCom10.TVToolBar();
            this.BackToolButton = new System.Windows.Forms.ToolStripButton();
            this.DetailToolButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton1 = new System.Windows.Forms.ToolStripSeparator();
            this.NewButton = new System.Windows.Forms.ToolStripSplitButton();
            this.SaveButton = new System.Windows.Forms.ToolStripButton();
            this.DeleteButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton7 = new System.Windows.Forms.ToolStripSeparator();
            this.PrintButton = new System.Windows.Forms.ToolStripSplitButton();
            this.ToolButton8 = new System.Windows.Forms.ToolStripSeparator();
            this.FirstToolButton = new System.Windows.Forms.ToolStripButton();
            this.UpToolButton = new System.Windows.Forms.ToolStripButton();
            this.DownToolButton = new System.Windows.Forms.ToolStripButton();
            this.LastToolButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton3 = new System.Windows.Forms.ToolStripSeparator();
            this.ProtokollButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton2 = new System.Windows.Forms.ToolStripSeparator();
            this.FirmaComboBox = new VarCom10.TVCompanyComboBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ReloadToolButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton4 = new System.Windows.Forms.ToolStripSeparator();
            this.HistoryToolButton = new System.Windows.Forms.ToolStripButton();
            this.EffectiveToolButton = new System.Windows.Forms.ToolStripButton();
            this.VPageControlWithoutTabs1 = new VarCom10.TVPageControlWithoutTabs();
            this.ListTabSheet = new System.Windows.Forms.TabPage();
            this.VOevInformationsEmployeeListFrame1 = new TVOevInformationsEmployeeListFrame();
            this.HistoryTabSheet = new System.Windows.Forms.TabPage();
            this.HVOevInformationsEmployeeListFrame = new TVOevInformationsEmployeeListFrame();
            this.EffectiveTabSheet = new System.Windows.Forms.TabPage();
            this.EVOevInformationsEmployeeListFrame = new TVOevInformationsEmployeeListFrame();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.BoStatusBar = new System.Windows.Forms.StatusStrip();
            this.ActionList1 = new VarCom10.TTntActionList(components);
            this.FormVTranslator = new VarCom10.TVTranslator();
            this.ToolBarVTranslator = new VarCom10.TVTranslator();
            this.VHelpInfo1 = new VarCom10.TVHelpInfo(components);
            this.ClientToolBar.SuspendLayout();
            this.VPageControlWithoutTabs1.SuspendLayout();
            this.HistoryTabSheet.SuspendLayout();
            this.ListTabSheet.SuspendLayout();
            this.EffectiveTabSheet.SuspendLayout();
            this.BoStatusBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormVTranslator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolBarVTranslator)).BeginInit();
            this.SuspendLayout();
            // 
            // ClientToolBar
            // 
            this.ClientToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BackToolButton,
            this.DetailToolButton,
            this.ToolButton1,
            this.NewButton,
            this.SaveButton,
            this.DeleteButton,
            this.ToolButton7,
            this.PrintButton,
            this.ToolButton8,
            this.FirstToolButton,
            this.UpToolButton,
            this.DownToolButton,
            this.LastToolButton,
            this.ToolButton3,
            this.ProtokollButton,
            this.ToolButton2,
            this.FirmaComboBox,
            this.toolStripSeparator1,
            this.ReloadToolButton,
            this.ToolButton4,
            this.HistoryToolButton,
            this.EffectiveToolButton});
            this.ClientToolBar.LicensedButtons = ((System.Collections.Generic.List<string>)(resources.GetObject("ClientToolBar.LicensedButtons")));
            this.ClientToolBar.Location = new System.Drawing.Point(0, 0);
            this.ClientToolBar.Name = "ClientToolBar";
            this.ClientToolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.ClientToolBar.Size = new System.Drawing.Size(800, 26);
            this.ClientToolBar.TabIndex = 0;
            this.ClientToolBar.Text = "ClientToolBar";
            // 
            // BackToolButton
            // 
            this.ActionList1.SetAction(this.BackToolButton, null);
            this.BackToolButton.Name = "BackToolButton";
            this.BackToolButton.Size = new System.Drawing.Size(36, 23);
            this.BackToolButton.Text = "Back";
            // 
            // DetailToolButton
            // 
            this.ActionList1.SetAction(this.DetailToolButton, null);
            this.DetailToolButton.Name = "DetailToolButton";
            this.DetailToolButton.Size = new System.Drawing.Size(41, 23);
            this.DetailToolButton.Text = "Detail";
            // 
            // ToolButton1
            // 
            this.ActionList1.SetAction(this.ToolButton1, null);
            this.ToolButton1.Name = "ToolButton1";
            this.ToolButton1.Size = new System.Drawing.Size(6, 26);
            // 
            // NewButton
            // 
            this.ActionList1.SetAction(this.NewButton, null);
            this.NewButton.Name = "NewButton";
            this.NewButton.Size = new System.Drawing.Size(83, 23);
            this.NewButton.Text = "NewButton";
            // 
            // SaveButton
            // 
            this.ActionList1.SetAction(this.SaveButton, null);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(71, 23);
            this.SaveButton.Text = "SaveButton";
            // 
            // DeleteButton
            // 
            this.ActionList1.SetAction(this.DeleteButton, null);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(80, 23);
            this.DeleteButton.Text = "DeleteButton";
            // 
            // ToolButton7
            // 
            this.ActionList1.SetAction(this.ToolButton7, null);
            this.ToolButton7.Name = "ToolButton7";
            this.ToolButton7.Size = new System.Drawing.Size(6, 26);
            // 
            // PrintButton
            // 
            this.ActionList1.SetAction(this.PrintButton, null);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(84, 23);
            this.PrintButton.Text = "PrintButton";
            // 
            // ToolButton8
            // 
            this.ActionList1.SetAction(this.ToolButton8, null);
            this.ToolButton8.Name = "ToolButton8";
            this.ToolButton8.Size = new System.Drawing.Size(6, 26);
            // 
            // FirstToolButton
            // 
            this.ActionList1.SetAction(this.FirstToolButton, null);
            this.FirstToolButton.Name = "FirstToolButton";
            this.FirstToolButton.Size = new System.Drawing.Size(33, 23);
            this.FirstToolButton.Text = "First";
            // 
            // UpToolButton
            // 
            this.ActionList1.SetAction(this.UpToolButton, null);
            this.UpToolButton.Name = "UpToolButton";
            this.UpToolButton.Size = new System.Drawing.Size(26, 23);
            this.UpToolButton.Text = "Up";
            // 
            // DownToolButton
            // 
            this.ActionList1.SetAction(this.DownToolButton, null);
            this.DownToolButton.Name = "DownToolButton";
            this.DownToolButton.Size = new System.Drawing.Size(42, 23);
            this.DownToolButton.Text = "Down";
            // 
            // LastToolButton
            // 
            this.ActionList1.SetAction(this.LastToolButton, null);
            this.LastToolButton.Name = "LastToolButton";
            this.LastToolButton.Size = new System.Drawing.Size(67, 23);
            this.LastToolButton.Text = "LastAction";
            // 
            // ToolButton3
            // 
            this.ActionList1.SetAction(this.ToolButton3, null);
            this.ToolButton3.Name = "ToolButton3";
            this.ToolButton3.Size = new System.Drawing.Size(6, 26);
            this.ToolButton3.Visible = false;
            // 
            // ProtokollButton
            // 
            this.ActionList1.SetAction(this.ProtokollButton, null);
            this.ProtokollButton.Name = "ProtokollButton";
            this.ProtokollButton.Size = new System.Drawing.Size(59, 23);
            this.ProtokollButton.Text = "Protokoll";
            this.ProtokollButton.Visible = false;
            // 
            // ToolButton2
            // 
            this.ActionList1.SetAction(this.ToolButton2, null);
            this.ToolButton2.Name = "ToolButton2";
            this.ToolButton2.Size = new System.Drawing.Size(6, 26);
            // 
            // FirmaComboBox
            // 
            this.ActionList1.SetAction(this.FirmaComboBox, null);
            this.FirmaComboBox.Name = "FirmaComboBox";
            this.FirmaComboBox.Size = new System.Drawing.Size(121, 23);
            // 
            // toolStripSeparator1
            // 
            this.ActionList1.SetAction(this.toolStripSeparator1, null);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // ReloadToolButton
            // 
            this.ActionList1.SetAction(this.ReloadToolButton, null);
            this.ReloadToolButton.Name = "ReloadToolButton";
            this.ReloadToolButton.Size = new System.Drawing.Size(82, 19);
            this.ReloadToolButton.Text = "ReloadAction";
            // 
            // ToolButton4
            // 
            this.ActionList1.SetAction(this.ToolButton4, null);
            this.ToolButton4.Name = "ToolButton4";
            this.ToolButton4.Size = new System.Drawing.Size(6, 25);
            // 
            // HistoryToolButton
            // 
            this.ActionList1.SetAction(this.HistoryToolButton, null);
            this.HistoryToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.HistoryToolButton.Name = "HistoryToolButton";
            this.HistoryToolButton.Size = new System.Drawing.Size(135, 19);
            this.HistoryToolButton.Text = "Aktuell wirksame Werte";
            this.HistoryToolButton.ToolTipText = "Aktuell wirksame Werte";
            // 
            // EffectiveToolButton
            // 
            this.ActionList1.SetAction(this.EffectiveToolButton, null);
            this.EffectiveToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.EffectiveToolButton.Name = "EffectiveToolButton";
            this.EffectiveToolButton.Size = new System.Drawing.Size(110, 19);
            this.EffectiveToolButton.Text = "Komplette Historie";
            this.EffectiveToolButton.ToolTipText = "Komplette Historie";
            // 
            // VPageControlWithoutTabs1
            // 
            this.VPageControlWithoutTabs1.ActivePage = this.ListTabSheet;
            this.VPageControlWithoutTabs1.ActivePageIndex = 0;
            this.VPageControlWithoutTabs1.Controls.Add(this.ListTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.HistoryTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.EffectiveTabSheet);
            this.VPageControlWithoutTabs1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VPageControlWithoutTabs1.Location = new System.Drawing.Point(0, 26);
            this.VPageControlWithoutTabs1.Multiline = true;
            this.VPageControlWithoutTabs1.Name = "VPageControlWithoutTabs1";
            this.VPageControlWithoutTabs1.SelectedIndex = 0;
            this.VPageControlWithoutTabs1.Size = new System.Drawing.Size(800, 550);
            this.VPageControlWithoutTabs1.TabIndex = 1;
            this.VPageControlWithoutTabs1.TabStop = false;
            // 
            // ListTabSheet
            // 
            this.ActionList1.SetAction(this.ListTabSheet, null);
            this.ListTabSheet.Controls.Add(this.VOevInformationsEmployeeListFrame1);
            this.ListTabSheet.ImageIndex = 1;
            this.ListTabSheet.Location = new System.Drawing.Point(4, 22);
            this.ListTabSheet.Name = "ListTabSheet";
            this.ListTabSheet.Size = new System.Drawing.Size(792, 524);
            this.ListTabSheet.TabIndex = 0;
            // 
            // VOevInformationsEmployeeListFrame1
            // 
            this.VOevInformationsEmployeeListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VOevInformationsEmployeeListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VOevInformationsEmployeeListFrame1.Location = new System.Drawing.Point(0, 0);
            this.VOevInformationsEmployeeListFrame1.Name = "VOevInformationsEmployeeListFrame1";
            this.VOevInformationsEmployeeListFrame1.Size = new System.Drawing.Size(792, 524);
            this.VOevInformationsEmployeeListFrame1.TabIndex = 0;

            // 
            // HistoryTabSheet
            // 
            this.ActionList1.SetAction(this.HistoryTabSheet, null);
            this.HistoryTabSheet.Controls.Add(this.HVOevInformationsEmployeeListFrame);
            this.HistoryTabSheet.ImageIndex = 3;
            this.HistoryTabSheet.Location = new System.Drawing.Point(4, 22);
            this.HistoryTabSheet.Name = "HistoryTabSheet";
            this.HistoryTabSheet.Size = new System.Drawing.Size(792, 524);
            this.HistoryTabSheet.TabIndex = 2;
            // 
            // HVOevInformationsEmployeeListFrame
            // 
            this.HVOevInformationsEmployeeListFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HVOevInformationsEmployeeListFrame.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HVOevInformationsEmployeeListFrame.Location = new System.Drawing.Point(0, 0);
            this.HVOevInformationsEmployeeListFrame.Name = "HVOevInformationsEmployeeListFrame";
            this.HVOevInformationsEmployeeListFrame.Size = new System.Drawing.Size(792, 524);
            this.HVOevInformationsEmployeeListFrame.TabIndex = 0;

            // 
            // EffectiveTabSheet
            // 
            this.ActionList1.SetAction(this.EffectiveTabSheet, null);
            this.EffectiveTabSheet.Controls.Add(this.EVOevInformationsEmployeeListFrame);
            this.EffectiveTabSheet.ImageIndex = 4;
            this.EffectiveTabSheet.Location = new System.Drawing.Point(4, 22);
            this.EffectiveTabSheet.Name = "EffectiveTabSheet";
            this.EffectiveTabSheet.Size = new System.Drawing.Size(792, 524);
            this.EffectiveTabSheet.TabIndex = 3;
            // 
            // EVOevInformationsEmployeeListFrame
            // 
            this.EVOevInformationsEmployeeListFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EVOevInformationsEmployeeListFrame.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EVOevInformationsEmployeeListFrame.Location = new System.Drawing.Point(0, 0);
            this.EVOevInformationsEmployeeListFrame.Name = "EVOevInformationsEmployeeListFrame";
            this.EVOevInformationsEmployeeListFrame.Size = new System.Drawing.Size(792, 524);
            this.EVOevInformationsEmployeeListFrame.TabIndex = 0;

            // 
            // toolStripStatusLabel1  - Date of last change
            // 
            this.ActionList1.SetAction(this.toolStripStatusLabel1, null);
            this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(87, 19);
            this.toolStripStatusLabel1.Text = "\'Last changed\'";
            // 
            // toolStripStatusLabel2
            // 
            this.ActionList1.SetAction(this.toolStripStatusLabel2, null);
            this.toolStripStatusLabel2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel2.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(349, 19);
            this.toolStripStatusLabel2.Spring = true;
            // 
            // toolStripStatusLabel3
            // 
            this.ActionList1.SetAction(this.toolStripStatusLabel3, null);
            this.toolStripStatusLabel3.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel3.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(349, 19);
            this.toolStripStatusLabel3.Spring = true;
            // 
            // BoStatusBar
            // 
            this.BoStatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3});
            this.BoStatusBar.Location = new System.Drawing.Point(0, 576);
            this.BoStatusBar.Name = "BoStatusBar";
            this.BoStatusBar.Size = new System.Drawing.Size(800, 24);
            this.BoStatusBar.TabIndex = 2;
            this.BoStatusBar.Tag = "950";
            // 
            // ActionList1
            // 
            this.ActionList1.ActionImages = null;
            this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
            this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList1.Location = new System.Drawing.Point(644, 4);
            this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.Name = "ActionList1";
            this.ActionList1.Size = new System.Drawing.Size(26, 26);
            this.ActionList1.TabIndex = 3;
            this.ActionList1.Visible = false;
            // 
            // FormVTranslator
            // 
            this.FormVTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("FormVTranslator.BackgroundImage")));
            this.FormVTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.FormVTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FormVTranslator.DifferentParent = null;
            this.FormVTranslator.Location = new System.Drawing.Point(10, 10);
            this.FormVTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.FormVTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.FormVTranslator.Module = "PYOevInformationsEmployee";
            this.FormVTranslator.Name = "FormVTranslator";
            this.FormVTranslator.ParentControl = this;
            this.FormVTranslator.Size = new System.Drawing.Size(26, 26);
            this.FormVTranslator.TabIndex = 4;
            // 
            // ToolBarVTranslator
            // 
            this.ToolBarVTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ToolBarVTranslator.BackgroundImage")));
            this.ToolBarVTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ToolBarVTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ToolBarVTranslator.DifferentParent = "ToolBar";
            this.ToolBarVTranslator.Location = new System.Drawing.Point(716, 4);
            this.ToolBarVTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.ToolBarVTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.ToolBarVTranslator.Module = "base";
            this.ToolBarVTranslator.Name = "ToolBarVTranslator";
            this.ToolBarVTranslator.ParentControl = this.ClientToolBar;
            this.ToolBarVTranslator.Size = new System.Drawing.Size(26, 26);
            this.ToolBarVTranslator.TabIndex = 5;
            // 
            // VHelpInfo1
            // 
            this.VHelpInfo1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VHelpInfo1.BackgroundImage")));
            this.VHelpInfo1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.VHelpInfo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VHelpInfo1.HelpFile = "Personnel";
            this.VHelpInfo1.HelpPage = "OevInformationsEmployee";
            this.VHelpInfo1.Location = new System.Drawing.Point(424, 40);
            this.VHelpInfo1.MaximumSize = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.MinimumSize = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.Name = "VHelpInfo1";
            this.VHelpInfo1.Size = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.TabIndex = 6;
            // 
            // TVOevInformationsEmployeeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.VPageControlWithoutTabs1);
            this.Controls.Add(this.BoStatusBar);
            this.Controls.Add(this.ActionList1);
            this.Controls.Add(this.FormVTranslator);
            this.Controls.Add(this.ToolBarVTranslator);
            this.Controls.Add(this.VHelpInfo1);
            this.Controls.Add(this.ClientToolBar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ID = "VOevInformationsEmployeeForm";
            this.Location = new System.Drawing.Point(190, 97);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "TVOevInformationsEmployeeForm";
            this.Size = new System.Drawing.Size(800, 600);
            this.Load += new System.EventHandler(this.TVOevInformationsEmployeeForm_Load);
            this.Tag = "1000";
            this.Text = @"Mitarbeiter - ÖV-Angaben";
            this.FormClosed += FormDestroy;
            this.FormClosing += FormCloseQuery;
            this.ClientToolBar.ResumeLayout(false);
            this.ClientToolBar.PerformLayout();
            this.VPageControlWithoutTabs1.ResumeLayout(false);
            this.HistoryTabSheet.ResumeLayout(false);
            this.ListTabSheet.ResumeLayout(false);
            this.EffectiveTabSheet.ResumeLayout(false);
            this.BoStatusBar.ResumeLayout(false);
            this.BoStatusBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormVTranslator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolBarVTranslator)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        //Release the states and the controller when the form is closed
        private void FormDestroy(object Sender, FormClosedEventArgs e)
        {
            // The field is cleared before anything is disposed, so any UpdateVActions call from
            // then on finds null and does nothing.
            VDocumentController controller = mOevInformationsEmployeeController;
            mOevInformationsEmployeeController = null;

            // Each state is disposed only if Initialize created it.
            if (mOevInformationsEmployeeListState != null)
            {
                ((IDisposable)mOevInformationsEmployeeListState).Dispose();
            }
            if (mOevInformationsEmployeeHistoryListState != null)
            {
                ((IDisposable)mOevInformationsEmployeeHistoryListState).Dispose();
            }
            if (mOevInformationsEmployeeEffectiveListState != null)
            {
                ((IDisposable)mOevInformationsEmployeeEffectiveListState).Dispose();
            }
            // The controller is disposed last, after the states that were built with it.
            if (controller != null)
            {
                ((IDisposable)controller).Dispose();
            }
        }

        //Ask the workflow whether the form may be closed
        private void FormCloseQuery(object Sender, FormClosingEventArgs e)
        {
            // A true result from the workflow check cancels closing, which keeps the form open.
            // The check is always made against the main list state.
            e.Cancel = mOevInformationsEmployeeController.CheckWorkflow(mOevInformationsEmployeeListState);
        }

        //Connect the toolbar buttons with the actions of the main form
        private void TVOevInformationsEmployeeForm_Load(object sender, EventArgs e)
        {
            // The first open form of the application is taken as the main form and becomes this
            // form's MDI parent and icon source.
            Form mainForm = Application.OpenForms[0];
            MdiParent = mainForm;
            Icon = mainForm.Icon;

            TTntActionList mainActionList = null;
            // The action list that owns the main form's SaveAction is used to bind each standard
            // toolbar button to the main form's action of the same role.
            Dalvador.Controls.TTntAction saveAction = NetHelpers.FindActionByName(mainForm, "SaveAction");
            if (saveAction != null)
            {
                mainActionList = (TTntActionList)(object)saveAction.ActionList;
            }

            mainActionList.SetAction(SaveButton, NetHelpers.FindActionByName(mainForm, "SaveAction"));
            mainActionList.SetAction(BackToolButton, NetHelpers.FindActionByName(mainForm, "BackAction"));
            mainActionList.SetAction(DetailToolButton, NetHelpers.FindActionByName(mainForm, "DetailAction"));
            mainActionList.SetAction(NewButton, NetHelpers.FindActionByName(mainForm, "NewAction"));
            mainActionList.SetAction(DeleteButton, NetHelpers.FindActionByName(mainForm, "DeleteAction"));
            mainActionList.SetAction(PrintButton, NetHelpers.FindActionByName(mainForm, "PrintAction"));
            mainActionList.SetAction(FirstToolButton, NetHelpers.FindActionByName(mainForm, "FirstAction"));
            // Up is bound to PreviousAction and Down to NextAction.
            mainActionList.SetAction(UpToolButton, NetHelpers.FindActionByName(mainForm, "PreviousAction"));
            mainActionList.SetAction(DownToolButton, NetHelpers.FindActionByName(mainForm, "NextAction"));
            mainActionList.SetAction(LastToolButton, NetHelpers.FindActionByName(mainForm, "LastAction"));
            mainActionList.SetAction(ReloadToolButton, NetHelpers.FindActionByName(mainForm, "ReloadAction"));
        }

        public VarCom10.TVHelpInfo VHelpInfo1;
        public VarCom10.TTntActionList ActionList1;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        public VarCom10.TVToolBar ClientToolBar;
        public VarCom10.TVPageControlWithoutTabs VPageControlWithoutTabs1;
        public System.Windows.Forms.TabPage ListTabSheet;
        /// <summary>
        /// Main list frame; its History and Effective actions drive the two toolbar buttons bound
        /// in the constructor.
        /// </summary>
        public TVOevInformationsEmployeeListFrame VOevInformationsEmployeeListFrame1;
        public System.Windows.Forms.ToolStripButton BackToolButton;
        public System.Windows.Forms.TabPage HistoryTabSheet;
        /// <summary>
        /// Frame shown on the history page, at page index 1.
        /// </summary>
        public TVOevInformationsEmployeeListFrame HVOevInformationsEmployeeListFrame;
        public System.Windows.Forms.TabPage EffectiveTabSheet;
        /// <summary>
        /// Frame shown on the effective page, at page index 2.
        /// </summary>
        public TVOevInformationsEmployeeListFrame EVOevInformationsEmployeeListFrame;
        public VarCom10.TVTranslator FormVTranslator;
        public VarCom10.TVTranslator ToolBarVTranslator;
        /// <summary>
        /// Filled by the controller in Initialize. Its visibility and enabled state are set in
        /// UpdateVActions.
        /// </summary>
        public VarCom10.TVCompanyComboBox FirmaComboBox;
        public System.Windows.Forms.StatusStrip BoStatusBar;
        public System.Windows.Forms.ToolStripButton ReloadToolButton;
        public System.Windows.Forms.ToolStripSeparator ToolButton4;
        public System.Windows.Forms.ToolStripButton EffectiveToolButton;
        public System.Windows.Forms.ToolStripButton HistoryToolButton;
        public System.Windows.Forms.ToolStripSeparator ToolButton1;
        public System.Windows.Forms.ToolStripSplitButton NewButton;
        public System.Windows.Forms.ToolStripButton SaveButton;
        public System.Windows.Forms.ToolStripButton DeleteButton;
        public System.Windows.Forms.ToolStripSeparator ToolButton7;
        public System.Windows.Forms.ToolStripSplitButton PrintButton;
        public System.Windows.Forms.ToolStripSeparator ToolButton8;
        public System.Windows.Forms.ToolStripButton FirstToolButton;
        public System.Windows.Forms.ToolStripButton UpToolButton;
        public System.Windows.Forms.ToolStripButton DownToolButton;
        public System.Windows.Forms.ToolStripButton LastToolButton;
        public System.Windows.Forms.ToolStripSeparator ToolButton3;
        public System.Windows.Forms.ToolStripButton ProtokollButton;
        public System.Windows.Forms.ToolStripSeparator ToolButton2;
        public System.Windows.Forms.ToolStripButton DetailToolButton;
    }
}
