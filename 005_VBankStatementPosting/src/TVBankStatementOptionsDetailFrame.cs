/*
 * Shows bank statement posting options on one "Company Options" tab: three checkboxes and two
 * combo boxes inside a filled panel and page control, plus a translator control. All edits go to a
 * state object handed in through SetState, which is the only link between this control and the
 * rest of the program. Checkbox clicks and a preset selection only call EnableSave on it, while a
 * fees selection also calls ReturnDebitNoteFeesComboBoxSelectionChange. Edits made before SetState
 * are ignored.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using VarCom10;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace VBankStatementPosting
{
    /// <summary>
    /// Summary description for TVBankStatementOptionsDetailFrame.
    /// </summary>
    public class TVBankStatementOptionsDetailFrame : ImageListUserControl
    {
        /// <summary>
        /// Stays null until SetState is called, so every handler checks it first.
        /// </summary>
        protected BankStatementOptionsDetailState mState;

        private System.ComponentModel.Container components;

        #region UI element Events

        /// <summary>
        /// Wired to each checkbox Click and to the preset combo's SelectionChangeCommitted, so any
        /// of those edits makes saving possible.
        /// </summary>
        private void Changed(object Sender, EventArgs e)
        {
            if (mState != null)
                mState.EnableSave();
        }

        private void Changed(object Sender)
        {
            if (mState != null)
                mState.EnableSave();
        }

        private void ReturnDebitNoteFeesComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (mState != null)
            {
                mState.EnableSave();
                // Runs after EnableSave, so saving is already enabled when the state reacts to the
                // new fee choice.
                mState.ReturnDebitNoteFeesComboBoxSelectionChange();
            }
        }
        #endregion

        #region State functions

        public void SetState(BankStatementOptionsDetailState state) { mState = state; }

        #endregion

        public TVBankStatementOptionsDetailFrame()
        {
            // Becomes true only once InitializeComponent returns; if that throws, the finally
            // block disposes the base control and the exception still propagates.
            bool isConstructed = false;

            try
            {
                // must call this before using any controls
                InitializeComponent();
                isConstructed = true;
            }
            finally
            {
                if (!isConstructed)
                {
                    base.Dispose(true);
                }
            }

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The finally block makes base.Dispose(true) run even when disposing the
                // components throws.
                try
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                finally
                {
                    // Call the base class implementation.
                    base.Dispose(true);
                }
            }
            else
            {
                // Call the base class implementation.
                base.Dispose(false);
            }
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVBankStatementOptionsDetailFrame));
            this.VBorderPanel2 = new VarCom10.TVPanel();
            this.OptionsVPageControl = new VarCom10.TVPageControl();
            this.TntTabSheet1 = new System.Windows.Forms.TabPage();
            this.IgnoreRemainderOpenItemInKeyAnalysisLabel = new VarCom10.TVLabel();
            this.IgnoreRemainderOpenItemInKeyAnalysisCheckBox = new VarCom10.TVCheckBox();
            this.ReturnDebitNoteCancelInvoiceAllocationLabel = new VarCom10.TVLabel();
            this.ReturnDebitNoteCancelInvoiceAllocationCheckBox = new VarCom10.TVCheckBox();
            this.ExecuteKeyAnalysisAutomaticallyLabel = new VarCom10.TVLabel();
            this.ExecuteKeyAnalysisAutomaticallyVCheckBox = new VarCom10.TVCheckBox();
            this.ReturnDebitNoteFeesLabel = new VarCom10.TVLabel();
            this.ReturnDebitNoteFeesComboBox = new VarCom10.TVComboBox();
            this.ReturnDebitNoteFeesTransactionPresetLabel = new VarCom10.TVLabel();
            this.ReturnDebitNoteFeesTransactionPresetComboBox = new VarCom10.TVComboBox();
            this.VLabel1 = new VarCom10.TVLabel();
            this.DetailTranslator = new VarCom10.TVTranslator();
            this.VBorderPanel2.SuspendLayout();
            this.OptionsVPageControl.SuspendLayout();
            this.TntTabSheet1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).BeginInit();
            this.SuspendLayout();
            // 
            // VBorderPanel2
            // 
            this.VBorderPanel2.Caption = null;
            this.VBorderPanel2.Controls.Add(this.OptionsVPageControl);
            this.VBorderPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VBorderPanel2.Location = new System.Drawing.Point(0, 0);
            this.VBorderPanel2.Name = "VBorderPanel2";
            this.VBorderPanel2.ShouldTranslate = true;
            this.VBorderPanel2.Size = new System.Drawing.Size(940, 467);
            this.VBorderPanel2.TabIndex = 0;
            this.VBorderPanel2.Text = null;
            // 
            // OptionsVPageControl
            // 
            this.OptionsVPageControl.ActivePage = this.TntTabSheet1;
            this.OptionsVPageControl.ActivePageIndex = 0;
            this.OptionsVPageControl.Controls.Add(this.TntTabSheet1);
            this.OptionsVPageControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OptionsVPageControl.Location = new System.Drawing.Point(0, 0);
            this.OptionsVPageControl.Name = "OptionsVPageControl";
            this.OptionsVPageControl.SelectedIndex = 0;
            this.OptionsVPageControl.Size = new System.Drawing.Size(940, 467);
            this.OptionsVPageControl.TabIndex = 0;
            // 
            // TntTabSheet1
            // 
            this.TntTabSheet1.Controls.Add(this.IgnoreRemainderOpenItemInKeyAnalysisLabel);
            this.TntTabSheet1.Controls.Add(this.IgnoreRemainderOpenItemInKeyAnalysisCheckBox);
            this.TntTabSheet1.Controls.Add(this.ReturnDebitNoteCancelInvoiceAllocationLabel);
            this.TntTabSheet1.Controls.Add(this.ReturnDebitNoteCancelInvoiceAllocationCheckBox);
            this.TntTabSheet1.Controls.Add(this.ExecuteKeyAnalysisAutomaticallyLabel);
            this.TntTabSheet1.Controls.Add(this.ExecuteKeyAnalysisAutomaticallyVCheckBox);
            this.TntTabSheet1.Controls.Add(this.ReturnDebitNoteFeesLabel);
            this.TntTabSheet1.Controls.Add(this.ReturnDebitNoteFeesComboBox);
            this.TntTabSheet1.Controls.Add(this.ReturnDebitNoteFeesTransactionPresetLabel);
            this.TntTabSheet1.Controls.Add(this.ReturnDebitNoteFeesTransactionPresetComboBox);
            this.TntTabSheet1.Controls.Add(this.VLabel1);
            this.TntTabSheet1.Location = new System.Drawing.Point(4, 22);
            this.TntTabSheet1.Name = "TntTabSheet1";
            this.TntTabSheet1.Size = new System.Drawing.Size(932, 441);
            this.TntTabSheet1.TabIndex = 0;
            this.TntTabSheet1.Text = "Company Options";
            // 
            // IgnoreRemainderOpenItemInKeyAnalysisLabel
            // 
            this.IgnoreRemainderOpenItemInKeyAnalysisLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.IgnoreRemainderOpenItemInKeyAnalysisLabel.AutoTruncate = false;
            this.IgnoreRemainderOpenItemInKeyAnalysisLabel.BackColor = System.Drawing.Color.Transparent;
            this.IgnoreRemainderOpenItemInKeyAnalysisLabel.CheckBox = this.IgnoreRemainderOpenItemInKeyAnalysisCheckBox;
            this.IgnoreRemainderOpenItemInKeyAnalysisLabel.FocusControl = this.IgnoreRemainderOpenItemInKeyAnalysisCheckBox;
            this.IgnoreRemainderOpenItemInKeyAnalysisLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.IgnoreRemainderOpenItemInKeyAnalysisLabel.Location = new System.Drawing.Point(43, 59);
            this.IgnoreRemainderOpenItemInKeyAnalysisLabel.Margin = new System.Windows.Forms.Padding(0);
            this.IgnoreRemainderOpenItemInKeyAnalysisLabel.Name = "IgnoreRemainderOpenItemInKeyAnalysisLabel";
            this.IgnoreRemainderOpenItemInKeyAnalysisLabel.Size = new System.Drawing.Size(220, 13);
            this.IgnoreRemainderOpenItemInKeyAnalysisLabel.TabIndex = 28;
            this.IgnoreRemainderOpenItemInKeyAnalysisLabel.Tag = "7046";
            this.IgnoreRemainderOpenItemInKeyAnalysisLabel.Text = "Ignore Remainder OpenItem In Key Analysis";
            this.IgnoreRemainderOpenItemInKeyAnalysisLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // IgnoreRemainderOpenItemInKeyAnalysisCheckBox
            // 
            this.IgnoreRemainderOpenItemInKeyAnalysisCheckBox.Location = new System.Drawing.Point(269, 59);
            this.IgnoreRemainderOpenItemInKeyAnalysisCheckBox.Name = "IgnoreRemainderOpenItemInKeyAnalysisCheckBox";
            this.IgnoreRemainderOpenItemInKeyAnalysisCheckBox.Size = new System.Drawing.Size(27, 17);
            this.IgnoreRemainderOpenItemInKeyAnalysisCheckBox.TabIndex = 2;
            this.IgnoreRemainderOpenItemInKeyAnalysisCheckBox.Tag = "7046";
            this.IgnoreRemainderOpenItemInKeyAnalysisCheckBox.VLabel = this.IgnoreRemainderOpenItemInKeyAnalysisLabel;
            this.IgnoreRemainderOpenItemInKeyAnalysisCheckBox.Click += new System.EventHandler(this.Changed);
            // 
            // ReturnDebitNoteCancelInvoiceAllocationLabel
            // 
            this.ReturnDebitNoteCancelInvoiceAllocationLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ReturnDebitNoteCancelInvoiceAllocationLabel.AutoTruncate = false;
            this.ReturnDebitNoteCancelInvoiceAllocationLabel.BackColor = System.Drawing.Color.Transparent;
            this.ReturnDebitNoteCancelInvoiceAllocationLabel.CheckBox = this.ReturnDebitNoteCancelInvoiceAllocationCheckBox;
            this.ReturnDebitNoteCancelInvoiceAllocationLabel.FocusControl = this.ReturnDebitNoteCancelInvoiceAllocationCheckBox;
            this.ReturnDebitNoteCancelInvoiceAllocationLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.ReturnDebitNoteCancelInvoiceAllocationLabel.Location = new System.Drawing.Point(62, 110);
            this.ReturnDebitNoteCancelInvoiceAllocationLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ReturnDebitNoteCancelInvoiceAllocationLabel.Name = "ReturnDebitNoteCancelInvoiceAllocationLabel";
            this.ReturnDebitNoteCancelInvoiceAllocationLabel.Size = new System.Drawing.Size(201, 13);
            this.ReturnDebitNoteCancelInvoiceAllocationLabel.TabIndex = 28;
            this.ReturnDebitNoteCancelInvoiceAllocationLabel.Tag = "7046";
            this.ReturnDebitNoteCancelInvoiceAllocationLabel.Text = "ReturnDebitNoteCancelInvoiceAllocation";
            this.ReturnDebitNoteCancelInvoiceAllocationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ReturnDebitNoteCancelInvoiceAllocationCheckBox
            // 
            this.ReturnDebitNoteCancelInvoiceAllocationCheckBox.Location = new System.Drawing.Point(269, 110);
            this.ReturnDebitNoteCancelInvoiceAllocationCheckBox.Name = "ReturnDebitNoteCancelInvoiceAllocationCheckBox";
            this.ReturnDebitNoteCancelInvoiceAllocationCheckBox.Size = new System.Drawing.Size(27, 17);
            this.ReturnDebitNoteCancelInvoiceAllocationCheckBox.TabIndex = 3;
            this.ReturnDebitNoteCancelInvoiceAllocationCheckBox.Tag = "7046";
            this.ReturnDebitNoteCancelInvoiceAllocationCheckBox.VLabel = this.ReturnDebitNoteCancelInvoiceAllocationLabel;
            this.ReturnDebitNoteCancelInvoiceAllocationCheckBox.Click += new System.EventHandler(this.Changed);
            // 
            // ExecuteKeyAnalysisAutomaticallyLabel
            // 
            this.ExecuteKeyAnalysisAutomaticallyLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ExecuteKeyAnalysisAutomaticallyLabel.AutoTruncate = false;
            this.ExecuteKeyAnalysisAutomaticallyLabel.BackColor = System.Drawing.Color.Transparent;
            this.ExecuteKeyAnalysisAutomaticallyLabel.CheckBox = this.ExecuteKeyAnalysisAutomaticallyVCheckBox;
            this.ExecuteKeyAnalysisAutomaticallyLabel.FocusControl = this.ExecuteKeyAnalysisAutomaticallyVCheckBox;
            this.ExecuteKeyAnalysisAutomaticallyLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.ExecuteKeyAnalysisAutomaticallyLabel.Location = new System.Drawing.Point(87, 26);
            this.ExecuteKeyAnalysisAutomaticallyLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ExecuteKeyAnalysisAutomaticallyLabel.Name = "ExecuteKeyAnalysisAutomaticallyLabel";
            this.ExecuteKeyAnalysisAutomaticallyLabel.Size = new System.Drawing.Size(176, 13);
            this.ExecuteKeyAnalysisAutomaticallyLabel.TabIndex = 26;
            this.ExecuteKeyAnalysisAutomaticallyLabel.Tag = "7046";
            this.ExecuteKeyAnalysisAutomaticallyLabel.Text = "Execute Key Analysis Automatically";
            this.ExecuteKeyAnalysisAutomaticallyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ExecuteKeyAnalysisAutomaticallyVCheckBox
            // 
            this.ExecuteKeyAnalysisAutomaticallyVCheckBox.Location = new System.Drawing.Point(269, 26);
            this.ExecuteKeyAnalysisAutomaticallyVCheckBox.Name = "ExecuteKeyAnalysisAutomaticallyVCheckBox";
            this.ExecuteKeyAnalysisAutomaticallyVCheckBox.Size = new System.Drawing.Size(27, 17);
            this.ExecuteKeyAnalysisAutomaticallyVCheckBox.TabIndex = 1;
            this.ExecuteKeyAnalysisAutomaticallyVCheckBox.Tag = "7046";
            this.ExecuteKeyAnalysisAutomaticallyVCheckBox.VLabel = this.ExecuteKeyAnalysisAutomaticallyLabel;
            this.ExecuteKeyAnalysisAutomaticallyVCheckBox.Click += new System.EventHandler(this.Changed);
            // 
            // ReturnDebitNoteFeesLabel
            // 
            this.ReturnDebitNoteFeesLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ReturnDebitNoteFeesLabel.AutoTruncate = false;
            this.ReturnDebitNoteFeesLabel.BackColor = System.Drawing.Color.Transparent;
            this.ReturnDebitNoteFeesLabel.CheckBox = null;
            this.ReturnDebitNoteFeesLabel.FocusControl = null;
            this.ReturnDebitNoteFeesLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.ReturnDebitNoteFeesLabel.Location = new System.Drawing.Point(152, 136);
            this.ReturnDebitNoteFeesLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ReturnDebitNoteFeesLabel.Name = "ReturnDebitNoteFeesLabel";
            this.ReturnDebitNoteFeesLabel.Size = new System.Drawing.Size(111, 13);
            this.ReturnDebitNoteFeesLabel.TabIndex = 2;
            this.ReturnDebitNoteFeesLabel.Tag = "6021";
            this.ReturnDebitNoteFeesLabel.Text = "ReturnDebitNoteFees";
            this.ReturnDebitNoteFeesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ReturnDebitNoteFeesComboBox
            // 
            this.ReturnDebitNoteFeesComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.ReturnDebitNoteFeesComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ReturnDebitNoteFeesComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ReturnDebitNoteFeesComboBox.Delimiter = '|';
            this.ReturnDebitNoteFeesComboBox.DropDownColumns = 1;
            this.ReturnDebitNoteFeesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ReturnDebitNoteFeesComboBox.ItemHeight = 13;
            this.ReturnDebitNoteFeesComboBox.ItemIndex = -1;
            this.ReturnDebitNoteFeesComboBox.LicenseCode = null;
            this.ReturnDebitNoteFeesComboBox.Location = new System.Drawing.Point(269, 133);
            this.ReturnDebitNoteFeesComboBox.Name = "ReturnDebitNoteFeesComboBox";
            this.ReturnDebitNoteFeesComboBox.Required = false;
            this.ReturnDebitNoteFeesComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ReturnDebitNoteFeesComboBox.Size = new System.Drawing.Size(145, 21);
            this.ReturnDebitNoteFeesComboBox.TabIndex = 4;
            this.ReturnDebitNoteFeesComboBox.Tag = "6021";
            this.ReturnDebitNoteFeesComboBox.VItems = null;
            this.ReturnDebitNoteFeesComboBox.SelectionChangeCommitted += new System.EventHandler(ReturnDebitNoteFeesComboBox_SelectionChangeCommitted);
            // 
            // ReturnDebitNoteFeesTransactionPresetLabel
            // 
            this.ReturnDebitNoteFeesTransactionPresetLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ReturnDebitNoteFeesTransactionPresetLabel.AutoTruncate = false;
            this.ReturnDebitNoteFeesTransactionPresetLabel.BackColor = System.Drawing.Color.Transparent;
            this.ReturnDebitNoteFeesTransactionPresetLabel.CheckBox = null;
            this.ReturnDebitNoteFeesTransactionPresetLabel.FocusControl = null;
            this.ReturnDebitNoteFeesTransactionPresetLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.ReturnDebitNoteFeesTransactionPresetLabel.Location = new System.Drawing.Point(65, 163);
            this.ReturnDebitNoteFeesTransactionPresetLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ReturnDebitNoteFeesTransactionPresetLabel.Name = "ReturnDebitNoteFeesTransactionPresetLabel";
            this.ReturnDebitNoteFeesTransactionPresetLabel.Size = new System.Drawing.Size(198, 13);
            this.ReturnDebitNoteFeesTransactionPresetLabel.TabIndex = 2;
            this.ReturnDebitNoteFeesTransactionPresetLabel.Tag = "6021";
            this.ReturnDebitNoteFeesTransactionPresetLabel.Text = "ReturnDebitNoteFeesTransactionPreset";
            this.ReturnDebitNoteFeesTransactionPresetLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ReturnDebitNoteFeesTransactionPresetComboBox
            // 
            this.ReturnDebitNoteFeesTransactionPresetComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.ReturnDebitNoteFeesTransactionPresetComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ReturnDebitNoteFeesTransactionPresetComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ReturnDebitNoteFeesTransactionPresetComboBox.Delimiter = '|';
            this.ReturnDebitNoteFeesTransactionPresetComboBox.DropDownColumns = 1;
            this.ReturnDebitNoteFeesTransactionPresetComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ReturnDebitNoteFeesTransactionPresetComboBox.ItemHeight = 13;
            this.ReturnDebitNoteFeesTransactionPresetComboBox.ItemIndex = -1;
            this.ReturnDebitNoteFeesTransactionPresetComboBox.LicenseCode = null;
            this.ReturnDebitNoteFeesTransactionPresetComboBox.Location = new System.Drawing.Point(269, 160);
            this.ReturnDebitNoteFeesTransactionPresetComboBox.Name = "ReturnDebitNoteFeesTransactionPresetComboBox";
            this.ReturnDebitNoteFeesTransactionPresetComboBox.Required = false;
            this.ReturnDebitNoteFeesTransactionPresetComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ReturnDebitNoteFeesTransactionPresetComboBox.Size = new System.Drawing.Size(145, 21);
            this.ReturnDebitNoteFeesTransactionPresetComboBox.TabIndex = 5;
            this.ReturnDebitNoteFeesTransactionPresetComboBox.Tag = "6021";
            this.ReturnDebitNoteFeesTransactionPresetComboBox.VItems = null;
            this.ReturnDebitNoteFeesTransactionPresetComboBox.SelectionChangeCommitted += new System.EventHandler(this.Changed);
            // 
            // VLabel1
            // 
            this.VLabel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VLabel1.AutoTruncate = false;
            this.VLabel1.BackColor = System.Drawing.Color.Transparent;
            this.VLabel1.CheckBox = null;
            this.VLabel1.FocusControl = null;
            this.VLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.VLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.VLabel1.Location = new System.Drawing.Point(38, 90);
            this.VLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.VLabel1.Name = "VLabel1";
            this.VLabel1.Size = new System.Drawing.Size(128, 13);
            this.VLabel1.TabIndex = 11;
            this.VLabel1.Text = "ReturnDebitNoteFees";
            // 
            // DetailTranslator
            // 
            this.DetailTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DetailTranslator.BackgroundImage")));
            this.DetailTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.DetailTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailTranslator.DifferentParent = null;
            this.DetailTranslator.Location = new System.Drawing.Point(8, 8);
            this.DetailTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.DetailTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.DetailTranslator.Module = "AdvicePosting";
            this.DetailTranslator.Name = "DetailTranslator";
            this.DetailTranslator.ParentControl = this;
            this.DetailTranslator.Size = new System.Drawing.Size(26, 26);
            this.DetailTranslator.TabIndex = 1;
            // 
            // TVBankStatementOptionsDetailFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.VBorderPanel2);
            this.Controls.Add(this.DetailTranslator);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.Name = "TVBankStatementOptionsDetailFrame";
            this.Size = new System.Drawing.Size(940, 467);
            this.VBorderPanel2.ResumeLayout(false);
            this.OptionsVPageControl.ResumeLayout(false);
            this.TntTabSheet1.ResumeLayout(false);
            this.TntTabSheet1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


        public VarCom10.TVPanel VBorderPanel2;
        public VarCom10.TVPageControl OptionsVPageControl;
        public System.Windows.Forms.TabPage TntTabSheet1;
        public VarCom10.TVTranslator DetailTranslator;
        public VarCom10.TVLabel BankAccountVLabel;
        public VarCom10.TVLabel IgnoreRemainderOpenItemInKeyAnalysisLabel;
        public VarCom10.TVCheckBox IgnoreRemainderOpenItemInKeyAnalysisCheckBox;
        public VarCom10.TVLabel ReturnDebitNoteCancelInvoiceAllocationLabel;
        public VarCom10.TVCheckBox ReturnDebitNoteCancelInvoiceAllocationCheckBox;
        public VarCom10.TVLabel ExecuteKeyAnalysisAutomaticallyLabel;
        public VarCom10.TVCheckBox ExecuteKeyAnalysisAutomaticallyVCheckBox;
        public VarCom10.TVLabel VLabel1;
        public VarCom10.TVLabel ReturnDebitNoteFeesLabel;
        /// <summary>
        /// Uses its own handler rather than Changed, so the state can react to the fee selection.
        /// </summary>
        public VarCom10.TVComboBox ReturnDebitNoteFeesComboBox;
        public VarCom10.TVLabel ReturnDebitNoteFeesTransactionPresetLabel;
        public VarCom10.TVComboBox ReturnDebitNoteFeesTransactionPresetComboBox;



    }
}
