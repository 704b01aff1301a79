using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelCompassignmentWrapper;
using PersonnelWrapper;
using PForms;
using PReportsWrapper;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using VarCom10;

namespace VAEins
{
    public partial class TVAEinsDetailFrame : UserControl
    {
        /// <summary>
        /// Every editable field set up here reports edits through Change; the house-number edit
        /// starts disabled.
        /// </summary>
        private void InitializeComponentPart11()
        {
            FRechtsformVLabel.CheckBox = null;
            FRechtsformVLabel.FocusControl = null;
            FRechtsformVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FRechtsformVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            FRechtsformVLabel.Location = new System.Drawing.Point(70, 37);
            FRechtsformVLabel.Margin = new System.Windows.Forms.Padding(0);
            FRechtsformVLabel.Name = "FRechtsformVLabel";
            FRechtsformVLabel.Size = new System.Drawing.Size(62, 13);
            FRechtsformVLabel.TabIndex = 57;
            FRechtsformVLabel.Text = "Rechtsform";
            FRechtsformVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // InfoPflicht1VLabel
            //
            InfoPflicht1VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            InfoPflicht1VLabel.AutoTruncate = false;
            InfoPflicht1VLabel.BackColor = System.Drawing.Color.Transparent;
            InfoPflicht1VLabel.CheckBox = null;
            InfoPflicht1VLabel.FocusControl = null;
            InfoPflicht1VLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            InfoPflicht1VLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            InfoPflicht1VLabel.Location = new System.Drawing.Point(37, 152);
            InfoPflicht1VLabel.Margin = new System.Windows.Forms.Padding(0);
            InfoPflicht1VLabel.Name = "InfoPflicht1VLabel";
            InfoPflicht1VLabel.Size = new System.Drawing.Size(545, 13);
            InfoPflicht1VLabel.TabIndex = 55;
            InfoPflicht1VLabel.Text = "Die Erklärung, dass die weitere Anwendung der dt. Rechtsvorschriften im Interess" +
                "e des ANs liegt, ist vorhanden";
            InfoPflicht1VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // TatsacheverhaltnisVLabel
            //
            TatsacheverhaltnisVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            TatsacheverhaltnisVLabel.AutoTruncate = false;
            TatsacheverhaltnisVLabel.BackColor = System.Drawing.Color.Transparent;
            TatsacheverhaltnisVLabel.CheckBox = null;
            TatsacheverhaltnisVLabel.FocusControl = null;
            TatsacheverhaltnisVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TatsacheverhaltnisVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            TatsacheverhaltnisVLabel.Location = new System.Drawing.Point(297, 129);
            TatsacheverhaltnisVLabel.Margin = new System.Windows.Forms.Padding(0);
            TatsacheverhaltnisVLabel.Name = "TatsacheverhaltnisVLabel";
            TatsacheverhaltnisVLabel.Size = new System.Drawing.Size(285, 13);
            TatsacheverhaltnisVLabel.TabIndex = 53;
            TatsacheverhaltnisVLabel.Text = "Die Angaben entsprechen den tatsächlichen Verhältnissen";
            TatsacheverhaltnisVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // InfoPflicht4VLabel
            //
            InfoPflicht4VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            InfoPflicht4VLabel.AutoTruncate = false;
            InfoPflicht4VLabel.BackColor = System.Drawing.Color.Transparent;
            InfoPflicht4VLabel.CheckBox = null;
            InfoPflicht4VLabel.FocusControl = null;
            InfoPflicht4VLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            InfoPflicht4VLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            InfoPflicht4VLabel.Location = new System.Drawing.Point(142, 221);
            InfoPflicht4VLabel.Margin = new System.Windows.Forms.Padding(0);
            InfoPflicht4VLabel.Name = "InfoPflicht4VLabel";
            InfoPflicht4VLabel.Size = new System.Drawing.Size(440, 13);
            InfoPflicht4VLabel.TabIndex = 51;
            InfoPflicht4VLabel.Text = "Die Informationspflichten sind bekannt, bei weiterer Beschäftigung im Beschäftig" +
                "ungsstaat";
            InfoPflicht4VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // InfoPflicht3VLabel
            //
            InfoPflicht3VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            InfoPflicht3VLabel.AutoTruncate = false;
            InfoPflicht3VLabel.BackColor = System.Drawing.Color.Transparent;
            InfoPflicht3VLabel.CheckBox = null;
            InfoPflicht3VLabel.FocusControl = null;
            InfoPflicht3VLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            InfoPflicht3VLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            InfoPflicht3VLabel.Location = new System.Drawing.Point(100, 198);
            InfoPflicht3VLabel.Margin = new System.Windows.Forms.Padding(0);
            InfoPflicht3VLabel.Name = "InfoPflicht3VLabel";
            InfoPflicht3VLabel.Size = new System.Drawing.Size(482, 13);
            InfoPflicht3VLabel.TabIndex = 49;
            InfoPflicht3VLabel.Text = "Die Informationspflichten sind bekannt, bei Einsatz bei einem anderen Arbeitgebe" +
                "r oder Versetzung";
            InfoPflicht3VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // InfoPflicht2VLabel
            //
            InfoPflicht2VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            InfoPflicht2VLabel.AutoTruncate = false;
            InfoPflicht2VLabel.BackColor = System.Drawing.Color.Transparent;
            InfoPflicht2VLabel.CheckBox = null;
            InfoPflicht2VLabel.FocusControl = null;
            InfoPflicht2VLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            InfoPflicht2VLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            InfoPflicht2VLabel.Location = new System.Drawing.Point(100, 175);
            InfoPflicht2VLabel.Margin = new System.Windows.Forms.Padding(0);
            InfoPflicht2VLabel.Name = "InfoPflicht2VLabel";
            InfoPflicht2VLabel.Size = new System.Drawing.Size(482, 13);
            InfoPflicht2VLabel.TabIndex = 47;
            InfoPflicht2VLabel.Text = "Die Informationspflichten sind bekannt, bei Unterbrechung von 2 Monaten / vorzei" +
                "tiger Beendigung";
            InfoPflicht2VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // WirtschaftssektorVLabel
            //
            WirtschaftssektorVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            WirtschaftssektorVLabel.AutoTruncate = false;
            WirtschaftssektorVLabel.BackColor = System.Drawing.Color.Transparent;
            WirtschaftssektorVLabel.CheckBox = null;
            WirtschaftssektorVLabel.FocusControl = null;
            WirtschaftssektorVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            WirtschaftssektorVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            WirtschaftssektorVLabel.Location = new System.Drawing.Point(40, 60);
            WirtschaftssektorVLabel.Margin = new System.Windows.Forms.Padding(0);
            WirtschaftssektorVLabel.Name = "WirtschaftssektorVLabel";
            WirtschaftssektorVLabel.Size = new System.Drawing.Size(92, 13);
            WirtschaftssektorVLabel.TabIndex = 33;
            WirtschaftssektorVLabel.Text = "Wirtschaftssektor";
            WirtschaftssektorVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // WirtschaftssektorVComboBox
            //
            WirtschaftssektorVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            WirtschaftssektorVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            WirtschaftssektorVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            WirtschaftssektorVComboBox.Delimiter = '\x0000';
            WirtschaftssektorVComboBox.DropDownColumns = 1;
            WirtschaftssektorVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            WirtschaftssektorVComboBox.FormattingEnabled = true;
            WirtschaftssektorVComboBox.ItemIndex = -1;
            WirtschaftssektorVComboBox.LicenseCode = null;
            WirtschaftssektorVComboBox.Location = new System.Drawing.Point(135, 56);
            WirtschaftssektorVComboBox.Name = "WirtschaftssektorVComboBox";
            WirtschaftssektorVComboBox.OldIndex = 0;
            WirtschaftssektorVComboBox.Required = false;
            WirtschaftssektorVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            WirtschaftssektorVComboBox.Size = new System.Drawing.Size(467, 21);
            WirtschaftssektorVComboBox.TabIndex = 2;
            WirtschaftssektorVComboBox.VItems = null;
            WirtschaftssektorVComboBox.TextChanged += new System.EventHandler(Change);
            //
            // Firmendaten3VLabel
            //
            Firmendaten3VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            Firmendaten3VLabel.AutoTruncate = false;
            Firmendaten3VLabel.BackColor = System.Drawing.Color.Transparent;
            Firmendaten3VLabel.CheckBox = null;
            Firmendaten3VLabel.FocusControl = null;
            Firmendaten3VLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Firmendaten3VLabel.Location = new System.Drawing.Point(30, 14);
            Firmendaten3VLabel.Margin = new System.Windows.Forms.Padding(0);
            Firmendaten3VLabel.Name = "Firmendaten3VLabel";
            Firmendaten3VLabel.Size = new System.Drawing.Size(162, 13);
            Firmendaten3VLabel.TabIndex = 4;
            Firmendaten3VLabel.Text = "Zusätzliche Firmenangaben";
            //
            // AGKontaktVPanel
            //
            AGKontaktVPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            AGKontaktVPanel.Caption = null;
            AGKontaktVPanel.Controls.Add(AGGeschlechtVComboBox);
            AGKontaktVPanel.Controls.Add(AGGeschlechtVLabel);
            AGKontaktVPanel.Controls.Add(AGFamiliennameVLabel);
            AGKontaktVPanel.Controls.Add(AGVornameVLabel);
            AGKontaktVPanel.Controls.Add(AGFamiliennameVEdit);
            AGKontaktVPanel.Controls.Add(AGVornameVEdit);
            AGKontaktVPanel.Controls.Add(KontaktAGVLabel);
            AGKontaktVPanel.Dock = System.Windows.Forms.DockStyle.Top;
            AGKontaktVPanel.Location = new System.Drawing.Point(0, 187);
            AGKontaktVPanel.Name = "AGKontaktVPanel";
            AGKontaktVPanel.ShouldTranslate = true;
            AGKontaktVPanel.Size = new System.Drawing.Size(786, 87);
            AGKontaktVPanel.TabIndex = 12;
            AGKontaktVPanel.Text = null;
            //
            // AGGeschlechtVComboBox
            //
            AGGeschlechtVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            AGGeschlechtVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            AGGeschlechtVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            AGGeschlechtVComboBox.Delimiter = '\x0000';
            AGGeschlechtVComboBox.DropDownColumns = 1;
            AGGeschlechtVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            AGGeschlechtVComboBox.FormattingEnabled = true;
            AGGeschlechtVComboBox.ItemIndex = -1;
            AGGeschlechtVComboBox.Items.AddRange(new object[] {
            "",
            "männlich",
            "weiblich",
            "unbestimmt"});
            AGGeschlechtVComboBox.LicenseCode = null;
            AGGeschlechtVComboBox.Location = new System.Drawing.Point(135, 33);
            AGGeschlechtVComboBox.Name = "AGGeschlechtVComboBox";
            AGGeschlechtVComboBox.OldIndex = 0;
            AGGeschlechtVComboBox.Required = false;
            AGGeschlechtVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            AGGeschlechtVComboBox.Size = new System.Drawing.Size(100, 21);
            AGGeschlechtVComboBox.TabIndex = 0;
            AGGeschlechtVComboBox.VItems = null;
            AGGeschlechtVComboBox.SelectedIndexChanged += new System.EventHandler(Change);
            //
            // AGGeschlechtVLabel
            //
            AGGeschlechtVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            AGGeschlechtVLabel.AutoTruncate = false;
            AGGeschlechtVLabel.BackColor = System.Drawing.Color.Transparent;
            AGGeschlechtVLabel.CheckBox = null;
            AGGeschlechtVLabel.FocusControl = null;
            AGGeschlechtVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            AGGeschlechtVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            AGGeschlechtVLabel.Location = new System.Drawing.Point(73, 37);
            AGGeschlechtVLabel.Margin = new System.Windows.Forms.Padding(0);
            AGGeschlechtVLabel.Name = "AGGeschlechtVLabel";
            AGGeschlechtVLabel.Size = new System.Drawing.Size(59, 13);
            AGGeschlechtVLabel.TabIndex = 65;
            AGGeschlechtVLabel.Text = "Geschlecht";
            AGGeschlechtVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // AGFamiliennameVLabel
            //
            AGFamiliennameVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            AGFamiliennameVLabel.AutoTruncate = false;
            AGFamiliennameVLabel.BackColor = System.Drawing.Color.Transparent;
            AGFamiliennameVLabel.CheckBox = null;
            AGFamiliennameVLabel.FocusControl = null;
            AGFamiliennameVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            AGFamiliennameVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            AGFamiliennameVLabel.Location = new System.Drawing.Point(61, 60);
            AGFamiliennameVLabel.Margin = new System.Windows.Forms.Padding(0);
            AGFamiliennameVLabel.Name = "AGFamiliennameVLabel";
            AGFamiliennameVLabel.Size = new System.Drawing.Size(71, 13);
            AGFamiliennameVLabel.TabIndex = 61;
            AGFamiliennameVLabel.Text = "Familienname";
            AGFamiliennameVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // AGVornameVLabel
            //
            AGVornameVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            AGVornameVLabel.AutoTruncate = false;
            AGVornameVLabel.BackColor = System.Drawing.Color.Transparent;
            AGVornameVLabel.CheckBox = null;
            AGVornameVLabel.FocusControl = null;
            AGVornameVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            AGVornameVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            AGVornameVLabel.Location = new System.Drawing.Point(420, 60);
            AGVornameVLabel.Margin = new System.Windows.Forms.Padding(0);
            AGVornameVLabel.Name = "AGVornameVLabel";
            AGVornameVLabel.Size = new System.Drawing.Size(49, 13);
            AGVornameVLabel.TabIndex = 63;
            AGVornameVLabel.Text = "Vorname";
            AGVornameVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // AGFamiliennameVEdit
            //
            AGFamiliennameVEdit.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            AGFamiliennameVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            AGFamiliennameVEdit.Location = new System.Drawing.Point(135, 56);
            AGFamiliennameVEdit.Name = "AGFamiliennameVEdit";
            AGFamiliennameVEdit.Required = false;
            AGFamiliennameVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            AGFamiliennameVEdit.Size = new System.Drawing.Size(265, 21);
            AGFamiliennameVEdit.TabIndex = 1;
            AGFamiliennameVEdit.TextChanged += new System.EventHandler(Change);
            //
            // AGVornameVEdit
            //
            AGVornameVEdit.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            AGVornameVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            AGVornameVEdit.Location = new System.Drawing.Point(472, 56);
            AGVornameVEdit.Name = "AGVornameVEdit";
            AGVornameVEdit.Required = false;
            AGVornameVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            AGVornameVEdit.Size = new System.Drawing.Size(260, 21);
            AGVornameVEdit.TabIndex = 2;
            AGVornameVEdit.TextChanged += new System.EventHandler(Change);
            //
            // KontaktAGVLabel
            //
            KontaktAGVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            KontaktAGVLabel.AutoTruncate = false;
            KontaktAGVLabel.BackColor = System.Drawing.Color.Transparent;
            KontaktAGVLabel.CheckBox = null;
            KontaktAGVLabel.FocusControl = null;
            KontaktAGVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            KontaktAGVLabel.Location = new System.Drawing.Point(30, 14);
            KontaktAGVLabel.Margin = new System.Windows.Forms.Padding(0);
            KontaktAGVLabel.Name = "KontaktAGVLabel";
            KontaktAGVLabel.Size = new System.Drawing.Size(141, 13);
            KontaktAGVLabel.TabIndex = 5;
            KontaktAGVLabel.Text = "Kontaktperson beim AG";
            //
            // tvPanel11
            //
            tvPanel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tvPanel11.Caption = null;
            tvPanel11.Controls.Add(FStateVEditPanel);
            tvPanel11.Controls.Add(FWohnortVEditPanel);
            tvPanel11.Controls.Add(FTelefonnummerVEdit);
            tvPanel11.Controls.Add(FFaxnummerVLabel);
            tvPanel11.Controls.Add(FFaxnummerVEdit);
            tvPanel11.Controls.Add(FEmailVLabel);
            tvPanel11.Controls.Add(FEmailVEdit);
            tvPanel11.Controls.Add(FTelefonnummerVLabel);
            tvPanel11.Controls.Add(FPostleitzahlVEdit);
            tvPanel11.Controls.Add(FNameVLabel);
            tvPanel11.Controls.Add(FPostleitzahlVLabel);
            tvPanel11.Controls.Add(FNameVEdit);
            tvPanel11.Controls.Add(FStrasseVLabel);
            tvPanel11.Controls.Add(FZusatzVLabel);
            tvPanel11.Controls.Add(FStrasseVEdit);
            tvPanel11.Controls.Add(FHausnummerVEdit);
            tvPanel11.Controls.Add(FZusatzVEdit);
            tvPanel11.Controls.Add(Firmendaten1VLabel);
            tvPanel11.Dock = System.Windows.Forms.DockStyle.Top;
            tvPanel11.Location = new System.Drawing.Point(0, 0);
            tvPanel11.Name = "tvPanel11";
            tvPanel11.ShouldTranslate = true;
            tvPanel11.Size = new System.Drawing.Size(786, 187);
            tvPanel11.TabIndex = 10;
            tvPanel11.Text = null;
            //
            // FStateVEditPanel
            //
            FStateVEditPanel.Bitmap = null;
            FStateVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FStateVEditPanel.Location = new System.Drawing.Point(135, 102);
            FStateVEditPanel.MaxLength = 3;
            FStateVEditPanel.Name = "FStateVEditPanel";
            FStateVEditPanel.Required = false;
            FStateVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            FStateVEditPanel.Size = new System.Drawing.Size(55, 21);
            FStateVEditPanel.TabIndex = 4;
            FStateVEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(StateVEditPanelPanelExit);
            FStateVEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(StateVEditPanelButtonClick);
            FStateVEditPanel.OnEditChange += new VarCom10.ChangeEventHandler(Change);
            //
            // FWohnortVEditPanel
            //
            FWohnortVEditPanel.Bitmap = null;
            FWohnortVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FWohnortVEditPanel.Location = new System.Drawing.Point(261, 102);
            FWohnortVEditPanel.MaxLength = 32767;
            FWohnortVEditPanel.Name = "FWohnortVEditPanel";
            FWohnortVEditPanel.Required = false;
            FWohnortVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            FWohnortVEditPanel.Size = new System.Drawing.Size(289, 21);
            FWohnortVEditPanel.TabIndex = 6;
            FWohnortVEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(DomicileVEditPanelPanelExit);
            FWohnortVEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(DomicileVEditPanelButtonClick);
            FWohnortVEditPanel.OnEditChange += new VarCom10.ChangeEventHandler(Change);
            //
            // FTelefonnummerVEdit
            //
            FTelefonnummerVEdit.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FTelefonnummerVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            FTelefonnummerVEdit.Location = new System.Drawing.Point(135, 133);
            FTelefonnummerVEdit.Name = "FTelefonnummerVEdit";
            FTelefonnummerVEdit.Required = false;
            FTelefonnummerVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            FTelefonnummerVEdit.Size = new System.Drawing.Size(265, 21);
            FTelefonnummerVEdit.TabIndex = 7;
            FTelefonnummerVEdit.TextChanged += new System.EventHandler(Change);
            //
            // FFaxnummerVLabel
            //
            FFaxnummerVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            FFaxnummerVLabel.AutoTruncate = false;
            FFaxnummerVLabel.BackColor = System.Drawing.Color.Transparent;
            FFaxnummerVLabel.CheckBox = null;
            FFaxnummerVLabel.FocusControl = null;
            FFaxnummerVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FFaxnummerVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            FFaxnummerVLabel.Location = new System.Drawing.Point(425, 137);
            FFaxnummerVLabel.Margin = new System.Windows.Forms.Padding(0);
            FFaxnummerVLabel.Name = "FFaxnummerVLabel";
            FFaxnummerVLabel.Size = new System.Drawing.Size(44, 13);
            FFaxnummerVLabel.TabIndex = 53;
            FFaxnummerVLabel.Text = "Fax-Nr.";
            FFaxnummerVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // FFaxnummerVEdit
            //
            FFaxnummerVEdit.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FFaxnummerVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            FFaxnummerVEdit.Location = new System.Drawing.Point(472, 133);
            FFaxnummerVEdit.Name = "FFaxnummerVEdit";
            FFaxnummerVEdit.Required = false;
            FFaxnummerVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            FFaxnummerVEdit.Size = new System.Drawing.Size(260, 21);
            FFaxnummerVEdit.TabIndex = 8;
            FFaxnummerVEdit.TextChanged += new System.EventHandler(Change);
            //
            // FEmailVLabel
            //
            FEmailVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            FEmailVLabel.AutoTruncate = false;
            FEmailVLabel.BackColor = System.Drawing.Color.Transparent;
            FEmailVLabel.CheckBox = null;
            FEmailVLabel.FocusControl = null;
            FEmailVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FEmailVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            FEmailVLabel.Location = new System.Drawing.Point(55, 160);
            FEmailVLabel.Margin = new System.Windows.Forms.Padding(0);
            FEmailVLabel.Name = "FEmailVLabel";
            FEmailVLabel.Size = new System.Drawing.Size(77, 13);
            FEmailVLabel.TabIndex = 50;
            FEmailVLabel.Text = "E-Mail Adresse";
            FEmailVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // FEmailVEdit
            //
            FEmailVEdit.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FEmailVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            FEmailVEdit.Location = new System.Drawing.Point(135, 156);
            FEmailVEdit.Name = "FEmailVEdit";
            FEmailVEdit.Required = false;
            FEmailVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            FEmailVEdit.Size = new System.Drawing.Size(265, 21);
            FEmailVEdit.TabIndex = 9;
            FEmailVEdit.TextChanged += new System.EventHandler(Change);
            //
            // FTelefonnummerVLabel
            //
            FTelefonnummerVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            FTelefonnummerVLabel.AutoTruncate = false;
            FTelefonnummerVLabel.BackColor = System.Drawing.Color.Transparent;
            FTelefonnummerVLabel.CheckBox = null;
            FTelefonnummerVLabel.FocusControl = null;
            FTelefonnummerVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FTelefonnummerVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            FTelefonnummerVLabel.Location = new System.Drawing.Point(70, 137);
            FTelefonnummerVLabel.Margin = new System.Windows.Forms.Padding(0);
            FTelefonnummerVLabel.Name = "FTelefonnummerVLabel";
            FTelefonnummerVLabel.Size = new System.Drawing.Size(62, 13);
            FTelefonnummerVLabel.TabIndex = 49;
            FTelefonnummerVLabel.Text = "Telefon-Nr.";
            FTelefonnummerVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // FPostleitzahlVEdit
            //
            FPostleitzahlVEdit.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FPostleitzahlVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            FPostleitzahlVEdit.Location = new System.Drawing.Point(193, 102);
            FPostleitzahlVEdit.Name = "FPostleitzahlVEdit";
            FPostleitzahlVEdit.Required = false;
            FPostleitzahlVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            FPostleitzahlVEdit.Size = new System.Drawing.Size(65, 21);
            FPostleitzahlVEdit.TabIndex = 5;
            FPostleitzahlVEdit.TextChanged += new System.EventHandler(Change);
            FPostleitzahlVEdit.Leave += new System.EventHandler(PostalCodeVEditExit);
            //
            // FNameVLabel
            //
            FNameVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            FNameVLabel.AutoTruncate = false;
            FNameVLabel.BackColor = System.Drawing.Color.Transparent;
            FNameVLabel.CheckBox = null;
            FNameVLabel.FocusControl = null;
            FNameVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FNameVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            FNameVLabel.Location = new System.Drawing.Point(13, 37);
            FNameVLabel.Margin = new System.Windows.Forms.Padding(0);
            FNameVLabel.Name = "FNameVLabel";
            FNameVLabel.Size = new System.Drawing.Size(119, 13);
            FNameVLabel.TabIndex = 47;
            FNameVLabel.Text = "Name des Arbeitgebers";
            FNameVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // FPostleitzahlVLabel
            //
            FPostleitzahlVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            FPostleitzahlVLabel.AutoTruncate = false;
            FPostleitzahlVLabel.BackColor = System.Drawing.Color.Transparent;
            FPostleitzahlVLabel.CheckBox = null;
            FPostleitzahlVLabel.FocusControl = null;
            FPostleitzahlVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FPostleitzahlVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            FPostleitzahlVLabel.Location = new System.Drawing.Point(55, 105);
            FPostleitzahlVLabel.Margin = new System.Windows.Forms.Padding(0);
            FPostleitzahlVLabel.Name = "FPostleitzahlVLabel";
            FPostleitzahlVLabel.Size = new System.Drawing.Size(77, 13);
            FPostleitzahlVLabel.TabIndex = 37;
            FPostleitzahlVLabel.Text = "Land, PLZ, Ort";
            FPostleitzahlVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // FNameVEdit
            //
            FNameVEdit.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FNameVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            FNameVEdit.Location = new System.Drawing.Point(135, 33);
            FNameVEdit.Name = "FNameVEdit";
            FNameVEdit.Required = false;
            FNameVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            FNameVEdit.Size = new System.Drawing.Size(300, 21);
            FNameVEdit.TabIndex = 0;
            FNameVEdit.TextChanged += new System.EventHandler(Change);
            //
            // FStrasseVLabel
            //
            FStrasseVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            FStrasseVLabel.AutoTruncate = false;
            FStrasseVLabel.BackColor = System.Drawing.Color.Transparent;
            FStrasseVLabel.CheckBox = null;
            FStrasseVLabel.FocusControl = null;
            FStrasseVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FStrasseVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            FStrasseVLabel.Location = new System.Drawing.Point(43, 83);
            FStrasseVLabel.Margin = new System.Windows.Forms.Padding(0);
            FStrasseVLabel.Name = "FStrasseVLabel";
            FStrasseVLabel.Size = new System.Drawing.Size(89, 13);
            FStrasseVLabel.TabIndex = 41;
            FStrasseVLabel.Text = "Straße, Haus-Nr.";
            FStrasseVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // FZusatzVLabel
            //
            FZusatzVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            FZusatzVLabel.AutoTruncate = false;
            FZusatzVLabel.BackColor = System.Drawing.Color.Transparent;
            FZusatzVLabel.CheckBox = null;
            FZusatzVLabel.FocusControl = null;
            FZusatzVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FZusatzVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            FZusatzVLabel.Location = new System.Drawing.Point(39, 60);
            FZusatzVLabel.Margin = new System.Windows.Forms.Padding(0);
            FZusatzVLabel.Name = "FZusatzVLabel";
            FZusatzVLabel.Size = new System.Drawing.Size(93, 13);
            FZusatzVLabel.TabIndex = 45;
            FZusatzVLabel.Text = "Anschriftenzusatz";
            FZusatzVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // FStrasseVEdit
            //
            FStrasseVEdit.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FStrasseVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            FStrasseVEdit.Location = new System.Drawing.Point(135, 79);
            FStrasseVEdit.Name = "FStrasseVEdit";
            FStrasseVEdit.Required = false;
            FStrasseVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            FStrasseVEdit.Size = new System.Drawing.Size(265, 21);
            FStrasseVEdit.TabIndex = 2;
            FStrasseVEdit.TextChanged += new System.EventHandler(Change);
            //
            // FHausnummerVEdit
            //
            FHausnummerVEdit.Enabled = false;
            FHausnummerVEdit.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FHausnummerVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            FHausnummerVEdit.Location = new System.Drawing.Point(403, 79);
            FHausnummerVEdit.Name = "FHausnummerVEdit";
            FHausnummerVEdit.Required = false;
            FHausnummerVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            FHausnummerVEdit.Size = new System.Drawing.Size(70, 21);
            FHausnummerVEdit.TabIndex = 3;
            FHausnummerVEdit.TextChanged += new System.EventHandler(Change);
            //
            // FZusatzVEdit
            //
            FZusatzVEdit.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FZusatzVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            FZusatzVEdit.Location = new System.Drawing.Point(135, 56);
            FZusatzVEdit.Name = "FZusatzVEdit";
            FZusatzVEdit.Required = false;
            FZusatzVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            FZusatzVEdit.Size = new System.Drawing.Size(265, 21);
            FZusatzVEdit.TabIndex = 1;
            FZusatzVEdit.TextChanged += new System.EventHandler(Change);
            //
            // Firmendaten1VLabel
            //
            Firmendaten1VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            Firmendaten1VLabel.AutoTruncate = false;
            Firmendaten1VLabel.BackColor = System.Drawing.Color.Transparent;
            Firmendaten1VLabel.CheckBox = null;
            Firmendaten1VLabel.FocusControl = null;
            Firmendaten1VLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Firmendaten1VLabel.Location = new System.Drawing.Point(30, 14);
            Firmendaten1VLabel.Margin = new System.Windows.Forms.Padding(0);
            Firmendaten1VLabel.Name = "Firmendaten1VLabel";
            Firmendaten1VLabel.Size = new System.Drawing.Size(334, 13);
            Firmendaten1VLabel.TabIndex = 4;
            Firmendaten1VLabel.Text = "Adress- und Kommunikationsdaten des AG in Deutschland";
            //
            // EzApDxavTabSheet
            //
            EzApDxavTabSheet.Controls.Add(VScrollPanel7);
            EzApDxavTabSheet.Location = new System.Drawing.Point(4, 22);
            EzApDxavTabSheet.Name = "EzApDxavTabSheet";
            EzApDxavTabSheet.Padding = new System.Windows.Forms.Padding(3);
            EzApDxavTabSheet.Size = new System.Drawing.Size(792, 574);
            EzApDxavTabSheet.TabIndex = 7;
            EzApDxavTabSheet.Text = "Einzugstelle/Ansprechpartner";
            //
            // VScrollPanel7
            //
            VScrollPanel7.AutoScroll = true;
            VScrollPanel7.BackColor = System.Drawing.Color.Transparent;
            VScrollPanel7.Caption = null;
            VScrollPanel7.Controls.Add(BevollmStelleVPanel);
            VScrollPanel7.Controls.Add(tvPanel8);
            VScrollPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            VScrollPanel7.Location = new System.Drawing.Point(3, 3);
            VScrollPanel7.Name = "VScrollPanel7";
            VScrollPanel7.Padding = new System.Windows.Forms.Padding(0, 0, 0, 30);
            VScrollPanel7.ShouldTranslate = true;
            VScrollPanel7.Size = new System.Drawing.Size(786, 568);
            VScrollPanel7.TabIndex = 4;
            VScrollPanel7.Text = null;
            //
            // BevollmStelleVPanel
            //
            BevollmStelleVPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            BevollmStelleVPanel.Caption = null;
            BevollmStelleVPanel.Controls.Add(tvEdit7);
            BevollmStelleVPanel.Controls.Add(ApVCheckBox);
            BevollmStelleVPanel.Controls.Add(AnschriftwechselVComboBox);
            BevollmStelleVPanel.Controls.Add(AnschriftwechselVLabel);
            BevollmStelleVPanel.Controls.Add(GeschlechtVComboBox);
            BevollmStelleVPanel.Controls.Add(AktenzeichenVLabel);
            BevollmStelleVPanel.Controls.Add(AktenzeichenVEdit);
            BevollmStelleVPanel.Controls.Add(GeschlechtVLabel);
            BevollmStelleVPanel.Controls.Add(NameVLabel);
            BevollmStelleVPanel.Controls.Add(VornameVLabel);
            BevollmStelleVPanel.Controls.Add(VorsatzVLabel);
            BevollmStelleVPanel.Controls.Add(NamenszusatzVLabel);
            BevollmStelleVPanel.Controls.Add(TitelVLabel);
            BevollmStelleVPanel.Controls.Add(NameVEdit);
            BevollmStelleVPanel.Controls.Add(VornameVEdit);
            BevollmStelleVPanel.Controls.Add(VorsatzVEdit);
            BevollmStelleVPanel.Controls.Add(NamenszusatzVEdit);
            BevollmStelleVPanel.Controls.Add(TitelVEdit);
            BevollmStelleVPanel.Controls.Add(tvLabel28);
            BevollmStelleVPanel.Controls.Add(WohnortBvVEditPanel);
            BevollmStelleVPanel.Controls.Add(TelefonnummerVEdit);
            BevollmStelleVPanel.Controls.Add(FaxnummerVLabel);
            BevollmStelleVPanel.Controls.Add(FaxnummerVEdit);
            BevollmStelleVPanel.Controls.Add(EmailVLabel);
            BevollmStelleVPanel.Controls.Add(EmailVEdit);
            BevollmStelleVPanel.Controls.Add(TelefonnummerVLabel);
            BevollmStelleVPanel.Controls.Add(PlzBvVEdit);
            BevollmStelleVPanel.Controls.Add(BevollmaechtigtestVLabel);
            BevollmStelleVPanel.Controls.Add(PlzBvVLabel);
        }
    }
}
