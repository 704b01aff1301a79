#pragma warning disable CS1591

namespace VAEins
{
    partial class TVAEinsDetailFrame
    {
        private void InitializeComponentPart6()
        {
            this.BeginnantragVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BeginnantragVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BeginnantragVLabel.Location = new System.Drawing.Point(93, 37);
            this.BeginnantragVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.BeginnantragVLabel.Name = "BeginnantragVLabel";
            this.BeginnantragVLabel.Size = new System.Drawing.Size(39, 13);
            this.BeginnantragVLabel.TabIndex = 27;
            this.BeginnantragVLabel.Text = "Beginn";
            this.BeginnantragVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BeginnantragVDateField
            // 
            this.BeginnantragVDateField.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BeginnantragVDateField.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BeginnantragVDateField.Location = new System.Drawing.Point(135, 33);
            this.BeginnantragVDateField.Name = "BeginnantragVDateField";
            this.BeginnantragVDateField.Required = false;
            this.BeginnantragVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.BeginnantragVDateField.Size = new System.Drawing.Size(70, 21);
            this.BeginnantragVDateField.TabIndex = 0;
            this.BeginnantragVDateField.TextChanged += new System.EventHandler(this.Change);
            // 
            // tvLabel12
            // 
            this.tvLabel12.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tvLabel12.AutoTruncate = false;
            this.tvLabel12.BackColor = System.Drawing.Color.Transparent;
            this.tvLabel12.CheckBox = null;
            this.tvLabel12.FocusControl = null;
            this.tvLabel12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvLabel12.Location = new System.Drawing.Point(30, 14);
            this.tvLabel12.Margin = new System.Windows.Forms.Padding(0);
            this.tvLabel12.Name = "tvLabel12";
            this.tvLabel12.Size = new System.Drawing.Size(147, 13);
            this.tvLabel12.TabIndex = 4;
            this.tvLabel12.Text = "Angaben zur Entsendung";
            // 
            // EntsendungDxa1VPanel
            // 
            this.EntsendungDxa1VPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EntsendungDxa1VPanel.Caption = null;
            this.EntsendungDxa1VPanel.Controls.Add(this.tvEdit5);
            this.EntsendungDxa1VPanel.Controls.Add(this.BefristentsendungVComboBox);
            this.EntsendungDxa1VPanel.Controls.Add(this.EStateVEditPanel);
            this.EntsendungDxa1VPanel.Controls.Add(this.AnueberlassungVCheckBox);
            this.EntsendungDxa1VPanel.Controls.Add(this.AnueberlassungVLabel);
            this.EntsendungDxa1VPanel.Controls.Add(this.TaetigkeitauslandVEditPanel);
            this.EntsendungDxa1VPanel.Controls.Add(this.AnzahlentsendungVNumberField);
            this.EntsendungDxa1VPanel.Controls.Add(this.AnzahlentsendungVLabel);
            this.EntsendungDxa1VPanel.Controls.Add(this.AnzahlstelleVNumberField);
            this.EntsendungDxa1VPanel.Controls.Add(this.AnzahlstelleVLabel);
            this.EntsendungDxa1VPanel.Controls.Add(this.EndeentsendungVLabel);
            this.EntsendungDxa1VPanel.Controls.Add(this.EndeentsendungVDateField);
            this.EntsendungDxa1VPanel.Controls.Add(this.StaatentsendungVLabel);
            this.EntsendungDxa1VPanel.Controls.Add(this.TaetigkeitauslandVLabel);
            this.EntsendungDxa1VPanel.Controls.Add(this.BeginnentsendungVLabel);
            this.EntsendungDxa1VPanel.Controls.Add(this.BefristentsendungVLabel);
            this.EntsendungDxa1VPanel.Controls.Add(this.BeginnentsendungVDateField);
            this.EntsendungDxa1VPanel.Controls.Add(this.EntsendungVLabel);
            this.EntsendungDxa1VPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.EntsendungDxa1VPanel.Location = new System.Drawing.Point(0, 0);
            this.EntsendungDxa1VPanel.Name = "EntsendungDxa1VPanel";
            this.EntsendungDxa1VPanel.ShouldTranslate = true;
            this.EntsendungDxa1VPanel.Size = new System.Drawing.Size(775, 156);
            this.EntsendungDxa1VPanel.TabIndex = 39;
            this.EntsendungDxa1VPanel.Text = null;
            // 
            // tvEdit5
            // 
            this.tvEdit5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvEdit5.ForeColor = System.Drawing.Color.Red;
            this.tvEdit5.Location = new System.Drawing.Point(713, 11);
            this.tvEdit5.Name = "tvEdit5";
            this.tvEdit5.Required = false;
            this.tvEdit5.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.tvEdit5.Size = new System.Drawing.Size(40, 21);
            this.tvEdit5.TabIndex = 56;
            this.tvEdit5.Text = "DXA1";
            this.tvEdit5.Visible = false;
            // 
            // BefristentsendungVComboBox
            // 
            this.BefristentsendungVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.BefristentsendungVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.BefristentsendungVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.BefristentsendungVComboBox.Delimiter = '\0';
            this.BefristentsendungVComboBox.DropDownColumns = 1;
            this.BefristentsendungVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BefristentsendungVComboBox.FormattingEnabled = true;
            this.BefristentsendungVComboBox.ItemIndex = -1;
            this.BefristentsendungVComboBox.Items.AddRange(new object[] {
            "",
            "J",
            "N"});
            this.BefristentsendungVComboBox.LicenseCode = null;
            this.BefristentsendungVComboBox.Location = new System.Drawing.Point(134, 56);
            this.BefristentsendungVComboBox.Name = "BefristentsendungVComboBox";
            this.BefristentsendungVComboBox.OldIndex = 0;
            this.BefristentsendungVComboBox.Required = false;
            this.BefristentsendungVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.BefristentsendungVComboBox.Size = new System.Drawing.Size(35, 21);
            this.BefristentsendungVComboBox.TabIndex = 1;
            this.BefristentsendungVComboBox.VItems = null;
            this.BefristentsendungVComboBox.SelectionChangeCommitted += new System.EventHandler(this.Change);
            // 
            // EStateVEditPanel
            // 
            this.EStateVEditPanel.Bitmap = null;
            this.EStateVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EStateVEditPanel.Location = new System.Drawing.Point(135, 33);
            this.EStateVEditPanel.MaxLength = 3;
            this.EStateVEditPanel.Name = "EStateVEditPanel";
            this.EStateVEditPanel.Required = false;
            this.EStateVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.EStateVEditPanel.Size = new System.Drawing.Size(55, 21);
            this.EStateVEditPanel.TabIndex = 0;
            this.EStateVEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.StateVEditPanelPanelExit);
            this.EStateVEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.StateVEditPanelButtonClick);
            this.EStateVEditPanel.OnEditChange += new VarCom10.ChangeEventHandler(this.Change);
            // 
            // AnueberlassungVCheckBox
            // 
            this.AnueberlassungVCheckBox.AutoSize = true;
            this.AnueberlassungVCheckBox.Location = new System.Drawing.Point(718, 106);
            this.AnueberlassungVCheckBox.Name = "AnueberlassungVCheckBox";
            this.AnueberlassungVCheckBox.Size = new System.Drawing.Size(15, 14);
            this.AnueberlassungVCheckBox.TabIndex = 5;
            this.AnueberlassungVCheckBox.UseVisualStyleBackColor = true;
            this.AnueberlassungVCheckBox.VLabel = null;
            this.AnueberlassungVCheckBox.Click += new System.EventHandler(this.Change);
            // 
            // AnueberlassungVLabel
            // 
            this.AnueberlassungVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AnueberlassungVLabel.AutoTruncate = false;
            this.AnueberlassungVLabel.BackColor = System.Drawing.Color.Transparent;
            this.AnueberlassungVLabel.CheckBox = null;
            this.AnueberlassungVLabel.FocusControl = null;
            this.AnueberlassungVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnueberlassungVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AnueberlassungVLabel.Location = new System.Drawing.Point(141, 107);
            this.AnueberlassungVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AnueberlassungVLabel.Name = "AnueberlassungVLabel";
            this.AnueberlassungVLabel.Size = new System.Drawing.Size(572, 13);
            this.AnueberlassungVLabel.TabIndex = 43;
            this.AnueberlassungVLabel.Text = "Die entsandte Person wird von dem Unternehmen, zu dem sie entsandt wird, einem an" +
    "deren Unternehmen überlassen";
            this.AnueberlassungVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TaetigkeitauslandVEditPanel
            // 
            this.TaetigkeitauslandVEditPanel.Bitmap = null;
            this.TaetigkeitauslandVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TaetigkeitauslandVEditPanel.Location = new System.Drawing.Point(135, 79);
            this.TaetigkeitauslandVEditPanel.MaxLength = 5;
            this.TaetigkeitauslandVEditPanel.Name = "TaetigkeitauslandVEditPanel";
            this.TaetigkeitauslandVEditPanel.Required = true;
            this.TaetigkeitauslandVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.TaetigkeitauslandVEditPanel.Size = new System.Drawing.Size(65, 21);
            this.TaetigkeitauslandVEditPanel.TabIndex = 4;
            this.TaetigkeitauslandVEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.OidOccupationLongVEditPanelPanelExit);
            this.TaetigkeitauslandVEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.OidOccupationLongVEditPanelButtonClick);
            this.TaetigkeitauslandVEditPanel.OnEditChange += new VarCom10.ChangeEventHandler(this.Change);
            // 
            // AnzahlentsendungVNumberField
            // 
            this.AnzahlentsendungVNumberField.DecimalPlaces = 0;
            this.AnzahlentsendungVNumberField.EmptyValueAllowed = false;
            this.AnzahlentsendungVNumberField.IntegerOnly = true;
            this.AnzahlentsendungVNumberField.Location = new System.Drawing.Point(718, 125);
            this.AnzahlentsendungVNumberField.MaxLength = 1;
            this.AnzahlentsendungVNumberField.MinDigits = 1;
            this.AnzahlentsendungVNumberField.Name = "AnzahlentsendungVNumberField";
            this.AnzahlentsendungVNumberField.PositiveValuesOnly = true;
            this.AnzahlentsendungVNumberField.Required = false;
            this.AnzahlentsendungVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AnzahlentsendungVNumberField.ShowThousandSeparator = true;
            this.AnzahlentsendungVNumberField.ShowZero = true;
            this.AnzahlentsendungVNumberField.Size = new System.Drawing.Size(17, 21);
            this.AnzahlentsendungVNumberField.TabIndex = 7;
            this.AnzahlentsendungVNumberField.TextChanged += new System.EventHandler(this.AnzahlentsendungVNumberField_TextChanged);
            // 
            // AnzahlentsendungVLabel
            // 
            this.AnzahlentsendungVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AnzahlentsendungVLabel.AutoTruncate = false;
            this.AnzahlentsendungVLabel.BackColor = System.Drawing.Color.Transparent;
            this.AnzahlentsendungVLabel.CheckBox = null;
            this.AnzahlentsendungVLabel.FocusControl = null;
            this.AnzahlentsendungVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnzahlentsendungVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AnzahlentsendungVLabel.Location = new System.Drawing.Point(423, 129);
            this.AnzahlentsendungVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AnzahlentsendungVLabel.Name = "AnzahlentsendungVLabel";
            this.AnzahlentsendungVLabel.Size = new System.Drawing.Size(290, 13);
            this.AnzahlentsendungVLabel.TabIndex = 41;
            this.AnzahlentsendungVLabel.Text = "Anzahl vorherige Entsendungen (in den letzten 2 Monaten)";
            this.AnzahlentsendungVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AnzahlstelleVNumberField
            // 
            this.AnzahlstelleVNumberField.DecimalPlaces = 0;
            this.AnzahlstelleVNumberField.EmptyValueAllowed = false;
            this.AnzahlstelleVNumberField.IntegerOnly = true;
            this.AnzahlstelleVNumberField.Location = new System.Drawing.Point(332, 125);
            this.AnzahlstelleVNumberField.MaxLength = 1;
            this.AnzahlstelleVNumberField.MinDigits = 1;
            this.AnzahlstelleVNumberField.Name = "AnzahlstelleVNumberField";
            this.AnzahlstelleVNumberField.PositiveValuesOnly = true;
            this.AnzahlstelleVNumberField.Required = false;
            this.AnzahlstelleVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AnzahlstelleVNumberField.ShowThousandSeparator = true;
            this.AnzahlstelleVNumberField.ShowZero = true;
            this.AnzahlstelleVNumberField.Size = new System.Drawing.Size(17, 21);
            this.AnzahlstelleVNumberField.TabIndex = 6;
            this.AnzahlstelleVNumberField.TextChanged += new System.EventHandler(this.AnzahlstelleVNumberField_TextChanged);
            // 
            // AnzahlstelleVLabel
            // 
            this.AnzahlstelleVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AnzahlstelleVLabel.AutoTruncate = false;
            this.AnzahlstelleVLabel.BackColor = System.Drawing.Color.Transparent;
            this.AnzahlstelleVLabel.CheckBox = null;
            this.AnzahlstelleVLabel.FocusControl = null;
            this.AnzahlstelleVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnzahlstelleVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AnzahlstelleVLabel.Location = new System.Drawing.Point(160, 129);
            this.AnzahlstelleVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AnzahlstelleVLabel.Name = "AnzahlstelleVLabel";
            this.AnzahlstelleVLabel.Size = new System.Drawing.Size(169, 13);
            this.AnzahlstelleVLabel.TabIndex = 39;
            this.AnzahlstelleVLabel.Text = "Anzahl feste Beschäftigungstellen";
            this.AnzahlstelleVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // EndeentsendungVLabel
            // 
            this.EndeentsendungVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.EndeentsendungVLabel.AutoTruncate = false;
            this.EndeentsendungVLabel.BackColor = System.Drawing.Color.Transparent;
            this.EndeentsendungVLabel.CheckBox = null;
            this.EndeentsendungVLabel.FocusControl = null;
            this.EndeentsendungVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EndeentsendungVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.EndeentsendungVLabel.Location = new System.Drawing.Point(440, 60);
            this.EndeentsendungVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.EndeentsendungVLabel.Name = "EndeentsendungVLabel";
            this.EndeentsendungVLabel.Size = new System.Drawing.Size(31, 13);
            this.EndeentsendungVLabel.TabIndex = 37;
            this.EndeentsendungVLabel.Text = "Ende";
            this.EndeentsendungVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // EndeentsendungVDateField
            // 
            this.EndeentsendungVDateField.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EndeentsendungVDateField.ForeColor = System.Drawing.SystemColors.ControlText;
            this.EndeentsendungVDateField.Location = new System.Drawing.Point(474, 56);
            this.EndeentsendungVDateField.Name = "EndeentsendungVDateField";
            this.EndeentsendungVDateField.Required = false;
            this.EndeentsendungVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.EndeentsendungVDateField.Size = new System.Drawing.Size(70, 21);
            this.EndeentsendungVDateField.TabIndex = 3;
            this.EndeentsendungVDateField.TextChanged += new System.EventHandler(this.Change);
            // 
            // StaatentsendungVLabel
            // 
            this.StaatentsendungVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.StaatentsendungVLabel.AutoTruncate = false;
            this.StaatentsendungVLabel.BackColor = System.Drawing.Color.Transparent;
            this.StaatentsendungVLabel.CheckBox = null;
            this.StaatentsendungVLabel.FocusControl = null;
            this.StaatentsendungVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StaatentsendungVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.StaatentsendungVLabel.Location = new System.Drawing.Point(59, 37);
            this.StaatentsendungVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.StaatentsendungVLabel.Name = "StaatentsendungVLabel";
            this.StaatentsendungVLabel.Size = new System.Drawing.Size(73, 13);
            this.StaatentsendungVLabel.TabIndex = 36;
            this.StaatentsendungVLabel.Text = "Mitgliedsstaat";
            this.StaatentsendungVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TaetigkeitauslandVLabel
            // 
            this.TaetigkeitauslandVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TaetigkeitauslandVLabel.AutoTruncate = false;
            this.TaetigkeitauslandVLabel.BackColor = System.Drawing.Color.Transparent;
            this.TaetigkeitauslandVLabel.CheckBox = null;
            this.TaetigkeitauslandVLabel.FocusControl = null;
            this.TaetigkeitauslandVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TaetigkeitauslandVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TaetigkeitauslandVLabel.Location = new System.Drawing.Point(84, 83);
            this.TaetigkeitauslandVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.TaetigkeitauslandVLabel.Name = "TaetigkeitauslandVLabel";
            this.TaetigkeitauslandVLabel.Size = new System.Drawing.Size(48, 13);
            this.TaetigkeitauslandVLabel.TabIndex = 33;
            this.TaetigkeitauslandVLabel.Text = "Tätigkeit";
            this.TaetigkeitauslandVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BeginnentsendungVLabel
            // 
            this.BeginnentsendungVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BeginnentsendungVLabel.AutoTruncate = false;
            this.BeginnentsendungVLabel.BackColor = System.Drawing.Color.Transparent;
            this.BeginnentsendungVLabel.CheckBox = null;
            this.BeginnentsendungVLabel.FocusControl = null;
            this.BeginnentsendungVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BeginnentsendungVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BeginnentsendungVLabel.Location = new System.Drawing.Point(237, 60);
            this.BeginnentsendungVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.BeginnentsendungVLabel.Name = "BeginnentsendungVLabel";
            this.BeginnentsendungVLabel.Size = new System.Drawing.Size(39, 13);
            this.BeginnentsendungVLabel.TabIndex = 27;
            this.BeginnentsendungVLabel.Text = "Beginn";
            this.BeginnentsendungVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BefristentsendungVLabel
            // 
            this.BefristentsendungVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BefristentsendungVLabel.AutoTruncate = false;
            this.BefristentsendungVLabel.BackColor = System.Drawing.Color.Transparent;
            this.BefristentsendungVLabel.CheckBox = null;
            this.BefristentsendungVLabel.FocusControl = null;
            this.BefristentsendungVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BefristentsendungVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BefristentsendungVLabel.Location = new System.Drawing.Point(76, 60);
            this.BefristentsendungVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.BefristentsendungVLabel.Name = "BefristentsendungVLabel";
            this.BefristentsendungVLabel.Size = new System.Drawing.Size(56, 13);
            this.BefristentsendungVLabel.TabIndex = 29;
            this.BefristentsendungVLabel.Text = "Befristung";
            this.BefristentsendungVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BeginnentsendungVDateField
            // 
            this.BeginnentsendungVDateField.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BeginnentsendungVDateField.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BeginnentsendungVDateField.Location = new System.Drawing.Point(279, 56);
            this.BeginnentsendungVDateField.Name = "BeginnentsendungVDateField";
            this.BeginnentsendungVDateField.Required = false;
            this.BeginnentsendungVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.BeginnentsendungVDateField.Size = new System.Drawing.Size(70, 21);
            this.BeginnentsendungVDateField.TabIndex = 2;
            this.BeginnentsendungVDateField.TextChanged += new System.EventHandler(this.Change);
            // 
            // EntsendungVLabel
            // 
            this.EntsendungVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.EntsendungVLabel.AutoTruncate = false;
            this.EntsendungVLabel.BackColor = System.Drawing.Color.Transparent;
            this.EntsendungVLabel.CheckBox = null;
            this.EntsendungVLabel.FocusControl = null;
            this.EntsendungVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EntsendungVLabel.Location = new System.Drawing.Point(30, 14);
            this.EntsendungVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.EntsendungVLabel.Name = "EntsendungVLabel";
            this.EntsendungVLabel.Size = new System.Drawing.Size(147, 13);
            this.EntsendungVLabel.TabIndex = 4;
            this.EntsendungVLabel.Text = "Angaben zur Entsendung";
            // 
            // ZustaendigkeitTabSheet
            // 
            this.ZustaendigkeitTabSheet.BackColor = System.Drawing.Color.Transparent;
            this.ZustaendigkeitTabSheet.Controls.Add(this.VScrollPanel2);
            this.ZustaendigkeitTabSheet.Location = new System.Drawing.Point(4, 22);
            this.ZustaendigkeitTabSheet.Name = "ZustaendigkeitTabSheet";
            this.ZustaendigkeitTabSheet.Size = new System.Drawing.Size(792, 574);
            this.ZustaendigkeitTabSheet.TabIndex = 1;
            this.ZustaendigkeitTabSheet.Text = "Zuständigkeit DRV /ABV";
            // 
            // VScrollPanel2
            // 
            this.VScrollPanel2.AutoScroll = true;
            this.VScrollPanel2.BackColor = System.Drawing.Color.Transparent;
            this.VScrollPanel2.Caption = null;
            this.VScrollPanel2.Controls.Add(this.tvPanel3);
            this.VScrollPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VScrollPanel2.Location = new System.Drawing.Point(0, 0);
            this.VScrollPanel2.Name = "VScrollPanel2";
            this.VScrollPanel2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 30);
            this.VScrollPanel2.ShouldTranslate = true;
            this.VScrollPanel2.Size = new System.Drawing.Size(792, 574);
            this.VScrollPanel2.TabIndex = 3;
            this.VScrollPanel2.Text = null;
            // 
            // tvPanel3
            // 
            this.tvPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tvPanel3.Caption = null;
            this.tvPanel3.Controls.Add(this.tvLabel9);
            this.tvPanel3.Controls.Add(this.ZudrvabvkennzeichenVLabel);
            this.tvPanel3.Controls.Add(this.ZudrvabvkennzeichenVComboBox);
            this.tvPanel3.Controls.Add(this.MitgliedsnummerabvVLabel);
            this.tvPanel3.Controls.Add(this.MitgliedsnummerabvVEdit);
            this.tvPanel3.Controls.Add(this.NameabvVLabel);
            this.tvPanel3.Controls.Add(this.NameabvVEdit);
            this.tvPanel3.Controls.Add(this.KaPostleitzahlVLabel);
            this.tvPanel3.Controls.Add(this.KaStrasseVLabel);
            this.tvPanel3.Controls.Add(this.KaPostleitzahlVEdit);
            this.tvPanel3.Controls.Add(this.KaWohnortVEdit);
            this.tvPanel3.Controls.Add(this.KaStrasseVEdit);
            this.tvPanel3.Controls.Add(this.KaHausnummerVEdit);
            this.tvPanel3.Controls.Add(this.NameeinzugVLabel);
            this.tvPanel3.Controls.Add(this.NameeinzugVEdit);
            this.tvPanel3.Controls.Add(this.NametraegerVLabel);
            this.tvPanel3.Controls.Add(this.NametraegerVEdit);
            this.tvPanel3.Controls.Add(this.KePostleitzahlVLabel);
            this.tvPanel3.Controls.Add(this.KeStrasseVLabel);
            this.tvPanel3.Controls.Add(this.KePostleitzahlVEdit);
            this.tvPanel3.Controls.Add(this.KeWohnortVEdit);
            this.tvPanel3.Controls.Add(this.KeStrasseVEdit);
            this.tvPanel3.Controls.Add(this.KeHausnummerVEdit);
            this.tvPanel3.Controls.Add(this.KtPostleitzahlVLabel);
            this.tvPanel3.Controls.Add(this.KtStrasseVLabel);
            this.tvPanel3.Controls.Add(this.KtPostleitzahlVEdit);
            this.tvPanel3.Controls.Add(this.KtWohnortVEdit);
            this.tvPanel3.Controls.Add(this.KtStrasseVEdit);
            this.tvPanel3.Controls.Add(this.KtHausnummerVEdit);
            this.tvPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tvPanel3.Location = new System.Drawing.Point(0, 0);
            this.tvPanel3.Name = "tvPanel3";
            this.tvPanel3.ShouldTranslate = true;
            this.tvPanel3.Size = new System.Drawing.Size(792, 317);
            this.tvPanel3.TabIndex = 8;
            this.tvPanel3.Text = null;
            // 
            // tvLabel9
            // 
            this.tvLabel9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tvLabel9.AutoTruncate = false;
            this.tvLabel9.BackColor = System.Drawing.Color.Transparent;
            this.tvLabel9.CheckBox = null;
            this.tvLabel9.FocusControl = null;
            this.tvLabel9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvLabel9.Location = new System.Drawing.Point(30, 14);
            this.tvLabel9.Margin = new System.Windows.Forms.Padding(0);
            this.tvLabel9.Name = "tvLabel9";
            this.tvLabel9.Size = new System.Drawing.Size(159, 13);
            this.tvLabel9.TabIndex = 81;
            this.tvLabel9.Text = "Angaben zur Zuständigkeit";
            // 
            // ZudrvabvkennzeichenVLabel
            // 
            this.ZudrvabvkennzeichenVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ZudrvabvkennzeichenVLabel.AutoTruncate = false;
            this.ZudrvabvkennzeichenVLabel.BackColor = System.Drawing.Color.Transparent;
            this.ZudrvabvkennzeichenVLabel.CheckBox = null;
            this.ZudrvabvkennzeichenVLabel.FocusControl = null;
            this.ZudrvabvkennzeichenVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ZudrvabvkennzeichenVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ZudrvabvkennzeichenVLabel.Location = new System.Drawing.Point(61, 37);
            this.ZudrvabvkennzeichenVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ZudrvabvkennzeichenVLabel.Name = "ZudrvabvkennzeichenVLabel";
            this.ZudrvabvkennzeichenVLabel.Size = new System.Drawing.Size(71, 13);
            this.ZudrvabvkennzeichenVLabel.TabIndex = 80;
            this.ZudrvabvkennzeichenVLabel.Text = "Zuständigkeit";
            this.ZudrvabvkennzeichenVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ZudrvabvkennzeichenVComboBox
            // 
            this.ZudrvabvkennzeichenVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.ZudrvabvkennzeichenVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ZudrvabvkennzeichenVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ZudrvabvkennzeichenVComboBox.Delimiter = '\0';
            this.ZudrvabvkennzeichenVComboBox.DropDownColumns = 1;
            this.ZudrvabvkennzeichenVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ZudrvabvkennzeichenVComboBox.Enabled = false;
            this.ZudrvabvkennzeichenVComboBox.FormattingEnabled = true;
            this.ZudrvabvkennzeichenVComboBox.ItemIndex = -1;
            this.ZudrvabvkennzeichenVComboBox.Items.AddRange(new object[] {
            "keine",
            "DRV",
            "ABV"});
            this.ZudrvabvkennzeichenVComboBox.LicenseCode = null;
            this.ZudrvabvkennzeichenVComboBox.Location = new System.Drawing.Point(135, 33);
            this.ZudrvabvkennzeichenVComboBox.Name = "ZudrvabvkennzeichenVComboBox";
            this.ZudrvabvkennzeichenVComboBox.OldIndex = 0;
            this.ZudrvabvkennzeichenVComboBox.Required = false;
            this.ZudrvabvkennzeichenVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ZudrvabvkennzeichenVComboBox.Size = new System.Drawing.Size(65, 21);
            this.ZudrvabvkennzeichenVComboBox.TabIndex = 0;
            this.ZudrvabvkennzeichenVComboBox.VItems = null;
            this.ZudrvabvkennzeichenVComboBox.SelectionChangeCommitted += new System.EventHandler(this.Change);
            // 
            // MitgliedsnummerabvVLabel
            // 
            this.MitgliedsnummerabvVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.MitgliedsnummerabvVLabel.AutoTruncate = false;
            this.MitgliedsnummerabvVLabel.BackColor = System.Drawing.Color.Transparent;
            this.MitgliedsnummerabvVLabel.CheckBox = null;
            this.MitgliedsnummerabvVLabel.FocusControl = null;
            this.MitgliedsnummerabvVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MitgliedsnummerabvVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.MitgliedsnummerabvVLabel.Location = new System.Drawing.Point(413, 244);
            this.MitgliedsnummerabvVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.MitgliedsnummerabvVLabel.Name = "MitgliedsnummerabvVLabel";
            this.MitgliedsnummerabvVLabel.Size = new System.Drawing.Size(62, 13);
            this.MitgliedsnummerabvVLabel.TabIndex = 78;
            this.MitgliedsnummerabvVLabel.Text = "Mitgliedsnr.";
            this.MitgliedsnummerabvVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MitgliedsnummerabvVEdit
            // 
            this.MitgliedsnummerabvVEdit.Enabled = false;
            this.MitgliedsnummerabvVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MitgliedsnummerabvVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.MitgliedsnummerabvVEdit.Location = new System.Drawing.Point(478, 240);
            this.MitgliedsnummerabvVEdit.Name = "MitgliedsnummerabvVEdit";
            this.MitgliedsnummerabvVEdit.Required = false;
            this.MitgliedsnummerabvVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.MitgliedsnummerabvVEdit.Size = new System.Drawing.Size(260, 21);
            this.MitgliedsnummerabvVEdit.TabIndex = 12;
            this.MitgliedsnummerabvVEdit.TextChanged += new System.EventHandler(this.Change);
            // 
            // NameabvVLabel
            // 
            this.NameabvVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.NameabvVLabel.AutoTruncate = false;
            this.NameabvVLabel.BackColor = System.Drawing.Color.Transparent;
            this.NameabvVLabel.CheckBox = null;
            this.NameabvVLabel.FocusControl = null;
            this.NameabvVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NameabvVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.NameabvVLabel.Location = new System.Drawing.Point(8, 244);
            this.NameabvVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.NameabvVLabel.Name = "NameabvVLabel";
            this.NameabvVLabel.Size = new System.Drawing.Size(124, 13);
            this.NameabvVLabel.TabIndex = 75;
            this.NameabvVLabel.Text = "Name des Trägers (ABV)";
            this.NameabvVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // NameabvVEdit
            // 
            this.NameabvVEdit.Enabled = false;
            this.NameabvVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NameabvVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.NameabvVEdit.Location = new System.Drawing.Point(135, 240);
            this.NameabvVEdit.Name = "NameabvVEdit";
            this.NameabvVEdit.Required = false;
            this.NameabvVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.NameabvVEdit.Size = new System.Drawing.Size(265, 21);
            this.NameabvVEdit.TabIndex = 11;
            this.NameabvVEdit.TextChanged += new System.EventHandler(this.Change);
            // 
            // KaPostleitzahlVLabel
            // 
            this.KaPostleitzahlVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.KaPostleitzahlVLabel.AutoTruncate = false;
            this.KaPostleitzahlVLabel.BackColor = System.Drawing.Color.Transparent;
            this.KaPostleitzahlVLabel.CheckBox = null;
            this.KaPostleitzahlVLabel.FocusControl = null;
            this.KaPostleitzahlVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KaPostleitzahlVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.KaPostleitzahlVLabel.Location = new System.Drawing.Point(85, 290);
            this.KaPostleitzahlVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.KaPostleitzahlVLabel.Name = "KaPostleitzahlVLabel";
            this.KaPostleitzahlVLabel.Size = new System.Drawing.Size(47, 13);
            this.KaPostleitzahlVLabel.TabIndex = 65;
            this.KaPostleitzahlVLabel.Text = "PLZ, Ort";
            this.KaPostleitzahlVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // KaStrasseVLabel
            // 
            this.KaStrasseVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.KaStrasseVLabel.AutoTruncate = false;
            this.KaStrasseVLabel.BackColor = System.Drawing.Color.Transparent;
            this.KaStrasseVLabel.CheckBox = null;
            this.KaStrasseVLabel.FocusControl = null;
            this.KaStrasseVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KaStrasseVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.KaStrasseVLabel.Location = new System.Drawing.Point(43, 267);
            this.KaStrasseVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.KaStrasseVLabel.Name = "KaStrasseVLabel";
            this.KaStrasseVLabel.Size = new System.Drawing.Size(89, 13);
            this.KaStrasseVLabel.TabIndex = 69;
            this.KaStrasseVLabel.Text = "Straße, Haus-Nr.";
            this.KaStrasseVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // KaPostleitzahlVEdit
            // 
            this.KaPostleitzahlVEdit.Enabled = false;
            this.KaPostleitzahlVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KaPostleitzahlVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.KaPostleitzahlVEdit.Location = new System.Drawing.Point(135, 286);
            this.KaPostleitzahlVEdit.Name = "KaPostleitzahlVEdit";
            this.KaPostleitzahlVEdit.Required = false;
            this.KaPostleitzahlVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.KaPostleitzahlVEdit.Size = new System.Drawing.Size(65, 21);
            this.KaPostleitzahlVEdit.TabIndex = 15;
            this.KaPostleitzahlVEdit.TextChanged += new System.EventHandler(this.Change);
            // 
            // KaWohnortVEdit
            // 
            this.KaWohnortVEdit.Enabled = false;
            this.KaWohnortVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KaWohnortVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.KaWohnortVEdit.Location = new System.Drawing.Point(203, 286);
            this.KaWohnortVEdit.Name = "KaWohnortVEdit";
            this.KaWohnortVEdit.Required = false;
            this.KaWohnortVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.KaWohnortVEdit.Size = new System.Drawing.Size(270, 21);
            this.KaWohnortVEdit.TabIndex = 16;
            this.KaWohnortVEdit.TextChanged += new System.EventHandler(this.Change);
            // 
            // KaStrasseVEdit
            // 
            this.KaStrasseVEdit.Enabled = false;
            this.KaStrasseVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KaStrasseVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.KaStrasseVEdit.Location = new System.Drawing.Point(135, 263);
            this.KaStrasseVEdit.Name = "KaStrasseVEdit";
            this.KaStrasseVEdit.Required = false;
            this.KaStrasseVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.KaStrasseVEdit.Size = new System.Drawing.Size(265, 21);
            this.KaStrasseVEdit.TabIndex = 13;
            this.KaStrasseVEdit.TextChanged += new System.EventHandler(this.Change);
            // 
            // KaHausnummerVEdit
            // 
            this.KaHausnummerVEdit.Enabled = false;
            this.KaHausnummerVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KaHausnummerVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.KaHausnummerVEdit.Location = new System.Drawing.Point(403, 263);
            this.KaHausnummerVEdit.Name = "KaHausnummerVEdit";
            this.KaHausnummerVEdit.Required = false;
            this.KaHausnummerVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.KaHausnummerVEdit.Size = new System.Drawing.Size(70, 21);
            this.KaHausnummerVEdit.TabIndex = 14;
            this.KaHausnummerVEdit.TextChanged += new System.EventHandler(this.Change);
            // 
            // NameeinzugVLabel
            // 
            this.NameeinzugVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.NameeinzugVLabel.AutoTruncate = false;
            this.NameeinzugVLabel.BackColor = System.Drawing.Color.Transparent;
            this.NameeinzugVLabel.CheckBox = null;
            this.NameeinzugVLabel.FocusControl = null;
            this.NameeinzugVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
#pragma warning restore CS1591
        }
    }
}
