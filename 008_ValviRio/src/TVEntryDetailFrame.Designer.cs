using System;
using System.ComponentModel;
using VarCom10;
using System.Drawing;
using System.Windows.Forms;

namespace ValviRio
{
	public partial class TVEntryDetailFrame : ImageListUserControl
	{
		/// <summary>
		/// Designer layout; opens on the contract tab (index 1), not personal data.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = null;
			
			this.components = new System.ComponentModel.Container();
			resources = new System.ComponentModel.ComponentResourceManager(typeof(TVEntryDetailFrame));
			this.PageControl1 = new VarCom10.TVPageControl();
			this.PersAngabenTabSheet = new System.Windows.Forms.TabPage();
			this.VBorderPanel2 = new VarCom10.TVPanel();
			this.VBorderPanel1 = new VarCom10.TVPanel();
			this.EmployeeCopyVCheckBox = new VarCom10.TVCheckBox();
			this.WorkflowVLabel = new VarCom10.TVLabel();
			this.RetroactivEntryVLabel = new VarCom10.TVLabel();
			this.RetroactivEntryVCheckBox = new VarCom10.TVCheckBox();
			this.JournalizedUntilVLabel = new VarCom10.TVLabel();
			this.MigrationCompanyVLabel = new VarCom10.TVLabel();
			this.MigrationPnoVLabel = new VarCom10.TVLabel();
			this.ReferencePnoVLabel = new VarCom10.TVLabel();
			this.ReferenceCompanyVLabel = new VarCom10.TVLabel();
			this.RefernceVLabel = new VarCom10.TVLabel();
			this.ReferenceVCheckBox = new VarCom10.TVCheckBox();
			this.MigrationVLabel = new VarCom10.TVLabel();
			this.MigrationVCheckBox = new VarCom10.TVCheckBox();
			this.WorkflowVComboBox = new VarCom10.TVComboBox();
			this.JournalizedUntilVDateField = new VarCom10.TVDateField();
			this.MigrationCompanyVEditPanel = new VarCom10.TVEditPanel();
			this.MigrationPnoVEditPanel = new VarCom10.TVEditPanel();
			this.ReferencePnoVEditPanel = new VarCom10.TVEditPanel();
			this.ReferenceCompanyVComboBox = new VarCom10.TVComboBox();
			this.NamePrefixLabel = new VarCom10.TVLabel();
			this.NativeLanguageLabel = new VarCom10.TVLabel();
			this.NameAffixLabel = new VarCom10.TVLabel();
			this.TitleLabel = new VarCom10.TVLabel();
			this.SexLabel = new VarCom10.TVLabel();
			this.CivilStatusLabel = new VarCom10.TVLabel();
			this.FirstnameLabel = new VarCom10.TVLabel();
			this.SurnameLabel = new VarCom10.TVLabel();
			this.DateOfBirthLabel = new VarCom10.TVLabel();
			this.PersonnelNumberVLabel = new VarCom10.TVLabel();
			this.DateOfEntryVLabel = new VarCom10.TVLabel();
			this.StreetStreetNumberLabel = new VarCom10.TVLabel();
			this.StateKeyLabel = new VarCom10.TVLabel();
			this.PostalCodeDomicileLabel = new VarCom10.TVLabel();
			this.AddressAddendumLabel = new VarCom10.TVLabel();
			this.AnschriftLabel = new VarCom10.TVLabel();
			this.FormOfAddrEnumVLabel = new VarCom10.TVLabel();
			this.FormOfLetterVLabel = new VarCom10.TVLabel();
			this.NameAffixVComboBox = new VarCom10.TVComboBox();
			this.NamePrefixVComboBox = new VarCom10.TVComboBox();
			this.SexVComboBox = new VarCom10.TVComboBox();
			this.CivilStatusVComboBox = new VarCom10.TVComboBox();
			this.SurnameVEdit = new VarCom10.TVEdit();
			this.FirstnameVEdit = new VarCom10.TVEdit();
			this.TitleVEdit = new VarCom10.TVEdit();
			this.DateOfBirthVDateField = new VarCom10.TVDateField();
			this.NationalityVEditPanel = new VarCom10.TVEditPanel();
			this.PersonnelNumberVNumberField = new VarCom10.TVNumberField();
			this.DateOfEntryVDateField = new VarCom10.TVDateField();
			this.AddressAddendumVEdit = new VarCom10.TVEdit();
			this.PostalCodeVEdit = new VarCom10.TVEdit();
			this.StreetVEdit = new VarCom10.TVEdit();
			this.FormOfAddressVEdit = new VarCom10.TVEdit();
			this.StreetNumberVEdit = new VarCom10.TVEdit();
			this.StateVEditPanel = new VarCom10.TVEditPanel();
			this.StateVEdit = new VarCom10.TVEdit();
			this.FormOfAddrEnumVComboBox = new VarCom10.TVComboBox();
			this.FormOfLetterVEdit = new VarCom10.TVEdit();
			this.DomicileVEditPanel = new VarCom10.TVEditPanel();
			this.TabSheet1 = new System.Windows.Forms.TabPage();
			this.ContractStartVLabel = new VarCom10.TVLabel();
			this.ProbationStartVLabel = new VarCom10.TVLabel();
			this.ProbationEndVLabel = new VarCom10.TVLabel();
			this.AllowableEntryDateVLabel = new VarCom10.TVLabel();
			this.EntryDateBrancheVLabel = new VarCom10.TVLabel();
			this.OidEntryReasonVLabel = new VarCom10.TVLabel();
			this.LimitedEmploymentVLabel = new VarCom10.TVLabel();
			this.LimitedEmploymentVCheckBox = new VarCom10.TVCheckBox();
			this.EmploymentLtdByVLabel = new VarCom10.TVLabel();
			this.LimitedWorkPermitVLabel = new VarCom10.TVLabel();
			this.LimitedWorkPermitVCheckBox = new VarCom10.TVCheckBox();
			this.WorkPermitLtdByVLabel = new VarCom10.TVLabel();
			this.LtdResidencePermitVLabel = new VarCom10.TVLabel();
			this.LtdResidencePermitVCheckBox = new VarCom10.TVCheckBox();
			this.ResidPermitLtdByVLabel = new VarCom10.TVLabel();
			this.PassportValidToVLabel = new VarCom10.TVLabel();
			this.DateOfEntrySIVLabel = new VarCom10.TVLabel();
			this.VLabel1 = new VarCom10.TVLabel();
			this.ContractStartVDateField = new VarCom10.TVDateField();
			this.ProbationStartVDateField = new VarCom10.TVDateField();
			this.ProbationEndVDateField = new VarCom10.TVDateField();
			this.AllowableEntryDateVDateField = new VarCom10.TVDateField();
			this.EntryDateBrancheVDateField = new VarCom10.TVDateField();
			this.EmploymentLtdByVDateField = new VarCom10.TVDateField();
			this.WorkPermitLtdByVDateField = new VarCom10.TVDateField();
			this.ResidPermitLtdByVDateField = new VarCom10.TVDateField();
			this.PassportValidToVDateField = new VarCom10.TVDateField();
			this.OidEntryReasonVEditPanel = new VarCom10.TVEditPanel();
			this.OidEntryReasonVEdit = new VarCom10.TVEdit();
			this.DateOfEntryCopyVDateField = new VarCom10.TVDateField();
			this.DateOfEntrySIVDateField = new VarCom10.TVDateField();
			this.Zuordnungskriterien = new System.Windows.Forms.TabPage();
			this.PlantPlaceVLabel = new VarCom10.TVLabel();
			this.PlantPlaceVEditPanel = new VarCom10.TVEditPanel();
			this.PlantPlaceVPanel = new VarCom10.TVPanel();
			this.AutomaticPiC2Label = new VarCom10.TVLabel();
			this.AutomaticPiC1Label = new VarCom10.TVLabel();
			this.AutomaticPiC2CheckBox = new VarCom10.TVCheckBox();
			this.AutomaticPiC1CheckBox = new VarCom10.TVCheckBox();
			this.Label5 = new VarCom10.TVLabel();
			this.Label6 = new VarCom10.TVLabel();
			this.Label2 = new VarCom10.TVLabel();
			this.Label3 = new VarCom10.TVLabel();
			this.Label4 = new VarCom10.TVLabel();
			this.Label9 = new VarCom10.TVLabel();
			this.Label10 = new VarCom10.TVLabel();
			this.Label21 = new VarCom10.TVLabel();
			this.OidEmployeeGroupVLabel = new VarCom10.TVLabel();
			this.OidEmployeeFunctionVLabel = new VarCom10.TVLabel();
			this.PlantVEditPanel = new VarCom10.TVEditPanel();
			this.EmployeeCircleVEditPanel = new VarCom10.TVEditPanel();
			this.CostCenterVEditPanel = new VarCom10.TVEditPanel();
			this.DepartmentVEditPanel = new VarCom10.TVEditPanel();
			this.OrgUnitVEditPanel = new VarCom10.TVEditPanel();
			this.PersonInChargeVEditPanel1 = new VarCom10.TVEditPanel();
			this.PersonInChargeVEditPanel2 = new VarCom10.TVEditPanel();
			this.PlantPanel = new VarCom10.TVPanel();
			this.EmployeeCirclePanel = new VarCom10.TVPanel();
			this.CostCenterPanel = new VarCom10.TVPanel();
			this.DepartmentPanel = new VarCom10.TVPanel();
			this.OrgUnitPanel = new VarCom10.TVPanel();
			this.PersonInChargePanel1 = new VarCom10.TVPanel();
			this.PersonInChargePanel2 = new VarCom10.TVPanel();
			this.CostUnitVEditPanel = new VarCom10.TVEditPanel();
			this.CostUnitPanel = new VarCom10.TVPanel();
			this.OidEmployeeGroupVEditPanel = new VarCom10.TVEditPanel();
			this.OidEmployeeFunctionVEditPanel = new VarCom10.TVEditPanel();
			this.OidEmployeeGroupVPanel = new VarCom10.TVPanel();
			this.OidEmployeeFunctionVPanel = new VarCom10.TVPanel();
			this.ErrorTntTabSheet = new System.Windows.Forms.TabPage();
			this.ValviRioErrorListFrame1 = new TVEntryErrorListFrame();
			this.MfATntTabSheet = new System.Windows.Forms.TabPage();
			this.ValviRioMfAListFrame1 = new ValviRio.TVEntryMfAListFrame();
			this.VTranslator1_1 = new VarCom10.TVTranslator();
			this.VObjectDetails1 = new VarCom10.TVObjectDetails();
			this.VObjectDetails2 = new VarCom10.TVObjectDetails();
			this.PageControl1.SuspendLayout();
			this.PersAngabenTabSheet.SuspendLayout();
			this.VBorderPanel2.SuspendLayout();
			this.VBorderPanel1.SuspendLayout();
			this.TabSheet1.SuspendLayout();
			this.Zuordnungskriterien.SuspendLayout();
			this.ErrorTntTabSheet.SuspendLayout();
			this.MfATntTabSheet.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1_1)).BeginInit();
			this.SuspendLayout();
			// 
			// PageControl1
			// 
			this.PageControl1.ActivePage = this.TabSheet1;
			this.PageControl1.ActivePageIndex = 1;
			this.PageControl1.Controls.Add(this.PersAngabenTabSheet);
			this.PageControl1.Controls.Add(this.TabSheet1);
			this.PageControl1.Controls.Add(this.Zuordnungskriterien);
			this.PageControl1.Controls.Add(this.ErrorTntTabSheet);
			this.PageControl1.Controls.Add(this.MfATntTabSheet);
			this.PageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PageControl1.Location = new System.Drawing.Point(0, 0);
			this.PageControl1.Name = "PageControl1";
			this.PageControl1.SelectedIndex = 0;
			this.PageControl1.Size = new System.Drawing.Size(797, 615);
			this.PageControl1.TabIndex = 0;
			this.PageControl1.SelectedIndexChanged += new System.EventHandler(this.PageControl1_SelectedIndexChanged);
			// 
			// PersAngabenTabSheet
			// 
			this.PersAngabenTabSheet.Controls.Add(this.VBorderPanel2);
			this.PersAngabenTabSheet.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PersAngabenTabSheet.ForeColor = System.Drawing.SystemColors.ControlText;
			this.PersAngabenTabSheet.ImageIndex = 1;
			this.PersAngabenTabSheet.Location = new System.Drawing.Point(4, 22);
			this.PersAngabenTabSheet.Name = "PersAngabenTabSheet";
			this.PersAngabenTabSheet.Size = new System.Drawing.Size(789, 589);
			this.PersAngabenTabSheet.TabIndex = 0;
			this.PersAngabenTabSheet.Text = "Persönliche Angaben";
			// 
			// VBorderPanel2
			// 
			this.VBorderPanel2.Caption = null;
			this.VBorderPanel2.Controls.Add(this.VBorderPanel1);
			this.VBorderPanel2.Controls.Add(this.NamePrefixLabel);
			this.VBorderPanel2.Controls.Add(this.NativeLanguageLabel);
			this.VBorderPanel2.Controls.Add(this.NameAffixLabel);
			this.VBorderPanel2.Controls.Add(this.TitleLabel);
			this.VBorderPanel2.Controls.Add(this.SexLabel);
			this.VBorderPanel2.Controls.Add(this.CivilStatusLabel);
			this.VBorderPanel2.Controls.Add(this.FirstnameLabel);
			this.VBorderPanel2.Controls.Add(this.SurnameLabel);
			this.VBorderPanel2.Controls.Add(this.DateOfBirthLabel);
			this.VBorderPanel2.Controls.Add(this.PersonnelNumberVLabel);
			this.VBorderPanel2.Controls.Add(this.DateOfEntryVLabel);
			this.VBorderPanel2.Controls.Add(this.StreetStreetNumberLabel);
			this.VBorderPanel2.Controls.Add(this.StateKeyLabel);
			this.VBorderPanel2.Controls.Add(this.PostalCodeDomicileLabel);
			this.VBorderPanel2.Controls.Add(this.AddressAddendumLabel);
			this.VBorderPanel2.Controls.Add(this.AnschriftLabel);
			this.VBorderPanel2.Controls.Add(this.FormOfAddrEnumVLabel);
			this.VBorderPanel2.Controls.Add(this.FormOfLetterVLabel);
			this.VBorderPanel2.Controls.Add(this.NameAffixVComboBox);
			this.VBorderPanel2.Controls.Add(this.NamePrefixVComboBox);
			this.VBorderPanel2.Controls.Add(this.SexVComboBox);
			this.VBorderPanel2.Controls.Add(this.CivilStatusVComboBox);
			this.VBorderPanel2.Controls.Add(this.SurnameVEdit);
			this.VBorderPanel2.Controls.Add(this.FirstnameVEdit);
			this.VBorderPanel2.Controls.Add(this.TitleVEdit);
			this.VBorderPanel2.Controls.Add(this.DateOfBirthVDateField);
			this.VBorderPanel2.Controls.Add(this.NationalityVEditPanel);
			this.VBorderPanel2.Controls.Add(this.PersonnelNumberVNumberField);
			this.VBorderPanel2.Controls.Add(this.DateOfEntryVDateField);
			this.VBorderPanel2.Controls.Add(this.AddressAddendumVEdit);
			this.VBorderPanel2.Controls.Add(this.PostalCodeVEdit);
			this.VBorderPanel2.Controls.Add(this.StreetVEdit);
			this.VBorderPanel2.Controls.Add(this.FormOfAddressVEdit);
			this.VBorderPanel2.Controls.Add(this.StreetNumberVEdit);
			this.VBorderPanel2.Controls.Add(this.StateVEditPanel);
			this.VBorderPanel2.Controls.Add(this.StateVEdit);
			this.VBorderPanel2.Controls.Add(this.FormOfAddrEnumVComboBox);
			this.VBorderPanel2.Controls.Add(this.FormOfLetterVEdit);
			this.VBorderPanel2.Controls.Add(this.DomicileVEditPanel);
			this.VBorderPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VBorderPanel2.Location = new System.Drawing.Point(0, 0);
			this.VBorderPanel2.Name = "VBorderPanel2";
			this.VBorderPanel2.ShouldTranslate = true;
			this.VBorderPanel2.ShowBorderFrame = true;
			this.VBorderPanel2.Size = new System.Drawing.Size(789, 589);
			this.VBorderPanel2.TabIndex = 1;
			this.VBorderPanel2.Text = null;
			// 
			// VBorderPanel1
			// 
			this.VBorderPanel1.Caption = null;
			this.VBorderPanel1.Controls.Add(this.EmployeeCopyVCheckBox);
			this.VBorderPanel1.Controls.Add(this.WorkflowVLabel);
			this.VBorderPanel1.Controls.Add(this.RetroactivEntryVLabel);
			this.VBorderPanel1.Controls.Add(this.JournalizedUntilVLabel);
			this.VBorderPanel1.Controls.Add(this.MigrationCompanyVLabel);
			this.VBorderPanel1.Controls.Add(this.MigrationPnoVLabel);
			this.VBorderPanel1.Controls.Add(this.ReferencePnoVLabel);
			this.VBorderPanel1.Controls.Add(this.ReferenceCompanyVLabel);
			this.VBorderPanel1.Controls.Add(this.RefernceVLabel);
			this.VBorderPanel1.Controls.Add(this.MigrationVLabel);
			this.VBorderPanel1.Controls.Add(this.WorkflowVComboBox);
			this.VBorderPanel1.Controls.Add(this.RetroactivEntryVCheckBox);
			this.VBorderPanel1.Controls.Add(this.JournalizedUntilVDateField);
			this.VBorderPanel1.Controls.Add(this.MigrationCompanyVEditPanel);
			this.VBorderPanel1.Controls.Add(this.MigrationPnoVEditPanel);
			this.VBorderPanel1.Controls.Add(this.ReferencePnoVEditPanel);
			this.VBorderPanel1.Controls.Add(this.ReferenceVCheckBox);
			this.VBorderPanel1.Controls.Add(this.MigrationVCheckBox);
			this.VBorderPanel1.Controls.Add(this.ReferenceCompanyVComboBox);
			this.VBorderPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.VBorderPanel1.Location = new System.Drawing.Point(0, 0);
			this.VBorderPanel1.Name = "VBorderPanel1";
			this.VBorderPanel1.ShouldTranslate = true;
			this.VBorderPanel1.ShowBorderFrame = true;
			this.VBorderPanel1.Size = new System.Drawing.Size(789, 110);
			this.VBorderPanel1.TabIndex = 0;
			this.VBorderPanel1.Text = null;
			// 
			// EmployeeCopyVCheckBox
			// 
			this.EmployeeCopyVCheckBox.AutoSize = true;
			this.EmployeeCopyVCheckBox.Enabled = false;
			this.EmployeeCopyVCheckBox.Location = new System.Drawing.Point(652, 35);
			this.EmployeeCopyVCheckBox.Name = "EmployeeCopyVCheckBox";
			this.EmployeeCopyVCheckBox.Size = new System.Drawing.Size(72, 17);
			this.EmployeeCopyVCheckBox.TabIndex = 4;
			this.EmployeeCopyVCheckBox.Text = "umsetzen";
			this.EmployeeCopyVCheckBox.UseVisualStyleBackColor = true;
			this.EmployeeCopyVCheckBox.VLabel = null;
			this.EmployeeCopyVCheckBox.CheckedChanged += new System.EventHandler(this.EmployeeCopyVCheckBox_CheckedChanged);
			// 
			// WorkflowVLabel
			// 
			this.WorkflowVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.WorkflowVLabel.AutoTruncate = false;
			this.WorkflowVLabel.BackColor = System.Drawing.Color.Transparent;
			this.WorkflowVLabel.CheckBox = null;
			this.WorkflowVLabel.FocusControl = null;
			this.WorkflowVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.WorkflowVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.WorkflowVLabel.Location = new System.Drawing.Point(104, 14);
			this.WorkflowVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.WorkflowVLabel.Name = "WorkflowVLabel";
			this.WorkflowVLabel.Size = new System.Drawing.Size(52, 13);
			this.WorkflowVLabel.TabIndex = 1;
			this.WorkflowVLabel.Text = "Workflow";
			this.WorkflowVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// RetroactivEntryVLabel
			// 
			this.RetroactivEntryVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.RetroactivEntryVLabel.AutoTruncate = false;
			this.RetroactivEntryVLabel.BackColor = System.Drawing.Color.Transparent;
			this.RetroactivEntryVLabel.CheckBox = this.RetroactivEntryVCheckBox;
			this.RetroactivEntryVLabel.FocusControl = null;
			this.RetroactivEntryVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RetroactivEntryVLabel.Location = new System.Drawing.Point(44, 83);
			this.RetroactivEntryVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.RetroactivEntryVLabel.Name = "RetroactivEntryVLabel";
			this.RetroactivEntryVLabel.Size = new System.Drawing.Size(112, 13);
			this.RetroactivEntryVLabel.TabIndex = 2;
			this.RetroactivEntryVLabel.Text = "Rückwirkender Eintritt";
			this.RetroactivEntryVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// RetroactivEntryVCheckBox
			// 
			this.RetroactivEntryVCheckBox.Location = new System.Drawing.Point(160, 81);
			this.RetroactivEntryVCheckBox.Name = "RetroactivEntryVCheckBox";
			this.RetroactivEntryVCheckBox.Size = new System.Drawing.Size(17, 17);
			this.RetroactivEntryVCheckBox.TabIndex = 8;
			this.RetroactivEntryVCheckBox.VLabel = this.RetroactivEntryVLabel;
			this.RetroactivEntryVCheckBox.Click += new System.EventHandler(this.RetroactivEntryVCheckBoxClick);
			// 
			// JournalizedUntilVLabel
			// 
			this.JournalizedUntilVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.JournalizedUntilVLabel.AutoTruncate = false;
			this.JournalizedUntilVLabel.BackColor = System.Drawing.Color.Transparent;
			this.JournalizedUntilVLabel.CheckBox = null;
			this.JournalizedUntilVLabel.FocusControl = null;
			this.JournalizedUntilVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.JournalizedUntilVLabel.Location = new System.Drawing.Point(191, 83);
			this.JournalizedUntilVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.JournalizedUntilVLabel.Name = "JournalizedUntilVLabel";
			this.JournalizedUntilVLabel.Size = new System.Drawing.Size(81, 13);
			this.JournalizedUntilVLabel.TabIndex = 3;
			this.JournalizedUntilVLabel.Text = "Journalisiert bis";
			this.JournalizedUntilVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// MigrationCompanyVLabel
			// 
			this.MigrationCompanyVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.MigrationCompanyVLabel.AutoTruncate = false;
			this.MigrationCompanyVLabel.BackColor = System.Drawing.Color.Transparent;
			this.MigrationCompanyVLabel.CheckBox = null;
			this.MigrationCompanyVLabel.FocusControl = null;
			this.MigrationCompanyVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MigrationCompanyVLabel.Location = new System.Drawing.Point(239, 60);
			this.MigrationCompanyVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.MigrationCompanyVLabel.Name = "MigrationCompanyVLabel";
			this.MigrationCompanyVLabel.Size = new System.Drawing.Size(33, 13);
			this.MigrationCompanyVLabel.TabIndex = 4;
			this.MigrationCompanyVLabel.Text = "Firma";
			this.MigrationCompanyVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// MigrationPnoVLabel
			// 
			this.MigrationPnoVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.MigrationPnoVLabel.AutoTruncate = false;
			this.MigrationPnoVLabel.BackColor = System.Drawing.Color.Transparent;
			this.MigrationPnoVLabel.CheckBox = null;
			this.MigrationPnoVLabel.FocusControl = null;
			this.MigrationPnoVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MigrationPnoVLabel.Location = new System.Drawing.Point(489, 60);
			this.MigrationPnoVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.MigrationPnoVLabel.Name = "MigrationPnoVLabel";
			this.MigrationPnoVLabel.Size = new System.Drawing.Size(51, 13);
			this.MigrationPnoVLabel.TabIndex = 5;
			this.MigrationPnoVLabel.Text = "Pers.-Nr.";
			this.MigrationPnoVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ReferencePnoVLabel
			// 
			this.ReferencePnoVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ReferencePnoVLabel.AutoTruncate = false;
			this.ReferencePnoVLabel.BackColor = System.Drawing.Color.Transparent;
			this.ReferencePnoVLabel.CheckBox = null;
			this.ReferencePnoVLabel.FocusControl = null;
			this.ReferencePnoVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ReferencePnoVLabel.Location = new System.Drawing.Point(489, 37);
			this.ReferencePnoVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ReferencePnoVLabel.Name = "ReferencePnoVLabel";
			this.ReferencePnoVLabel.Size = new System.Drawing.Size(51, 13);
			this.ReferencePnoVLabel.TabIndex = 6;
			this.ReferencePnoVLabel.Text = "Pers.-Nr.";
			this.ReferencePnoVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ReferenceCompanyVLabel
			// 
			this.ReferenceCompanyVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ReferenceCompanyVLabel.AutoTruncate = false;
			this.ReferenceCompanyVLabel.BackColor = System.Drawing.Color.Transparent;
			this.ReferenceCompanyVLabel.CheckBox = null;
			this.ReferenceCompanyVLabel.FocusControl = null;
			this.ReferenceCompanyVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ReferenceCompanyVLabel.Location = new System.Drawing.Point(239, 37);
			this.ReferenceCompanyVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ReferenceCompanyVLabel.Name = "ReferenceCompanyVLabel";
			this.ReferenceCompanyVLabel.Size = new System.Drawing.Size(33, 13);
			this.ReferenceCompanyVLabel.TabIndex = 7;
			this.ReferenceCompanyVLabel.Text = "Firma";
			this.ReferenceCompanyVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// RefernceVLabel
			// 
			this.RefernceVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.RefernceVLabel.AutoTruncate = false;
			this.RefernceVLabel.BackColor = System.Drawing.Color.Transparent;
			this.RefernceVLabel.CheckBox = this.ReferenceVCheckBox;
			this.RefernceVLabel.FocusControl = null;
			this.RefernceVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RefernceVLabel.Location = new System.Drawing.Point(53, 37);
			this.RefernceVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.RefernceVLabel.Name = "RefernceVLabel";
			this.RefernceVLabel.Size = new System.Drawing.Size(103, 13);
			this.RefernceVLabel.TabIndex = 8;
			this.RefernceVLabel.Text = "Eintritt mit Referenz";
			this.RefernceVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ReferenceVCheckBox
			// 
			this.ReferenceVCheckBox.Location = new System.Drawing.Point(160, 35);
			this.ReferenceVCheckBox.Name = "ReferenceVCheckBox";
			this.ReferenceVCheckBox.Size = new System.Drawing.Size(17, 17);
			this.ReferenceVCheckBox.TabIndex = 1;
			this.ReferenceVCheckBox.VLabel = this.RefernceVLabel;
			this.ReferenceVCheckBox.Click += new System.EventHandler(this.ReferenceVCheckBoxClick);
			// 
			// MigrationVLabel
			// 
			this.MigrationVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.MigrationVLabel.AutoTruncate = false;
			this.MigrationVLabel.BackColor = System.Drawing.Color.Transparent;
			this.MigrationVLabel.CheckBox = this.MigrationVCheckBox;
			this.MigrationVLabel.FocusControl = null;
			this.MigrationVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MigrationVLabel.Location = new System.Drawing.Point(50, 60);
			this.MigrationVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.MigrationVLabel.Name = "MigrationVLabel";
			this.MigrationVLabel.Size = new System.Drawing.Size(106, 13);
			this.MigrationVLabel.TabIndex = 9;
			this.MigrationVLabel.Text = "Eintritt aus Migration";
			this.MigrationVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// MigrationVCheckBox
			// 
			this.MigrationVCheckBox.Location = new System.Drawing.Point(160, 58);
			this.MigrationVCheckBox.Name = "MigrationVCheckBox";
			this.MigrationVCheckBox.Size = new System.Drawing.Size(17, 17);
			this.MigrationVCheckBox.TabIndex = 5;
			this.MigrationVCheckBox.VLabel = this.MigrationVLabel;
			this.MigrationVCheckBox.Click += new System.EventHandler(this.MigrationVCheckBoxClick);
			// 
			// WorkflowVComboBox
			// 
			this.WorkflowVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.WorkflowVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.WorkflowVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.WorkflowVComboBox.Delimiter = '|';
			this.WorkflowVComboBox.DropDownColumns = 1;
			this.WorkflowVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.WorkflowVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.WorkflowVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
			this.WorkflowVComboBox.ItemHeight = 13;
			this.WorkflowVComboBox.ItemIndex = -1;
			this.WorkflowVComboBox.LicenseCode = null;
			this.WorkflowVComboBox.Location = new System.Drawing.Point(160, 10);
			this.WorkflowVComboBox.Name = "WorkflowVComboBox";
			this.WorkflowVComboBox.OldIndex = 0;
			this.WorkflowVComboBox.Required = false;
			this.WorkflowVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.WorkflowVComboBox.Size = new System.Drawing.Size(467, 21);
			this.WorkflowVComboBox.TabIndex = 0;
			this.WorkflowVComboBox.VItems = null;
			this.WorkflowVComboBox.SelectionChangeCommitted += new System.EventHandler(this.WorkflowVComboBoxChange);
			// 
			// JournalizedUntilVDateField
			// 
			this.JournalizedUntilVDateField.Location = new System.Drawing.Point(277, 79);
			this.JournalizedUntilVDateField.Name = "JournalizedUntilVDateField";
			this.JournalizedUntilVDateField.Required = false;
			this.JournalizedUntilVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.JournalizedUntilVDateField.Size = new System.Drawing.Size(65, 21);
			this.JournalizedUntilVDateField.TabIndex = 9;
			// 
			// MigrationCompanyVEditPanel
			// 
			this.MigrationCompanyVEditPanel.Bitmap = null;
			this.MigrationCompanyVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MigrationCompanyVEditPanel.Location = new System.Drawing.Point(277, 56);
			this.MigrationCompanyVEditPanel.MaxLength = 32767;
			this.MigrationCompanyVEditPanel.Name = "MigrationCompanyVEditPanel";
			this.MigrationCompanyVEditPanel.Required = false;
			this.MigrationCompanyVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.MigrationCompanyVEditPanel.Size = new System.Drawing.Size(192, 21);
			this.MigrationCompanyVEditPanel.TabIndex = 6;
			this.MigrationCompanyVEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.MigrationCompanyVEditPanelButtonClick);
			// 
			// MigrationPnoVEditPanel
			// 
			this.MigrationPnoVEditPanel.Bitmap = null;
			this.MigrationPnoVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MigrationPnoVEditPanel.Location = new System.Drawing.Point(544, 56);
			this.MigrationPnoVEditPanel.MaxLength = 32767;
			this.MigrationPnoVEditPanel.Name = "MigrationPnoVEditPanel";
			this.MigrationPnoVEditPanel.Required = false;
			this.MigrationPnoVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.MigrationPnoVEditPanel.Size = new System.Drawing.Size(83, 21);
			this.MigrationPnoVEditPanel.TabIndex = 7;
			this.MigrationPnoVEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.MigrationPnoVEditPanelButtonClick);
			// 
			// ReferencePnoVEditPanel
			// 
			this.ReferencePnoVEditPanel.Bitmap = null;
			this.ReferencePnoVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ReferencePnoVEditPanel.Location = new System.Drawing.Point(544, 33);
			this.ReferencePnoVEditPanel.MaxLength = 32767;
			this.ReferencePnoVEditPanel.Name = "ReferencePnoVEditPanel";
			this.ReferencePnoVEditPanel.Required = false;
			this.ReferencePnoVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ReferencePnoVEditPanel.Size = new System.Drawing.Size(83, 21);
			this.ReferencePnoVEditPanel.TabIndex = 3;
			this.ReferencePnoVEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.ReferencePnoVEditPanelPanelExit);
			this.ReferencePnoVEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.ReferencePnoVEditPanelButtonClick);
			this.ReferencePnoVEditPanel.OnEditChange += new VarCom10.ChangeEventHandler(this.Change);
			// 
			// ReferenceCompanyVComboBox
			// 
			this.ReferenceCompanyVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.ReferenceCompanyVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.ReferenceCompanyVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.ReferenceCompanyVComboBox.Delimiter = '|';
			this.ReferenceCompanyVComboBox.DropDownColumns = 1;
			this.ReferenceCompanyVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ReferenceCompanyVComboBox.ItemHeight = 13;
			this.ReferenceCompanyVComboBox.ItemIndex = -1;
			this.ReferenceCompanyVComboBox.LicenseCode = null;
			this.ReferenceCompanyVComboBox.Location = new System.Drawing.Point(277, 33);
			this.ReferenceCompanyVComboBox.Name = "ReferenceCompanyVComboBox";
			this.ReferenceCompanyVComboBox.OldIndex = 0;
			this.ReferenceCompanyVComboBox.Required = false;
			this.ReferenceCompanyVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ReferenceCompanyVComboBox.Size = new System.Drawing.Size(192, 21);
			this.ReferenceCompanyVComboBox.TabIndex = 2;
			this.ReferenceCompanyVComboBox.VItems = null;
			this.ReferenceCompanyVComboBox.SelectionChangeCommitted += new System.EventHandler(this.ReferenceCompanyVComboBox_SelectionChangeCommitted);
			// 
			// NamePrefixLabel
			// 
			this.NamePrefixLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.NamePrefixLabel.AutoTruncate = false;
			this.NamePrefixLabel.BackColor = System.Drawing.Color.Transparent;
			this.NamePrefixLabel.CheckBox = null;
			this.NamePrefixLabel.FocusControl = null;
			this.NamePrefixLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.NamePrefixLabel.Location = new System.Drawing.Point(80, 285);
			this.NamePrefixLabel.Margin = new System.Windows.Forms.Padding(0);
			this.NamePrefixLabel.Name = "NamePrefixLabel";
			this.NamePrefixLabel.Size = new System.Drawing.Size(76, 13);
			this.NamePrefixLabel.TabIndex = 1;
			this.NamePrefixLabel.Text = "Namenszusatz";
			this.NamePrefixLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// NativeLanguageLabel
			// 
			this.NativeLanguageLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.NativeLanguageLabel.AutoTruncate = false;
			this.NativeLanguageLabel.BackColor = System.Drawing.Color.Transparent;
			this.NativeLanguageLabel.CheckBox = null;
			this.NativeLanguageLabel.FocusControl = null;
			this.NativeLanguageLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.NativeLanguageLabel.Location = new System.Drawing.Point(79, 239);
			this.NativeLanguageLabel.Margin = new System.Windows.Forms.Padding(0);
			this.NativeLanguageLabel.Name = "NativeLanguageLabel";
			this.NativeLanguageLabel.Size = new System.Drawing.Size(77, 13);
			this.NativeLanguageLabel.TabIndex = 2;
			this.NativeLanguageLabel.Text = "Muttersprache";
			this.NativeLanguageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// NameAffixLabel
			// 
			this.NameAffixLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.NameAffixLabel.AutoTruncate = false;
			this.NameAffixLabel.BackColor = System.Drawing.Color.Transparent;
			this.NameAffixLabel.CheckBox = null;
			this.NameAffixLabel.FocusControl = null;
			this.NameAffixLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.NameAffixLabel.Location = new System.Drawing.Point(91, 262);
			this.NameAffixLabel.Margin = new System.Windows.Forms.Padding(0);
			this.NameAffixLabel.Name = "NameAffixLabel";
			this.NameAffixLabel.Size = new System.Drawing.Size(65, 13);
			this.NameAffixLabel.TabIndex = 3;
			this.NameAffixLabel.Text = "Vorsatzwort";
			this.NameAffixLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// TitleLabel
			// 
			this.TitleLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.TitleLabel.AutoTruncate = false;
			this.TitleLabel.BackColor = System.Drawing.Color.Transparent;
			this.TitleLabel.CheckBox = null;
			this.TitleLabel.FocusControl = null;
			this.TitleLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TitleLabel.Location = new System.Drawing.Point(61, 308);
			this.TitleLabel.Margin = new System.Windows.Forms.Padding(0);
			this.TitleLabel.Name = "TitleLabel";
			this.TitleLabel.Size = new System.Drawing.Size(95, 13);
			this.TitleLabel.TabIndex = 4;
			this.TitleLabel.Text = "akademischer Titel";
			this.TitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// SexLabel
			// 
			this.SexLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.SexLabel.AutoTruncate = false;
			this.SexLabel.BackColor = System.Drawing.Color.Transparent;
			this.SexLabel.CheckBox = null;
			this.SexLabel.FocusControl = null;
			this.SexLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SexLabel.Location = new System.Drawing.Point(97, 331);
			this.SexLabel.Margin = new System.Windows.Forms.Padding(0);
			this.SexLabel.Name = "SexLabel";
			this.SexLabel.Size = new System.Drawing.Size(59, 13);
			this.SexLabel.TabIndex = 5;
			this.SexLabel.Text = "Geschlecht";
			this.SexLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CivilStatusLabel
			// 
			this.CivilStatusLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CivilStatusLabel.AutoTruncate = false;
			this.CivilStatusLabel.BackColor = System.Drawing.Color.Transparent;
			this.CivilStatusLabel.CheckBox = null;
			this.CivilStatusLabel.FocusControl = null;
			this.CivilStatusLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CivilStatusLabel.Location = new System.Drawing.Point(84, 354);
			this.CivilStatusLabel.Margin = new System.Windows.Forms.Padding(0);
			this.CivilStatusLabel.Name = "CivilStatusLabel";
			this.CivilStatusLabel.Size = new System.Drawing.Size(72, 13);
			this.CivilStatusLabel.TabIndex = 6;
			this.CivilStatusLabel.Text = "Familienstand";
			this.CivilStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// FirstnameLabel
			// 
			this.FirstnameLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.FirstnameLabel.AutoTruncate = false;
			this.FirstnameLabel.BackColor = System.Drawing.Color.Transparent;
			this.FirstnameLabel.CheckBox = null;
			this.FirstnameLabel.FocusControl = null;
			this.FirstnameLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FirstnameLabel.Location = new System.Drawing.Point(107, 193);
			this.FirstnameLabel.Margin = new System.Windows.Forms.Padding(0);
			this.FirstnameLabel.Name = "FirstnameLabel";
			this.FirstnameLabel.Size = new System.Drawing.Size(49, 13);
			this.FirstnameLabel.TabIndex = 7;
			this.FirstnameLabel.Text = "Vorname";
			this.FirstnameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// SurnameLabel
			// 
			this.SurnameLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.SurnameLabel.AutoTruncate = false;
			this.SurnameLabel.BackColor = System.Drawing.Color.Transparent;
			this.SurnameLabel.CheckBox = null;
			this.SurnameLabel.FocusControl = null;
			this.SurnameLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SurnameLabel.Location = new System.Drawing.Point(85, 170);
			this.SurnameLabel.Margin = new System.Windows.Forms.Padding(0);
			this.SurnameLabel.Name = "SurnameLabel";
			this.SurnameLabel.Size = new System.Drawing.Size(71, 13);
			this.SurnameLabel.TabIndex = 8;
			this.SurnameLabel.Text = "Familienname";
			this.SurnameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DateOfBirthLabel
			// 
			this.DateOfBirthLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DateOfBirthLabel.AutoTruncate = false;
			this.DateOfBirthLabel.BackColor = System.Drawing.Color.Transparent;
			this.DateOfBirthLabel.CheckBox = null;
			this.DateOfBirthLabel.FocusControl = null;
			this.DateOfBirthLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DateOfBirthLabel.Location = new System.Drawing.Point(81, 216);
			this.DateOfBirthLabel.Margin = new System.Windows.Forms.Padding(0);
			this.DateOfBirthLabel.Name = "DateOfBirthLabel";
			this.DateOfBirthLabel.Size = new System.Drawing.Size(75, 13);
			this.DateOfBirthLabel.TabIndex = 9;
			this.DateOfBirthLabel.Text = "Geburtsdatum";
			this.DateOfBirthLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PersonnelNumberVLabel
			// 
			this.PersonnelNumberVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PersonnelNumberVLabel.AutoTruncate = false;
			this.PersonnelNumberVLabel.BackColor = System.Drawing.Color.Transparent;
			this.PersonnelNumberVLabel.CheckBox = null;
			this.PersonnelNumberVLabel.FocusControl = null;
			this.PersonnelNumberVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PersonnelNumberVLabel.Location = new System.Drawing.Point(70, 147);
			this.PersonnelNumberVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.PersonnelNumberVLabel.Name = "PersonnelNumberVLabel";
			this.PersonnelNumberVLabel.Size = new System.Drawing.Size(86, 13);
			this.PersonnelNumberVLabel.TabIndex = 10;
			this.PersonnelNumberVLabel.Text = "Personalnummer";
			this.PersonnelNumberVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DateOfEntryVLabel
			// 
			this.DateOfEntryVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DateOfEntryVLabel.AutoTruncate = false;
			this.DateOfEntryVLabel.BackColor = System.Drawing.Color.Transparent;
			this.DateOfEntryVLabel.CheckBox = null;
			this.DateOfEntryVLabel.FocusControl = null;
			this.DateOfEntryVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DateOfEntryVLabel.Location = new System.Drawing.Point(41, 124);
			this.DateOfEntryVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.DateOfEntryVLabel.Name = "DateOfEntryVLabel";
			this.DateOfEntryVLabel.Size = new System.Drawing.Size(115, 13);
			this.DateOfEntryVLabel.TabIndex = 11;
			this.DateOfEntryVLabel.Text = "Eintritt arbeitsrechtlich";
			this.DateOfEntryVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// StreetStreetNumberLabel
			// 
			this.StreetStreetNumberLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.StreetStreetNumberLabel.AutoTruncate = false;
			this.StreetStreetNumberLabel.BackColor = System.Drawing.Color.Transparent;
			this.StreetStreetNumberLabel.CheckBox = null;
			this.StreetStreetNumberLabel.FocusControl = null;
			this.StreetStreetNumberLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.StreetStreetNumberLabel.Location = new System.Drawing.Point(48, 445);
			this.StreetStreetNumberLabel.Margin = new System.Windows.Forms.Padding(0);
			this.StreetStreetNumberLabel.Name = "StreetStreetNumberLabel";
			this.StreetStreetNumberLabel.Size = new System.Drawing.Size(108, 13);
			this.StreetStreetNumberLabel.TabIndex = 12;
			this.StreetStreetNumberLabel.Text = "Straße, Hausnummer";
			this.StreetStreetNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// StateKeyLabel
			// 
			this.StateKeyLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.StateKeyLabel.AutoTruncate = false;
			this.StateKeyLabel.BackColor = System.Drawing.Color.Transparent;
			this.StateKeyLabel.CheckBox = null;
			this.StateKeyLabel.FocusControl = null;
			this.StateKeyLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.StateKeyLabel.Location = new System.Drawing.Point(57, 468);
			this.StateKeyLabel.Margin = new System.Windows.Forms.Padding(0);
			this.StateKeyLabel.Name = "StateKeyLabel";
			this.StateKeyLabel.Size = new System.Drawing.Size(99, 13);
			this.StateKeyLabel.TabIndex = 13;
			this.StateKeyLabel.Text = "Länderkennzeichen";
			this.StateKeyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PostalCodeDomicileLabel
			// 
			this.PostalCodeDomicileLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PostalCodeDomicileLabel.AutoTruncate = false;
			this.PostalCodeDomicileLabel.BackColor = System.Drawing.Color.Transparent;
			this.PostalCodeDomicileLabel.CheckBox = null;
			this.PostalCodeDomicileLabel.FocusControl = null;
			this.PostalCodeDomicileLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PostalCodeDomicileLabel.Location = new System.Drawing.Point(46, 491);
			this.PostalCodeDomicileLabel.Margin = new System.Windows.Forms.Padding(0);
			this.PostalCodeDomicileLabel.Name = "PostalCodeDomicileLabel";
			this.PostalCodeDomicileLabel.Size = new System.Drawing.Size(110, 13);
			this.PostalCodeDomicileLabel.TabIndex = 14;
			this.PostalCodeDomicileLabel.Text = "Postleitzahl, Wohnort";
			this.PostalCodeDomicileLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// AddressAddendumLabel
			// 
			this.AddressAddendumLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AddressAddendumLabel.AutoTruncate = false;
			this.AddressAddendumLabel.BackColor = System.Drawing.Color.Transparent;
			this.AddressAddendumLabel.CheckBox = null;
			this.AddressAddendumLabel.FocusControl = null;
			this.AddressAddendumLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AddressAddendumLabel.Location = new System.Drawing.Point(63, 514);
			this.AddressAddendumLabel.Margin = new System.Windows.Forms.Padding(0);
			this.AddressAddendumLabel.Name = "AddressAddendumLabel";
			this.AddressAddendumLabel.Size = new System.Drawing.Size(93, 13);
			this.AddressAddendumLabel.TabIndex = 15;
			this.AddressAddendumLabel.Text = "Anschriftenzusatz";
			this.AddressAddendumLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// AnschriftLabel
			// 
			this.AnschriftLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AnschriftLabel.AutoTruncate = false;
			this.AnschriftLabel.BackColor = System.Drawing.Color.Transparent;
			this.AnschriftLabel.CheckBox = null;
			this.AnschriftLabel.FocusControl = null;
			this.AnschriftLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AnschriftLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.AnschriftLabel.Location = new System.Drawing.Point(98, 426);
			this.AnschriftLabel.Margin = new System.Windows.Forms.Padding(0);
			this.AnschriftLabel.Name = "AnschriftLabel";
			this.AnschriftLabel.Size = new System.Drawing.Size(58, 13);
			this.AnschriftLabel.TabIndex = 16;
			this.AnschriftLabel.Text = "Anschrift";
			this.AnschriftLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// FormOfAddrEnumVLabel
			// 
			this.FormOfAddrEnumVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.FormOfAddrEnumVLabel.AutoTruncate = false;
			this.FormOfAddrEnumVLabel.BackColor = System.Drawing.Color.Transparent;
			this.FormOfAddrEnumVLabel.CheckBox = null;
			this.FormOfAddrEnumVLabel.FocusControl = null;
			this.FormOfAddrEnumVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormOfAddrEnumVLabel.Location = new System.Drawing.Point(114, 377);
			this.FormOfAddrEnumVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.FormOfAddrEnumVLabel.Name = "FormOfAddrEnumVLabel";
			this.FormOfAddrEnumVLabel.Size = new System.Drawing.Size(42, 13);
			this.FormOfAddrEnumVLabel.TabIndex = 17;
			this.FormOfAddrEnumVLabel.Text = "Anrede";
			this.FormOfAddrEnumVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// FormOfLetterVLabel
			// 
			this.FormOfLetterVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.FormOfLetterVLabel.AutoTruncate = false;
			this.FormOfLetterVLabel.BackColor = System.Drawing.Color.Transparent;
			this.FormOfLetterVLabel.CheckBox = null;
			this.FormOfLetterVLabel.FocusControl = null;
			this.FormOfLetterVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormOfLetterVLabel.Location = new System.Drawing.Point(93, 400);
			this.FormOfLetterVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.FormOfLetterVLabel.Name = "FormOfLetterVLabel";
			this.FormOfLetterVLabel.Size = new System.Drawing.Size(63, 13);
			this.FormOfLetterVLabel.TabIndex = 18;
			this.FormOfLetterVLabel.Text = "Briefanrede";
			this.FormOfLetterVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// NameAffixVComboBox
			// 
			this.NameAffixVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.NameAffixVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.NameAffixVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.NameAffixVComboBox.Delimiter = '|';
			this.NameAffixVComboBox.DropDownColumns = 1;
			this.NameAffixVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.NameAffixVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.NameAffixVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
			this.NameAffixVComboBox.ItemHeight = 13;
			this.NameAffixVComboBox.ItemIndex = -1;
			this.NameAffixVComboBox.LicenseCode = null;
			this.NameAffixVComboBox.Location = new System.Drawing.Point(160, 281);
			this.NameAffixVComboBox.Name = "NameAffixVComboBox";
			this.NameAffixVComboBox.OldIndex = 0;
			this.NameAffixVComboBox.Required = false;
			this.NameAffixVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.NameAffixVComboBox.Size = new System.Drawing.Size(148, 21);
			this.NameAffixVComboBox.TabIndex = 7;
			this.NameAffixVComboBox.VItems = null;
			this.NameAffixVComboBox.SelectionChangeCommitted += new System.EventHandler(this.Change);
			// 
			// NamePrefixVComboBox
			// 
			this.NamePrefixVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.NamePrefixVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.NamePrefixVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.NamePrefixVComboBox.Delimiter = '|';
			this.NamePrefixVComboBox.DropDownColumns = 1;
			this.NamePrefixVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.NamePrefixVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.NamePrefixVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
			this.NamePrefixVComboBox.ItemHeight = 13;
			this.NamePrefixVComboBox.ItemIndex = -1;
			this.NamePrefixVComboBox.LicenseCode = null;
			this.NamePrefixVComboBox.Location = new System.Drawing.Point(160, 258);
			this.NamePrefixVComboBox.Name = "NamePrefixVComboBox";
			this.NamePrefixVComboBox.OldIndex = 0;
			this.NamePrefixVComboBox.Required = false;
			this.NamePrefixVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.NamePrefixVComboBox.Size = new System.Drawing.Size(148, 21);
			this.NamePrefixVComboBox.TabIndex = 6;
			this.NamePrefixVComboBox.VItems = null;
			this.NamePrefixVComboBox.SelectionChangeCommitted += new System.EventHandler(this.Change);
			// 
			// SexVComboBox
			// 
			this.SexVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.SexVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.SexVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.SexVComboBox.Delimiter = '|';
			this.SexVComboBox.DropDownColumns = 1;
			this.SexVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SexVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SexVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
			this.SexVComboBox.ItemHeight = 13;
			this.SexVComboBox.ItemIndex = -1;
			this.SexVComboBox.LicenseCode = null;
			this.SexVComboBox.Location = new System.Drawing.Point(160, 327);
			this.SexVComboBox.Name = "SexVComboBox";
			this.SexVComboBox.OldIndex = 0;
			this.SexVComboBox.Required = true;
			this.SexVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.SexVComboBox.Size = new System.Drawing.Size(148, 21);
			this.SexVComboBox.TabIndex = 9;
			this.SexVComboBox.VItems = null;
			this.SexVComboBox.SelectionChangeCommitted += new System.EventHandler(this.SexVComboBoxChange);
			// 
			// CivilStatusVComboBox
			// 
			this.CivilStatusVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.CivilStatusVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.CivilStatusVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.CivilStatusVComboBox.Delimiter = '|';
			this.CivilStatusVComboBox.DropDownColumns = 1;
			this.CivilStatusVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CivilStatusVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CivilStatusVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CivilStatusVComboBox.ItemHeight = 13;
			this.CivilStatusVComboBox.ItemIndex = -1;
			this.CivilStatusVComboBox.LicenseCode = null;
			this.CivilStatusVComboBox.Location = new System.Drawing.Point(160, 350);
			this.CivilStatusVComboBox.Name = "CivilStatusVComboBox";
			this.CivilStatusVComboBox.OldIndex = 0;
			this.CivilStatusVComboBox.Required = true;
			this.CivilStatusVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CivilStatusVComboBox.Size = new System.Drawing.Size(148, 21);
			this.CivilStatusVComboBox.TabIndex = 10;
			this.CivilStatusVComboBox.VItems = null;
			this.CivilStatusVComboBox.SelectionChangeCommitted += new System.EventHandler(this.Change);
			// 
			// SurnameVEdit
			// 
			this.SurnameVEdit.Location = new System.Drawing.Point(160, 166);
			this.SurnameVEdit.Name = "SurnameVEdit";
			this.SurnameVEdit.Required = true;
			this.SurnameVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.SurnameVEdit.Size = new System.Drawing.Size(348, 21);
			this.SurnameVEdit.TabIndex = 2;
			this.SurnameVEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// FirstnameVEdit
			// 
			this.FirstnameVEdit.Location = new System.Drawing.Point(160, 189);
			this.FirstnameVEdit.Name = "FirstnameVEdit";
			this.FirstnameVEdit.Required = true;
			this.FirstnameVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.FirstnameVEdit.Size = new System.Drawing.Size(348, 21);
			this.FirstnameVEdit.TabIndex = 3;
			this.FirstnameVEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// TitleVEdit
			// 
			this.TitleVEdit.Location = new System.Drawing.Point(160, 304);
			this.TitleVEdit.Name = "TitleVEdit";
			this.TitleVEdit.Required = false;
			this.TitleVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.TitleVEdit.Size = new System.Drawing.Size(148, 21);
			this.TitleVEdit.TabIndex = 8;
			this.TitleVEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// DateOfBirthVDateField
			// 
			this.DateOfBirthVDateField.Location = new System.Drawing.Point(160, 212);
			this.DateOfBirthVDateField.Name = "DateOfBirthVDateField";
			this.DateOfBirthVDateField.Required = true;
			this.DateOfBirthVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DateOfBirthVDateField.Size = new System.Drawing.Size(65, 21);
			this.DateOfBirthVDateField.TabIndex = 4;
			this.DateOfBirthVDateField.TextChanged += new System.EventHandler(this.Change);
			// 
			// NationalityVEditPanel
			// 
			this.NationalityVEditPanel.Bitmap = null;
			this.NationalityVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.NationalityVEditPanel.Location = new System.Drawing.Point(160, 235);
			this.NationalityVEditPanel.MaxLength = 32767;
			this.NationalityVEditPanel.Name = "NationalityVEditPanel";
			this.NationalityVEditPanel.Required = false;
			this.NationalityVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.NationalityVEditPanel.Size = new System.Drawing.Size(148, 21);
			this.NationalityVEditPanel.TabIndex = 5;
			this.NationalityVEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.NationalityVEditPanelPanelExit);
			this.NationalityVEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.NationalityVEditPanelButtonClick);
			this.NationalityVEditPanel.OnEditChange += new VarCom10.ChangeEventHandler(this.Change);
			// 
			// PersonnelNumberVNumberField
			// 
			this.PersonnelNumberVNumberField.DecimalPlaces = 0;
			this.PersonnelNumberVNumberField.EmptyValueAllowed = false;
			this.PersonnelNumberVNumberField.IntegerOnly = true;
			this.PersonnelNumberVNumberField.Location = new System.Drawing.Point(160, 143);
			this.PersonnelNumberVNumberField.MaxLength = 8;
			this.PersonnelNumberVNumberField.MinDigits = 0;
			this.PersonnelNumberVNumberField.Name = "PersonnelNumberVNumberField";
			this.PersonnelNumberVNumberField.Required = false;
			this.PersonnelNumberVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PersonnelNumberVNumberField.ShowThousandSeparator = false;
			this.PersonnelNumberVNumberField.ShowZero = false;
			this.PersonnelNumberVNumberField.Size = new System.Drawing.Size(66, 21);
			this.PersonnelNumberVNumberField.TabIndex = 1;
			this.PersonnelNumberVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.PersonnelNumberVNumberField.TextChanged += new System.EventHandler(this.Change);
			this.PersonnelNumberVNumberField.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PersonnelNumberVNumberField_KeyDown);
			// 
			// DateOfEntryVDateField
			// 
			this.DateOfEntryVDateField.Location = new System.Drawing.Point(160, 120);
			this.DateOfEntryVDateField.Name = "DateOfEntryVDateField";
			this.DateOfEntryVDateField.Required = true;
			this.DateOfEntryVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DateOfEntryVDateField.Size = new System.Drawing.Size(65, 21);
			this.DateOfEntryVDateField.TabIndex = 0;
			this.DateOfEntryVDateField.TextChanged += new System.EventHandler(this.Change);
			this.DateOfEntryVDateField.Leave += new System.EventHandler(this.DateOfEntryVDateFieldVOnExit);
			// 
			// AddressAddendumVEdit
			// 
			this.AddressAddendumVEdit.Location = new System.Drawing.Point(160, 510);
			this.AddressAddendumVEdit.Name = "AddressAddendumVEdit";
			this.AddressAddendumVEdit.Required = false;
			this.AddressAddendumVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.AddressAddendumVEdit.Size = new System.Drawing.Size(348, 21);
			this.AddressAddendumVEdit.TabIndex = 19;
			this.AddressAddendumVEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// PostalCodeVEdit
			// 
			this.PostalCodeVEdit.Location = new System.Drawing.Point(160, 487);
			this.PostalCodeVEdit.Name = "PostalCodeVEdit";
			this.PostalCodeVEdit.Required = true;
			this.PostalCodeVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PostalCodeVEdit.Size = new System.Drawing.Size(74, 21);
			this.PostalCodeVEdit.TabIndex = 17;
			this.PostalCodeVEdit.TextChanged += new System.EventHandler(this.Change);
			this.PostalCodeVEdit.Leave += new System.EventHandler(this.PostalCodeVEditExit);
			// 
			// StreetVEdit
			// 
			this.StreetVEdit.Location = new System.Drawing.Point(160, 441);
			this.StreetVEdit.Name = "StreetVEdit";
			this.StreetVEdit.Required = true;
			this.StreetVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.StreetVEdit.Size = new System.Drawing.Size(278, 21);
			this.StreetVEdit.TabIndex = 13;
			this.StreetVEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// FormOfAddressVEdit
			// 
			this.FormOfAddressVEdit.Location = new System.Drawing.Point(310, 373);
			this.FormOfAddressVEdit.Name = "FormOfAddressVEdit";
			this.FormOfAddressVEdit.Required = false;
			this.FormOfAddressVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.FormOfAddressVEdit.Size = new System.Drawing.Size(198, 21);
			this.FormOfAddressVEdit.TabIndex = 20;
			this.FormOfAddressVEdit.Visible = false;
			this.FormOfAddressVEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// StreetNumberVEdit
			// 
			this.StreetNumberVEdit.Location = new System.Drawing.Point(440, 441);
			this.StreetNumberVEdit.Name = "StreetNumberVEdit";
			this.StreetNumberVEdit.Required = false;
			this.StreetNumberVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.StreetNumberVEdit.Size = new System.Drawing.Size(68, 21);
			this.StreetNumberVEdit.TabIndex = 14;
			this.StreetNumberVEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// StateVEditPanel
			// 
			this.StateVEditPanel.Bitmap = null;
			this.StateVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.StateVEditPanel.Location = new System.Drawing.Point(196, 464);
			this.StateVEditPanel.MaxLength = 32767;
			this.StateVEditPanel.Name = "StateVEditPanel";
			this.StateVEditPanel.Required = false;
			this.StateVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.StateVEditPanel.Size = new System.Drawing.Size(242, 21);
			this.StateVEditPanel.TabIndex = 16;
			this.StateVEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.StateVEditPanelPanelExit);
			this.StateVEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.StateVEditPanelButtonClick);
			this.StateVEditPanel.OnEditChange += new VarCom10.ChangeEventHandler(this.Change);
			// 
			// StateVEdit
			// 
			this.StateVEdit.Location = new System.Drawing.Point(160, 464);
			this.StateVEdit.Name = "StateVEdit";
			this.StateVEdit.Required = false;
			this.StateVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.StateVEdit.Size = new System.Drawing.Size(34, 21);
			this.StateVEdit.TabIndex = 15;
			this.StateVEdit.TextChanged += new System.EventHandler(this.Change);
			this.StateVEdit.Leave += new System.EventHandler(this.StateVEditExit);
			// 
			// FormOfAddrEnumVComboBox
			// 
			this.FormOfAddrEnumVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.FormOfAddrEnumVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.FormOfAddrEnumVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.FormOfAddrEnumVComboBox.Delimiter = '|';
			this.FormOfAddrEnumVComboBox.DropDownColumns = 1;
			this.FormOfAddrEnumVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.FormOfAddrEnumVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormOfAddrEnumVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
			this.FormOfAddrEnumVComboBox.ItemHeight = 13;
			this.FormOfAddrEnumVComboBox.ItemIndex = -1;
			this.FormOfAddrEnumVComboBox.LicenseCode = null;
			this.FormOfAddrEnumVComboBox.Location = new System.Drawing.Point(160, 373);
			this.FormOfAddrEnumVComboBox.Name = "FormOfAddrEnumVComboBox";
			this.FormOfAddrEnumVComboBox.OldIndex = 0;
			this.FormOfAddrEnumVComboBox.Required = true;
			this.FormOfAddrEnumVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.FormOfAddrEnumVComboBox.Size = new System.Drawing.Size(148, 21);
			this.FormOfAddrEnumVComboBox.TabIndex = 11;
			this.FormOfAddrEnumVComboBox.VItems = null;
			this.FormOfAddrEnumVComboBox.SelectionChangeCommitted += new System.EventHandler(this.FormOfAddrEnumVComboBoxChange);
			// 
			// FormOfLetterVEdit
			// 
			this.FormOfLetterVEdit.Location = new System.Drawing.Point(160, 396);
			this.FormOfLetterVEdit.Name = "FormOfLetterVEdit";
			this.FormOfLetterVEdit.Required = false;
			this.FormOfLetterVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.FormOfLetterVEdit.Size = new System.Drawing.Size(278, 21);
			this.FormOfLetterVEdit.TabIndex = 12;
			this.FormOfLetterVEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// DomicileVEditPanel
			// 
			this.DomicileVEditPanel.Bitmap = null;
			this.DomicileVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DomicileVEditPanel.Location = new System.Drawing.Point(236, 487);
			this.DomicileVEditPanel.MaxLength = 32767;
			this.DomicileVEditPanel.Name = "DomicileVEditPanel";
			this.DomicileVEditPanel.Required = true;
			this.DomicileVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DomicileVEditPanel.Size = new System.Drawing.Size(272, 21);
			this.DomicileVEditPanel.TabIndex = 18;
			this.DomicileVEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.DomicileVEditPanelPanelExit);
			this.DomicileVEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.DomicileVEditPanelButtonClick);
			this.DomicileVEditPanel.OnEditChange += new VarCom10.ChangeEventHandler(this.Change);
			// 
			// TabSheet1
			// 
			this.TabSheet1.Controls.Add(this.ContractStartVLabel);
			this.TabSheet1.Controls.Add(this.ProbationStartVLabel);
			this.TabSheet1.Controls.Add(this.ProbationEndVLabel);
			this.TabSheet1.Controls.Add(this.AllowableEntryDateVLabel);
			this.TabSheet1.Controls.Add(this.EntryDateBrancheVLabel);
			this.TabSheet1.Controls.Add(this.OidEntryReasonVLabel);
			this.TabSheet1.Controls.Add(this.LimitedEmploymentVLabel);
			this.TabSheet1.Controls.Add(this.EmploymentLtdByVLabel);
			this.TabSheet1.Controls.Add(this.LimitedWorkPermitVLabel);
			this.TabSheet1.Controls.Add(this.WorkPermitLtdByVLabel);
			this.TabSheet1.Controls.Add(this.LtdResidencePermitVLabel);
			this.TabSheet1.Controls.Add(this.ResidPermitLtdByVLabel);
			this.TabSheet1.Controls.Add(this.PassportValidToVLabel);
			this.TabSheet1.Controls.Add(this.DateOfEntrySIVLabel);
			this.TabSheet1.Controls.Add(this.VLabel1);
			this.TabSheet1.Controls.Add(this.ContractStartVDateField);
			this.TabSheet1.Controls.Add(this.ProbationStartVDateField);
			this.TabSheet1.Controls.Add(this.ProbationEndVDateField);
			this.TabSheet1.Controls.Add(this.AllowableEntryDateVDateField);
			this.TabSheet1.Controls.Add(this.EntryDateBrancheVDateField);
			this.TabSheet1.Controls.Add(this.LimitedEmploymentVCheckBox);
			this.TabSheet1.Controls.Add(this.EmploymentLtdByVDateField);
			this.TabSheet1.Controls.Add(this.LimitedWorkPermitVCheckBox);
			this.TabSheet1.Controls.Add(this.WorkPermitLtdByVDateField);
			this.TabSheet1.Controls.Add(this.LtdResidencePermitVCheckBox);
			this.TabSheet1.Controls.Add(this.ResidPermitLtdByVDateField);
			this.TabSheet1.Controls.Add(this.PassportValidToVDateField);
			this.TabSheet1.Controls.Add(this.OidEntryReasonVEditPanel);
			this.TabSheet1.Controls.Add(this.OidEntryReasonVEdit);
			this.TabSheet1.Controls.Add(this.DateOfEntryCopyVDateField);
			this.TabSheet1.Controls.Add(this.DateOfEntrySIVDateField);
			this.TabSheet1.ImageIndex = 2;
			this.TabSheet1.Location = new System.Drawing.Point(4, 22);
			this.TabSheet1.Name = "TabSheet1";
			this.TabSheet1.Size = new System.Drawing.Size(789, 589);
			this.TabSheet1.TabIndex = 1;
			this.TabSheet1.Text = "Arbeitsvertrag";
			// 
			// ContractStartVLabel
			// 
			this.ContractStartVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ContractStartVLabel.AutoTruncate = false;
			this.ContractStartVLabel.BackColor = System.Drawing.Color.Transparent;
			this.ContractStartVLabel.CheckBox = null;
			this.ContractStartVLabel.FocusControl = null;
			this.ContractStartVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ContractStartVLabel.Location = new System.Drawing.Point(144, 60);
			this.ContractStartVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ContractStartVLabel.Name = "ContractStartVLabel";
			this.ContractStartVLabel.Size = new System.Drawing.Size(112, 13);
			this.ContractStartVLabel.TabIndex = 0;
			this.ContractStartVLabel.Text = "Beginn Arbeitsvertrag";
			this.ContractStartVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ProbationStartVLabel
			// 
			this.ProbationStartVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ProbationStartVLabel.AutoTruncate = false;
			this.ProbationStartVLabel.BackColor = System.Drawing.Color.Transparent;
			this.ProbationStartVLabel.CheckBox = null;
			this.ProbationStartVLabel.FocusControl = null;
			this.ProbationStartVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ProbationStartVLabel.Location = new System.Drawing.Point(169, 83);
			this.ProbationStartVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ProbationStartVLabel.Name = "ProbationStartVLabel";
			this.ProbationStartVLabel.Size = new System.Drawing.Size(87, 13);
			this.ProbationStartVLabel.TabIndex = 1;
			this.ProbationStartVLabel.Text = "Beginn Probezeit";
			this.ProbationStartVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ProbationEndVLabel
			// 
			this.ProbationEndVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ProbationEndVLabel.AutoTruncate = false;
			this.ProbationEndVLabel.BackColor = System.Drawing.Color.Transparent;
			this.ProbationEndVLabel.CheckBox = null;
			this.ProbationEndVLabel.FocusControl = null;
			this.ProbationEndVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ProbationEndVLabel.Location = new System.Drawing.Point(177, 106);
			this.ProbationEndVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ProbationEndVLabel.Name = "ProbationEndVLabel";
			this.ProbationEndVLabel.Size = new System.Drawing.Size(79, 13);
			this.ProbationEndVLabel.TabIndex = 2;
			this.ProbationEndVLabel.Text = "Ende Probezeit";
			this.ProbationEndVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// AllowableEntryDateVLabel
			// 
			this.AllowableEntryDateVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AllowableEntryDateVLabel.AutoTruncate = false;
			this.AllowableEntryDateVLabel.BackColor = System.Drawing.Color.Transparent;
			this.AllowableEntryDateVLabel.CheckBox = null;
			this.AllowableEntryDateVLabel.FocusControl = null;
			this.AllowableEntryDateVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AllowableEntryDateVLabel.Location = new System.Drawing.Point(117, 129);
			this.AllowableEntryDateVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.AllowableEntryDateVLabel.Name = "AllowableEntryDateVLabel";
			this.AllowableEntryDateVLabel.Size = new System.Drawing.Size(139, 13);
			this.AllowableEntryDateVLabel.TabIndex = 3;
			this.AllowableEntryDateVLabel.Text = "Sozialdatum/Konzerneintritt";
			this.AllowableEntryDateVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// EntryDateBrancheVLabel
			// 
			this.EntryDateBrancheVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.EntryDateBrancheVLabel.AutoTruncate = false;
			this.EntryDateBrancheVLabel.BackColor = System.Drawing.Color.Transparent;
			this.EntryDateBrancheVLabel.CheckBox = null;
			this.EntryDateBrancheVLabel.FocusControl = null;
			this.EntryDateBrancheVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EntryDateBrancheVLabel.Location = new System.Drawing.Point(121, 152);
			this.EntryDateBrancheVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.EntryDateBrancheVLabel.Name = "EntryDateBrancheVLabel";
			this.EntryDateBrancheVLabel.Size = new System.Drawing.Size(135, 13);
			this.EntryDateBrancheVLabel.TabIndex = 4;
			this.EntryDateBrancheVLabel.Text = "Branchen-/Gewerbeeintritt";
			this.EntryDateBrancheVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// OidEntryReasonVLabel
			// 
			this.OidEntryReasonVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.OidEntryReasonVLabel.AutoTruncate = false;
			this.OidEntryReasonVLabel.BackColor = System.Drawing.Color.Transparent;
			this.OidEntryReasonVLabel.CheckBox = null;
			this.OidEntryReasonVLabel.FocusControl = null;
			this.OidEntryReasonVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.OidEntryReasonVLabel.Location = new System.Drawing.Point(184, 175);
			this.OidEntryReasonVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.OidEntryReasonVLabel.Name = "OidEntryReasonVLabel";
			this.OidEntryReasonVLabel.Size = new System.Drawing.Size(72, 13);
			this.OidEntryReasonVLabel.TabIndex = 5;
			this.OidEntryReasonVLabel.Text = "Eintrittsgrund";
			this.OidEntryReasonVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// LimitedEmploymentVLabel
			// 
			this.LimitedEmploymentVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.LimitedEmploymentVLabel.AutoTruncate = false;
			this.LimitedEmploymentVLabel.BackColor = System.Drawing.Color.Transparent;
			this.LimitedEmploymentVLabel.CheckBox = this.LimitedEmploymentVCheckBox;
			this.LimitedEmploymentVLabel.FocusControl = null;
			this.LimitedEmploymentVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LimitedEmploymentVLabel.Location = new System.Drawing.Point(113, 209);
			this.LimitedEmploymentVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.LimitedEmploymentVLabel.Name = "LimitedEmploymentVLabel";
			this.LimitedEmploymentVLabel.Size = new System.Drawing.Size(143, 13);
			this.LimitedEmploymentVLabel.TabIndex = 6;
			this.LimitedEmploymentVLabel.Text = "Befristetes Arbeitsverhältnis";
			this.LimitedEmploymentVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// LimitedEmploymentVCheckBox
			// 
			this.LimitedEmploymentVCheckBox.Location = new System.Drawing.Point(260, 207);
			this.LimitedEmploymentVCheckBox.Name = "LimitedEmploymentVCheckBox";
			this.LimitedEmploymentVCheckBox.Size = new System.Drawing.Size(27, 17);
			this.LimitedEmploymentVCheckBox.TabIndex = 9;
			this.LimitedEmploymentVCheckBox.VLabel = this.LimitedEmploymentVLabel;
			this.LimitedEmploymentVCheckBox.Click += new System.EventHandler(this.LimitedEmploymentVCheckBoxClick);
			// 
			// EmploymentLtdByVLabel
			// 
			this.EmploymentLtdByVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.EmploymentLtdByVLabel.AutoTruncate = false;
			this.EmploymentLtdByVLabel.BackColor = System.Drawing.Color.Transparent;
			this.EmploymentLtdByVLabel.CheckBox = null;
			this.EmploymentLtdByVLabel.FocusControl = null;
			this.EmploymentLtdByVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EmploymentLtdByVLabel.Location = new System.Drawing.Point(461, 209);
			this.EmploymentLtdByVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.EmploymentLtdByVLabel.Name = "EmploymentLtdByVLabel";
			this.EmploymentLtdByVLabel.Size = new System.Drawing.Size(64, 13);
			this.EmploymentLtdByVLabel.TabIndex = 7;
			this.EmploymentLtdByVLabel.Text = "befristet bis";
			this.EmploymentLtdByVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// LimitedWorkPermitVLabel
			// 
			this.LimitedWorkPermitVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.LimitedWorkPermitVLabel.AutoTruncate = false;
			this.LimitedWorkPermitVLabel.BackColor = System.Drawing.Color.Transparent;
			this.LimitedWorkPermitVLabel.CheckBox = this.LimitedWorkPermitVCheckBox;
			this.LimitedWorkPermitVLabel.FocusControl = null;
			this.LimitedWorkPermitVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LimitedWorkPermitVLabel.Location = new System.Drawing.Point(122, 232);
			this.LimitedWorkPermitVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.LimitedWorkPermitVLabel.Name = "LimitedWorkPermitVLabel";
			this.LimitedWorkPermitVLabel.Size = new System.Drawing.Size(134, 13);
			this.LimitedWorkPermitVLabel.TabIndex = 8;
			this.LimitedWorkPermitVLabel.Text = "Befristete Arbeitserlaubnis";
			this.LimitedWorkPermitVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// LimitedWorkPermitVCheckBox
			// 
			this.LimitedWorkPermitVCheckBox.Location = new System.Drawing.Point(260, 230);
			this.LimitedWorkPermitVCheckBox.Name = "LimitedWorkPermitVCheckBox";
			this.LimitedWorkPermitVCheckBox.Size = new System.Drawing.Size(27, 17);
			this.LimitedWorkPermitVCheckBox.TabIndex = 11;
			this.LimitedWorkPermitVCheckBox.VLabel = this.LimitedWorkPermitVLabel;
			this.LimitedWorkPermitVCheckBox.Click += new System.EventHandler(this.LimitedWorkPermitVCheckBoxClick);
			// 
			// WorkPermitLtdByVLabel
			// 
			this.WorkPermitLtdByVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.WorkPermitLtdByVLabel.AutoTruncate = false;
			this.WorkPermitLtdByVLabel.BackColor = System.Drawing.Color.Transparent;
			this.WorkPermitLtdByVLabel.CheckBox = null;
			this.WorkPermitLtdByVLabel.FocusControl = null;
			this.WorkPermitLtdByVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.WorkPermitLtdByVLabel.Location = new System.Drawing.Point(461, 232);
			this.WorkPermitLtdByVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.WorkPermitLtdByVLabel.Name = "WorkPermitLtdByVLabel";
			this.WorkPermitLtdByVLabel.Size = new System.Drawing.Size(64, 13);
			this.WorkPermitLtdByVLabel.TabIndex = 9;
			this.WorkPermitLtdByVLabel.Text = "befristet bis";
			this.WorkPermitLtdByVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// LtdResidencePermitVLabel
			// 
			this.LtdResidencePermitVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.LtdResidencePermitVLabel.AutoTruncate = false;
			this.LtdResidencePermitVLabel.BackColor = System.Drawing.Color.Transparent;
			this.LtdResidencePermitVLabel.CheckBox = this.LtdResidencePermitVCheckBox;
			this.LtdResidencePermitVLabel.FocusControl = null;
			this.LtdResidencePermitVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LtdResidencePermitVLabel.Location = new System.Drawing.Point(100, 255);
			this.LtdResidencePermitVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.LtdResidencePermitVLabel.Name = "LtdResidencePermitVLabel";
			this.LtdResidencePermitVLabel.Size = new System.Drawing.Size(156, 13);
			this.LtdResidencePermitVLabel.TabIndex = 10;
			this.LtdResidencePermitVLabel.Text = "Befristete Aufenthaltserlaubnis";
			this.LtdResidencePermitVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// LtdResidencePermitVCheckBox
			// 
			this.LtdResidencePermitVCheckBox.Location = new System.Drawing.Point(260, 253);
			this.LtdResidencePermitVCheckBox.Name = "LtdResidencePermitVCheckBox";
			this.LtdResidencePermitVCheckBox.Size = new System.Drawing.Size(27, 17);
			this.LtdResidencePermitVCheckBox.TabIndex = 13;
			this.LtdResidencePermitVCheckBox.VLabel = this.LtdResidencePermitVLabel;
			this.LtdResidencePermitVCheckBox.Click += new System.EventHandler(this.LtdResidencePermitVCheckBoxClick);
			// 
			// ResidPermitLtdByVLabel
			// 
			this.ResidPermitLtdByVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ResidPermitLtdByVLabel.AutoTruncate = false;
			this.ResidPermitLtdByVLabel.BackColor = System.Drawing.Color.Transparent;
			this.ResidPermitLtdByVLabel.CheckBox = null;
			this.ResidPermitLtdByVLabel.FocusControl = null;
			this.ResidPermitLtdByVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ResidPermitLtdByVLabel.Location = new System.Drawing.Point(461, 255);
			this.ResidPermitLtdByVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ResidPermitLtdByVLabel.Name = "ResidPermitLtdByVLabel";
			this.ResidPermitLtdByVLabel.Size = new System.Drawing.Size(64, 13);
			this.ResidPermitLtdByVLabel.TabIndex = 11;
			this.ResidPermitLtdByVLabel.Text = "befristet bis";
			this.ResidPermitLtdByVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PassportValidToVLabel
			// 
			this.PassportValidToVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PassportValidToVLabel.AutoTruncate = false;
			this.PassportValidToVLabel.BackColor = System.Drawing.Color.Transparent;
			this.PassportValidToVLabel.CheckBox = null;
			this.PassportValidToVLabel.FocusControl = null;
			this.PassportValidToVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PassportValidToVLabel.Location = new System.Drawing.Point(99, 278);
			this.PassportValidToVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.PassportValidToVLabel.Name = "PassportValidToVLabel";
			this.PassportValidToVLabel.Size = new System.Drawing.Size(157, 13);
			this.PassportValidToVLabel.TabIndex = 12;
			this.PassportValidToVLabel.Text = "Ausweis-/Pass-Gültigkeitsdauer";
			this.PassportValidToVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DateOfEntrySIVLabel
			// 
			this.DateOfEntrySIVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DateOfEntrySIVLabel.AutoTruncate = false;
			this.DateOfEntrySIVLabel.BackColor = System.Drawing.Color.Transparent;
			this.DateOfEntrySIVLabel.CheckBox = null;
			this.DateOfEntrySIVLabel.FocusControl = null;
			this.DateOfEntrySIVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DateOfEntrySIVLabel.Location = new System.Drawing.Point(158, 37);
			this.DateOfEntrySIVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.DateOfEntrySIVLabel.Name = "DateOfEntrySIVLabel";
			this.DateOfEntrySIVLabel.Size = new System.Drawing.Size(98, 13);
			this.DateOfEntrySIVLabel.TabIndex = 17;
			this.DateOfEntrySIVLabel.Text = "Eintritt SV-rechtlich";
			this.DateOfEntrySIVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// VLabel1
			// 
			this.VLabel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.VLabel1.AutoTruncate = false;
			this.VLabel1.BackColor = System.Drawing.Color.Transparent;
			this.VLabel1.CheckBox = null;
			this.VLabel1.FocusControl = null;
			this.VLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VLabel1.Location = new System.Drawing.Point(141, 14);
			this.VLabel1.Margin = new System.Windows.Forms.Padding(0);
			this.VLabel1.Name = "VLabel1";
			this.VLabel1.Size = new System.Drawing.Size(115, 13);
			this.VLabel1.TabIndex = 18;
			this.VLabel1.Text = "Eintritt arbeitsrechtlich";
			this.VLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ContractStartVDateField
			// 
			this.ContractStartVDateField.Location = new System.Drawing.Point(260, 56);
			this.ContractStartVDateField.Name = "ContractStartVDateField";
			this.ContractStartVDateField.Required = false;
			this.ContractStartVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ContractStartVDateField.Size = new System.Drawing.Size(65, 21);
			this.ContractStartVDateField.TabIndex = 2;
			this.ContractStartVDateField.TextChanged += new System.EventHandler(this.Change);
			// 
			// ProbationStartVDateField
			// 
			this.ProbationStartVDateField.Location = new System.Drawing.Point(260, 79);
			this.ProbationStartVDateField.Name = "ProbationStartVDateField";
			this.ProbationStartVDateField.Required = false;
			this.ProbationStartVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ProbationStartVDateField.Size = new System.Drawing.Size(65, 21);
			this.ProbationStartVDateField.TabIndex = 3;
			this.ProbationStartVDateField.TextChanged += new System.EventHandler(this.Change);
			// 
			// ProbationEndVDateField
			// 
			this.ProbationEndVDateField.Location = new System.Drawing.Point(260, 102);
			this.ProbationEndVDateField.Name = "ProbationEndVDateField";
			this.ProbationEndVDateField.Required = false;
			this.ProbationEndVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ProbationEndVDateField.Size = new System.Drawing.Size(65, 21);
			this.ProbationEndVDateField.TabIndex = 4;
			this.ProbationEndVDateField.TextChanged += new System.EventHandler(this.Change);
			// 
			// AllowableEntryDateVDateField
			// 
			this.AllowableEntryDateVDateField.Location = new System.Drawing.Point(260, 125);
			this.AllowableEntryDateVDateField.Name = "AllowableEntryDateVDateField";
			this.AllowableEntryDateVDateField.Required = false;
			this.AllowableEntryDateVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.AllowableEntryDateVDateField.Size = new System.Drawing.Size(65, 21);
			this.AllowableEntryDateVDateField.TabIndex = 5;
			this.AllowableEntryDateVDateField.TextChanged += new System.EventHandler(this.Change);
			// 
			// EntryDateBrancheVDateField
			// 
			this.EntryDateBrancheVDateField.Location = new System.Drawing.Point(260, 148);
			this.EntryDateBrancheVDateField.Name = "EntryDateBrancheVDateField";
			this.EntryDateBrancheVDateField.Required = false;
			this.EntryDateBrancheVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.EntryDateBrancheVDateField.Size = new System.Drawing.Size(65, 21);
			this.EntryDateBrancheVDateField.TabIndex = 6;
			this.EntryDateBrancheVDateField.TextChanged += new System.EventHandler(this.Change);
			// 
			// EmploymentLtdByVDateField
			// 
			this.EmploymentLtdByVDateField.Enabled = false;
			this.EmploymentLtdByVDateField.Location = new System.Drawing.Point(530, 205);
			this.EmploymentLtdByVDateField.Name = "EmploymentLtdByVDateField";
			this.EmploymentLtdByVDateField.Required = true;
			this.EmploymentLtdByVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.EmploymentLtdByVDateField.Size = new System.Drawing.Size(65, 21);
			this.EmploymentLtdByVDateField.TabIndex = 10;
			this.EmploymentLtdByVDateField.TextChanged += new System.EventHandler(this.Change);
			// 
			// WorkPermitLtdByVDateField
			// 
			this.WorkPermitLtdByVDateField.Enabled = false;
			this.WorkPermitLtdByVDateField.Location = new System.Drawing.Point(530, 228);
			this.WorkPermitLtdByVDateField.Name = "WorkPermitLtdByVDateField";
			this.WorkPermitLtdByVDateField.Required = true;
			this.WorkPermitLtdByVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.WorkPermitLtdByVDateField.Size = new System.Drawing.Size(65, 21);
			this.WorkPermitLtdByVDateField.TabIndex = 12;
			this.WorkPermitLtdByVDateField.TextChanged += new System.EventHandler(this.Change);
			// 
			// ResidPermitLtdByVDateField
			// 
			this.ResidPermitLtdByVDateField.Enabled = false;
			this.ResidPermitLtdByVDateField.Location = new System.Drawing.Point(530, 251);
			this.ResidPermitLtdByVDateField.Name = "ResidPermitLtdByVDateField";
			this.ResidPermitLtdByVDateField.Required = true;
			this.ResidPermitLtdByVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ResidPermitLtdByVDateField.Size = new System.Drawing.Size(65, 21);
			this.ResidPermitLtdByVDateField.TabIndex = 14;
			this.ResidPermitLtdByVDateField.TextChanged += new System.EventHandler(this.Change);
			// 
			// PassportValidToVDateField
			// 
			this.PassportValidToVDateField.Location = new System.Drawing.Point(260, 274);
			this.PassportValidToVDateField.Name = "PassportValidToVDateField";
			this.PassportValidToVDateField.Required = false;
			this.PassportValidToVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PassportValidToVDateField.Size = new System.Drawing.Size(65, 21);
			this.PassportValidToVDateField.TabIndex = 15;
			this.PassportValidToVDateField.TextChanged += new System.EventHandler(this.Change);
			// 
			// OidEntryReasonVEditPanel
			// 
			this.OidEntryReasonVEditPanel.Bitmap = null;
			this.OidEntryReasonVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.OidEntryReasonVEditPanel.Location = new System.Drawing.Point(260, 171);
			this.OidEntryReasonVEditPanel.MaxLength = 32767;
			this.OidEntryReasonVEditPanel.Name = "OidEntryReasonVEditPanel";
			this.OidEntryReasonVEditPanel.Required = false;
			this.OidEntryReasonVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.OidEntryReasonVEditPanel.Size = new System.Drawing.Size(66, 21);
			this.OidEntryReasonVEditPanel.TabIndex = 7;
			this.OidEntryReasonVEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.OidEntryReasonVEditPanelPanelExit);
			this.OidEntryReasonVEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.OidEntryReasonVEditPanelButtonClick);
			this.OidEntryReasonVEditPanel.OnEditChange += new VarCom10.ChangeEventHandler(this.Change);
			// 
			// OidEntryReasonVEdit
			// 
			this.OidEntryReasonVEdit.Enabled = false;
			this.OidEntryReasonVEdit.Location = new System.Drawing.Point(328, 171);
			this.OidEntryReasonVEdit.Name = "OidEntryReasonVEdit";
			this.OidEntryReasonVEdit.Required = false;
			this.OidEntryReasonVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.OidEntryReasonVEdit.Size = new System.Drawing.Size(267, 21);
			this.OidEntryReasonVEdit.TabIndex = 8;
			// 
			// DateOfEntryCopyVDateField
			// 
			this.DateOfEntryCopyVDateField.Enabled = false;
			this.DateOfEntryCopyVDateField.Location = new System.Drawing.Point(260, 10);
			this.DateOfEntryCopyVDateField.Name = "DateOfEntryCopyVDateField";
			this.DateOfEntryCopyVDateField.ReadOnly = true;
			this.DateOfEntryCopyVDateField.Required = false;
			this.DateOfEntryCopyVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DateOfEntryCopyVDateField.Size = new System.Drawing.Size(65, 21);
			this.DateOfEntryCopyVDateField.TabIndex = 0;
			// 
			// DateOfEntrySIVDateField
			// 
			this.DateOfEntrySIVDateField.Location = new System.Drawing.Point(260, 33);
			this.DateOfEntrySIVDateField.Name = "DateOfEntrySIVDateField";
			this.DateOfEntrySIVDateField.Required = false;
			this.DateOfEntrySIVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DateOfEntrySIVDateField.Size = new System.Drawing.Size(65, 21);
			this.DateOfEntrySIVDateField.TabIndex = 1;
			this.DateOfEntrySIVDateField.TextChanged += new System.EventHandler(this.Change);
			// 
			// Zuordnungskriterien
			// 
			this.Zuordnungskriterien.Controls.Add(this.PlantPlaceVLabel);
			this.Zuordnungskriterien.Controls.Add(this.PlantPlaceVEditPanel);
			this.Zuordnungskriterien.Controls.Add(this.PlantPlaceVPanel);
			this.Zuordnungskriterien.Controls.Add(this.AutomaticPiC2Label);
			this.Zuordnungskriterien.Controls.Add(this.AutomaticPiC1Label);
			this.Zuordnungskriterien.Controls.Add(this.AutomaticPiC2CheckBox);
			this.Zuordnungskriterien.Controls.Add(this.AutomaticPiC1CheckBox);
			this.Zuordnungskriterien.Controls.Add(this.Label5);
			this.Zuordnungskriterien.Controls.Add(this.Label6);
			this.Zuordnungskriterien.Controls.Add(this.Label2);
			this.Zuordnungskriterien.Controls.Add(this.Label3);
			this.Zuordnungskriterien.Controls.Add(this.Label4);
			this.Zuordnungskriterien.Controls.Add(this.Label9);
			this.Zuordnungskriterien.Controls.Add(this.Label10);
			this.Zuordnungskriterien.Controls.Add(this.Label21);
			this.Zuordnungskriterien.Controls.Add(this.OidEmployeeGroupVLabel);
			this.Zuordnungskriterien.Controls.Add(this.OidEmployeeFunctionVLabel);
			this.Zuordnungskriterien.Controls.Add(this.PlantVEditPanel);
			this.Zuordnungskriterien.Controls.Add(this.EmployeeCircleVEditPanel);
			this.Zuordnungskriterien.Controls.Add(this.CostCenterVEditPanel);
			this.Zuordnungskriterien.Controls.Add(this.DepartmentVEditPanel);
			this.Zuordnungskriterien.Controls.Add(this.OrgUnitVEditPanel);
			this.Zuordnungskriterien.Controls.Add(this.PersonInChargeVEditPanel1);
			this.Zuordnungskriterien.Controls.Add(this.PersonInChargeVEditPanel2);
			this.Zuordnungskriterien.Controls.Add(this.PlantPanel);
			this.Zuordnungskriterien.Controls.Add(this.EmployeeCirclePanel);
			this.Zuordnungskriterien.Controls.Add(this.CostCenterPanel);
			this.Zuordnungskriterien.Controls.Add(this.DepartmentPanel);
			this.Zuordnungskriterien.Controls.Add(this.OrgUnitPanel);
			this.Zuordnungskriterien.Controls.Add(this.PersonInChargePanel1);
			this.Zuordnungskriterien.Controls.Add(this.PersonInChargePanel2);
			this.Zuordnungskriterien.Controls.Add(this.CostUnitVEditPanel);
			this.Zuordnungskriterien.Controls.Add(this.CostUnitPanel);
			this.Zuordnungskriterien.Controls.Add(this.OidEmployeeGroupVEditPanel);
			this.Zuordnungskriterien.Controls.Add(this.OidEmployeeFunctionVEditPanel);
			this.Zuordnungskriterien.Controls.Add(this.OidEmployeeGroupVPanel);
			this.Zuordnungskriterien.Controls.Add(this.OidEmployeeFunctionVPanel);
			this.Zuordnungskriterien.ImageIndex = 1;
			this.Zuordnungskriterien.Location = new System.Drawing.Point(4, 22);
			this.Zuordnungskriterien.Name = "Zuordnungskriterien";
			this.Zuordnungskriterien.Size = new System.Drawing.Size(789, 589);
			this.Zuordnungskriterien.TabIndex = 2;
			this.Zuordnungskriterien.Text = "Zuordnungen";
			// 
			// PlantPlaceVLabel
			// 
			this.PlantPlaceVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PlantPlaceVLabel.AutoTruncate = false;
			this.PlantPlaceVLabel.BackColor = System.Drawing.Color.Transparent;
			this.PlantPlaceVLabel.CheckBox = null;
			this.PlantPlaceVLabel.FocusControl = null;
			this.PlantPlaceVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PlantPlaceVLabel.Location = new System.Drawing.Point(62, 244);
			this.PlantPlaceVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.PlantPlaceVLabel.Name = "PlantPlaceVLabel";
			this.PlantPlaceVLabel.Size = new System.Drawing.Size(94, 13);
			this.PlantPlaceVLabel.TabIndex = 32;
			this.PlantPlaceVLabel.Text = "Beschäftigungsort";
			this.PlantPlaceVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PlantPlaceVEditPanel
			// 
			this.PlantPlaceVEditPanel.Bitmap = null;
			this.PlantPlaceVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PlantPlaceVEditPanel.Location = new System.Drawing.Point(160, 240);
			this.PlantPlaceVEditPanel.MaxLength = 32767;
			this.PlantPlaceVEditPanel.Name = "PlantPlaceVEditPanel";
			this.PlantPlaceVEditPanel.Required = false;
			this.PlantPlaceVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PlantPlaceVEditPanel.Size = new System.Drawing.Size(121, 21);
			this.PlantPlaceVEditPanel.TabIndex = 33;
			this.PlantPlaceVEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.PlantPlaceVEditPanelPanelExit);
			this.PlantPlaceVEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.PlantPlaceVEditPanelButtonClick);
			this.PlantPlaceVEditPanel.OnEditChange += new VarCom10.ChangeEventHandler(this.Change);
			// 
			// PlantPlaceVPanel
			// 
			this.PlantPlaceVPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PlantPlaceVPanel.Caption = null;
			this.PlantPlaceVPanel.Location = new System.Drawing.Point(284, 240);
			this.PlantPlaceVPanel.Name = "PlantPlaceVPanel";
			this.PlantPlaceVPanel.Padding = new System.Windows.Forms.Padding(2);
			this.PlantPlaceVPanel.ShouldTranslate = true;
			this.PlantPlaceVPanel.Size = new System.Drawing.Size(312, 21);
			this.PlantPlaceVPanel.TabIndex = 34;
			this.PlantPlaceVPanel.Text = null;
			// 
			// AutomaticPiC2Label
			// 
			this.AutomaticPiC2Label.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AutomaticPiC2Label.AutoTruncate = false;
			this.AutomaticPiC2Label.BackColor = System.Drawing.Color.Transparent;
			this.AutomaticPiC2Label.CheckBox = null;
			this.AutomaticPiC2Label.FocusControl = null;
			this.AutomaticPiC2Label.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AutomaticPiC2Label.Location = new System.Drawing.Point(614, 221);
			this.AutomaticPiC2Label.Margin = new System.Windows.Forms.Padding(0);
			this.AutomaticPiC2Label.Name = "AutomaticPiC2Label";
			this.AutomaticPiC2Label.Size = new System.Drawing.Size(41, 13);
			this.AutomaticPiC2Label.TabIndex = 31;
			this.AutomaticPiC2Label.Text = "autom.";
			// 
			// AutomaticPiC1Label
			// 
			this.AutomaticPiC1Label.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AutomaticPiC1Label.AutoTruncate = false;
			this.AutomaticPiC1Label.BackColor = System.Drawing.Color.Transparent;
			this.AutomaticPiC1Label.CheckBox = null;
			this.AutomaticPiC1Label.FocusControl = null;
			this.AutomaticPiC1Label.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AutomaticPiC1Label.Location = new System.Drawing.Point(614, 198);
			this.AutomaticPiC1Label.Margin = new System.Windows.Forms.Padding(0);
			this.AutomaticPiC1Label.Name = "AutomaticPiC1Label";
			this.AutomaticPiC1Label.Size = new System.Drawing.Size(41, 13);
			this.AutomaticPiC1Label.TabIndex = 30;
			this.AutomaticPiC1Label.Text = "autom.";
			// 
			// AutomaticPiC2CheckBox
			// 
			this.AutomaticPiC2CheckBox.AutoSize = true;
			this.AutomaticPiC2CheckBox.Enabled = false;
			this.AutomaticPiC2CheckBox.Location = new System.Drawing.Point(659, 220);
			this.AutomaticPiC2CheckBox.Name = "AutomaticPiC2CheckBox";
			this.AutomaticPiC2CheckBox.Size = new System.Drawing.Size(15, 14);
			this.AutomaticPiC2CheckBox.TabIndex = 29;
			this.AutomaticPiC2CheckBox.UseVisualStyleBackColor = true;
			this.AutomaticPiC2CheckBox.VLabel = null;
			// 
			// AutomaticPiC1CheckBox
			// 
			this.AutomaticPiC1CheckBox.AutoSize = true;
			this.AutomaticPiC1CheckBox.Enabled = false;
			this.AutomaticPiC1CheckBox.Location = new System.Drawing.Point(659, 197);
			this.AutomaticPiC1CheckBox.Name = "AutomaticPiC1CheckBox";
			this.AutomaticPiC1CheckBox.Size = new System.Drawing.Size(15, 14);
			this.AutomaticPiC1CheckBox.TabIndex = 28;
			this.AutomaticPiC1CheckBox.UseVisualStyleBackColor = true;
			this.AutomaticPiC1CheckBox.VLabel = null;
			// 
			// Label5
			// 
			this.Label5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Label5.AutoTruncate = false;
			this.Label5.BackColor = System.Drawing.Color.Transparent;
			this.Label5.CheckBox = null;
			this.Label5.FocusControl = null;
			this.Label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label5.Location = new System.Drawing.Point(81, 14);
			this.Label5.Margin = new System.Windows.Forms.Padding(0);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(75, 13);
			this.Label5.TabIndex = 0;
			this.Label5.Text = "Betriebsstätte";
			this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label6
			// 
			this.Label6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Label6.AutoTruncate = false;
			this.Label6.BackColor = System.Drawing.Color.Transparent;
			this.Label6.CheckBox = null;
			this.Label6.FocusControl = null;
			this.Label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label6.Location = new System.Drawing.Point(75, 37);
			this.Label6.Margin = new System.Windows.Forms.Padding(0);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(81, 13);
			this.Label6.TabIndex = 1;
			this.Label6.Text = "Mitarbeiterkreis";
			this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label2
			// 
			this.Label2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Label2.AutoTruncate = false;
			this.Label2.BackColor = System.Drawing.Color.Transparent;
			this.Label2.CheckBox = null;
			this.Label2.FocusControl = null;
			this.Label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label2.Location = new System.Drawing.Point(90, 198);
			this.Label2.Margin = new System.Windows.Forms.Padding(0);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(66, 13);
			this.Label2.TabIndex = 2;
			this.Label2.Text = "Bearbeiter 1";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label3
			// 
			this.Label3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Label3.AutoTruncate = false;
			this.Label3.BackColor = System.Drawing.Color.Transparent;
			this.Label3.CheckBox = null;
			this.Label3.FocusControl = null;
			this.Label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label3.Location = new System.Drawing.Point(92, 175);
			this.Label3.Margin = new System.Windows.Forms.Padding(0);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(64, 13);
			this.Label3.TabIndex = 3;
			this.Label3.Text = "Org. Einheit";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label4
			// 
			this.Label4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Label4.AutoTruncate = false;
			this.Label4.BackColor = System.Drawing.Color.Transparent;
			this.Label4.CheckBox = null;
			this.Label4.FocusControl = null;
			this.Label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label4.Location = new System.Drawing.Point(104, 152);
			this.Label4.Margin = new System.Windows.Forms.Padding(0);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(52, 13);
			this.Label4.TabIndex = 4;
			this.Label4.Text = "Abteilung";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label9
			// 
			this.Label9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Label9.AutoTruncate = false;
			this.Label9.BackColor = System.Drawing.Color.Transparent;
			this.Label9.CheckBox = null;
			this.Label9.FocusControl = null;
			this.Label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label9.Location = new System.Drawing.Point(91, 106);
			this.Label9.Margin = new System.Windows.Forms.Padding(0);
			this.Label9.Name = "Label9";
			this.Label9.Size = new System.Drawing.Size(65, 13);
			this.Label9.TabIndex = 5;
			this.Label9.Text = "Kostenstelle";
			this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label10
			// 
			this.Label10.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Label10.AutoTruncate = false;
			this.Label10.BackColor = System.Drawing.Color.Transparent;
			this.Label10.CheckBox = null;
			this.Label10.FocusControl = null;
			this.Label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label10.Location = new System.Drawing.Point(90, 221);
			this.Label10.Margin = new System.Windows.Forms.Padding(0);
			this.Label10.Name = "Label10";
			this.Label10.Size = new System.Drawing.Size(66, 13);
			this.Label10.TabIndex = 6;
			this.Label10.Text = "Bearbeiter 2";
			this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label21
			// 
			this.Label21.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Label21.AutoTruncate = false;
			this.Label21.BackColor = System.Drawing.Color.Transparent;
			this.Label21.CheckBox = null;
			this.Label21.FocusControl = null;
			this.Label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label21.ForeColor = System.Drawing.Color.Black;
			this.Label21.Location = new System.Drawing.Point(86, 129);
			this.Label21.Margin = new System.Windows.Forms.Padding(0);
			this.Label21.Name = "Label21";
			this.Label21.Size = new System.Drawing.Size(70, 13);
			this.Label21.TabIndex = 7;
			this.Label21.Text = "Kostenträger";
			this.Label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// OidEmployeeGroupVLabel
			// 
			this.OidEmployeeGroupVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.OidEmployeeGroupVLabel.AutoTruncate = false;
			this.OidEmployeeGroupVLabel.BackColor = System.Drawing.Color.Transparent;
			this.OidEmployeeGroupVLabel.CheckBox = null;
			this.OidEmployeeGroupVLabel.FocusControl = null;
			this.OidEmployeeGroupVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.OidEmployeeGroupVLabel.Location = new System.Drawing.Point(63, 60);
			this.OidEmployeeGroupVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.OidEmployeeGroupVLabel.Name = "OidEmployeeGroupVLabel";
			this.OidEmployeeGroupVLabel.Size = new System.Drawing.Size(93, 13);
			this.OidEmployeeGroupVLabel.TabIndex = 8;
			this.OidEmployeeGroupVLabel.Text = "Mitarbeitergruppe";
			this.OidEmployeeGroupVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// OidEmployeeFunctionVLabel
			// 
			this.OidEmployeeFunctionVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.OidEmployeeFunctionVLabel.AutoTruncate = false;
			this.OidEmployeeFunctionVLabel.BackColor = System.Drawing.Color.Transparent;
			this.OidEmployeeFunctionVLabel.CheckBox = null;
			this.OidEmployeeFunctionVLabel.FocusControl = null;
			this.OidEmployeeFunctionVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.OidEmployeeFunctionVLabel.Location = new System.Drawing.Point(58, 83);
			this.OidEmployeeFunctionVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.OidEmployeeFunctionVLabel.Name = "OidEmployeeFunctionVLabel";
			this.OidEmployeeFunctionVLabel.Size = new System.Drawing.Size(98, 13);
			this.OidEmployeeFunctionVLabel.TabIndex = 9;
			this.OidEmployeeFunctionVLabel.Text = "Mitarbeiterfunktion";
			this.OidEmployeeFunctionVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PlantVEditPanel
			// 
			this.PlantVEditPanel.Bitmap = null;
			this.PlantVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PlantVEditPanel.Location = new System.Drawing.Point(160, 10);
			this.PlantVEditPanel.MaxLength = 32767;
			this.PlantVEditPanel.Name = "PlantVEditPanel";
			this.PlantVEditPanel.Required = true;
			this.PlantVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PlantVEditPanel.Size = new System.Drawing.Size(121, 21);
			this.PlantVEditPanel.TabIndex = 0;
			this.PlantVEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.PlantVEditPanelPanelExit);
			this.PlantVEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.PlantVEditPanelButtonClick);
			this.PlantVEditPanel.OnEditChange += new VarCom10.ChangeEventHandler(this.PlantVEditPanel_OnEditChange);
			// 
			// EmployeeCircleVEditPanel
			// 
			this.EmployeeCircleVEditPanel.Bitmap = null;
			this.EmployeeCircleVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EmployeeCircleVEditPanel.Location = new System.Drawing.Point(160, 33);
			this.EmployeeCircleVEditPanel.MaxLength = 32767;
			this.EmployeeCircleVEditPanel.Name = "EmployeeCircleVEditPanel";
			this.EmployeeCircleVEditPanel.Required = true;
			this.EmployeeCircleVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.EmployeeCircleVEditPanel.Size = new System.Drawing.Size(121, 21);
			this.EmployeeCircleVEditPanel.TabIndex = 1;
			this.EmployeeCircleVEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.EmployeeCircleVEditPanelPanelExit);
			this.EmployeeCircleVEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.EmployeeCircleVEditPanelButtonClick);
			this.EmployeeCircleVEditPanel.OnEditChange += new VarCom10.ChangeEventHandler(this.Change);
			// 
			// CostCenterVEditPanel
			// 
			this.CostCenterVEditPanel.Bitmap = null;
			this.CostCenterVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CostCenterVEditPanel.Location = new System.Drawing.Point(160, 102);
			this.CostCenterVEditPanel.MaxLength = 32767;
			this.CostCenterVEditPanel.Name = "CostCenterVEditPanel";
			this.CostCenterVEditPanel.Required = true;
			this.CostCenterVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CostCenterVEditPanel.Size = new System.Drawing.Size(121, 21);
			this.CostCenterVEditPanel.TabIndex = 4;
			this.CostCenterVEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.CostCenterVEditPanelPanelExit);
			this.CostCenterVEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.CostCenterVEditPanelButtonClick);
			this.CostCenterVEditPanel.OnEditChange += new VarCom10.ChangeEventHandler(this.Change);
			// 
			// DepartmentVEditPanel
			// 
			this.DepartmentVEditPanel.Bitmap = null;
			this.DepartmentVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DepartmentVEditPanel.Location = new System.Drawing.Point(160, 148);
			this.DepartmentVEditPanel.MaxLength = 32767;
			this.DepartmentVEditPanel.Name = "DepartmentVEditPanel";
			this.DepartmentVEditPanel.Required = true;
			this.DepartmentVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DepartmentVEditPanel.Size = new System.Drawing.Size(121, 21);
			this.DepartmentVEditPanel.TabIndex = 6;
			this.DepartmentVEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.DepartmentVEditPanelPanelExit);
			this.DepartmentVEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.DepartmentVEditPanelButtonClick);
			this.DepartmentVEditPanel.OnEditChange += new VarCom10.ChangeEventHandler(this.Change);
			// 
			// OrgUnitVEditPanel
			// 
			this.OrgUnitVEditPanel.Bitmap = null;
			this.OrgUnitVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.OrgUnitVEditPanel.Location = new System.Drawing.Point(160, 171);
			this.OrgUnitVEditPanel.MaxLength = 32767;
			this.OrgUnitVEditPanel.Name = "OrgUnitVEditPanel";
			this.OrgUnitVEditPanel.Required = true;
			this.OrgUnitVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.OrgUnitVEditPanel.Size = new System.Drawing.Size(121, 21);
			this.OrgUnitVEditPanel.TabIndex = 7;
			this.OrgUnitVEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.OrgUnitVEditPanelPanelExit);
			this.OrgUnitVEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.OrgUnitVEditPanelButtonClick);
			this.OrgUnitVEditPanel.OnEditChange += new VarCom10.ChangeEventHandler(this.Change);
			// 
			// PersonInChargeVEditPanel1
			// 
			this.PersonInChargeVEditPanel1.Bitmap = null;
			this.PersonInChargeVEditPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PersonInChargeVEditPanel1.Location = new System.Drawing.Point(160, 194);
			this.PersonInChargeVEditPanel1.MaxLength = 32767;
			this.PersonInChargeVEditPanel1.Name = "PersonInChargeVEditPanel1";
			this.PersonInChargeVEditPanel1.Required = true;
			this.PersonInChargeVEditPanel1.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PersonInChargeVEditPanel1.Size = new System.Drawing.Size(121, 21);
			this.PersonInChargeVEditPanel1.TabIndex = 8;
			this.PersonInChargeVEditPanel1.OnPanelExit += new VarCom10.PanelExitEventHandler(this.PersonInChargeVEditPanel1PanelExit);
			this.PersonInChargeVEditPanel1.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.PersonInChargeVEditPanel1ButtonClick);
			this.PersonInChargeVEditPanel1.OnEditChange += new VarCom10.ChangeEventHandler(this.Change);
			// 
			// PersonInChargeVEditPanel2
			// 
			this.PersonInChargeVEditPanel2.Bitmap = null;
			this.PersonInChargeVEditPanel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PersonInChargeVEditPanel2.Location = new System.Drawing.Point(160, 217);
			this.PersonInChargeVEditPanel2.MaxLength = 32767;
			this.PersonInChargeVEditPanel2.Name = "PersonInChargeVEditPanel2";
			this.PersonInChargeVEditPanel2.Required = true;
			this.PersonInChargeVEditPanel2.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PersonInChargeVEditPanel2.Size = new System.Drawing.Size(121, 21);
			this.PersonInChargeVEditPanel2.TabIndex = 9;
			this.PersonInChargeVEditPanel2.OnPanelExit += new VarCom10.PanelExitEventHandler(this.PersonInChargeVEditPanel2PanelExit);
			this.PersonInChargeVEditPanel2.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.PersonInChargeVEditPanel2ButtonClick);
			this.PersonInChargeVEditPanel2.OnEditChange += new VarCom10.ChangeEventHandler(this.Change);
			// 
			// PlantPanel
			// 
			this.PlantPanel.Caption = null;
			this.PlantPanel.Location = new System.Drawing.Point(284, 10);
			this.PlantPanel.Name = "PlantPanel";
			this.PlantPanel.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
			this.PlantPanel.ShouldTranslate = true;
			this.PlantPanel.ShowBorderFrame = true;
			this.PlantPanel.Size = new System.Drawing.Size(312, 21);
			this.PlantPanel.TabIndex = 10;
			this.PlantPanel.Text = null;
			// 
			// EmployeeCirclePanel
			// 
			this.EmployeeCirclePanel.Caption = null;
			this.EmployeeCirclePanel.Location = new System.Drawing.Point(284, 33);
			this.EmployeeCirclePanel.Name = "EmployeeCirclePanel";
			this.EmployeeCirclePanel.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
			this.EmployeeCirclePanel.ShouldTranslate = true;
			this.EmployeeCirclePanel.ShowBorderFrame = true;
			this.EmployeeCirclePanel.Size = new System.Drawing.Size(312, 21);
			this.EmployeeCirclePanel.TabIndex = 11;
			this.EmployeeCirclePanel.Text = null;
			// 
			// CostCenterPanel
			// 
			this.CostCenterPanel.Caption = null;
			this.CostCenterPanel.Location = new System.Drawing.Point(284, 102);
			this.CostCenterPanel.Name = "CostCenterPanel";
			this.CostCenterPanel.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
			this.CostCenterPanel.ShouldTranslate = true;
			this.CostCenterPanel.ShowBorderFrame = true;
			this.CostCenterPanel.Size = new System.Drawing.Size(312, 21);
			this.CostCenterPanel.TabIndex = 14;
			this.CostCenterPanel.Text = null;
			// 
			// DepartmentPanel
			// 
			this.DepartmentPanel.Caption = null;
			this.DepartmentPanel.Location = new System.Drawing.Point(284, 148);
			this.DepartmentPanel.Name = "DepartmentPanel";
			this.DepartmentPanel.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
			this.DepartmentPanel.ShouldTranslate = true;
			this.DepartmentPanel.ShowBorderFrame = true;
			this.DepartmentPanel.Size = new System.Drawing.Size(312, 21);
			this.DepartmentPanel.TabIndex = 16;
			this.DepartmentPanel.Text = null;
			// 
			// OrgUnitPanel
			// 
			this.OrgUnitPanel.Caption = null;
			this.OrgUnitPanel.Location = new System.Drawing.Point(284, 171);
			this.OrgUnitPanel.Name = "OrgUnitPanel";
			this.OrgUnitPanel.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
			this.OrgUnitPanel.ShouldTranslate = true;
			this.OrgUnitPanel.ShowBorderFrame = true;
			this.OrgUnitPanel.Size = new System.Drawing.Size(312, 21);
			this.OrgUnitPanel.TabIndex = 17;
			this.OrgUnitPanel.Text = null;
			// 
			// PersonInChargePanel1
			// 
			this.PersonInChargePanel1.Caption = null;
			this.PersonInChargePanel1.Location = new System.Drawing.Point(284, 194);
			this.PersonInChargePanel1.Name = "PersonInChargePanel1";
			this.PersonInChargePanel1.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
			this.PersonInChargePanel1.ShouldTranslate = true;
			this.PersonInChargePanel1.ShowBorderFrame = true;
			this.PersonInChargePanel1.Size = new System.Drawing.Size(312, 21);
			this.PersonInChargePanel1.TabIndex = 18;
			this.PersonInChargePanel1.Text = null;
			// 
			// PersonInChargePanel2
			// 
			this.PersonInChargePanel2.Caption = null;
			this.PersonInChargePanel2.Location = new System.Drawing.Point(284, 217);
			this.PersonInChargePanel2.Name = "PersonInChargePanel2";
			this.PersonInChargePanel2.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
			this.PersonInChargePanel2.ShouldTranslate = true;
			this.PersonInChargePanel2.ShowBorderFrame = true;
			this.PersonInChargePanel2.Size = new System.Drawing.Size(312, 21);
			this.PersonInChargePanel2.TabIndex = 19;
			this.PersonInChargePanel2.Text = null;
			// 
			// CostUnitVEditPanel
			// 
			this.CostUnitVEditPanel.Bitmap = null;
			this.CostUnitVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CostUnitVEditPanel.Location = new System.Drawing.Point(160, 125);
			this.CostUnitVEditPanel.MaxLength = 32767;
			this.CostUnitVEditPanel.Name = "CostUnitVEditPanel";
			this.CostUnitVEditPanel.Required = true;
			this.CostUnitVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CostUnitVEditPanel.Size = new System.Drawing.Size(121, 21);
			this.CostUnitVEditPanel.TabIndex = 5;
			this.CostUnitVEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.CostUnitVEditPanelPanelExit);
			this.CostUnitVEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.CostUnitVEditPanelButtonClick);
			this.CostUnitVEditPanel.OnEditChange += new VarCom10.ChangeEventHandler(this.Change);
			// 
			// CostUnitPanel
			// 
			this.CostUnitPanel.Caption = null;
			this.CostUnitPanel.Location = new System.Drawing.Point(284, 125);
			this.CostUnitPanel.Name = "CostUnitPanel";
			this.CostUnitPanel.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
			this.CostUnitPanel.ShouldTranslate = true;
			this.CostUnitPanel.ShowBorderFrame = true;
			this.CostUnitPanel.Size = new System.Drawing.Size(312, 21);
			this.CostUnitPanel.TabIndex = 15;
			this.CostUnitPanel.Text = null;
			// 
			// OidEmployeeGroupVEditPanel
			// 
			this.OidEmployeeGroupVEditPanel.Bitmap = null;
			this.OidEmployeeGroupVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.OidEmployeeGroupVEditPanel.Location = new System.Drawing.Point(160, 56);
			this.OidEmployeeGroupVEditPanel.MaxLength = 32767;
			this.OidEmployeeGroupVEditPanel.Name = "OidEmployeeGroupVEditPanel";
			this.OidEmployeeGroupVEditPanel.Required = true;
			this.OidEmployeeGroupVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.OidEmployeeGroupVEditPanel.Size = new System.Drawing.Size(121, 21);
			this.OidEmployeeGroupVEditPanel.TabIndex = 2;
			this.OidEmployeeGroupVEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.OidEmployeeGroupVEditPanelPanelExit);
			this.OidEmployeeGroupVEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.OidEmployeeGroupVEditPanelButtonClick);
			this.OidEmployeeGroupVEditPanel.OnEditChange += new VarCom10.ChangeEventHandler(this.Change);
			// 
			// OidEmployeeFunctionVEditPanel
			// 
			this.OidEmployeeFunctionVEditPanel.Bitmap = null;
			this.OidEmployeeFunctionVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.OidEmployeeFunctionVEditPanel.Location = new System.Drawing.Point(160, 79);
			this.OidEmployeeFunctionVEditPanel.MaxLength = 32767;
			this.OidEmployeeFunctionVEditPanel.Name = "OidEmployeeFunctionVEditPanel";
			this.OidEmployeeFunctionVEditPanel.Required = true;
			this.OidEmployeeFunctionVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.OidEmployeeFunctionVEditPanel.Size = new System.Drawing.Size(121, 21);
			this.OidEmployeeFunctionVEditPanel.TabIndex = 3;
			this.OidEmployeeFunctionVEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.OidEmployeeFunctionVEditPanelPanelExit);
			this.OidEmployeeFunctionVEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.OidEmployeeFunctionVEditPanelButtonClick);
			this.OidEmployeeFunctionVEditPanel.OnEditChange += new VarCom10.ChangeEventHandler(this.Change);
			// 
			// OidEmployeeGroupVPanel
			// 
			this.OidEmployeeGroupVPanel.Caption = null;
			this.OidEmployeeGroupVPanel.Location = new System.Drawing.Point(284, 56);
			this.OidEmployeeGroupVPanel.Name = "OidEmployeeGroupVPanel";
			this.OidEmployeeGroupVPanel.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
			this.OidEmployeeGroupVPanel.ShouldTranslate = true;
			this.OidEmployeeGroupVPanel.ShowBorderFrame = true;
			this.OidEmployeeGroupVPanel.Size = new System.Drawing.Size(312, 21);
			this.OidEmployeeGroupVPanel.TabIndex = 12;
			this.OidEmployeeGroupVPanel.Text = null;
			// 
			// OidEmployeeFunctionVPanel
			// 
			this.OidEmployeeFunctionVPanel.Caption = null;
			this.OidEmployeeFunctionVPanel.Location = new System.Drawing.Point(284, 79);
			this.OidEmployeeFunctionVPanel.Name = "OidEmployeeFunctionVPanel";
			this.OidEmployeeFunctionVPanel.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
			this.OidEmployeeFunctionVPanel.ShouldTranslate = true;
			this.OidEmployeeFunctionVPanel.ShowBorderFrame = true;
			this.OidEmployeeFunctionVPanel.Size = new System.Drawing.Size(312, 21);
			this.OidEmployeeFunctionVPanel.TabIndex = 13;
			this.OidEmployeeFunctionVPanel.Text = null;
			// 
			// ErrorTntTabSheet
			// 
			this.ErrorTntTabSheet.Controls.Add(this.ValviRioErrorListFrame1);
			this.ErrorTntTabSheet.Location = new System.Drawing.Point(4, 22);
			this.ErrorTntTabSheet.Name = "ErrorTntTabSheet";
			this.ErrorTntTabSheet.Size = new System.Drawing.Size(789, 589);
			this.ErrorTntTabSheet.TabIndex = 3;
			this.ErrorTntTabSheet.Text = "Fehlermeldungen";
			// 
			// ValviRioErrorListFrame1
			// 
			this.ValviRioErrorListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ValviRioErrorListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ValviRioErrorListFrame1.Location = new System.Drawing.Point(0, 0);
			this.ValviRioErrorListFrame1.Name = "ValviRioErrorListFrame1";
			this.ValviRioErrorListFrame1.Size = new System.Drawing.Size(789, 589);
			this.ValviRioErrorListFrame1.TabIndex = 0;
			// 
			// MfATntTabSheet
			// 
			this.MfATntTabSheet.BackColor = System.Drawing.SystemColors.Control;
			this.MfATntTabSheet.Controls.Add(this.ValviRioMfAListFrame1);
			this.MfATntTabSheet.Location = new System.Drawing.Point(4, 22);
			this.MfATntTabSheet.Name = "MfATntTabSheet";
			this.MfATntTabSheet.Padding = new System.Windows.Forms.Padding(3);
			this.MfATntTabSheet.Size = new System.Drawing.Size(789, 589);
			this.MfATntTabSheet.TabIndex = 4;
			this.MfATntTabSheet.Text = "Workflow-Status";
			// 
			// ValviRioMfAListFrame1
			// 
			this.ValviRioMfAListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ValviRioMfAListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ValviRioMfAListFrame1.Location = new System.Drawing.Point(3, 3);
			this.ValviRioMfAListFrame1.Name = "ValviRioMfAListFrame1";
			this.ValviRioMfAListFrame1.Size = new System.Drawing.Size(783, 583);
			this.ValviRioMfAListFrame1.TabIndex = 0;
			// 
			// VTranslator1_1
			// 
			this.VTranslator1_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1_1.BackgroundImage")));
			this.VTranslator1_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.VTranslator1_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VTranslator1_1.DifferentParent = null;
			this.VTranslator1_1.Location = new System.Drawing.Point(706, 26);
			this.VTranslator1_1.MaximumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1_1.MinimumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1_1.Module = "PYEntry";
			this.VTranslator1_1.Name = "VTranslator1_1";
			this.VTranslator1_1.ParentControl = this;
			this.VTranslator1_1.Size = new System.Drawing.Size(26, 26);
			this.VTranslator1_1.TabIndex = 1;
			// 
			// VObjectDetails1
			// 
			this.VObjectDetails1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VObjectDetails1.BackgroundImage")));
			this.VObjectDetails1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VObjectDetails1.FormClassName = null;
			this.VObjectDetails1.ListStateGridName = null;
			this.VObjectDetails1.Location = new System.Drawing.Point(706, 58);
			this.VObjectDetails1.MaximumSize = new System.Drawing.Size(24, 24);
			this.VObjectDetails1.MinimumSize = new System.Drawing.Size(24, 24);
			this.VObjectDetails1.ModuleType = VarCom10.EnumModuleType.Entry;
			this.VObjectDetails1.Name = "VObjectDetails1";
			this.VObjectDetails1.ObjectID = null;
			this.VObjectDetails1.OIDCompany = null;
			this.VObjectDetails1.PackageName = null;
			this.VObjectDetails1.Parameter = null;
			this.VObjectDetails1.Size = new System.Drawing.Size(24, 24);
			this.VObjectDetails1.SlaveComponentName = null;
			this.VObjectDetails1.SwitchToDetail = true;
			this.VObjectDetails1.TabIndex = 2;
			this.VObjectDetails1.UseExisting = false;
			this.VObjectDetails1.OnReceiveMessage += new VarCom10.MasterMessageEvent(this.VObjectDetails1ReceiveMessage);
			// 
			// VObjectDetails2
			// 
			this.VObjectDetails2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VObjectDetails2.BackgroundImage")));
			this.VObjectDetails2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VObjectDetails2.FormClassName = null;
			this.VObjectDetails2.ListStateGridName = null;
			this.VObjectDetails2.Location = new System.Drawing.Point(706, 88);
			this.VObjectDetails2.MaximumSize = new System.Drawing.Size(24, 24);
			this.VObjectDetails2.MinimumSize = new System.Drawing.Size(24, 24);
			this.VObjectDetails2.ModuleType = VarCom10.EnumModuleType.Default;
			this.VObjectDetails2.Name = "VObjectDetails2";
			this.VObjectDetails2.ObjectID = null;
			this.VObjectDetails2.OIDCompany = null;
			this.VObjectDetails2.PackageName = null;
			this.VObjectDetails2.Parameter = null;
			this.VObjectDetails2.Size = new System.Drawing.Size(24, 24);
			this.VObjectDetails2.SlaveComponentName = "VObjectDetails1";
			this.VObjectDetails2.SwitchToDetail = false;
			this.VObjectDetails2.TabIndex = 3;
			this.VObjectDetails2.UseExisting = false;
			// 
			// TVEntryDetailFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.PageControl1);
			this.Controls.Add(this.VTranslator1_1);
			this.Controls.Add(this.VObjectDetails1);
			this.Controls.Add(this.VObjectDetails2);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "TVEntryDetailFrame";
			this.Size = new System.Drawing.Size(797, 615);
			this.Load += new System.EventHandler(this.TVEntryDetailFrame_Load);
			this.PageControl1.ResumeLayout(false);
			this.PersAngabenTabSheet.ResumeLayout(false);
			this.VBorderPanel2.ResumeLayout(false);
			this.VBorderPanel2.PerformLayout();
			this.VBorderPanel1.ResumeLayout(false);
			this.VBorderPanel1.PerformLayout();
			this.TabSheet1.ResumeLayout(false);
			this.TabSheet1.PerformLayout();
			this.Zuordnungskriterien.ResumeLayout(false);
			this.Zuordnungskriterien.PerformLayout();
			this.ErrorTntTabSheet.ResumeLayout(false);
			this.MfATntTabSheet.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1_1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
