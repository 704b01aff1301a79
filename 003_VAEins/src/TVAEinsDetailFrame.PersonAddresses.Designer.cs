using System;
using System.Drawing;
using System.Windows.Forms;
using VarCom10;

namespace VAEins
{
    public partial class TVAEinsDetailFrame : UserControl
    {
        private void InitializeComponentPart8()
        {
            // 
            // Anschriftsart2VComboBox
            // 
            this.Anschriftsart2VComboBox.Location = new System.Drawing.Point(135, 158);
            this.Anschriftsart2VComboBox.Name = "Anschriftsart2VComboBox";
            this.Anschriftsart2VComboBox.OldIndex = 0;
            this.Anschriftsart2VComboBox.Required = false;
            this.Anschriftsart2VComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.Anschriftsart2VComboBox.Size = new System.Drawing.Size(193, 21);
            this.Anschriftsart2VComboBox.TabIndex = 10;
            this.Anschriftsart2VComboBox.VItems = null;
            this.Anschriftsart2VComboBox.SelectionChangeCommitted += new System.EventHandler(this.Change);
            // 
            // Anschriftsart2VLabel
            // 
            this.Anschriftsart2VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Anschriftsart2VLabel.AutoTruncate = false;
            this.Anschriftsart2VLabel.BackColor = System.Drawing.Color.Transparent;
            this.Anschriftsart2VLabel.CheckBox = null;
            this.Anschriftsart2VLabel.FocusControl = null;
            this.Anschriftsart2VLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Anschriftsart2VLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Anschriftsart2VLabel.Location = new System.Drawing.Point(56, 162);
            this.Anschriftsart2VLabel.Margin = new System.Windows.Forms.Padding(0);
            this.Anschriftsart2VLabel.Name = "Anschriftsart2VLabel";
            this.Anschriftsart2VLabel.Size = new System.Drawing.Size(76, 13);
            this.Anschriftsart2VLabel.TabIndex = 60;
            this.Anschriftsart2VLabel.Text = "Anschriftenart";
            this.Anschriftsart2VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AnsPostleitzahl2VLabel
            // 
            this.AnsPostleitzahl2VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AnsPostleitzahl2VLabel.AutoTruncate = false;
            this.AnsPostleitzahl2VLabel.BackColor = System.Drawing.Color.Transparent;
            this.AnsPostleitzahl2VLabel.CheckBox = null;
            this.AnsPostleitzahl2VLabel.FocusControl = null;
            this.AnsPostleitzahl2VLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnsPostleitzahl2VLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AnsPostleitzahl2VLabel.Location = new System.Drawing.Point(55, 207);
            this.AnsPostleitzahl2VLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AnsPostleitzahl2VLabel.Name = "AnsPostleitzahl2VLabel";
            this.AnsPostleitzahl2VLabel.Size = new System.Drawing.Size(77, 13);
            this.AnsPostleitzahl2VLabel.TabIndex = 50;
            this.AnsPostleitzahl2VLabel.Text = "Land, PLZ, Ort";
            this.AnsPostleitzahl2VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AnsStrasse2VLabel
            // 
            this.AnsStrasse2VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AnsStrasse2VLabel.AutoTruncate = false;
            this.AnsStrasse2VLabel.BackColor = System.Drawing.Color.Transparent;
            this.AnsStrasse2VLabel.CheckBox = null;
            this.AnsStrasse2VLabel.FocusControl = null;
            this.AnsStrasse2VLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnsStrasse2VLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AnsStrasse2VLabel.Location = new System.Drawing.Point(43, 185);
            this.AnsStrasse2VLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AnsStrasse2VLabel.Name = "AnsStrasse2VLabel";
            this.AnsStrasse2VLabel.Size = new System.Drawing.Size(89, 13);
            this.AnsStrasse2VLabel.TabIndex = 54;
            this.AnsStrasse2VLabel.Text = "Straße, Haus-Nr.";
            this.AnsStrasse2VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AnsZusatz2VLabel
            // 
            this.AnsZusatz2VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AnsZusatz2VLabel.AutoTruncate = false;
            this.AnsZusatz2VLabel.BackColor = System.Drawing.Color.Transparent;
            this.AnsZusatz2VLabel.CheckBox = null;
            this.AnsZusatz2VLabel.FocusControl = null;
            this.AnsZusatz2VLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnsZusatz2VLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AnsZusatz2VLabel.Location = new System.Drawing.Point(376, 162);
            this.AnsZusatz2VLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AnsZusatz2VLabel.Name = "AnsZusatz2VLabel";
            this.AnsZusatz2VLabel.Size = new System.Drawing.Size(93, 13);
            this.AnsZusatz2VLabel.TabIndex = 58;
            this.AnsZusatz2VLabel.Text = "Anschriftenzusatz";
            this.AnsZusatz2VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AnsPostleitzahl2VEdit
            // 
            this.AnsPostleitzahl2VEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnsPostleitzahl2VEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AnsPostleitzahl2VEdit.Location = new System.Drawing.Point(193, 204);
            this.AnsPostleitzahl2VEdit.Name = "AnsPostleitzahl2VEdit";
            this.AnsPostleitzahl2VEdit.Required = false;
            this.AnsPostleitzahl2VEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AnsPostleitzahl2VEdit.Size = new System.Drawing.Size(65, 21);
            this.AnsPostleitzahl2VEdit.TabIndex = 15;
            this.AnsPostleitzahl2VEdit.TextChanged += new System.EventHandler(this.Change);
            this.AnsPostleitzahl2VEdit.Leave += new System.EventHandler(this.PostalCodeVEditExit);
            // 
            // AnsStrasse2VEdit
            // 
            this.AnsStrasse2VEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnsStrasse2VEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AnsStrasse2VEdit.Location = new System.Drawing.Point(135, 181);
            this.AnsStrasse2VEdit.Name = "AnsStrasse2VEdit";
            this.AnsStrasse2VEdit.Required = false;
            this.AnsStrasse2VEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AnsStrasse2VEdit.Size = new System.Drawing.Size(265, 21);
            this.AnsStrasse2VEdit.TabIndex = 12;
            this.AnsStrasse2VEdit.TextChanged += new System.EventHandler(this.Change);
            // 
            // AnsHausnummer2VEdit
            // 
            this.AnsHausnummer2VEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnsHausnummer2VEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AnsHausnummer2VEdit.Location = new System.Drawing.Point(403, 181);
            this.AnsHausnummer2VEdit.Name = "AnsHausnummer2VEdit";
            this.AnsHausnummer2VEdit.Required = false;
            this.AnsHausnummer2VEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AnsHausnummer2VEdit.Size = new System.Drawing.Size(70, 21);
            this.AnsHausnummer2VEdit.TabIndex = 13;
            this.AnsHausnummer2VEdit.TextChanged += new System.EventHandler(this.Change);
            // 
            // AnsZusatz2VEdit
            // 
            this.AnsZusatz2VEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnsZusatz2VEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AnsZusatz2VEdit.Location = new System.Drawing.Point(472, 158);
            this.AnsZusatz2VEdit.Name = "AnsZusatz2VEdit";
            this.AnsZusatz2VEdit.Required = false;
            this.AnsZusatz2VEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AnsZusatz2VEdit.Size = new System.Drawing.Size(265, 21);
            this.AnsZusatz2VEdit.TabIndex = 11;
            this.AnsZusatz2VEdit.TextChanged += new System.EventHandler(this.Change);
            // 
            // AnsPostleitzahl1VLabel
            // 
            this.AnsPostleitzahl1VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AnsPostleitzahl1VLabel.AutoTruncate = false;
            this.AnsPostleitzahl1VLabel.BackColor = System.Drawing.Color.Transparent;
            this.AnsPostleitzahl1VLabel.CheckBox = null;
            this.AnsPostleitzahl1VLabel.FocusControl = null;
            this.AnsPostleitzahl1VLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnsPostleitzahl1VLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AnsPostleitzahl1VLabel.Location = new System.Drawing.Point(55, 116);
            this.AnsPostleitzahl1VLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AnsPostleitzahl1VLabel.Name = "AnsPostleitzahl1VLabel";
            this.AnsPostleitzahl1VLabel.Size = new System.Drawing.Size(77, 13);
            this.AnsPostleitzahl1VLabel.TabIndex = 37;
            this.AnsPostleitzahl1VLabel.Text = "Land, PLZ, Ort";
            this.AnsPostleitzahl1VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AnsStrasse1VLabel
            // 
            this.AnsStrasse1VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AnsStrasse1VLabel.AutoTruncate = false;
            this.AnsStrasse1VLabel.BackColor = System.Drawing.Color.Transparent;
            this.AnsStrasse1VLabel.CheckBox = null;
            this.AnsStrasse1VLabel.FocusControl = null;
            this.AnsStrasse1VLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnsStrasse1VLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AnsStrasse1VLabel.Location = new System.Drawing.Point(43, 93);
            this.AnsStrasse1VLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AnsStrasse1VLabel.Name = "AnsStrasse1VLabel";
            this.AnsStrasse1VLabel.Size = new System.Drawing.Size(89, 13);
            this.AnsStrasse1VLabel.TabIndex = 41;
            this.AnsStrasse1VLabel.Text = "Straße, Haus-Nr.";
            this.AnsStrasse1VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AnsZusatz1VLabel
            // 
            this.AnsZusatz1VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AnsZusatz1VLabel.AutoTruncate = false;
            this.AnsZusatz1VLabel.BackColor = System.Drawing.Color.Transparent;
            this.AnsZusatz1VLabel.CheckBox = null;
            this.AnsZusatz1VLabel.FocusControl = null;
            this.AnsZusatz1VLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnsZusatz1VLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AnsZusatz1VLabel.Location = new System.Drawing.Point(376, 70);
            this.AnsZusatz1VLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AnsZusatz1VLabel.Name = "AnsZusatz1VLabel";
            this.AnsZusatz1VLabel.Size = new System.Drawing.Size(93, 13);
            this.AnsZusatz1VLabel.TabIndex = 45;
            this.AnsZusatz1VLabel.Text = "Anschriftenzusatz";
            this.AnsZusatz1VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AnsPostleitzahl1VEdit
            // 
            this.AnsPostleitzahl1VEdit.Enabled = false;
            this.AnsPostleitzahl1VEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnsPostleitzahl1VEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AnsPostleitzahl1VEdit.Location = new System.Drawing.Point(193, 112);
            this.AnsPostleitzahl1VEdit.Name = "AnsPostleitzahl1VEdit";
            this.AnsPostleitzahl1VEdit.Required = false;
            this.AnsPostleitzahl1VEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AnsPostleitzahl1VEdit.Size = new System.Drawing.Size(65, 21);
            this.AnsPostleitzahl1VEdit.TabIndex = 6;
            this.AnsPostleitzahl1VEdit.TextChanged += new System.EventHandler(this.Change);
            this.AnsPostleitzahl1VEdit.Leave += new System.EventHandler(this.PostalCodeVEditExit);
            // 
            // AnsStrasse1VEdit
            // 
            this.AnsStrasse1VEdit.Enabled = false;
            this.AnsStrasse1VEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnsStrasse1VEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AnsStrasse1VEdit.Location = new System.Drawing.Point(135, 89);
            this.AnsStrasse1VEdit.Name = "AnsStrasse1VEdit";
            this.AnsStrasse1VEdit.Required = false;
            this.AnsStrasse1VEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AnsStrasse1VEdit.Size = new System.Drawing.Size(265, 21);
            this.AnsStrasse1VEdit.TabIndex = 3;
            this.AnsStrasse1VEdit.TextChanged += new System.EventHandler(this.Change);
            // 
            // AnsHausnummer1VEdit
            // 
            this.AnsHausnummer1VEdit.Enabled = false;
            this.AnsHausnummer1VEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnsHausnummer1VEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AnsHausnummer1VEdit.Location = new System.Drawing.Point(403, 89);
            this.AnsHausnummer1VEdit.Name = "AnsHausnummer1VEdit";
            this.AnsHausnummer1VEdit.Required = false;
            this.AnsHausnummer1VEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AnsHausnummer1VEdit.Size = new System.Drawing.Size(70, 21);
            this.AnsHausnummer1VEdit.TabIndex = 4;
            this.AnsHausnummer1VEdit.TextChanged += new System.EventHandler(this.Change);
            // 
            // AnsZusatz1VEdit
            // 
            this.AnsZusatz1VEdit.Enabled = false;
            this.AnsZusatz1VEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnsZusatz1VEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AnsZusatz1VEdit.Location = new System.Drawing.Point(472, 66);
            this.AnsZusatz1VEdit.Name = "AnsZusatz1VEdit";
            this.AnsZusatz1VEdit.Required = false;
            this.AnsZusatz1VEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AnsZusatz1VEdit.Size = new System.Drawing.Size(265, 21);
            this.AnsZusatz1VEdit.TabIndex = 2;
            this.AnsZusatz1VEdit.TextChanged += new System.EventHandler(this.Change);
            // 
            // Anschriftsart1VLabel
            // 
            this.Anschriftsart1VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Anschriftsart1VLabel.AutoTruncate = false;
            this.Anschriftsart1VLabel.BackColor = System.Drawing.Color.Transparent;
            this.Anschriftsart1VLabel.CheckBox = null;
            this.Anschriftsart1VLabel.FocusControl = null;
            this.Anschriftsart1VLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Anschriftsart1VLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Anschriftsart1VLabel.Location = new System.Drawing.Point(56, 70);
            this.Anschriftsart1VLabel.Margin = new System.Windows.Forms.Padding(0);
            this.Anschriftsart1VLabel.Name = "Anschriftsart1VLabel";
            this.Anschriftsart1VLabel.Size = new System.Drawing.Size(76, 13);
            this.Anschriftsart1VLabel.TabIndex = 33;
            this.Anschriftsart1VLabel.Text = "Anschriftenart";
            this.Anschriftsart1VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Anschriftsart1VComboBox
            // 
            this.Anschriftsart1VComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.Anschriftsart1VComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.Anschriftsart1VComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Anschriftsart1VComboBox.Delimiter = '\0';
            this.Anschriftsart1VComboBox.DropDownColumns = 1;
            this.Anschriftsart1VComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Anschriftsart1VComboBox.Enabled = false;
            this.Anschriftsart1VComboBox.FormattingEnabled = true;
            this.Anschriftsart1VComboBox.ItemIndex = -1;
            this.Anschriftsart1VComboBox.Items.AddRange(new object[] {
            "",
            "Wohnstaat",
            "Aufenthaltsstaat"});
            this.Anschriftsart1VComboBox.LicenseCode = null;
            this.Anschriftsart1VComboBox.Location = new System.Drawing.Point(135, 66);
            this.Anschriftsart1VComboBox.Name = "Anschriftsart1VComboBox";
            this.Anschriftsart1VComboBox.OldIndex = 0;
            this.Anschriftsart1VComboBox.Required = false;
            this.Anschriftsart1VComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.Anschriftsart1VComboBox.Size = new System.Drawing.Size(193, 21);
            this.Anschriftsart1VComboBox.TabIndex = 1;
            this.Anschriftsart1VComboBox.VItems = null;
            this.Anschriftsart1VComboBox.SelectionChangeCommitted += new System.EventHandler(this.Change);
            // 
            // AnzahlanschriftVNumberField
            // 
            this.AnzahlanschriftVNumberField.DecimalPlaces = 0;
            this.AnzahlanschriftVNumberField.EmptyValueAllowed = false;
            this.AnzahlanschriftVNumberField.IntegerOnly = true;
            this.AnzahlanschriftVNumberField.Location = new System.Drawing.Point(135, 33);
            this.AnzahlanschriftVNumberField.MaxLength = 1;
            this.AnzahlanschriftVNumberField.MinDigits = 1;
            this.AnzahlanschriftVNumberField.Name = "AnzahlanschriftVNumberField";
            this.AnzahlanschriftVNumberField.PositiveValuesOnly = true;
            this.AnzahlanschriftVNumberField.Required = false;
            this.AnzahlanschriftVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AnzahlanschriftVNumberField.ShowThousandSeparator = true;
            this.AnzahlanschriftVNumberField.ShowZero = true;
            this.AnzahlanschriftVNumberField.Size = new System.Drawing.Size(17, 21);
            this.AnzahlanschriftVNumberField.TabIndex = 0;
            this.AnzahlanschriftVNumberField.WordWrap = false;
            this.AnzahlanschriftVNumberField.TextChanged += new System.EventHandler(this.AnzahlanschriftVNumberField_TextChanged);
            // 
            // AnzahlanschriftVLabel
            // 
            this.AnzahlanschriftVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AnzahlanschriftVLabel.AutoTruncate = false;
            this.AnzahlanschriftVLabel.BackColor = System.Drawing.Color.Transparent;
            this.AnzahlanschriftVLabel.CheckBox = null;
            this.AnzahlanschriftVLabel.FocusControl = null;
            this.AnzahlanschriftVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnzahlanschriftVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AnzahlanschriftVLabel.Location = new System.Drawing.Point(35, 37);
            this.AnzahlanschriftVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AnzahlanschriftVLabel.Name = "AnzahlanschriftVLabel";
            this.AnzahlanschriftVLabel.Size = new System.Drawing.Size(97, 13);
            this.AnzahlanschriftVLabel.TabIndex = 30;
            this.AnzahlanschriftVLabel.Text = "Anzahl Anschriften";
            this.AnzahlanschriftVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AdressdatenVLabel
            // 
            this.AdressdatenVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AdressdatenVLabel.AutoTruncate = false;
            this.AdressdatenVLabel.BackColor = System.Drawing.Color.Transparent;
            this.AdressdatenVLabel.CheckBox = null;
            this.AdressdatenVLabel.FocusControl = null;
            this.AdressdatenVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AdressdatenVLabel.Location = new System.Drawing.Point(30, 14);
            this.AdressdatenVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AdressdatenVLabel.Name = "AdressdatenVLabel";
            this.AdressdatenVLabel.Size = new System.Drawing.Size(79, 13);
            this.AdressdatenVLabel.TabIndex = 4;
            this.AdressdatenVLabel.Text = "Adressdaten";
            // 
            // tvPanel2
            // 
            this.tvPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tvPanel2.Caption = null;
            this.tvPanel2.Controls.Add(this.AnStateVEditPanel);
            this.tvPanel2.Controls.Add(this.AnPGeschlechtVComboBox);
            this.tvPanel2.Controls.Add(this.AnStaatsangehörigkeitVLabel);
            this.tvPanel2.Controls.Add(this.AnVersicherungnummerVLabel);
            this.tvPanel2.Controls.Add(this.AnVersicherungnummerVEdit);
            this.tvPanel2.Controls.Add(this.AnGeburtsnameVLabel);
            this.tvPanel2.Controls.Add(this.AnGeburtsdatumVLabel);
            this.tvPanel2.Controls.Add(this.AnPGeschlechtVLabel);
            this.tvPanel2.Controls.Add(this.AnGeburtsortVLabel);
            this.tvPanel2.Controls.Add(this.AnGeburtsnameVEdit);
            this.tvPanel2.Controls.Add(this.AnGeburtsortVEdit);
            this.tvPanel2.Controls.Add(this.AnGeburtsdatumVDateField);
            this.tvPanel2.Controls.Add(this.AnPNameVLabel);
            this.tvPanel2.Controls.Add(this.AnPVornameVLabel);
            this.tvPanel2.Controls.Add(this.AnPVorsatzVLabel);
            this.tvPanel2.Controls.Add(this.AnPNamenszusatzVLabel);
            this.tvPanel2.Controls.Add(this.AnPTitelVLabel);
            this.tvPanel2.Controls.Add(this.AnPNameVEdit);
            this.tvPanel2.Controls.Add(this.AnPVornameVEdit);
            this.tvPanel2.Controls.Add(this.AnPVorsatzVEdit);
            this.tvPanel2.Controls.Add(this.AnPNamenszusatzVEdit);
            this.tvPanel2.Controls.Add(this.AnPTitelVEdit);
            this.tvPanel2.Controls.Add(this.AngabenZurPersonVLabel);
            this.tvPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tvPanel2.Location = new System.Drawing.Point(0, 268);
            this.tvPanel2.Name = "tvPanel2";
            this.tvPanel2.ShouldTranslate = true;
            this.tvPanel2.Size = new System.Drawing.Size(775, 179);
            this.tvPanel2.TabIndex = 6;
            this.tvPanel2.Text = null;
            // 
            // AnStateVEditPanel
            // 
            this.AnStateVEditPanel.Bitmap = null;
            this.AnStateVEditPanel.Enabled = false;
            this.AnStateVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnStateVEditPanel.Location = new System.Drawing.Point(135, 148);
            this.AnStateVEditPanel.MaxLength = 3;
            this.AnStateVEditPanel.Name = "AnStateVEditPanel";
            this.AnStateVEditPanel.Required = false;
            this.AnStateVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AnStateVEditPanel.Size = new System.Drawing.Size(55, 21);
            this.AnStateVEditPanel.TabIndex = 11;
            this.AnStateVEditPanel.OnPanelExit += new PanelExitEventHandler(this.StateVEditPanelPanelExit);
            this.AnStateVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.StateVEditPanelButtonClick);
            this.AnStateVEditPanel.OnEditChange += new ChangeEventHandler(this.Change);
            // 
            // AnPGeschlechtVComboBox
            // 
            this.AnPGeschlechtVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.AnPGeschlechtVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.AnPGeschlechtVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.AnPGeschlechtVComboBox.Delimiter = '\0';
            this.AnPGeschlechtVComboBox.DropDownColumns = 1;
            this.AnPGeschlechtVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AnPGeschlechtVComboBox.Enabled = false;
            this.AnPGeschlechtVComboBox.FormattingEnabled = true;
            this.AnPGeschlechtVComboBox.ItemIndex = -1;
            this.AnPGeschlechtVComboBox.Items.AddRange(new object[] {
            "männlich",
            "weiblich",
            "unbestimmt"});
            this.AnPGeschlechtVComboBox.LicenseCode = null;
            this.AnPGeschlechtVComboBox.Location = new System.Drawing.Point(472, 102);
            this.AnPGeschlechtVComboBox.Name = "AnPGeschlechtVComboBox";
            this.AnPGeschlechtVComboBox.OldIndex = 0;
            this.AnPGeschlechtVComboBox.Required = false;
            this.AnPGeschlechtVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AnPGeschlechtVComboBox.Size = new System.Drawing.Size(100, 21);
            this.AnPGeschlechtVComboBox.TabIndex = 7;
            this.AnPGeschlechtVComboBox.VItems = null;
            this.AnPGeschlechtVComboBox.SelectionChangeCommitted += new System.EventHandler(this.Change);
            // 
            // AnStaatsangehörigkeitVLabel
            // 
            this.AnStaatsangehörigkeitVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AnStaatsangehörigkeitVLabel.AutoTruncate = false;
            this.AnStaatsangehörigkeitVLabel.BackColor = System.Drawing.Color.Transparent;
            this.AnStaatsangehörigkeitVLabel.CheckBox = null;
            this.AnStaatsangehörigkeitVLabel.FocusControl = null;
            this.AnStaatsangehörigkeitVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnStaatsangehörigkeitVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AnStaatsangehörigkeitVLabel.Location = new System.Drawing.Point(29, 152);
            this.AnStaatsangehörigkeitVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AnStaatsangehörigkeitVLabel.Name = "AnStaatsangehörigkeitVLabel";
            this.AnStaatsangehörigkeitVLabel.Size = new System.Drawing.Size(103, 13);
            this.AnStaatsangehörigkeitVLabel.TabIndex = 36;
            this.AnStaatsangehörigkeitVLabel.Text = "Staatsangehörigkeit";
            this.AnStaatsangehörigkeitVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AnVersicherungnummerVLabel
            // 
            this.AnVersicherungnummerVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AnVersicherungnummerVLabel.AutoTruncate = false;
            this.AnVersicherungnummerVLabel.BackColor = System.Drawing.Color.Transparent;
            this.AnVersicherungnummerVLabel.CheckBox = null;
            this.AnVersicherungnummerVLabel.FocusControl = null;
            this.AnVersicherungnummerVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnVersicherungnummerVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AnVersicherungnummerVLabel.Location = new System.Drawing.Point(376, 83);
            this.AnVersicherungnummerVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AnVersicherungnummerVLabel.Name = "AnVersicherungnummerVLabel";
            this.AnVersicherungnummerVLabel.Size = new System.Drawing.Size(93, 13);
            this.AnVersicherungnummerVLabel.TabIndex = 33;
            this.AnVersicherungnummerVLabel.Text = "Versicherungs-Nr.";
            this.AnVersicherungnummerVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AnVersicherungnummerVEdit
            // 
            this.AnVersicherungnummerVEdit.Enabled = false;
            this.AnVersicherungnummerVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnVersicherungnummerVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AnVersicherungnummerVEdit.Location = new System.Drawing.Point(472, 79);
            this.AnVersicherungnummerVEdit.Name = "AnVersicherungnummerVEdit";
            this.AnVersicherungnummerVEdit.Required = false;
            this.AnVersicherungnummerVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AnVersicherungnummerVEdit.Size = new System.Drawing.Size(100, 21);
            this.AnVersicherungnummerVEdit.TabIndex = 5;
            this.AnVersicherungnummerVEdit.TabIndexChanged += new System.EventHandler(this.Change);
            this.AnVersicherungnummerVEdit.TextChanged += new System.EventHandler(this.Change);
            // 
            // AnGeburtsnameVLabel
            // 
            this.AnGeburtsnameVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AnGeburtsnameVLabel.AutoTruncate = false;
            this.AnGeburtsnameVLabel.BackColor = System.Drawing.Color.Transparent;
            this.AnGeburtsnameVLabel.CheckBox = null;
            this.AnGeburtsnameVLabel.FocusControl = null;
            this.AnGeburtsnameVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnGeburtsnameVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AnGeburtsnameVLabel.Location = new System.Drawing.Point(61, 129);
            this.AnGeburtsnameVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AnGeburtsnameVLabel.Name = "AnGeburtsnameVLabel";
            this.AnGeburtsnameVLabel.Size = new System.Drawing.Size(71, 13);
            this.AnGeburtsnameVLabel.TabIndex = 21;
            this.AnGeburtsnameVLabel.Text = "Geburtsname";
            this.AnGeburtsnameVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AnGeburtsdatumVLabel
            // 
            this.AnGeburtsdatumVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AnGeburtsdatumVLabel.AutoTruncate = false;
            this.AnGeburtsdatumVLabel.BackColor = System.Drawing.Color.Transparent;
            this.AnGeburtsdatumVLabel.CheckBox = null;
            this.AnGeburtsdatumVLabel.FocusControl = null;
            this.AnGeburtsdatumVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnGeburtsdatumVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AnGeburtsdatumVLabel.Location = new System.Drawing.Point(57, 106);
            this.AnGeburtsdatumVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AnGeburtsdatumVLabel.Name = "AnGeburtsdatumVLabel";
            this.AnGeburtsdatumVLabel.Size = new System.Drawing.Size(75, 13);
            this.AnGeburtsdatumVLabel.TabIndex = 27;
            this.AnGeburtsdatumVLabel.Text = "Geburtsdatum";
            this.AnGeburtsdatumVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AnPGeschlechtVLabel
            // 
            this.AnPGeschlechtVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AnPGeschlechtVLabel.AutoTruncate = false;
            this.AnPGeschlechtVLabel.BackColor = System.Drawing.Color.Transparent;
            this.AnPGeschlechtVLabel.CheckBox = null;
            this.AnPGeschlechtVLabel.FocusControl = null;
            this.AnPGeschlechtVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnPGeschlechtVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AnPGeschlechtVLabel.Location = new System.Drawing.Point(410, 106);
            this.AnPGeschlechtVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AnPGeschlechtVLabel.Name = "AnPGeschlechtVLabel";
            this.AnPGeschlechtVLabel.Size = new System.Drawing.Size(59, 13);
            this.AnPGeschlechtVLabel.TabIndex = 29;
            this.AnPGeschlechtVLabel.Text = "Geschlecht";
            this.AnPGeschlechtVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AnGeburtsortVLabel
            // 
            this.AnGeburtsortVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AnGeburtsortVLabel.AutoTruncate = false;
            this.AnGeburtsortVLabel.BackColor = System.Drawing.Color.Transparent;
            this.AnGeburtsortVLabel.CheckBox = null;
            this.AnGeburtsortVLabel.FocusControl = null;
            this.AnGeburtsortVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnGeburtsortVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AnGeburtsortVLabel.Location = new System.Drawing.Point(410, 129);
            this.AnGeburtsortVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AnGeburtsortVLabel.Name = "AnGeburtsortVLabel";
            this.AnGeburtsortVLabel.Size = new System.Drawing.Size(59, 13);
            this.AnGeburtsortVLabel.TabIndex = 31;
            this.AnGeburtsortVLabel.Text = "Geburtsort";
            this.AnGeburtsortVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AnGeburtsnameVEdit
            // 
            this.AnGeburtsnameVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnGeburtsnameVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AnGeburtsnameVEdit.Location = new System.Drawing.Point(135, 125);
            this.AnGeburtsnameVEdit.Name = "AnGeburtsnameVEdit";
            this.AnGeburtsnameVEdit.Required = false;
            this.AnGeburtsnameVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AnGeburtsnameVEdit.Size = new System.Drawing.Size(260, 21);
            this.AnGeburtsnameVEdit.TabIndex = 8;
            this.AnGeburtsnameVEdit.TabIndexChanged += new System.EventHandler(this.Change);
            this.AnGeburtsnameVEdit.TextChanged += new System.EventHandler(this.Change);
            // 
            // AnGeburtsortVEdit
            // 
            this.AnGeburtsortVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnGeburtsortVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AnGeburtsortVEdit.Location = new System.Drawing.Point(472, 125);
            this.AnGeburtsortVEdit.Name = "AnGeburtsortVEdit";
            this.AnGeburtsortVEdit.Required = false;
            this.AnGeburtsortVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AnGeburtsortVEdit.Size = new System.Drawing.Size(260, 21);
            this.AnGeburtsortVEdit.TabIndex = 9;
            this.AnGeburtsortVEdit.TabIndexChanged += new System.EventHandler(this.Change);
            this.AnGeburtsortVEdit.TextChanged += new System.EventHandler(this.Change);
            // 
            // AnGeburtsdatumVDateField
            // 
            this.AnGeburtsdatumVDateField.Enabled = false;
            this.AnGeburtsdatumVDateField.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnGeburtsdatumVDateField.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AnGeburtsdatumVDateField.Location = new System.Drawing.Point(135, 102);
            this.AnGeburtsdatumVDateField.Name = "AnGeburtsdatumVDateField";
            this.AnGeburtsdatumVDateField.Required = false;
            this.AnGeburtsdatumVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AnGeburtsdatumVDateField.Size = new System.Drawing.Size(70, 21);
            this.AnGeburtsdatumVDateField.TabIndex = 6;
            this.AnGeburtsdatumVDateField.TabIndexChanged += new System.EventHandler(this.Change);
            this.AnGeburtsdatumVDateField.TextChanged += new System.EventHandler(this.Change);
            // 
            // AnPNameVLabel
            // 
            this.AnPNameVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AnPNameVLabel.AutoTruncate = false;
            this.AnPNameVLabel.BackColor = System.Drawing.Color.Transparent;
            this.AnPNameVLabel.CheckBox = null;
            this.AnPNameVLabel.FocusControl = null;
            this.AnPNameVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnPNameVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AnPNameVLabel.Location = new System.Drawing.Point(61, 37);
            this.AnPNameVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AnPNameVLabel.Name = "AnPNameVLabel";
            this.AnPNameVLabel.Size = new System.Drawing.Size(71, 13);
            this.AnPNameVLabel.TabIndex = 8;
            this.AnPNameVLabel.Text = "Familienname";
            this.AnPNameVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AnPVornameVLabel
            // 
            this.AnPVornameVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AnPVornameVLabel.AutoTruncate = false;
            this.AnPVornameVLabel.BackColor = System.Drawing.Color.Transparent;
            this.AnPVornameVLabel.CheckBox = null;
            this.AnPVornameVLabel.FocusControl = null;
            this.AnPVornameVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnPVornameVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AnPVornameVLabel.Location = new System.Drawing.Point(420, 36);
            this.AnPVornameVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AnPVornameVLabel.Name = "AnPVornameVLabel";
            this.AnPVornameVLabel.Size = new System.Drawing.Size(49, 13);
            this.AnPVornameVLabel.TabIndex = 12;
            this.AnPVornameVLabel.Text = "Vorname";
            this.AnPVornameVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AnPVorsatzVLabel
            // 
            this.AnPVorsatzVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AnPVorsatzVLabel.AutoTruncate = false;
            this.AnPVorsatzVLabel.BackColor = System.Drawing.Color.Transparent;
            this.AnPVorsatzVLabel.CheckBox = null;
            this.AnPVorsatzVLabel.FocusControl = null;
            this.AnPVorsatzVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnPVorsatzVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AnPVorsatzVLabel.Location = new System.Drawing.Point(67, 60);
            this.AnPVorsatzVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AnPVorsatzVLabel.Name = "AnPVorsatzVLabel";
            this.AnPVorsatzVLabel.Size = new System.Drawing.Size(65, 13);
            this.AnPVorsatzVLabel.TabIndex = 14;
            this.AnPVorsatzVLabel.Text = "Vorsatzwort";
            this.AnPVorsatzVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AnPNamenszusatzVLabel
            // 
            this.AnPNamenszusatzVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AnPNamenszusatzVLabel.AutoTruncate = false;
            this.AnPNamenszusatzVLabel.BackColor = System.Drawing.Color.Transparent;
            this.AnPNamenszusatzVLabel.CheckBox = null;
            this.AnPNamenszusatzVLabel.FocusControl = null;
            this.AnPNamenszusatzVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnPNamenszusatzVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AnPNamenszusatzVLabel.Location = new System.Drawing.Point(393, 60);
            this.AnPNamenszusatzVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AnPNamenszusatzVLabel.Name = "AnPNamenszusatzVLabel";
            this.AnPNamenszusatzVLabel.Size = new System.Drawing.Size(76, 13);
            this.AnPNamenszusatzVLabel.TabIndex = 16;
            this.AnPNamenszusatzVLabel.Text = "Namenszusatz";
            this.AnPNamenszusatzVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        }
    }
}
