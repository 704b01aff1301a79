using System;
using System.Collections.Generic;
using System.Windows.Forms;

using VarCom10;
using PersonnelStringLists;
using PersonnelWrapper;
using PersonnelBosEEWrapper;

using PersonnelGui;
using PersonnelCompassignmentWrapper;
using BaseWrapper;
using PForms;
using PReportsWrapper;
using PersonnelReportsStringLists;
using System.Drawing;

namespace VAEins
{
    public partial class TVAEinsDetailFrame : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Sets up the replacement and in-Germany panels. Edits, check boxes and combo selections
        /// all report to Change, and the reason list starts with an empty entry.
        /// </summary>
        private void InitializeComponentPart2()
        {
            #region PROPERTY_VALUES
            object[] AbloesungsgrundVComboBoxItems;
            object[] AbPGeschlechtVComboBoxItems;

            System.Drawing.Color berichtspflichtenBackColor;
            System.Drawing.Color TVLabelBackcolor;
            System.Drawing.Color berichtspflichtenForeColor;
            System.Drawing.Color tvLabel8BackColor;
            System.Drawing.Color TVLabelBackcolor1;
            System.Drawing.Color beginnbeschVVBackColor;
            System.Drawing.Color beginnbeschVVForeColor;
            System.Drawing.Color beginnbeschVVDateForeColor;
            System.Drawing.Color TVLabelBackcolor2;
            System.Drawing.Color beginnbeschVVDateRequiredColor;
            System.Drawing.Color taetigkeitdeutschBackColor;
            System.Drawing.Color taetigkeitdeutschForeColor;
            System.Drawing.Color TVEditRequiredColor;
            System.Drawing.Color TVLabelBackcolor3;
            System.Drawing.Color tvEdit2ForeColor;
            System.Drawing.Color tvEdit2RequiredColor;
            System.Drawing.Color TVLabelBackcolor4;
            System.Drawing.Color referenceCompanyAdditionalColor;
            System.Drawing.Color referenceCompanyRequiredColor;
            System.Drawing.Color taetigkeitinlandEditRequiredColor;
            System.Drawing.Color TVLabelBackcolor5;
            System.Drawing.Color abPGeschlechtAdditionalColor;
            System.Drawing.Color abPGeschlechtRequiredColor;
            System.Drawing.Color entgeltanspruchagBackColor;
            System.Drawing.Color TVLabelBackcolor6;
            System.Drawing.Color TVComboBoxAdditionalColor;
            System.Drawing.Color TVComboBoxAdditionalColor1;
            System.Drawing.Color entgeltanspruchagForeColor;
            System.Drawing.Color zahlungsvdavorBackColor;
            System.Drawing.Color zahlungsvdavorForeColor;
            System.Drawing.Color TVLabelBackcolor7;
            System.Drawing.Color entscheidungaufgBackColor;
            System.Drawing.Color entscheidungaufgForeColor;
            System.Drawing.Color TVLabelBackcolor8;
            System.Drawing.Color entlassungBackColor;
            System.Drawing.Color entlassungForeColor;
            System.Drawing.Color entscheidungarbverBackColor;
            System.Drawing.Color TVLabelBackcolor9;
            System.Drawing.Color entscheidungarbverForeColor;
            System.Drawing.Color tvLabel17BackColor;
            System.Drawing.Color beginnbeschBackColor;
            System.Drawing.Color TVLabelBackcolor10;
            System.Drawing.Color beginnbeschForeColor;
            System.Drawing.Color anwerbunganBackColor;
            System.Drawing.Color anwerbunganForeColor;
            System.Drawing.Color beginnbeschDateForeColor;
            System.Drawing.Color beginnbeschDateRequiredColor;
            System.Drawing.Color taetigkeitinlandBackColor;
            System.Drawing.Color taetigkeitinlandForeColor;
            System.Drawing.Color tvEdit3ForeColor;
            System.Drawing.Color tvEdit3RequiredColor;
            System.Drawing.Color referencePnoBackColor;
            System.Drawing.Color referenceCompanyBackColor;
            System.Drawing.Color referencePnoEditRequiredColor;
            System.Drawing.Color abloesungsgrundBackColor;
            System.Drawing.Color abloesungsgrundForeColor;
            System.Drawing.Color abloesungsgrundAdditionalColor;
            System.Drawing.Color abloesungsgrundRequiredColor;
            System.Drawing.Color tatsachenendeBackColor;
            System.Drawing.Color tatsachenendeForeColor;
            System.Drawing.Color tatsachenendeDateForeColor;
            System.Drawing.Color tatsachenendeDateRequiredColor;
            System.Drawing.Color tatsachenbeginnBackColor;
            System.Drawing.Color tatsachenbeginnForeColor;
            System.Drawing.Color tatsachenbeginnDateForeColor;
            System.Drawing.Color tatsachenbeginnDateRequiredColor;
            System.Drawing.Color geplantesendeBackColor;
            System.Drawing.Color TVLabelBackcolor11;
            System.Drawing.Color TVLabelBackcolor12;
            System.Drawing.Color TVLabelBackcolor13;
            System.Drawing.Color TVLabelBackcolor14;
            System.Drawing.Color TVLabelBackcolor15;
            System.Drawing.Color TVLabelBackcolor16;
            System.Drawing.Color TVLabelBackcolor17;
            System.Drawing.Color TVLabelBackcolor18;
            System.Drawing.Color TVLabelBackcolor19;
            System.Drawing.Color TVLabelBackcolor20;
            System.Drawing.Color TVLabelBackcolor21;
            System.Drawing.Color TVLabelBackcolor22;
            System.Drawing.Color TVLabelBackcolor23;
            System.Drawing.Color TVLabelBackcolor24;
            System.Drawing.Color TVLabelBackcolor25;
            System.Drawing.Color TVLabelBackcolor26;
            System.Drawing.Color TVLabelBackcolor27;
            System.Drawing.Color TVLabelBackcolor28;
            System.Drawing.Color TVLabelBackcolor29;
            System.Drawing.Color TVLabelBackcolor30;
            System.Drawing.Color TVLabelBackcolor31;
            System.Drawing.Color TVLabelBackcolor32;
            System.Drawing.Color TVLabelBackcolor33;
            System.Drawing.Color TVLabelBackcolor34;
            System.Drawing.Color TVLabelBackcolor35;
            System.Drawing.Color TVLabelBackcolor36;
            System.Drawing.Color TVLabelBackcolor37;
            System.Drawing.Color TVLabelBackcolor38;
            System.Drawing.Color TVComboBoxAdditionalColor2;
            System.Drawing.Color TVComboBoxAdditionalColor3;
            System.Drawing.Color TVComboBoxAdditionalColor4;
            System.Drawing.Color TVComboBoxAdditionalColor5;

            #endregion PROPERTY_VALUES
            
            //
            // FortfuehrungbavVLabel
            //
            #region PROPERTIES
            this.FortfuehrungbavVLabel.Location = new System.Drawing.Point(379, 83);
            this.FortfuehrungbavVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.FortfuehrungbavVLabel.Name = "FortfuehrungbavVLabel";
            this.FortfuehrungbavVLabel.Size = new System.Drawing.Size(302, 13);
            this.FortfuehrungbavVLabel.TabIndex = 34;
            this.FortfuehrungbavVLabel.Text = "Fortführung betriebl. Altersvorsorge durch AG in Deutschland";
            this.FortfuehrungbavVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            #endregion //PROPERTIES

            
            //
            // BerichtspflichtenVLabel
            //
            #region PROPERTIES
            this.BerichtspflichtenVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BerichtspflichtenVLabel.AutoTruncate = false;
            berichtspflichtenBackColor = System.Drawing.Color.Transparent;
            TVLabelBackcolor = berichtspflichtenBackColor;
            this.BerichtspflichtenVLabel.BackColor = TVLabelBackcolor;
            this.BerichtspflichtenVLabel.CheckBox = null;
            this.BerichtspflichtenVLabel.FocusControl = null;
            this.BerichtspflichtenVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            berichtspflichtenForeColor = System.Drawing.SystemColors.ControlText;
            TVLabelBackcolor1 = berichtspflichtenForeColor;
            this.BerichtspflichtenVLabel.ForeColor = TVLabelBackcolor1;
            this.BerichtspflichtenVLabel.Location = new System.Drawing.Point(462, 60);
            this.BerichtspflichtenVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.BerichtspflichtenVLabel.Name = "BerichtspflichtenVLabel";
            this.BerichtspflichtenVLabel.Size = new System.Drawing.Size(219, 13);
            this.BerichtspflichtenVLabel.TabIndex = 32;
            this.BerichtspflichtenVLabel.Text = "Berichtspflicht gegenüber AG in Deutschland";
            this.BerichtspflichtenVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            #endregion //PROPERTIES

            
            //
            // tvLabel8
            //
            #region PROPERTIES
            this.tvLabel8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tvLabel8.AutoTruncate = false;
            tvLabel8BackColor = System.Drawing.Color.Transparent;
            TVLabelBackcolor2 = tvLabel8BackColor;
            this.tvLabel8.BackColor = TVLabelBackcolor2;
            this.tvLabel8.CheckBox = null;
            this.tvLabel8.FocusControl = null;
            this.tvLabel8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.tvLabel8.Location = new System.Drawing.Point(30, 14);
            this.tvLabel8.Margin = new System.Windows.Forms.Padding(0);
            this.tvLabel8.Name = "tvLabel8";
            this.tvLabel8.Size = new System.Drawing.Size(92, 13);
            this.tvLabel8.TabIndex = 31;
            this.tvLabel8.Text = "In Deutschland";
            #endregion //PROPERTIES

            
            //
            // BeginnbeschVVLabel
            //
            #region PROPERTIES
            this.BeginnbeschVVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BeginnbeschVVLabel.AutoTruncate = false;
            beginnbeschVVBackColor = System.Drawing.Color.Transparent;
            TVLabelBackcolor3 = beginnbeschVVBackColor;
            this.BeginnbeschVVLabel.BackColor = TVLabelBackcolor3;
            this.BeginnbeschVVLabel.CheckBox = null;
            this.BeginnbeschVVLabel.FocusControl = null;
            this.BeginnbeschVVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            beginnbeschVVForeColor = System.Drawing.SystemColors.ControlText;
            TVLabelBackcolor4 = beginnbeschVVForeColor;
            this.BeginnbeschVVLabel.ForeColor = TVLabelBackcolor4;
            this.BeginnbeschVVLabel.Location = new System.Drawing.Point(31, 37);
            this.BeginnbeschVVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.BeginnbeschVVLabel.Name = "BeginnbeschVVLabel";
            this.BeginnbeschVVLabel.Size = new System.Drawing.Size(202, 13);
            this.BeginnbeschVVLabel.TabIndex = 27;
            this.BeginnbeschVVLabel.Text = "Beginn der Beschäftigung in Deutschland";
            this.BeginnbeschVVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            #endregion //PROPERTIES

            
            //
            // BeginnbeschVVDateField
            //
            #region PROPERTIES
            this.BeginnbeschVVDateField.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            beginnbeschVVDateForeColor = System.Drawing.SystemColors.ControlText;
            TVLabelBackcolor5 = beginnbeschVVDateForeColor;
            this.BeginnbeschVVDateField.ForeColor = TVLabelBackcolor5;
            this.BeginnbeschVVDateField.Location = new System.Drawing.Point(236, 33);
            this.BeginnbeschVVDateField.Name = "BeginnbeschVVDateField";
            this.BeginnbeschVVDateField.Required = false;
            beginnbeschVVDateRequiredColor = System.Drawing.SystemColors.ActiveCaption;
            TVEditRequiredColor = beginnbeschVVDateRequiredColor;
            this.BeginnbeschVVDateField.RequiredColor = TVEditRequiredColor;
            this.BeginnbeschVVDateField.Size = new System.Drawing.Size(70, 21);
            this.BeginnbeschVVDateField.TabIndex = 0;
            this.BeginnbeschVVDateField.TextChanged += new System.EventHandler(this.Change);
            #endregion //PROPERTIES

            
            //
            // TaetigkeitdeutschVLabel
            //
            #region PROPERTIES
            this.TaetigkeitdeutschVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TaetigkeitdeutschVLabel.AutoTruncate = false;
            taetigkeitdeutschBackColor = System.Drawing.Color.Transparent;
            TVLabelBackcolor6 = taetigkeitdeutschBackColor;
            this.TaetigkeitdeutschVLabel.BackColor = TVLabelBackcolor6;
            this.TaetigkeitdeutschVLabel.CheckBox = null;
            this.TaetigkeitdeutschVLabel.FocusControl = null;
            this.TaetigkeitdeutschVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            taetigkeitdeutschForeColor = System.Drawing.SystemColors.ControlText;
            TVLabelBackcolor7 = taetigkeitdeutschForeColor;
            this.TaetigkeitdeutschVLabel.ForeColor = TVLabelBackcolor7;
            this.TaetigkeitdeutschVLabel.Location = new System.Drawing.Point(185, 83);
            this.TaetigkeitdeutschVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.TaetigkeitdeutschVLabel.Name = "TaetigkeitdeutschVLabel";
            this.TaetigkeitdeutschVLabel.Size = new System.Drawing.Size(48, 13);
            this.TaetigkeitdeutschVLabel.TabIndex = 14;
            this.TaetigkeitdeutschVLabel.Text = "Tätigkeit";
            this.TaetigkeitdeutschVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            #endregion //PROPERTIES

            
            //
            // InGermanyA1VPanel
            //
            #region PROPERTIES
            this.InGermanyA1VPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InGermanyA1VPanel.Caption = null;
            this.InGermanyA1VPanel.Controls.Add(this.tvEdit2);
            this.InGermanyA1VPanel.Controls.Add(this.EntscheidungaufgVCheckBox);
            this.InGermanyA1VPanel.Controls.Add(this.EntlassungVCheckBox);
            this.InGermanyA1VPanel.Controls.Add(this.EntscheidungarbverVCheckBox);
            this.InGermanyA1VPanel.Controls.Add(this.AnwerbunganVCheckBox);
            this.InGermanyA1VPanel.Controls.Add(this.EntgeltanspruchagVCheckBox);
            this.InGermanyA1VPanel.Controls.Add(this.ZahlungsvdavorVCheckBox);
            this.InGermanyA1VPanel.Controls.Add(this.TaetigkeitinlandVEditPanel);
            this.InGermanyA1VPanel.Controls.Add(this.EntgeltanspruchagVLabel);
            this.InGermanyA1VPanel.Controls.Add(this.ZahlungsvdavorVLabel);
            this.InGermanyA1VPanel.Controls.Add(this.EntscheidungaufgVLabel);
            this.InGermanyA1VPanel.Controls.Add(this.EntlassungVLabel);
            this.InGermanyA1VPanel.Controls.Add(this.EntscheidungarbverVLabel);
            this.InGermanyA1VPanel.Controls.Add(this.tvLabel17);
            this.InGermanyA1VPanel.Controls.Add(this.BeginnbeschVLabel);
            this.InGermanyA1VPanel.Controls.Add(this.AnwerbunganVLabel);
            this.InGermanyA1VPanel.Controls.Add(this.BeginnbeschVDateField);
            this.InGermanyA1VPanel.Controls.Add(this.TaetigkeitinlandVLabel);
            this.InGermanyA1VPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.InGermanyA1VPanel.Location = new System.Drawing.Point(0, 179);
            this.InGermanyA1VPanel.Name = "InGermanyA1VPanel";
            this.InGermanyA1VPanel.ShouldTranslate = true;
            this.InGermanyA1VPanel.Size = new System.Drawing.Size(786, 228);
            this.InGermanyA1VPanel.TabIndex = 8;
            this.InGermanyA1VPanel.Text = null;
            #endregion //PROPERTIES

            
            //
            // tvEdit2
            //
            #region PROPERTIES
            this.tvEdit2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            tvEdit2ForeColor = System.Drawing.Color.Red;
            TVLabelBackcolor8 = tvEdit2ForeColor;
            this.tvEdit2.ForeColor = TVLabelBackcolor8;
            this.tvEdit2.Location = new System.Drawing.Point(723, 11);
            this.tvEdit2.Name = "tvEdit2";
            this.tvEdit2.Required = false;
            tvEdit2RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            TVEditRequiredColor = tvEdit2RequiredColor;
            this.tvEdit2.RequiredColor = TVEditRequiredColor;
            this.tvEdit2.Size = new System.Drawing.Size(40, 21);
            this.tvEdit2.TabIndex = 54;
            this.tvEdit2.Text = "DXA1";
            this.tvEdit2.Visible = false;
            #endregion //PROPERTIES

            
            //
            // EntscheidungaufgVCheckBox
            //
            #region PROPERTIES
            this.EntscheidungaufgVCheckBox.AutoSize = true;
            this.EntscheidungaufgVCheckBox.Location = new System.Drawing.Point(650, 197);
            this.EntscheidungaufgVCheckBox.Name = "EntscheidungaufgVCheckBox";
            this.EntscheidungaufgVCheckBox.Size = new System.Drawing.Size(15, 14);
            this.EntscheidungaufgVCheckBox.TabIndex = 7;
            this.EntscheidungaufgVCheckBox.UseVisualStyleBackColor = true;
            this.EntscheidungaufgVCheckBox.VLabel = null;
            this.EntscheidungaufgVCheckBox.Click += new System.EventHandler(this.Change);
            #endregion //PROPERTIES

            
            //
            // EntlassungVCheckBox
            //
            #region PROPERTIES
            this.EntlassungVCheckBox.AutoSize = true;
            this.EntlassungVCheckBox.Location = new System.Drawing.Point(650, 174);
            this.EntlassungVCheckBox.Name = "EntlassungVCheckBox";
            this.EntlassungVCheckBox.Size = new System.Drawing.Size(15, 14);
            this.EntlassungVCheckBox.TabIndex = 6;
            this.EntlassungVCheckBox.UseVisualStyleBackColor = true;
            this.EntlassungVCheckBox.VLabel = null;
            this.EntlassungVCheckBox.Click += new System.EventHandler(this.Change);
            #endregion //PROPERTIES

            
            //
            // EntscheidungarbverVCheckBox
            //
            #region PROPERTIES
            this.EntscheidungarbverVCheckBox.AutoSize = true;
            this.EntscheidungarbverVCheckBox.Location = new System.Drawing.Point(650, 151);
            this.EntscheidungarbverVCheckBox.Name = "EntscheidungarbverVCheckBox";
            this.EntscheidungarbverVCheckBox.Size = new System.Drawing.Size(15, 14);
            this.EntscheidungarbverVCheckBox.TabIndex = 5;
            this.EntscheidungarbverVCheckBox.UseVisualStyleBackColor = true;
            this.EntscheidungarbverVCheckBox.VLabel = null;
            this.EntscheidungarbverVCheckBox.Click += new System.EventHandler(this.Change);
            #endregion //PROPERTIES

            
            //
            // AnwerbunganVCheckBox
            //
            #region PROPERTIES
            this.AnwerbunganVCheckBox.AutoSize = true;
            this.AnwerbunganVCheckBox.Location = new System.Drawing.Point(650, 128);
            this.AnwerbunganVCheckBox.Name = "AnwerbunganVCheckBox";
            this.AnwerbunganVCheckBox.Size = new System.Drawing.Size(15, 14);
            this.AnwerbunganVCheckBox.TabIndex = 4;
            this.AnwerbunganVCheckBox.UseVisualStyleBackColor = true;
            this.AnwerbunganVCheckBox.VLabel = null;
            this.AnwerbunganVCheckBox.Click += new System.EventHandler(this.Change);
            #endregion //PROPERTIES

            
            //
            // EntgeltanspruchagVCheckBox
            //
            #region PROPERTIES
            this.EntgeltanspruchagVCheckBox.AutoSize = true;
            this.EntgeltanspruchagVCheckBox.Location = new System.Drawing.Point(650, 105);
            this.EntgeltanspruchagVCheckBox.Name = "EntgeltanspruchagVCheckBox";
            this.EntgeltanspruchagVCheckBox.Size = new System.Drawing.Size(15, 14);
            this.EntgeltanspruchagVCheckBox.TabIndex = 3;
            this.EntgeltanspruchagVCheckBox.UseVisualStyleBackColor = true;
            this.EntgeltanspruchagVCheckBox.VLabel = null;
            this.EntgeltanspruchagVCheckBox.Click += new System.EventHandler(this.Change);
            #endregion //PROPERTIES

            
            //
            // ZahlungsvdavorVCheckBox
            //
            #region PROPERTIES
            this.ZahlungsvdavorVCheckBox.AutoSize = true;
            this.ZahlungsvdavorVCheckBox.Location = new System.Drawing.Point(650, 82);
            this.ZahlungsvdavorVCheckBox.Name = "ZahlungsvdavorVCheckBox";
            this.ZahlungsvdavorVCheckBox.Size = new System.Drawing.Size(15, 14);
            this.ZahlungsvdavorVCheckBox.TabIndex = 2;
            this.ZahlungsvdavorVCheckBox.UseVisualStyleBackColor = true;
            this.ZahlungsvdavorVCheckBox.VLabel = null;
            this.ZahlungsvdavorVCheckBox.Click += new System.EventHandler(this.Change);
            #endregion //PROPERTIES

            
            //
            // TaetigkeitinlandVEditPanel
            //
            #region PROPERTIES
            this.TaetigkeitinlandVEditPanel.Bitmap = null;
            this.TaetigkeitinlandVEditPanel.Enabled = false;
            this.TaetigkeitinlandVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.TaetigkeitinlandVEditPanel.Location = new System.Drawing.Point(258, 33);
            this.TaetigkeitinlandVEditPanel.MaxLength = 5;
            this.TaetigkeitinlandVEditPanel.Name = "TaetigkeitinlandVEditPanel";
            this.TaetigkeitinlandVEditPanel.Required = true;
            taetigkeitinlandEditRequiredColor = System.Drawing.SystemColors.ActiveCaption;
            TVEditRequiredColor = taetigkeitinlandEditRequiredColor;
            this.TaetigkeitinlandVEditPanel.RequiredColor = TVEditRequiredColor;
            this.TaetigkeitinlandVEditPanel.Size = new System.Drawing.Size(70, 21);
            this.TaetigkeitinlandVEditPanel.TabIndex = 0;
            this.TaetigkeitinlandVEditPanel.OnPanelExit += new PanelExitEventHandler(this.OidOccupationLongVEditPanelPanelExit);
            this.TaetigkeitinlandVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.OidOccupationLongVEditPanelButtonClick);
            this.TaetigkeitinlandVEditPanel.OnEditChange += new ChangeEventHandler(this.Change);
            #endregion //PROPERTIES

            
            //
            // EntgeltanspruchagVLabel
            //
            #region PROPERTIES
            this.EntgeltanspruchagVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.EntgeltanspruchagVLabel.AutoTruncate = false;
            entgeltanspruchagBackColor = System.Drawing.Color.Transparent;
            TVLabelBackcolor9 = entgeltanspruchagBackColor;
            this.EntgeltanspruchagVLabel.BackColor = TVLabelBackcolor9;
            this.EntgeltanspruchagVLabel.CheckBox = null;
            this.EntgeltanspruchagVLabel.FocusControl = null;
            this.EntgeltanspruchagVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            entgeltanspruchagForeColor = System.Drawing.SystemColors.ControlText;
            TVLabelBackcolor10 = entgeltanspruchagForeColor;
            this.EntgeltanspruchagVLabel.ForeColor = TVLabelBackcolor10;
            this.EntgeltanspruchagVLabel.Location = new System.Drawing.Point(147, 106);
            this.EntgeltanspruchagVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.EntgeltanspruchagVLabel.Name = "EntgeltanspruchagVLabel";
            this.EntgeltanspruchagVLabel.Size = new System.Drawing.Size(499, 13);
            this.EntgeltanspruchagVLabel.TabIndex = 40;
            this.EntgeltanspruchagVLabel.Text = "Der arbeitsrechtliche Entgeltanspruch der entsandten Person richtet sich gegen de" +
            "n AG in Deutschland";
            this.EntgeltanspruchagVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            #endregion //PROPERTIES

            
            //
            // ZahlungsvdavorVLabel
            //
            #region PROPERTIES
            this.ZahlungsvdavorVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ZahlungsvdavorVLabel.AutoTruncate = false;
            zahlungsvdavorBackColor = System.Drawing.Color.Transparent;
            TVLabelBackcolor11 = zahlungsvdavorBackColor;
            this.ZahlungsvdavorVLabel.BackColor = TVLabelBackcolor11;
            this.ZahlungsvdavorVLabel.CheckBox = null;
            this.ZahlungsvdavorVLabel.FocusControl = null;
            this.ZahlungsvdavorVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            zahlungsvdavorForeColor = System.Drawing.SystemColors.ControlText;
            TVLabelBackcolor12 = zahlungsvdavorForeColor;
            this.ZahlungsvdavorVLabel.ForeColor = TVLabelBackcolor12;
            this.ZahlungsvdavorVLabel.Location = new System.Drawing.Point(238, 83);
            this.ZahlungsvdavorVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ZahlungsvdavorVLabel.Name = "ZahlungsvdavorVLabel";
            this.ZahlungsvdavorVLabel.Size = new System.Drawing.Size(408, 13);
            this.ZahlungsvdavorVLabel.TabIndex = 38;
            this.ZahlungsvdavorVLabel.Text = "Wurde vor dem Beginn der Entsendung für mindestens 1 Monat SV-Beiträge gezahlt";
            this.ZahlungsvdavorVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            #endregion //PROPERTIES

            
            //
            // EntscheidungaufgVLabel
            //
            #region PROPERTIES
            this.EntscheidungaufgVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.EntscheidungaufgVLabel.AutoTruncate = false;
            entscheidungaufgBackColor = System.Drawing.Color.Transparent;
            TVLabelBackcolor13 = entscheidungaufgBackColor;
            this.EntscheidungaufgVLabel.BackColor = TVLabelBackcolor13;
            this.EntscheidungaufgVLabel.CheckBox = null;
            this.EntscheidungaufgVLabel.FocusControl = null;
            this.EntscheidungaufgVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            entscheidungaufgForeColor = System.Drawing.SystemColors.ControlText;
            TVLabelBackcolor14 = entscheidungaufgForeColor;
            this.EntscheidungaufgVLabel.ForeColor = TVLabelBackcolor14;
            this.EntscheidungaufgVLabel.Location = new System.Drawing.Point(29, 198);
            this.EntscheidungaufgVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.EntscheidungaufgVLabel.Name = "EntscheidungaufgVLabel";
            this.EntscheidungaufgVLabel.Size = new System.Drawing.Size(617, 13);
            this.EntscheidungaufgVLabel.TabIndex = 36;
            this.EntscheidungaufgVLabel.Text = "Ausschließlich der entsendende AG entscheidet über die wesentlichen Aufgaben der" +
            " entsandten Person im Beschäftigungsstaat";
            this.EntscheidungaufgVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            #endregion //PROPERTIES

            
            //
            // EntlassungVLabel
            //
            #region PROPERTIES
            this.EntlassungVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.EntlassungVLabel.AutoTruncate = false;
            entlassungBackColor = System.Drawing.Color.Transparent;
            TVLabelBackcolor15 = entlassungBackColor;
            this.EntlassungVLabel.BackColor = TVLabelBackcolor15;
            this.EntlassungVLabel.CheckBox = null;
            this.EntlassungVLabel.FocusControl = null;
            this.EntlassungVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            entlassungForeColor = System.Drawing.SystemColors.ControlText;
            TVLabelBackcolor16 = entlassungForeColor;
            this.EntlassungVLabel.ForeColor = TVLabelBackcolor16;
            this.EntlassungVLabel.Location = new System.Drawing.Point(269, 175);
            this.EntlassungVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.EntlassungVLabel.Name = "EntlassungVLabel";
            this.EntlassungVLabel.Size = new System.Drawing.Size(377, 13);
            this.EntlassungVLabel.TabIndex = 34;
            this.EntlassungVLabel.Text = "Ausschließlich der AG entscheidet über die Entlassung der entsandten Person";
            this.EntlassungVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            #endregion //PROPERTIES

            
            //
            // EntscheidungarbverVLabel
            //
            #region PROPERTIES
            this.EntscheidungarbverVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.EntscheidungarbverVLabel.AutoTruncate = false;
            entscheidungarbverBackColor = System.Drawing.Color.Transparent;
            TVLabelBackcolor17 = entscheidungarbverBackColor;
            this.EntscheidungarbverVLabel.BackColor = TVLabelBackcolor17;
            this.EntscheidungarbverVLabel.CheckBox = null;
            this.EntscheidungarbverVLabel.FocusControl = null;
            this.EntscheidungarbverVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            entscheidungarbverForeColor = System.Drawing.SystemColors.ControlText;
            TVLabelBackcolor18 = entscheidungarbverForeColor;
            this.EntscheidungarbverVLabel.ForeColor = TVLabelBackcolor18;
            this.EntscheidungarbverVLabel.Location = new System.Drawing.Point(230, 152);
            this.EntscheidungarbverVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.EntscheidungarbverVLabel.Name = "EntscheidungarbverVLabel";
            this.EntscheidungarbverVLabel.Size = new System.Drawing.Size(416, 13);
            this.EntscheidungarbverVLabel.TabIndex = 32;
            this.EntscheidungarbverVLabel.Text = "Ausschließlich der AG entscheidet über den Arbeitsvertrag mit der entsandten Pers" +
            "on";
            this.EntscheidungarbverVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            #endregion //PROPERTIES

            
            //
            // tvLabel17
            //
            #region PROPERTIES
            this.tvLabel17.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tvLabel17.AutoTruncate = false;
            tvLabel17BackColor = System.Drawing.Color.Transparent;
            TVLabelBackcolor19 = tvLabel17BackColor;
            this.tvLabel17.BackColor = TVLabelBackcolor19;
            this.tvLabel17.CheckBox = null;
            this.tvLabel17.FocusControl = null;
            this.tvLabel17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.tvLabel17.Location = new System.Drawing.Point(30, 14);
            this.tvLabel17.Margin = new System.Windows.Forms.Padding(0);
            this.tvLabel17.Name = "tvLabel17";
            this.tvLabel17.Size = new System.Drawing.Size(92, 13);
            this.tvLabel17.TabIndex = 31;
            this.tvLabel17.Text = "In Deutschland";
            #endregion //PROPERTIES

            
            //
            // BeginnbeschVLabel
            //
            #region PROPERTIES
            this.BeginnbeschVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BeginnbeschVLabel.AutoTruncate = false;
            beginnbeschBackColor = System.Drawing.Color.Transparent;
            TVLabelBackcolor20 = beginnbeschBackColor;
            this.BeginnbeschVLabel.BackColor = TVLabelBackcolor20;
            this.BeginnbeschVLabel.CheckBox = null;
            this.BeginnbeschVLabel.FocusControl = null;
            this.BeginnbeschVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            beginnbeschForeColor = System.Drawing.SystemColors.ControlText;
            TVLabelBackcolor21 = beginnbeschForeColor;
            this.BeginnbeschVLabel.ForeColor = TVLabelBackcolor21;
            this.BeginnbeschVLabel.Location = new System.Drawing.Point(30, 60);
            this.BeginnbeschVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.BeginnbeschVLabel.Name = "BeginnbeschVLabel";
            this.BeginnbeschVLabel.Size = new System.Drawing.Size(225, 13);
            this.BeginnbeschVLabel.TabIndex = 27;
            this.BeginnbeschVLabel.Text = "Beschäftigungsbeginn der entsandten Person";
            this.BeginnbeschVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            #endregion //PROPERTIES

            
            //
            // AnwerbunganVLabel
            //
            #region PROPERTIES
            this.AnwerbunganVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AnwerbunganVLabel.AutoTruncate = false;
            anwerbunganBackColor = System.Drawing.Color.Transparent;
            TVLabelBackcolor22 = anwerbunganBackColor;
            this.AnwerbunganVLabel.BackColor = TVLabelBackcolor22;
            this.AnwerbunganVLabel.CheckBox = null;
            this.AnwerbunganVLabel.FocusControl = null;
            this.AnwerbunganVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            anwerbunganForeColor = System.Drawing.SystemColors.ControlText;
            TVLabelBackcolor23 = anwerbunganForeColor;
            this.AnwerbunganVLabel.ForeColor = TVLabelBackcolor23;
            this.AnwerbunganVLabel.Location = new System.Drawing.Point(266, 129);
            this.AnwerbunganVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AnwerbunganVLabel.Name = "AnwerbunganVLabel";
            this.AnwerbunganVLabel.Size = new System.Drawing.Size(380, 13);
            this.AnwerbunganVLabel.TabIndex = 29;
            this.AnwerbunganVLabel.Text = "Ausschließlich der AG entscheidet über die Anwerbung der entsandten Person";
            this.AnwerbunganVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            #endregion //PROPERTIES

            
            //
            // BeginnbeschVDateField
            //
            #region PROPERTIES
            this.BeginnbeschVDateField.Enabled = false;
            this.BeginnbeschVDateField.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            beginnbeschDateForeColor = System.Drawing.SystemColors.ControlText;
            TVLabelBackcolor24 = beginnbeschDateForeColor;
            this.BeginnbeschVDateField.ForeColor = TVLabelBackcolor24;
            this.BeginnbeschVDateField.Location = new System.Drawing.Point(258, 56);
            this.BeginnbeschVDateField.Name = "BeginnbeschVDateField";
            this.BeginnbeschVDateField.Required = false;
            beginnbeschDateRequiredColor = System.Drawing.SystemColors.ActiveCaption;
            TVEditRequiredColor = beginnbeschDateRequiredColor;
            this.BeginnbeschVDateField.RequiredColor = TVEditRequiredColor;
            this.BeginnbeschVDateField.Size = new System.Drawing.Size(70, 21);
            this.BeginnbeschVDateField.TabIndex = 1;
            this.BeginnbeschVDateField.TextChanged += new System.EventHandler(this.Change);
            #endregion //PROPERTIES

            
            //
            // TaetigkeitinlandVLabel
            //
            #region PROPERTIES
            this.TaetigkeitinlandVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TaetigkeitinlandVLabel.AutoTruncate = false;
            taetigkeitinlandBackColor = System.Drawing.Color.Transparent;
            TVLabelBackcolor25 = taetigkeitinlandBackColor;
            this.TaetigkeitinlandVLabel.BackColor = TVLabelBackcolor25;
            this.TaetigkeitinlandVLabel.CheckBox = null;
            this.TaetigkeitinlandVLabel.FocusControl = null;
            this.TaetigkeitinlandVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            taetigkeitinlandForeColor = System.Drawing.SystemColors.ControlText;
            TVLabelBackcolor26 = taetigkeitinlandForeColor;
            this.TaetigkeitinlandVLabel.ForeColor = TVLabelBackcolor26;
            this.TaetigkeitinlandVLabel.Location = new System.Drawing.Point(207, 37);
            this.TaetigkeitinlandVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.TaetigkeitinlandVLabel.Name = "TaetigkeitinlandVLabel";
            this.TaetigkeitinlandVLabel.Size = new System.Drawing.Size(48, 13);
            this.TaetigkeitinlandVLabel.TabIndex = 14;
            this.TaetigkeitinlandVLabel.Text = "Tätigkeit";
            this.TaetigkeitinlandVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            #endregion //PROPERTIES

            
            //
            // AbloesungVPanel
            //
            #region PROPERTIES
            this.AbloesungVPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AbloesungVPanel.Caption = null;
            this.AbloesungVPanel.Controls.Add(this.tvEdit3);
            this.AbloesungVPanel.Controls.Add(this.ReferencePnoVLabel);
            this.AbloesungVPanel.Controls.Add(this.ReferenceCompanyVLabel);
            this.AbloesungVPanel.Controls.Add(this.ReferencePnoVEditPanel);
            this.AbloesungVPanel.Controls.Add(this.ReferenceCompanyVComboBox);
            this.AbloesungVPanel.Controls.Add(this.AbPGeschlechtVComboBox);
            this.AbloesungVPanel.Controls.Add(this.AbloesungsgrundVLabel);
            this.AbloesungVPanel.Controls.Add(this.AbloesungsgrundVComboBox);
            this.AbloesungVPanel.Controls.Add(this.TatsachenendeVLabel);
            this.AbloesungVPanel.Controls.Add(this.TatsachenendeVDateField);
            this.AbloesungVPanel.Controls.Add(this.TatsachenbeginnVLabel);
            this.AbloesungVPanel.Controls.Add(this.TatsachenbeginnVDateField);
            this.AbloesungVPanel.Controls.Add(this.GeplantesendeVLabel);
            this.AbloesungVPanel.Controls.Add(this.GeplantesendeVDateField);
            this.AbloesungVPanel.Controls.Add(this.GeplanterbeginnVLabel);
            this.AbloesungVPanel.Controls.Add(this.GeplanterbeginnVDateField);
            this.AbloesungVPanel.Controls.Add(this.GeburtsdatumVLabel);
            this.AbloesungVPanel.Controls.Add(this.AbPGeschlechtVLabel);
            this.AbloesungVPanel.Controls.Add(this.GeburtsdatumVDateField);
            this.AbloesungVPanel.Controls.Add(this.AbPNameVLabel);
            this.AbloesungVPanel.Controls.Add(this.AbPVornameVLabel);
            this.AbloesungVPanel.Controls.Add(this.AbPVorsatzVLabel);
            this.AbloesungVPanel.Controls.Add(this.AbPNamenszusatzVLabel);
            this.AbloesungVPanel.Controls.Add(this.AbPTitelVLabel);
            this.AbloesungVPanel.Controls.Add(this.AbPNameVEdit);
            this.AbloesungVPanel.Controls.Add(this.AbPVornameVEdit);
            this.AbloesungVPanel.Controls.Add(this.AbPVorsatzVEdit);
            this.AbloesungVPanel.Controls.Add(this.AbPNamenszusatzVEdit);
            this.AbloesungVPanel.Controls.Add(this.AbPTitelVEdit);
            this.AbloesungVPanel.Controls.Add(this.AbloesungVLabel);
            this.AbloesungVPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.AbloesungVPanel.Location = new System.Drawing.Point(0, 0);
            this.AbloesungVPanel.Name = "AbloesungVPanel";
            this.AbloesungVPanel.ShouldTranslate = true;
            this.AbloesungVPanel.Size = new System.Drawing.Size(786, 179);
            this.AbloesungVPanel.TabIndex = 7;
            this.AbloesungVPanel.Text = null;
            #endregion //PROPERTIES

            
            //
            // tvEdit3
            //
            #region PROPERTIES
            this.tvEdit3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            tvEdit3ForeColor = System.Drawing.Color.Red;
            TVLabelBackcolor27 = tvEdit3ForeColor;
            this.tvEdit3.ForeColor = TVLabelBackcolor27;
            this.tvEdit3.Location = new System.Drawing.Point(723, 11);
            this.tvEdit3.Name = "tvEdit3";
            this.tvEdit3.Required = false;
            tvEdit3RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            TVEditRequiredColor = tvEdit3RequiredColor;
            this.tvEdit3.RequiredColor = TVEditRequiredColor;
            this.tvEdit3.Size = new System.Drawing.Size(40, 21);
            this.tvEdit3.TabIndex = 55;
            this.tvEdit3.Text = "DXA1";
            this.tvEdit3.Visible = false;
            #endregion //PROPERTIES

            
            //
            // ReferencePnoVLabel
            //
            #region PROPERTIES
            this.ReferencePnoVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ReferencePnoVLabel.AutoTruncate = false;
            referencePnoBackColor = System.Drawing.Color.Transparent;
            TVLabelBackcolor28 = referencePnoBackColor;
            this.ReferencePnoVLabel.BackColor = TVLabelBackcolor28;
            this.ReferencePnoVLabel.CheckBox = null;
            this.ReferencePnoVLabel.FocusControl = null;
            this.ReferencePnoVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ReferencePnoVLabel.Location = new System.Drawing.Point(418, 37);
            this.ReferencePnoVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ReferencePnoVLabel.Name = "ReferencePnoVLabel";
            this.ReferencePnoVLabel.Size = new System.Drawing.Size(51, 13);
            this.ReferencePnoVLabel.TabIndex = 51;
            this.ReferencePnoVLabel.Text = "Pers.-Nr.";
            this.ReferencePnoVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            #endregion //PROPERTIES

            
            //
            // ReferenceCompanyVLabel
            //
            #region PROPERTIES
            this.ReferenceCompanyVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ReferenceCompanyVLabel.AutoTruncate = false;
            referenceCompanyBackColor = System.Drawing.Color.Transparent;
            TVLabelBackcolor29 = referenceCompanyBackColor;
            this.ReferenceCompanyVLabel.BackColor = TVLabelBackcolor29;
            this.ReferenceCompanyVLabel.CheckBox = null;
            this.ReferenceCompanyVLabel.FocusControl = null;
            this.ReferenceCompanyVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ReferenceCompanyVLabel.Location = new System.Drawing.Point(99, 37);
            this.ReferenceCompanyVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ReferenceCompanyVLabel.Name = "ReferenceCompanyVLabel";
            this.ReferenceCompanyVLabel.Size = new System.Drawing.Size(33, 13);
            this.ReferenceCompanyVLabel.TabIndex = 52;
            this.ReferenceCompanyVLabel.Text = "Firma";
            this.ReferenceCompanyVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            #endregion //PROPERTIES

            
            //
            // ReferencePnoVEditPanel
            //
            #region PROPERTIES
            this.ReferencePnoVEditPanel.Bitmap = null;
            this.ReferencePnoVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ReferencePnoVEditPanel.Location = new System.Drawing.Point(472, 33);
            this.ReferencePnoVEditPanel.MaxLength = 32767;
            this.ReferencePnoVEditPanel.Name = "ReferencePnoVEditPanel";
            this.ReferencePnoVEditPanel.Required = false;
            referencePnoEditRequiredColor = System.Drawing.SystemColors.ActiveCaption;
            TVEditRequiredColor = referencePnoEditRequiredColor;
            this.ReferencePnoVEditPanel.RequiredColor = TVEditRequiredColor;
            this.ReferencePnoVEditPanel.Size = new System.Drawing.Size(83, 21);
            this.ReferencePnoVEditPanel.TabIndex = 1;
            this.ReferencePnoVEditPanel.OnPanelExit += new PanelExitEventHandler(this.ReferencePnoVEditPanelPanelExit);
            this.ReferencePnoVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.ReferencePnoVEditPanelButtonClick);
            #endregion //PROPERTIES

            //
            // ReferenceCompanyVComboBox
            //
            #region PROPERTIES
            referenceCompanyAdditionalColor = System.Drawing.SystemColors.Info;
            TVComboBoxAdditionalColor = referenceCompanyAdditionalColor;
            this.ReferenceCompanyVComboBox.AdditionalColor = TVComboBoxAdditionalColor;
            this.ReferenceCompanyVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ReferenceCompanyVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ReferenceCompanyVComboBox.Delimiter = '|';
            this.ReferenceCompanyVComboBox.DropDownColumns = 1;
            this.ReferenceCompanyVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ReferenceCompanyVComboBox.ItemHeight = 13;
            this.ReferenceCompanyVComboBox.ItemIndex = -1;
            this.ReferenceCompanyVComboBox.LicenseCode = null;
            this.ReferenceCompanyVComboBox.Location = new System.Drawing.Point(135, 33);
            this.ReferenceCompanyVComboBox.Name = "ReferenceCompanyVComboBox";
            this.ReferenceCompanyVComboBox.OldIndex = 0;
            this.ReferenceCompanyVComboBox.Required = false;
            referenceCompanyRequiredColor = System.Drawing.SystemColors.ActiveCaption;
            TVComboBoxAdditionalColor1 = referenceCompanyRequiredColor;
            this.ReferenceCompanyVComboBox.RequiredColor = TVComboBoxAdditionalColor1;
            this.ReferenceCompanyVComboBox.Size = new System.Drawing.Size(192, 21);
            this.ReferenceCompanyVComboBox.TabIndex = 0;
            this.ReferenceCompanyVComboBox.VItems = null;
            this.ReferenceCompanyVComboBox.SelectionChangeCommitted += new System.EventHandler(this.ReferenceCompanyVComboBox_SelectionChangeCommitted);
            #endregion //PROPERTIES

            //
            // AbPGeschlechtVComboBox
            //
            #region PROPERTIES
            abPGeschlechtAdditionalColor = System.Drawing.SystemColors.Info;
            TVComboBoxAdditionalColor2 = abPGeschlechtAdditionalColor;
            this.AbPGeschlechtVComboBox.AdditionalColor = TVComboBoxAdditionalColor2;
            this.AbPGeschlechtVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.AbPGeschlechtVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.AbPGeschlechtVComboBox.Delimiter = '\0';
            this.AbPGeschlechtVComboBox.DropDownColumns = 1;
            this.AbPGeschlechtVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AbPGeschlechtVComboBox.FormattingEnabled = true;
            this.AbPGeschlechtVComboBox.ItemIndex = -1;
            AbPGeschlechtVComboBoxItems = new object[] {
                    "männlich",
                    "weiblich",
                    "unbestimmt"};
            this.AbPGeschlechtVComboBox.Items.AddRange(AbPGeschlechtVComboBoxItems);
            this.AbPGeschlechtVComboBox.LicenseCode = null;
            this.AbPGeschlechtVComboBox.Location = new System.Drawing.Point(295, 79);
            this.AbPGeschlechtVComboBox.Name = "AbPGeschlechtVComboBox";
            this.AbPGeschlechtVComboBox.OldIndex = 0;
            this.AbPGeschlechtVComboBox.Required = false;
            abPGeschlechtRequiredColor = System.Drawing.SystemColors.ActiveCaption;
            TVComboBoxAdditionalColor3 = abPGeschlechtRequiredColor;
            this.AbPGeschlechtVComboBox.RequiredColor = TVComboBoxAdditionalColor3;
            this.AbPGeschlechtVComboBox.Size = new System.Drawing.Size(100, 21);
            this.AbPGeschlechtVComboBox.TabIndex = 5;
            this.AbPGeschlechtVComboBox.VItems = null;
            this.AbPGeschlechtVComboBox.SelectionChangeCommitted += new System.EventHandler(this.Change);
            #endregion //PROPERTIES

            
            //
            // AbloesungsgrundVLabel
            //
            #region PROPERTIES
            this.AbloesungsgrundVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AbloesungsgrundVLabel.AutoTruncate = false;
            abloesungsgrundBackColor = System.Drawing.Color.Transparent;
            TVLabelBackcolor30 = abloesungsgrundBackColor;
            this.AbloesungsgrundVLabel.BackColor = TVLabelBackcolor30;
            this.AbloesungsgrundVLabel.CheckBox = null;
            this.AbloesungsgrundVLabel.FocusControl = null;
            this.AbloesungsgrundVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            abloesungsgrundForeColor = System.Drawing.SystemColors.ControlText;
            TVLabelBackcolor31 = abloesungsgrundForeColor;
            this.AbloesungsgrundVLabel.ForeColor = TVLabelBackcolor31;
            this.AbloesungsgrundVLabel.Location = new System.Drawing.Point(49, 152);
            this.AbloesungsgrundVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AbloesungsgrundVLabel.Name = "AbloesungsgrundVLabel";
            this.AbloesungsgrundVLabel.Size = new System.Drawing.Size(84, 13);
            this.AbloesungsgrundVLabel.TabIndex = 48;
            this.AbloesungsgrundVLabel.Text = "Ablösungsgrund";
            this.AbloesungsgrundVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            #endregion //PROPERTIES

            //
            // AbloesungsgrundVComboBox
            //
            #region PROPERTIES
            abloesungsgrundAdditionalColor = System.Drawing.SystemColors.Info;
            TVComboBoxAdditionalColor4 = abloesungsgrundAdditionalColor;
            this.AbloesungsgrundVComboBox.AdditionalColor = TVComboBoxAdditionalColor4;
            this.AbloesungsgrundVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.AbloesungsgrundVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.AbloesungsgrundVComboBox.Delimiter = '\0';
            this.AbloesungsgrundVComboBox.DropDownColumns = 1;
            this.AbloesungsgrundVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AbloesungsgrundVComboBox.FormattingEnabled = true;
            this.AbloesungsgrundVComboBox.ItemIndex = -1;
            AbloesungsgrundVComboBoxItems = new object[] {
                    "",
                    "Erkrankung der zuvor entsandten Person",
                    "Kündigung der zuvor entsandten Person",
                    "betriebsbedingter Personalwechsel"};
            this.AbloesungsgrundVComboBox.Items.AddRange(AbloesungsgrundVComboBoxItems);
            this.AbloesungsgrundVComboBox.LicenseCode = null;
            this.AbloesungsgrundVComboBox.Location = new System.Drawing.Point(135, 148);
            this.AbloesungsgrundVComboBox.Name = "AbloesungsgrundVComboBox";
            this.AbloesungsgrundVComboBox.OldIndex = 0;
            this.AbloesungsgrundVComboBox.Required = false;
            abloesungsgrundRequiredColor = System.Drawing.SystemColors.ActiveCaption;
            TVComboBoxAdditionalColor5 = abloesungsgrundRequiredColor;
            this.AbloesungsgrundVComboBox.RequiredColor = TVComboBoxAdditionalColor5;
            this.AbloesungsgrundVComboBox.Size = new System.Drawing.Size(337, 21);
            this.AbloesungsgrundVComboBox.TabIndex = 13;
            this.AbloesungsgrundVComboBox.VItems = null;
            this.AbloesungsgrundVComboBox.SelectionChangeCommitted += new System.EventHandler(this.Change);
            #endregion //PROPERTIES

            
            //
            // TatsachenendeVLabel
            //
            #region PROPERTIES
            this.TatsachenendeVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TatsachenendeVLabel.AutoTruncate = false;
            tatsachenendeBackColor = System.Drawing.Color.Transparent;
            TVLabelBackcolor32 = tatsachenendeBackColor;
            this.TatsachenendeVLabel.BackColor = TVLabelBackcolor32;
            this.TatsachenendeVLabel.CheckBox = null;
            this.TatsachenendeVLabel.FocusControl = null;
            this.TatsachenendeVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            tatsachenendeForeColor = System.Drawing.SystemColors.ControlText;
            TVLabelBackcolor33 = tatsachenendeForeColor;
            this.TatsachenendeVLabel.ForeColor = TVLabelBackcolor33;
            this.TatsachenendeVLabel.Location = new System.Drawing.Point(561, 129);
            this.TatsachenendeVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.TatsachenendeVLabel.Name = "TatsachenendeVLabel";
            this.TatsachenendeVLabel.Size = new System.Drawing.Size(31, 13);
            this.TatsachenendeVLabel.TabIndex = 45;
            this.TatsachenendeVLabel.Text = "Ende";
            this.TatsachenendeVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            #endregion //PROPERTIES

            
            //
            // TatsachenendeVDateField
            //
            #region PROPERTIES
            this.TatsachenendeVDateField.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            tatsachenendeDateForeColor = System.Drawing.SystemColors.ControlText;
            TVLabelBackcolor34 = tatsachenendeDateForeColor;
            this.TatsachenendeVDateField.ForeColor = TVLabelBackcolor34;
            this.TatsachenendeVDateField.Location = new System.Drawing.Point(595, 125);
            this.TatsachenendeVDateField.Name = "TatsachenendeVDateField";
            this.TatsachenendeVDateField.Required = false;
            tatsachenendeDateRequiredColor = System.Drawing.SystemColors.ActiveCaption;
            TVEditRequiredColor = tatsachenendeDateRequiredColor;
            this.TatsachenendeVDateField.RequiredColor = TVEditRequiredColor;
            this.TatsachenendeVDateField.Size = new System.Drawing.Size(70, 21);
            this.TatsachenendeVDateField.TabIndex = 12;
            this.TatsachenendeVDateField.TextChanged += new System.EventHandler(this.Change);
            #endregion //PROPERTIES

            
            //
            // TatsachenbeginnVLabel
            //
            #region PROPERTIES
            this.TatsachenbeginnVLabel.AutoSize = false;
            this.TatsachenbeginnVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TatsachenbeginnVLabel.AutoTruncate = false;
            tatsachenbeginnBackColor = System.Drawing.Color.Transparent;
            TVLabelBackcolor35 = tatsachenbeginnBackColor;
            this.TatsachenbeginnVLabel.BackColor = TVLabelBackcolor35;
            this.TatsachenbeginnVLabel.CheckBox = null;
            this.TatsachenbeginnVLabel.FocusControl = null;
            this.TatsachenbeginnVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            tatsachenbeginnForeColor = System.Drawing.SystemColors.ControlText;
            TVLabelBackcolor36 = tatsachenbeginnForeColor;
            this.TatsachenbeginnVLabel.ForeColor = TVLabelBackcolor36;
            this.TatsachenbeginnVLabel.Location = new System.Drawing.Point(339, 121);
            this.TatsachenbeginnVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.TatsachenbeginnVLabel.Name = "TatsachenbeginnVLabel";
            this.TatsachenbeginnVLabel.Size = new System.Drawing.Size(131, 28);
            this.TatsachenbeginnVLabel.TabIndex = 43;
            this.TatsachenbeginnVLabel.Text = "Tatsächliche Entsendung: Beginn";
            this.TatsachenbeginnVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            #endregion //PROPERTIES

            
            //
            // TatsachenbeginnVDateField
            //
            #region PROPERTIES
            this.TatsachenbeginnVDateField.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            tatsachenbeginnDateForeColor = System.Drawing.SystemColors.ControlText;
            TVLabelBackcolor37 = tatsachenbeginnDateForeColor;
            this.TatsachenbeginnVDateField.ForeColor = TVLabelBackcolor37;
            this.TatsachenbeginnVDateField.Location = new System.Drawing.Point(472, 125);
            this.TatsachenbeginnVDateField.Name = "TatsachenbeginnVDateField";
            this.TatsachenbeginnVDateField.Required = false;
            tatsachenbeginnDateRequiredColor = System.Drawing.SystemColors.ActiveCaption;
            TVEditRequiredColor = tatsachenbeginnDateRequiredColor;
            this.TatsachenbeginnVDateField.RequiredColor = TVEditRequiredColor;
            this.TatsachenbeginnVDateField.Size = new System.Drawing.Size(70, 21);
            this.TatsachenbeginnVDateField.TabIndex = 11;
            this.TatsachenbeginnVDateField.TextChanged += new System.EventHandler(this.Change);
            #endregion //PROPERTIES

            //
            // GeplantesendeVLabel
            //
            #region PROPERTIES
            this.GeplantesendeVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.GeplantesendeVLabel.AutoTruncate = false;
            geplantesendeBackColor = System.Drawing.Color.Transparent;
            TVLabelBackcolor38 = geplantesendeBackColor;
            this.GeplantesendeVLabel.BackColor = TVLabelBackcolor38;
            this.GeplantesendeVLabel.CheckBox = null;
            #endregion //PROPERTIES

        }
    }
}
