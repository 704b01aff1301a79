/*
 * A Windows Forms user control that shows a transfer-field list on the left and, on the right,
 * identification and open-item identification lists below inputs for payment type, ledger type,
 * account code and sort number. The controls do not act on their own: user events go to a state
 * object given through SetState, and each handler does nothing while that object is null.
 * InitializeComponent builds the layout, and Dispose(bool) releases the designer container before
 * the base control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using VarCom10;
using ActionListProvider;
using VCashbookStringLists;
using VFrameworkStringLists;
using VPersonalAccountDialogs;
using VFrameworkComponents;
using VPersonalAccStringLists;

namespace VBankStatementPosting
{
    public class TVBSPAllocationDetailFrame : ImageListUserControl
    {
        #region UI Controls
        public TVPanel VPanel1;
        public TVPanel VPanel2;
        public TVPanel IdentificationFieldsVPanel;
        public TVPanel VPanel3;
        public TVLabel VLabelOIIdentification;
        public TVBankStatementOIIdentifikationListFrame VBankStatementOIIdentifikationListFrame_1;
        public TVBankStatementIdentifikationListFrame VBankStatementIdentifikationListFrame_1;
        public TVPanel VPanel5;
        public TVLabel VLabel1;
        public TVPanel SeparatorVPanel;
        public TVPanel ResultVPanel;
        public TVLabel AccountLabel;
        public TVLabel ChequeDepositDetailLedgerTypeLabel;
        public TVLabel PaymentTypeVLabel;
        public TVEditPanel AccountEditPanel;
        public TVComboBox LedgerTypeComboBox;
        public TVComboBox PaymentTypeVComboBox;
        public TVPanel VPanelOIIdentificationLabel;
        public TVLabel SortNumberVLabel;
        public TVNumberField SortNumberVNumberField;
        public TVBSPTransferFieldDataListFrame VBSPTransferFieldDataListFrame1;
        public TVTranslator DetailTranslator;
        #endregion UI Controls

        /// <summary>
        /// Receives every event this frame forwards. It is null until SetState is called.
        /// </summary>
        protected BSPAllocationDetailState mState;

        public TVBSPAllocationDetailFrame()
        {
            // If InitializeComponent throws, the finally block disposes the partly built controls
            // before the exception leaves the constructor.
            bool constructorOK = false;

            // This call is required by the Windows Form Designer.
            try
            {
                InitializeComponent();
                constructorOK = true;
            }
            finally
            {
                if (!constructorOK)
                    Dispose(true);
            }
        }

        /// <summary>
        /// Events arriving before this call are dropped. Passing null silences the frame again.
        /// </summary>
        public void SetState(BSPAllocationDetailState state)
        {
            mState = state;
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        private new void Dispose()
        {
            // Hides the base parameterless Dispose and releases only the designer container. It is
            // reached through Dispose(bool) with disposing set to true.
            if (components != null)
            {
                components.Dispose();
            }

        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVBSPAllocationDetailFrame));
            this.components = new System.ComponentModel.Container();
            this.VPanel1 = new VarCom10.TVPanel();
            this.VBSPTransferFieldDataListFrame1 = new VBankStatementPosting.TVBSPTransferFieldDataListFrame();
            this.VPanel2 = new VarCom10.TVPanel();
            this.IdentificationFieldsVPanel = new VarCom10.TVPanel();
            this.VPanel3 = new VarCom10.TVPanel();
            this.VPanelOIIdentificationLabel = new VarCom10.TVPanel();
            this.VLabelOIIdentification = new VarCom10.TVLabel();
            this.VBankStatementOIIdentifikationListFrame_1 = new VBankStatementPosting.TVBankStatementOIIdentifikationListFrame();
            this.VBankStatementIdentifikationListFrame_1 = new VBankStatementPosting.TVBankStatementIdentifikationListFrame();
            this.VPanel5 = new VarCom10.TVPanel();
            this.VLabel1 = new VarCom10.TVLabel();
            this.SeparatorVPanel = new VarCom10.TVPanel();
            this.ResultVPanel = new VarCom10.TVPanel();
            this.SortNumberVLabel = new VarCom10.TVLabel();
            this.SortNumberVNumberField = new VarCom10.TVNumberField();
            this.AccountLabel = new VarCom10.TVLabel();
            this.ChequeDepositDetailLedgerTypeLabel = new VarCom10.TVLabel();
            this.LedgerTypeComboBox = new VarCom10.TVComboBox();
            this.PaymentTypeVLabel = new VarCom10.TVLabel();
            this.PaymentTypeVComboBox = new VarCom10.TVComboBox();
            this.AccountEditPanel = new VarCom10.TVEditPanel();
            this.DetailTranslator = new VarCom10.TVTranslator();
            this.VPanel1.SuspendLayout();
            this.VPanel2.SuspendLayout();
            this.IdentificationFieldsVPanel.SuspendLayout();
            this.VPanel3.SuspendLayout();
            this.VPanelOIIdentificationLabel.SuspendLayout();
            this.VPanel5.SuspendLayout();
            this.ResultVPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).BeginInit();
            this.SuspendLayout();
            // 
            // VPanel1
            // 
            this.VPanel1.Caption = null;
            this.VPanel1.Controls.Add(this.VBSPTransferFieldDataListFrame1);
            this.VPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.VPanel1.Location = new System.Drawing.Point(0, 0);
            this.VPanel1.Name = "VPanel1";
            this.VPanel1.ShouldTranslate = true;
            this.VPanel1.Size = new System.Drawing.Size(364, 598);
            this.VPanel1.TabIndex = 0;
            this.VPanel1.Text = null;
            // 
            // VBSPTransferFieldDataListFrame1
            // 
            this.VBSPTransferFieldDataListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VBSPTransferFieldDataListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VBSPTransferFieldDataListFrame1.Location = new System.Drawing.Point(0, 0);
            this.VBSPTransferFieldDataListFrame1.Name = "VBSPTransferFieldDataListFrame1";
            this.VBSPTransferFieldDataListFrame1.Size = new System.Drawing.Size(364, 598);
            this.VBSPTransferFieldDataListFrame1.TabIndex = 1;
            // 
            // VPanel2
            // 
            this.VPanel2.Caption = null;
            this.VPanel2.Controls.Add(this.IdentificationFieldsVPanel);
            this.VPanel2.Controls.Add(this.ResultVPanel);
            this.VPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VPanel2.Location = new System.Drawing.Point(364, 0);
            this.VPanel2.Name = "VPanel2";
            this.VPanel2.ShouldTranslate = true;
            this.VPanel2.Size = new System.Drawing.Size(597, 598);
            this.VPanel2.TabIndex = 1;
            this.VPanel2.Text = null;
            // 
            // IdentificationFieldsVPanel
            // 
            this.IdentificationFieldsVPanel.Caption = null;
            this.IdentificationFieldsVPanel.Controls.Add(this.VPanel3);
            this.IdentificationFieldsVPanel.Controls.Add(this.SeparatorVPanel);
            this.IdentificationFieldsVPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IdentificationFieldsVPanel.Location = new System.Drawing.Point(0, 89);
            this.IdentificationFieldsVPanel.Name = "IdentificationFieldsVPanel";
            this.IdentificationFieldsVPanel.ShouldTranslate = true;
            this.IdentificationFieldsVPanel.Size = new System.Drawing.Size(597, 509);
            this.IdentificationFieldsVPanel.TabIndex = 0;
            this.IdentificationFieldsVPanel.Text = null;
            // 
            // VPanel3
            // 
            this.VPanel3.Caption = null;
            this.VPanel3.Controls.Add(this.VBankStatementIdentifikationListFrame_1);
            this.VPanel3.Controls.Add(this.VPanelOIIdentificationLabel);
            this.VPanel3.Controls.Add(this.VBankStatementOIIdentifikationListFrame_1);
            this.VPanel3.Controls.Add(this.VPanel5);
            this.VPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VPanel3.Location = new System.Drawing.Point(41, 0);
            this.VPanel3.Name = "VPanel3";
            this.VPanel3.ShouldTranslate = true;
            this.VPanel3.Size = new System.Drawing.Size(556, 509);
            this.VPanel3.TabIndex = 1;
            this.VPanel3.Text = null;
            // 
            // VPanelOIIdentificationLabel
            // 
            this.VPanelOIIdentificationLabel.Caption = null;
            this.VPanelOIIdentificationLabel.Controls.Add(this.VLabelOIIdentification);
            this.VPanelOIIdentificationLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.VPanelOIIdentificationLabel.Location = new System.Drawing.Point(0, 326);
            this.VPanelOIIdentificationLabel.Name = "VPanelOIIdentificationLabel";
            this.VPanelOIIdentificationLabel.ShouldTranslate = true;
            this.VPanelOIIdentificationLabel.Size = new System.Drawing.Size(556, 24);
            this.VPanelOIIdentificationLabel.TabIndex = 2;
            this.VPanelOIIdentificationLabel.Text = null;
            // 
            // VLabelOIIdentification
            // 
            this.VLabelOIIdentification.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VLabelOIIdentification.AutoTruncate = false;
            this.VLabelOIIdentification.BackColor = System.Drawing.Color.Transparent;
            this.VLabelOIIdentification.CheckBox = null;
            this.VLabelOIIdentification.FocusControl = null;
            this.VLabelOIIdentification.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VLabelOIIdentification.Location = new System.Drawing.Point(0, 5);
            this.VLabelOIIdentification.Margin = new System.Windows.Forms.Padding(0);
            this.VLabelOIIdentification.Name = "VLabelOIIdentification";
            this.VLabelOIIdentification.Size = new System.Drawing.Size(146, 13);
            this.VLabelOIIdentification.TabIndex = 1;
            this.VLabelOIIdentification.Tag = "8103";
            this.VLabelOIIdentification.Text = "Open Item Identification";
            // 
            // VBankStatementOIIdentifikationListFrame_1
            // 
            this.VBankStatementOIIdentifikationListFrame_1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.VBankStatementOIIdentifikationListFrame_1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VBankStatementOIIdentifikationListFrame_1.Location = new System.Drawing.Point(0, 350);
            this.VBankStatementOIIdentifikationListFrame_1.Name = "VBankStatementOIIdentifikationListFrame_1";
            this.VBankStatementOIIdentifikationListFrame_1.Size = new System.Drawing.Size(556, 159);
            this.VBankStatementOIIdentifikationListFrame_1.TabIndex = 2;
            // 
            // VBankStatementIdentifikationListFrame_1
            // 
            this.VBankStatementIdentifikationListFrame_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VBankStatementIdentifikationListFrame_1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VBankStatementIdentifikationListFrame_1.Location = new System.Drawing.Point(0, 24);
            this.VBankStatementIdentifikationListFrame_1.Name = "VBankStatementIdentifikationListFrame_1";
            this.VBankStatementIdentifikationListFrame_1.Size = new System.Drawing.Size(556, 302);
            this.VBankStatementIdentifikationListFrame_1.TabIndex = 1;
            // 
            // VPanel5
            // 
            this.VPanel5.Caption = null;
            this.VPanel5.Controls.Add(this.VLabel1);
            this.VPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.VPanel5.Location = new System.Drawing.Point(0, 0);
            this.VPanel5.Name = "VPanel5";
            this.VPanel5.ShouldTranslate = true;
            this.VPanel5.Size = new System.Drawing.Size(556, 24);
            this.VPanel5.TabIndex = 3;
            this.VPanel5.Text = null;
            // 
            // VLabel1
            // 
            this.VLabel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VLabel1.AutoTruncate = false;
            this.VLabel1.BackColor = System.Drawing.Color.Transparent;
            this.VLabel1.CheckBox = null;
            this.VLabel1.FocusControl = null;
            this.VLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VLabel1.Location = new System.Drawing.Point(0, 5);
            this.VLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.VLabel1.Name = "VLabel1";
            this.VLabel1.Size = new System.Drawing.Size(83, 13);
            this.VLabel1.TabIndex = 1;
            this.VLabel1.Tag = "8103";
            this.VLabel1.Text = "Identification";
            // 
            // SeparatorVPanel
            // 
            this.SeparatorVPanel.Caption = null;
            this.SeparatorVPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.SeparatorVPanel.Location = new System.Drawing.Point(0, 0);
            this.SeparatorVPanel.Name = "SeparatorVPanel";
            this.SeparatorVPanel.ShouldTranslate = true;
            this.SeparatorVPanel.Size = new System.Drawing.Size(41, 509);
            this.SeparatorVPanel.TabIndex = 0;
            this.SeparatorVPanel.Text = null;
            // 
            // ResultVPanel
            // 
            this.ResultVPanel.Caption = null;
            this.ResultVPanel.Controls.Add(this.SortNumberVLabel);
            this.ResultVPanel.Controls.Add(this.SortNumberVNumberField);
            this.ResultVPanel.Controls.Add(this.AccountLabel);
            this.ResultVPanel.Controls.Add(this.ChequeDepositDetailLedgerTypeLabel);
            this.ResultVPanel.Controls.Add(this.PaymentTypeVLabel);
            this.ResultVPanel.Controls.Add(this.AccountEditPanel);
            this.ResultVPanel.Controls.Add(this.LedgerTypeComboBox);
            this.ResultVPanel.Controls.Add(this.PaymentTypeVComboBox);
            this.ResultVPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ResultVPanel.Location = new System.Drawing.Point(0, 0);
            this.ResultVPanel.Name = "ResultVPanel";
            this.ResultVPanel.ShouldTranslate = true;
            this.ResultVPanel.Size = new System.Drawing.Size(597, 89);
            this.ResultVPanel.TabIndex = 1;
            this.ResultVPanel.Text = null;
            // 
            // SortNumberVLabel
            // 
            this.SortNumberVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SortNumberVLabel.AutoTruncate = false;
            this.SortNumberVLabel.BackColor = System.Drawing.Color.Transparent;
            this.SortNumberVLabel.CheckBox = null;
            this.SortNumberVLabel.FocusControl = this.SortNumberVNumberField;
            this.SortNumberVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SortNumberVLabel.Location = new System.Drawing.Point(353, 65);
            this.SortNumberVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.SortNumberVLabel.Name = "SortNumberVLabel";
            this.SortNumberVLabel.Size = new System.Drawing.Size(67, 13);
            this.SortNumberVLabel.TabIndex = 7;
            this.SortNumberVLabel.Tag = "6028";
            this.SortNumberVLabel.Text = "Sort Number";
            this.SortNumberVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SortNumberVNumberField
            // 
            this.SortNumberVNumberField.DecimalPlaces = 0;
            this.SortNumberVNumberField.EmptyValueAllowed = true;
            this.SortNumberVNumberField.IntegerOnly = true;
            this.SortNumberVNumberField.Location = new System.Drawing.Point(423, 62);
            this.SortNumberVNumberField.MaxLength = 15;
            this.SortNumberVNumberField.MinDigits = 0;
            this.SortNumberVNumberField.Name = "SortNumberVNumberField";
            this.SortNumberVNumberField.Required = false;
            this.SortNumberVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.SortNumberVNumberField.ShowThousandSeparator = true;
            this.SortNumberVNumberField.ShowZero = false;
            this.SortNumberVNumberField.Size = new System.Drawing.Size(131, 21);
            this.SortNumberVNumberField.TabIndex = 8;
            this.SortNumberVNumberField.TextAlign = HorizontalAlignment.Right;
            this.SortNumberVNumberField.TextChanged += new System.EventHandler(this.Change);
            // 
            // AccountLabel
            // 
            this.AccountLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AccountLabel.AutoTruncate = false;
            this.AccountLabel.BackColor = System.Drawing.Color.Transparent;
            this.AccountLabel.CheckBox = null;
            this.AccountLabel.FocusControl = null;
            this.AccountLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AccountLabel.Location = new System.Drawing.Point(118, 67);
            this.AccountLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AccountLabel.Name = "AccountLabel";
            this.AccountLabel.Size = new System.Drawing.Size(74, 13);
            this.AccountLabel.TabIndex = 1;
            this.AccountLabel.Tag = "6026";
            this.AccountLabel.Text = "Account Code";
            this.AccountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ChequeDepositDetailLedgerTypeLabel
            // 
            this.ChequeDepositDetailLedgerTypeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ChequeDepositDetailLedgerTypeLabel.AutoTruncate = false;
            this.ChequeDepositDetailLedgerTypeLabel.BackColor = System.Drawing.Color.Transparent;
            this.ChequeDepositDetailLedgerTypeLabel.CheckBox = null;
            this.ChequeDepositDetailLedgerTypeLabel.FocusControl = this.LedgerTypeComboBox;
            this.ChequeDepositDetailLedgerTypeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChequeDepositDetailLedgerTypeLabel.Location = new System.Drawing.Point(124, 38);
            this.ChequeDepositDetailLedgerTypeLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ChequeDepositDetailLedgerTypeLabel.Name = "ChequeDepositDetailLedgerTypeLabel";
            this.ChequeDepositDetailLedgerTypeLabel.Size = new System.Drawing.Size(67, 13);
            this.ChequeDepositDetailLedgerTypeLabel.TabIndex = 2;
            this.ChequeDepositDetailLedgerTypeLabel.Tag = "8103";
            this.ChequeDepositDetailLedgerTypeLabel.Text = "Ledger Type";
            this.ChequeDepositDetailLedgerTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LedgerTypeComboBox
            // 
            this.LedgerTypeComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.LedgerTypeComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.LedgerTypeComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.LedgerTypeComboBox.Delimiter = '|';
            this.LedgerTypeComboBox.DropDownColumns = 1;
            this.LedgerTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LedgerTypeComboBox.ItemHeight = 13;
            this.LedgerTypeComboBox.ItemIndex = -1;
            this.LedgerTypeComboBox.LicenseCode = null;
            this.LedgerTypeComboBox.Location = new System.Drawing.Point(195, 34);
            this.LedgerTypeComboBox.Name = "LedgerTypeComboBox";
            this.LedgerTypeComboBox.Required = false;
            this.LedgerTypeComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.LedgerTypeComboBox.Size = new System.Drawing.Size(121, 21);
            this.LedgerTypeComboBox.TabIndex = 1;
            this.LedgerTypeComboBox.Tag = "8103";
            this.LedgerTypeComboBox.VItems = null;
            this.LedgerTypeComboBox.SelectionChangeCommitted += new System.EventHandler(this.LedgerTypeComboBoxChange);
            // 
            // PaymentTypeVLabel
            // 
            this.PaymentTypeVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PaymentTypeVLabel.AutoTruncate = false;
            this.PaymentTypeVLabel.BackColor = System.Drawing.Color.Transparent;
            this.PaymentTypeVLabel.CheckBox = null;
            this.PaymentTypeVLabel.FocusControl = this.PaymentTypeVComboBox;
            this.PaymentTypeVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PaymentTypeVLabel.Location = new System.Drawing.Point(160, 14);
            this.PaymentTypeVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.PaymentTypeVLabel.Name = "PaymentTypeVLabel";
            this.PaymentTypeVLabel.Size = new System.Drawing.Size(31, 13);
            this.PaymentTypeVLabel.TabIndex = 3;
            this.PaymentTypeVLabel.Tag = "8103";
            this.PaymentTypeVLabel.Text = "Type";
            this.PaymentTypeVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PaymentTypeVComboBox
            // 
            this.PaymentTypeVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.PaymentTypeVComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.PaymentTypeVComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.PaymentTypeVComboBox.Delimiter = '|';
            this.PaymentTypeVComboBox.DropDownColumns = 1;
            this.PaymentTypeVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PaymentTypeVComboBox.ItemHeight = 13;
            this.PaymentTypeVComboBox.ItemIndex = -1;
            this.PaymentTypeVComboBox.LicenseCode = null;
            this.PaymentTypeVComboBox.Location = new System.Drawing.Point(195, 10);
            this.PaymentTypeVComboBox.Name = "PaymentTypeVComboBox";
            this.PaymentTypeVComboBox.Required = false;
            this.PaymentTypeVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.PaymentTypeVComboBox.Size = new System.Drawing.Size(121, 21);
            this.PaymentTypeVComboBox.TabIndex = 2;
            this.PaymentTypeVComboBox.Tag = "8103";
            this.PaymentTypeVComboBox.VItems = null;
            this.PaymentTypeVComboBox.SelectionChangeCommitted += new System.EventHandler(this.LedgerTypeComboBoxChange);
            // 
            // AccountEditPanel
            // 
            this.AccountEditPanel.Bitmap = null;
            this.AccountEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AccountEditPanel.Location = new System.Drawing.Point(196, 63);
            this.AccountEditPanel.MaxLength = 32767;
            this.AccountEditPanel.Name = "AccountEditPanel";
            this.AccountEditPanel.Required = false;
            this.AccountEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AccountEditPanel.Size = new System.Drawing.Size(121, 21);
            this.AccountEditPanel.TabIndex = 0;
            this.AccountEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.AccountEditPanelPanelExit);
            this.AccountEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.AccountEditPanelButtonClick);
            this.AccountEditPanel.OnEditChange += new VarCom10.ChangeEventHandler(this.Change);
            // 
            // DetailTranslator
            // 
            this.DetailTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DetailTranslator.BackgroundImage")));
            this.DetailTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.DetailTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailTranslator.DifferentParent = null;
            this.DetailTranslator.Location = new System.Drawing.Point(8, 72);
            this.DetailTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.DetailTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.DetailTranslator.Module = "BankStatementPosting";
            this.DetailTranslator.Name = "DetailTranslator";
            this.DetailTranslator.ParentControl = this;
            this.DetailTranslator.Size = new System.Drawing.Size(26, 26);
            this.DetailTranslator.TabIndex = 2;
            // 
            // TVBSPAllocationDetailFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.VPanel2);
            this.Controls.Add(this.DetailTranslator);
            this.Controls.Add(this.VPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TVBSPAllocationDetailFrame";
            this.Size = new System.Drawing.Size(961, 598);
            this.VPanel1.ResumeLayout(false);
            this.VPanel2.ResumeLayout(false);
            this.IdentificationFieldsVPanel.ResumeLayout(false);
            this.VPanel3.ResumeLayout(false);
            this.VPanelOIIdentificationLabel.ResumeLayout(false);
            this.VPanelOIIdentificationLabel.PerformLayout();
            this.VPanel5.ResumeLayout(false);
            this.VPanel5.PerformLayout();
            this.ResultVPanel.ResumeLayout(false);
            this.ResultVPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion Component Designer generated code

        /// <summary>
        /// Both combo boxes are wired here, so a payment type change also calls LedgerTypeChanged.
        /// SelectionChangeCommitted fires only when the user commits a choice, not when code sets
        /// the selection.
        /// </summary>
        private void LedgerTypeComboBoxChange(object Sender, EventArgs e)
        {
            if (mState != null)
                mState.LedgerTypeChanged();
        }

        /// <summary>
        /// Leaving the account field passes false. The lookup button passes true.
        /// </summary>
        private void AccountEditPanelPanelExit(object Sender)
        {
            if (mState != null)
                mState.SelectPersonalAccount(false);
        }

        /// <summary>
        /// Adapts TextChanged from the sort number field to the one-argument overload, which
        /// OnEditChange calls directly. Both paths reach EnableSave.
        /// </summary>
        private void Change(object Sender, EventArgs e)
        {
            Change(Sender);
        }

        private void Change(object Sender)
        {
            if (mState != null)
                mState.EnableSave();
        }

        private void AccountEditPanelButtonClick(object Sender)
        {
            if (mState != null)
                mState.SelectPersonalAccount(true);
        }
        #region Component Designer generated code
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The finally block makes base.Dispose(true) run even when releasing the container
                // throws.
                try
                {
                    Dispose();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }
        #endregion Component Designer generated code
    }
}
