using System;
using System.Windows.Forms;
using System.Drawing;
using VarCom10;

namespace VAEins
{
    public partial class TVAEinsDetailFrame : UserControl
    {
        /// <summary>
        /// Every edit hooks Change; only Ende date fields also run EndeVDateFieldExit on Leave.
        /// </summary>
        private void InitializeComponentPart4()
        {
            // 
            // Ende3VDateField
            // 
            Ende3VDateField.Location = new System.Drawing.Point(330, 10);
            Ende3VDateField.Name = "Ende3VDateField";
            Ende3VDateField.Required = false;
            Ende3VDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            Ende3VDateField.Size = new System.Drawing.Size(70, 21);
            Ende3VDateField.TabIndex = 1;
            Ende3VDateField.TextChanged += new System.EventHandler(Change);
            Ende3VDateField.Leave += new System.EventHandler(EndeVDateFieldExit);
            // 
            // Beginn3VLabel
            // 
            Beginn3VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            Beginn3VLabel.AutoTruncate = false;
            Beginn3VLabel.BackColor = System.Drawing.Color.Transparent;
            Beginn3VLabel.CheckBox = null;
            Beginn3VLabel.FocusControl = null;
            Beginn3VLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Beginn3VLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            Beginn3VLabel.Location = new System.Drawing.Point(94, 14);
            Beginn3VLabel.Margin = new System.Windows.Forms.Padding(0);
            Beginn3VLabel.Name = "Beginn3VLabel";
            Beginn3VLabel.Size = new System.Drawing.Size(39, 13);
            Beginn3VLabel.TabIndex = 27;
            Beginn3VLabel.Text = "Beginn";
            Beginn3VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Beginn3VDateField
            // 
            Beginn3VDateField.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Beginn3VDateField.ForeColor = System.Drawing.SystemColors.ControlText;
            Beginn3VDateField.Location = new System.Drawing.Point(135, 13);
            Beginn3VDateField.Name = "Beginn3VDateField";
            Beginn3VDateField.Required = false;
            Beginn3VDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            Beginn3VDateField.Size = new System.Drawing.Size(70, 21);
            Beginn3VDateField.TabIndex = 0;
            Beginn3VDateField.TextChanged += new System.EventHandler(Change);
            // 
            // Entsendung2VPanel
            // 
            Entsendung2VPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Entsendung2VPanel.Caption = null;
            Entsendung2VPanel.Controls.Add(Landstelle2VEditPanel);
            Entsendung2VPanel.Controls.Add(Namestelle2VLabel);
            Entsendung2VPanel.Controls.Add(Namestelle2VEdit);
            Entsendung2VPanel.Controls.Add(LandOrtStelle2VLabel);
            Entsendung2VPanel.Controls.Add(Ortstelle2VEdit);
            Entsendung2VPanel.Controls.Add(Ende2VLabel);
            Entsendung2VPanel.Controls.Add(Ende2VDateField);
            Entsendung2VPanel.Controls.Add(Beginn2VLabel);
            Entsendung2VPanel.Controls.Add(Beginn2VDateField);
            Entsendung2VPanel.Dock = System.Windows.Forms.DockStyle.Top;
            Entsendung2VPanel.Location = new System.Drawing.Point(0, 996);
            Entsendung2VPanel.Name = "Entsendung2VPanel";
            Entsendung2VPanel.ShouldTranslate = true;
            Entsendung2VPanel.Size = new System.Drawing.Size(775, 97);
            Entsendung2VPanel.TabIndex = 44;
            Entsendung2VPanel.Text = null;
            // 
            // Landstelle2VEditPanel
            // 
            Landstelle2VEditPanel.Bitmap = null;
            Landstelle2VEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Landstelle2VEditPanel.Location = new System.Drawing.Point(135, 66);
            Landstelle2VEditPanel.MaxLength = 3;
            Landstelle2VEditPanel.Name = "Landstelle2VEditPanel";
            Landstelle2VEditPanel.Required = false;
            Landstelle2VEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            Landstelle2VEditPanel.Size = new System.Drawing.Size(55, 21);
            Landstelle2VEditPanel.TabIndex = 3;
            Landstelle2VEditPanel.OnPanelExit += new PanelExitEventHandler(StateVEditPanelPanelExit);
            Landstelle2VEditPanel.OnButtonClick += new ButtonClickEventHandler(StateVEditPanelButtonClick);
            Landstelle2VEditPanel.OnEditChange += new ChangeEventHandler(Change);
            // 
            // Namestelle2VLabel
            // 
            Namestelle2VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            Namestelle2VLabel.AutoTruncate = false;
            Namestelle2VLabel.BackColor = System.Drawing.Color.Transparent;
            Namestelle2VLabel.CheckBox = null;
            Namestelle2VLabel.FocusControl = null;
            Namestelle2VLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Namestelle2VLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            Namestelle2VLabel.Location = new System.Drawing.Point(99, 47);
            Namestelle2VLabel.Margin = new System.Windows.Forms.Padding(0);
            Namestelle2VLabel.Name = "Namestelle2VLabel";
            Namestelle2VLabel.Size = new System.Drawing.Size(34, 13);
            Namestelle2VLabel.TabIndex = 72;
            Namestelle2VLabel.Text = "Name";
            Namestelle2VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Namestelle2VEdit
            // 
            Namestelle2VEdit.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Namestelle2VEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            Namestelle2VEdit.Location = new System.Drawing.Point(135, 43);
            Namestelle2VEdit.Name = "Namestelle2VEdit";
            Namestelle2VEdit.Required = false;
            Namestelle2VEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            Namestelle2VEdit.Size = new System.Drawing.Size(265, 21);
            Namestelle2VEdit.TabIndex = 2;
            Namestelle2VEdit.TextChanged += new System.EventHandler(Change);
            // 
            // LandOrtStelle2VLabel
            // 
            LandOrtStelle2VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            LandOrtStelle2VLabel.AutoTruncate = false;
            LandOrtStelle2VLabel.BackColor = System.Drawing.Color.Transparent;
            LandOrtStelle2VLabel.CheckBox = null;
            LandOrtStelle2VLabel.FocusControl = null;
            LandOrtStelle2VLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            LandOrtStelle2VLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            LandOrtStelle2VLabel.Location = new System.Drawing.Point(80, 70);
            LandOrtStelle2VLabel.Margin = new System.Windows.Forms.Padding(0);
            LandOrtStelle2VLabel.Name = "LandOrtStelle2VLabel";
            LandOrtStelle2VLabel.Size = new System.Drawing.Size(53, 13);
            LandOrtStelle2VLabel.TabIndex = 71;
            LandOrtStelle2VLabel.Text = "Land, Ort";
            LandOrtStelle2VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Ortstelle2VEdit
            // 
            Ortstelle2VEdit.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Ortstelle2VEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            Ortstelle2VEdit.Location = new System.Drawing.Point(193, 66);
            Ortstelle2VEdit.Name = "Ortstelle2VEdit";
            Ortstelle2VEdit.Required = false;
            Ortstelle2VEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            Ortstelle2VEdit.Size = new System.Drawing.Size(280, 21);
            Ortstelle2VEdit.TabIndex = 4;
            Ortstelle2VEdit.TextChanged += new System.EventHandler(Change);
            // 
            // Ende2VLabel
            // 
            Ende2VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            Ende2VLabel.AutoTruncate = false;
            Ende2VLabel.BackColor = System.Drawing.Color.Transparent;
            Ende2VLabel.CheckBox = null;
            Ende2VLabel.FocusControl = null;
            Ende2VLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Ende2VLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            Ende2VLabel.Location = new System.Drawing.Point(296, 14);
            Ende2VLabel.Margin = new System.Windows.Forms.Padding(0);
            Ende2VLabel.Name = "Ende2VLabel";
            Ende2VLabel.Size = new System.Drawing.Size(31, 13);
            Ende2VLabel.TabIndex = 37;
            Ende2VLabel.Text = "Ende";
            Ende2VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Ende2VDateField
            // 
            Ende2VDateField.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Ende2VDateField.ForeColor = System.Drawing.SystemColors.ControlText;
            Ende2VDateField.Location = new System.Drawing.Point(330, 10);
            Ende2VDateField.Name = "Ende2VDateField";
            Ende2VDateField.Required = false;
            Ende2VDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            Ende2VDateField.Size = new System.Drawing.Size(70, 21);
            Ende2VDateField.TabIndex = 1;
            Ende2VDateField.TextChanged += new System.EventHandler(Change);
            Ende2VDateField.Leave += new System.EventHandler(EndeVDateFieldExit);
            // 
            // Beginn2VLabel
            // 
            Beginn2VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            Beginn2VLabel.AutoTruncate = false;
            Beginn2VLabel.BackColor = System.Drawing.Color.Transparent;
            Beginn2VLabel.CheckBox = null;
            Beginn2VLabel.FocusControl = null;
            Beginn2VLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Beginn2VLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            Beginn2VLabel.Location = new System.Drawing.Point(94, 14);
            Beginn2VLabel.Margin = new System.Windows.Forms.Padding(0);
            Beginn2VLabel.Name = "Beginn2VLabel";
            Beginn2VLabel.Size = new System.Drawing.Size(39, 13);
            Beginn2VLabel.TabIndex = 27;
            Beginn2VLabel.Text = "Beginn";
            Beginn2VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Beginn2VDateField
            // 
            Beginn2VDateField.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Beginn2VDateField.ForeColor = System.Drawing.SystemColors.ControlText;
            Beginn2VDateField.Location = new System.Drawing.Point(135, 10);
            Beginn2VDateField.Name = "Beginn2VDateField";
            Beginn2VDateField.Required = false;
            Beginn2VDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            Beginn2VDateField.Size = new System.Drawing.Size(70, 21);
            Beginn2VDateField.TabIndex = 0;
            Beginn2VDateField.TextChanged += new System.EventHandler(Change);
            // 
            // Entsendung1VPanel
            // 
            Entsendung1VPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Entsendung1VPanel.Caption = null;
            Entsendung1VPanel.Controls.Add(Landstelle1VEditPanel);
            Entsendung1VPanel.Controls.Add(Namestelle1VLabel);
            Entsendung1VPanel.Controls.Add(Namestelle1VEdit);
            Entsendung1VPanel.Controls.Add(LandOrtStelle1VLabel);
            Entsendung1VPanel.Controls.Add(Ortstelle1VEdit);
            Entsendung1VPanel.Controls.Add(Ende1VLabel);
            Entsendung1VPanel.Controls.Add(Ende1VDateField);
            Entsendung1VPanel.Controls.Add(Beginn1VLabel);
            Entsendung1VPanel.Controls.Add(Beginn1VDateField);
            Entsendung1VPanel.Controls.Add(VorherigeEntsendungenVLabel);
            Entsendung1VPanel.Dock = System.Windows.Forms.DockStyle.Top;
            Entsendung1VPanel.Location = new System.Drawing.Point(0, 876);
            Entsendung1VPanel.Name = "Entsendung1VPanel";
            Entsendung1VPanel.ShouldTranslate = true;
            Entsendung1VPanel.Size = new System.Drawing.Size(775, 120);
            Entsendung1VPanel.TabIndex = 43;
            Entsendung1VPanel.Text = null;
            // 
            // Landstelle1VEditPanel
            // 
            Landstelle1VEditPanel.Bitmap = null;
            Landstelle1VEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Landstelle1VEditPanel.Location = new System.Drawing.Point(135, 89);
            Landstelle1VEditPanel.MaxLength = 3;
            Landstelle1VEditPanel.Name = "Landstelle1VEditPanel";
            Landstelle1VEditPanel.Required = false;
            Landstelle1VEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            Landstelle1VEditPanel.Size = new System.Drawing.Size(55, 21);
            Landstelle1VEditPanel.TabIndex = 3;
            Landstelle1VEditPanel.OnPanelExit += new PanelExitEventHandler(StateVEditPanelPanelExit);
            Landstelle1VEditPanel.OnButtonClick += new ButtonClickEventHandler(StateVEditPanelButtonClick);
            Landstelle1VEditPanel.OnEditChange += new ChangeEventHandler(Change);
            // 
            // Namestelle1VLabel
            // 
            Namestelle1VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            Namestelle1VLabel.AutoTruncate = false;
            Namestelle1VLabel.BackColor = System.Drawing.Color.Transparent;
            Namestelle1VLabel.CheckBox = null;
            Namestelle1VLabel.FocusControl = null;
            Namestelle1VLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Namestelle1VLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            Namestelle1VLabel.Location = new System.Drawing.Point(99, 70);
            Namestelle1VLabel.Margin = new System.Windows.Forms.Padding(0);
            Namestelle1VLabel.Name = "Namestelle1VLabel";
            Namestelle1VLabel.Size = new System.Drawing.Size(34, 13);
            Namestelle1VLabel.TabIndex = 67;
            Namestelle1VLabel.Text = "Name";
            Namestelle1VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Namestelle1VEdit
            // 
            Namestelle1VEdit.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Namestelle1VEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            Namestelle1VEdit.Location = new System.Drawing.Point(135, 66);
            Namestelle1VEdit.Name = "Namestelle1VEdit";
            Namestelle1VEdit.Required = false;
            Namestelle1VEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            Namestelle1VEdit.Size = new System.Drawing.Size(265, 21);
            Namestelle1VEdit.TabIndex = 2;
            Namestelle1VEdit.TextChanged += new System.EventHandler(Change);
            // 
            // LandOrtStelle1VLabel
            // 
            LandOrtStelle1VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            LandOrtStelle1VLabel.AutoTruncate = false;
            LandOrtStelle1VLabel.BackColor = System.Drawing.Color.Transparent;
            LandOrtStelle1VLabel.CheckBox = null;
            LandOrtStelle1VLabel.FocusControl = null;
            LandOrtStelle1VLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            LandOrtStelle1VLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            LandOrtStelle1VLabel.Location = new System.Drawing.Point(80, 93);
            LandOrtStelle1VLabel.Margin = new System.Windows.Forms.Padding(0);
            LandOrtStelle1VLabel.Name = "LandOrtStelle1VLabel";
            LandOrtStelle1VLabel.Size = new System.Drawing.Size(53, 13);
            LandOrtStelle1VLabel.TabIndex = 65;
            LandOrtStelle1VLabel.Text = "Land, Ort";
            LandOrtStelle1VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Ortstelle1VEdit
            // 
            Ortstelle1VEdit.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Ortstelle1VEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            Ortstelle1VEdit.Location = new System.Drawing.Point(193, 89);
            Ortstelle1VEdit.Name = "Ortstelle1VEdit";
            Ortstelle1VEdit.Required = false;
            Ortstelle1VEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            Ortstelle1VEdit.Size = new System.Drawing.Size(280, 21);
            Ortstelle1VEdit.TabIndex = 4;
            Ortstelle1VEdit.TextChanged += new System.EventHandler(Change);
            // 
            // Ende1VLabel
            // 
            Ende1VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            Ende1VLabel.AutoTruncate = false;
            Ende1VLabel.BackColor = System.Drawing.Color.Transparent;
            Ende1VLabel.CheckBox = null;
            Ende1VLabel.FocusControl = null;
            Ende1VLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Ende1VLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            Ende1VLabel.Location = new System.Drawing.Point(296, 37);
            Ende1VLabel.Margin = new System.Windows.Forms.Padding(0);
            Ende1VLabel.Name = "Ende1VLabel";
            Ende1VLabel.Size = new System.Drawing.Size(31, 13);
            Ende1VLabel.TabIndex = 37;
            Ende1VLabel.Text = "Ende";
            Ende1VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Ende1VDateField
            // 
            Ende1VDateField.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Ende1VDateField.ForeColor = System.Drawing.SystemColors.ControlText;
            Ende1VDateField.Location = new System.Drawing.Point(330, 33);
            Ende1VDateField.Name = "Ende1VDateField";
            Ende1VDateField.Required = false;
            Ende1VDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            Ende1VDateField.Size = new System.Drawing.Size(70, 21);
            Ende1VDateField.TabIndex = 1;
            Ende1VDateField.TextChanged += new System.EventHandler(Change);
            Ende1VDateField.Leave += new System.EventHandler(EndeVDateFieldExit);
            // 
            // Beginn1VLabel
            // 
            Beginn1VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            Beginn1VLabel.AutoTruncate = false;
            Beginn1VLabel.BackColor = System.Drawing.Color.Transparent;
            Beginn1VLabel.CheckBox = null;
            Beginn1VLabel.FocusControl = null;
            Beginn1VLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Beginn1VLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            Beginn1VLabel.Location = new System.Drawing.Point(94, 37);
            Beginn1VLabel.Margin = new System.Windows.Forms.Padding(0);
            Beginn1VLabel.Name = "Beginn1VLabel";
            Beginn1VLabel.Size = new System.Drawing.Size(39, 13);
            Beginn1VLabel.TabIndex = 27;
            Beginn1VLabel.Text = "Beginn";
            Beginn1VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Beginn1VDateField
            // 
            Beginn1VDateField.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Beginn1VDateField.ForeColor = System.Drawing.SystemColors.ControlText;
            Beginn1VDateField.Location = new System.Drawing.Point(135, 33);
            Beginn1VDateField.Name = "Beginn1VDateField";
            Beginn1VDateField.Required = false;
            Beginn1VDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            Beginn1VDateField.Size = new System.Drawing.Size(70, 21);
            Beginn1VDateField.TabIndex = 0;
            Beginn1VDateField.TextChanged += new System.EventHandler(Change);
            // 
            // VorherigeEntsendungenVLabel
            // 
            VorherigeEntsendungenVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            VorherigeEntsendungenVLabel.AutoTruncate = false;
            VorherigeEntsendungenVLabel.BackColor = System.Drawing.Color.Transparent;
            VorherigeEntsendungenVLabel.CheckBox = null;
            VorherigeEntsendungenVLabel.FocusControl = null;
            VorherigeEntsendungenVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            VorherigeEntsendungenVLabel.Location = new System.Drawing.Point(30, 14);
            VorherigeEntsendungenVLabel.Margin = new System.Windows.Forms.Padding(0);
            VorherigeEntsendungenVLabel.Name = "VorherigeEntsendungenVLabel";
            VorherigeEntsendungenVLabel.Size = new System.Drawing.Size(145, 13);
            VorherigeEntsendungenVLabel.TabIndex = 4;
            VorherigeEntsendungenVLabel.Text = "Vorherige Entsendungen";
            // 
            // Stelle3VPanel
            // 
            Stelle3VPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Stelle3VPanel.Caption = null;
            Stelle3VPanel.Controls.Add(St3StateVEditPanel);
            Stelle3VPanel.Controls.Add(StName3VLabel);
            Stelle3VPanel.Controls.Add(StName3VEdit);
            Stelle3VPanel.Controls.Add(StPostleitzahl3VLabel);
            Stelle3VPanel.Controls.Add(StZusatz3VEdit);
            Stelle3VPanel.Controls.Add(StZusatz3VLabel);
            Stelle3VPanel.Controls.Add(StStrasse3VLabel);
            Stelle3VPanel.Controls.Add(StPostleitzahl3VEdit);
            Stelle3VPanel.Controls.Add(StWohnort3VEdit);
            Stelle3VPanel.Controls.Add(StStrasse3VEdit);
            Stelle3VPanel.Controls.Add(StHausnummer3VEdit);
            Stelle3VPanel.Controls.Add(Stelle3VLabel);
            Stelle3VPanel.Dock = System.Windows.Forms.DockStyle.Top;
            Stelle3VPanel.Location = new System.Drawing.Point(0, 743);
            Stelle3VPanel.Name = "Stelle3VPanel";
            Stelle3VPanel.ShouldTranslate = true;
            Stelle3VPanel.Size = new System.Drawing.Size(775, 133);
            Stelle3VPanel.TabIndex = 42;
            Stelle3VPanel.Text = null;
            // 
            // St3StateVEditPanel
            // 
            St3StateVEditPanel.Bitmap = null;
            St3StateVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            St3StateVEditPanel.Location = new System.Drawing.Point(135, 102);
            St3StateVEditPanel.MaxLength = 3;
            St3StateVEditPanel.Name = "St3StateVEditPanel";
            St3StateVEditPanel.Required = false;
            St3StateVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            St3StateVEditPanel.Size = new System.Drawing.Size(55, 21);
            St3StateVEditPanel.TabIndex = 4;
            St3StateVEditPanel.OnPanelExit += new PanelExitEventHandler(StateVEditPanelPanelExit);
            St3StateVEditPanel.OnButtonClick += new ButtonClickEventHandler(StateVEditPanelButtonClick);
            St3StateVEditPanel.OnEditChange += new ChangeEventHandler(Change);
            // 
            // StName3VLabel
            // 
            StName3VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            StName3VLabel.AutoTruncate = false;
            StName3VLabel.BackColor = System.Drawing.Color.Transparent;
            StName3VLabel.CheckBox = null;
            StName3VLabel.FocusControl = null;
            StName3VLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            StName3VLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            StName3VLabel.Location = new System.Drawing.Point(99, 37);
            StName3VLabel.Margin = new System.Windows.Forms.Padding(0);
            StName3VLabel.Name = "StName3VLabel";
            StName3VLabel.Size = new System.Drawing.Size(34, 13);
            StName3VLabel.TabIndex = 61;
            StName3VLabel.Text = "Name";
            StName3VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // StName3VEdit
            // 
            StName3VEdit.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            StName3VEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            StName3VEdit.Location = new System.Drawing.Point(135, 33);
            StName3VEdit.Name = "StName3VEdit";
            StName3VEdit.Required = false;
            StName3VEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            StName3VEdit.Size = new System.Drawing.Size(265, 21);
            StName3VEdit.TabIndex = 0;
            StName3VEdit.TextChanged += new System.EventHandler(Change);
            // 
            // StPostleitzahl3VLabel
            // 
            StPostleitzahl3VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            StPostleitzahl3VLabel.AutoTruncate = false;
            StPostleitzahl3VLabel.BackColor = System.Drawing.Color.Transparent;
            StPostleitzahl3VLabel.CheckBox = null;
            StPostleitzahl3VLabel.FocusControl = null;
            StPostleitzahl3VLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            StPostleitzahl3VLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            StPostleitzahl3VLabel.Location = new System.Drawing.Point(56, 106);
            StPostleitzahl3VLabel.Margin = new System.Windows.Forms.Padding(0);
            StPostleitzahl3VLabel.Name = "StPostleitzahl3VLabel";
            StPostleitzahl3VLabel.Size = new System.Drawing.Size(77, 13);
            StPostleitzahl3VLabel.TabIndex = 51;
            StPostleitzahl3VLabel.Text = "Land, PLZ, Ort";
            StPostleitzahl3VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // StZusatz3VEdit
            // 
            StZusatz3VEdit.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            StZusatz3VEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            StZusatz3VEdit.Location = new System.Drawing.Point(135, 56);
            StZusatz3VEdit.Name = "StZusatz3VEdit";
            StZusatz3VEdit.Required = false;
            StZusatz3VEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            StZusatz3VEdit.Size = new System.Drawing.Size(265, 21);
            StZusatz3VEdit.TabIndex = 1;
            StZusatz3VEdit.TextChanged += new System.EventHandler(Change);
            // 
            // StZusatz3VLabel
            // 
            StZusatz3VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            StZusatz3VLabel.AutoTruncate = false;
            StZusatz3VLabel.BackColor = System.Drawing.Color.Transparent;
            StZusatz3VLabel.CheckBox = null;
            StZusatz3VLabel.FocusControl = null;
            StZusatz3VLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            StZusatz3VLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            StZusatz3VLabel.Location = new System.Drawing.Point(40, 60);
            StZusatz3VLabel.Margin = new System.Windows.Forms.Padding(0);
            StZusatz3VLabel.Name = "StZusatz3VLabel";
            StZusatz3VLabel.Size = new System.Drawing.Size(93, 13);
            StZusatz3VLabel.TabIndex = 59;
            StZusatz3VLabel.Text = "Anschriftenzusatz";
            StZusatz3VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // StStrasse3VLabel
            // 
            StStrasse3VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            StStrasse3VLabel.AutoTruncate = false;
            StStrasse3VLabel.BackColor = System.Drawing.Color.Transparent;
            StStrasse3VLabel.CheckBox = null;
            StStrasse3VLabel.FocusControl = null;
            StStrasse3VLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            StStrasse3VLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            StStrasse3VLabel.Location = new System.Drawing.Point(44, 83);
            StStrasse3VLabel.Margin = new System.Windows.Forms.Padding(0);
            StStrasse3VLabel.Name = "StStrasse3VLabel";
            StStrasse3VLabel.Size = new System.Drawing.Size(89, 13);
            StStrasse3VLabel.TabIndex = 55;
            StStrasse3VLabel.Text = "Straße, Haus-Nr.";
            StStrasse3VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // StPostleitzahl3VEdit
            // 
            StPostleitzahl3VEdit.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            StPostleitzahl3VEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            StPostleitzahl3VEdit.Location = new System.Drawing.Point(193, 102);
            StPostleitzahl3VEdit.Name = "StPostleitzahl3VEdit";
            StPostleitzahl3VEdit.Required = false;
            StPostleitzahl3VEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            StPostleitzahl3VEdit.Size = new System.Drawing.Size(65, 21);
            StPostleitzahl3VEdit.TabIndex = 5;
            StPostleitzahl3VEdit.TextChanged += new System.EventHandler(Change);
            // 
            // StWohnort3VEdit
            // 
            StWohnort3VEdit.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            StWohnort3VEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            StWohnort3VEdit.Location = new System.Drawing.Point(261, 102);
            StWohnort3VEdit.Name = "StWohnort3VEdit";
            StWohnort3VEdit.Required = false;
            StWohnort3VEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            StWohnort3VEdit.Size = new System.Drawing.Size(270, 21);
            StWohnort3VEdit.TabIndex = 6;
            StWohnort3VEdit.TextChanged += new System.EventHandler(Change);
            // 
            // StStrasse3VEdit
            // 
            StStrasse3VEdit.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            StStrasse3VEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            StStrasse3VEdit.Location = new System.Drawing.Point(135, 79);
            StStrasse3VEdit.Name = "StStrasse3VEdit";
            StStrasse3VEdit.Required = false;
            StStrasse3VEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            StStrasse3VEdit.Size = new System.Drawing.Size(265, 21);
            StStrasse3VEdit.TabIndex = 2;
            StStrasse3VEdit.TextChanged += new System.EventHandler(Change);
            // 
            // StHausnummer3VEdit
            // 
            StHausnummer3VEdit.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            StHausnummer3VEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            StHausnummer3VEdit.Location = new System.Drawing.Point(403, 79);
            StHausnummer3VEdit.Name = "StHausnummer3VEdit";
            StHausnummer3VEdit.Required = false;
            StHausnummer3VEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            StHausnummer3VEdit.Size = new System.Drawing.Size(70, 21);
            StHausnummer3VEdit.TabIndex = 3;
            StHausnummer3VEdit.TextChanged += new System.EventHandler(Change);
            // 
            // Stelle3VLabel
            // 
            Stelle3VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            Stelle3VLabel.AutoTruncate = false;
            Stelle3VLabel.BackColor = System.Drawing.Color.Transparent;
            Stelle3VLabel.CheckBox = null;
            Stelle3VLabel.FocusControl = null;
            Stelle3VLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            Stelle3VLabel.Location = new System.Drawing.Point(30, 14);
            Stelle3VLabel.Margin = new System.Windows.Forms.Padding(0);
            Stelle3VLabel.Name = "Stelle3VLabel";
            Stelle3VLabel.Size = new System.Drawing.Size(134, 13);
            Stelle3VLabel.TabIndex = 5;
            Stelle3VLabel.Text = "Beschäftigungsstelle 3";
            // 
            // Stelle2VPanel
            // 
            Stelle2VPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Stelle2VPanel.Caption = null;
            Stelle2VPanel.Controls.Add(St2StateVEditPanel);
            Stelle2VPanel.Controls.Add(StName2VLabel);
            Stelle2VPanel.Controls.Add(StName2VEdit);
            Stelle2VPanel.Controls.Add(StPostleitzahl2VLabel);
            Stelle2VPanel.Controls.Add(StStrasse2VLabel);
            Stelle2VPanel.Controls.Add(StZusatz2VLabel);
            Stelle2VPanel.Controls.Add(StPostleitzahl2VEdit);
            Stelle2VPanel.Controls.Add(StWohnort2VEdit);
            Stelle2VPanel.Controls.Add(StStrasse2VEdit);
            Stelle2VPanel.Controls.Add(StHausnummer2VEdit);
            Stelle2VPanel.Controls.Add(StZusatz2VEdit);
            Stelle2VPanel.Controls.Add(Stelle2VLabel);
            Stelle2VPanel.Dock = System.Windows.Forms.DockStyle.Top;
            Stelle2VPanel.Location = new System.Drawing.Point(0, 610);
            Stelle2VPanel.Name = "Stelle2VPanel";
            Stelle2VPanel.ShouldTranslate = true;
            Stelle2VPanel.Size = new System.Drawing.Size(775, 133);
            Stelle2VPanel.TabIndex = 41;
            Stelle2VPanel.Text = null;
            // 
            // St2StateVEditPanel
            // 
            St2StateVEditPanel.Bitmap = null;
            St2StateVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            St2StateVEditPanel.Location = new System.Drawing.Point(135, 102);
            St2StateVEditPanel.MaxLength = 3;
            St2StateVEditPanel.Name = "St2StateVEditPanel";
            St2StateVEditPanel.Required = false;
            St2StateVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            St2StateVEditPanel.Size = new System.Drawing.Size(55, 21);
            St2StateVEditPanel.TabIndex = 4;
            St2StateVEditPanel.OnPanelExit += new PanelExitEventHandler(StateVEditPanelPanelExit);
            St2StateVEditPanel.OnButtonClick += new ButtonClickEventHandler(StateVEditPanelButtonClick);
            St2StateVEditPanel.OnEditChange += new ChangeEventHandler(Change);
            // 
            // StName2VLabel
            // 
            StName2VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            StName2VLabel.AutoTruncate = false;
            StName2VLabel.BackColor = System.Drawing.Color.Transparent;
            StName2VLabel.CheckBox = null;
            StName2VLabel.FocusControl = null;
            StName2VLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            StName2VLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            StName2VLabel.Location = new System.Drawing.Point(99, 37);
            StName2VLabel.Margin = new System.Windows.Forms.Padding(0);
            StName2VLabel.Name = "StName2VLabel";
            StName2VLabel.Size = new System.Drawing.Size(34, 13);
            StName2VLabel.TabIndex = 61;
            StName2VLabel.Text = "Name";
            StName2VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // StName2VEdit
            // 
            StName2VEdit.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            StName2VEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            StName2VEdit.Location = new System.Drawing.Point(135, 33);
            StName2VEdit.Name = "StName2VEdit";
            StName2VEdit.Required = false;
            StName2VEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            StName2VEdit.Size = new System.Drawing.Size(265, 21);
            StName2VEdit.TabIndex = 0;
            StName2VEdit.TextChanged += new System.EventHandler(Change);
            // 
            // StPostleitzahl2VLabel
            // 
            StPostleitzahl2VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            StPostleitzahl2VLabel.AutoTruncate = false;
            StPostleitzahl2VLabel.BackColor = System.Drawing.Color.Transparent;
            StPostleitzahl2VLabel.CheckBox = null;
            StPostleitzahl2VLabel.FocusControl = null;
            StPostleitzahl2VLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            StPostleitzahl2VLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            StPostleitzahl2VLabel.Location = new System.Drawing.Point(56, 106);
            StPostleitzahl2VLabel.Margin = new System.Windows.Forms.Padding(0);
            StPostleitzahl2VLabel.Name = "StPostleitzahl2VLabel";
            StPostleitzahl2VLabel.Size = new System.Drawing.Size(77, 13);
            StPostleitzahl2VLabel.TabIndex = 51;
            StPostleitzahl2VLabel.Text = "Land, PLZ, Ort";
            StPostleitzahl2VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        }
    }
}
