using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Drawing;

using BaseWrapper;
using VarCom10;

namespace VAEins
{
    public partial class TVAEinsDetailFrame
    {
        /// <summary>
        /// Carrier and collecting-office edits start disabled; every edit field raises Change.
        /// </summary>
        private void InitializeComponentPart7()
        {
            this.NameeinzugVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.NameeinzugVLabel.Location = new System.Drawing.Point(34, 152);
            this.NameeinzugVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.NameeinzugVLabel.Name = "NameeinzugVLabel";
            this.NameeinzugVLabel.Size = new System.Drawing.Size(98, 13);
            this.NameeinzugVLabel.TabIndex = 63;
            this.NameeinzugVLabel.Text = "Name Einzugsstelle";
            this.NameeinzugVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.NameeinzugVEdit.Enabled = false;
            this.NameeinzugVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.NameeinzugVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.NameeinzugVEdit.Location = new System.Drawing.Point(135, 148);
            this.NameeinzugVEdit.Name = "NameeinzugVEdit";
            this.NameeinzugVEdit.Required = false;
            this.NameeinzugVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.NameeinzugVEdit.Size = new System.Drawing.Size(265, 21);
            this.NameeinzugVEdit.TabIndex = 6;
            this.NameeinzugVEdit.TextChanged += new System.EventHandler(this.Change);

            this.NametraegerVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.NametraegerVLabel.AutoTruncate = false;
            this.NametraegerVLabel.BackColor = System.Drawing.Color.Transparent;
            this.NametraegerVLabel.CheckBox = null;
            this.NametraegerVLabel.FocusControl = null;
            this.NametraegerVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.NametraegerVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.NametraegerVLabel.Location = new System.Drawing.Point(38, 60);
            this.NametraegerVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.NametraegerVLabel.Name = "NametraegerVLabel";
            this.NametraegerVLabel.Size = new System.Drawing.Size(94, 13);
            this.NametraegerVLabel.TabIndex = 60;
            this.NametraegerVLabel.Text = "Name des Trägers";
            this.NametraegerVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.NametraegerVEdit.Enabled = false;
            this.NametraegerVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.NametraegerVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.NametraegerVEdit.Location = new System.Drawing.Point(135, 56);
            this.NametraegerVEdit.Name = "NametraegerVEdit";
            this.NametraegerVEdit.Required = false;
            this.NametraegerVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.NametraegerVEdit.Size = new System.Drawing.Size(265, 21);
            this.NametraegerVEdit.TabIndex = 1;
            this.NametraegerVEdit.TextChanged += new System.EventHandler(this.Change);

            this.KePostleitzahlVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.KePostleitzahlVLabel.AutoTruncate = false;
            this.KePostleitzahlVLabel.BackColor = System.Drawing.Color.Transparent;
            this.KePostleitzahlVLabel.CheckBox = null;
            this.KePostleitzahlVLabel.FocusControl = null;
            this.KePostleitzahlVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.KePostleitzahlVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.KePostleitzahlVLabel.Location = new System.Drawing.Point(85, 198);
            this.KePostleitzahlVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.KePostleitzahlVLabel.Name = "KePostleitzahlVLabel";
            this.KePostleitzahlVLabel.Size = new System.Drawing.Size(47, 13);
            this.KePostleitzahlVLabel.TabIndex = 50;
            this.KePostleitzahlVLabel.Text = "PLZ, Ort";
            this.KePostleitzahlVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.KeStrasseVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.KeStrasseVLabel.AutoTruncate = false;
            this.KeStrasseVLabel.BackColor = System.Drawing.Color.Transparent;
            this.KeStrasseVLabel.CheckBox = null;
            this.KeStrasseVLabel.FocusControl = null;
            this.KeStrasseVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.KeStrasseVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.KeStrasseVLabel.Location = new System.Drawing.Point(43, 175);
            this.KeStrasseVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.KeStrasseVLabel.Name = "KeStrasseVLabel";
            this.KeStrasseVLabel.Size = new System.Drawing.Size(89, 13);
            this.KeStrasseVLabel.TabIndex = 54;
            this.KeStrasseVLabel.Text = "Straße, Haus-Nr.";
            this.KeStrasseVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.KePostleitzahlVEdit.Enabled = false;
            this.KePostleitzahlVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.KePostleitzahlVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.KePostleitzahlVEdit.Location = new System.Drawing.Point(135, 194);
            this.KePostleitzahlVEdit.Name = "KePostleitzahlVEdit";
            this.KePostleitzahlVEdit.Required = false;
            this.KePostleitzahlVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.KePostleitzahlVEdit.Size = new System.Drawing.Size(65, 21);
            this.KePostleitzahlVEdit.TabIndex = 9;
            this.KePostleitzahlVEdit.TextChanged += new System.EventHandler(this.Change);

            this.KeWohnortVEdit.Enabled = false;
            this.KeWohnortVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.KeWohnortVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.KeWohnortVEdit.Location = new System.Drawing.Point(203, 194);
            this.KeWohnortVEdit.Name = "KeWohnortVEdit";
            this.KeWohnortVEdit.Required = false;
            this.KeWohnortVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.KeWohnortVEdit.Size = new System.Drawing.Size(270, 21);
            this.KeWohnortVEdit.TabIndex = 10;
            this.KeWohnortVEdit.TextChanged += new System.EventHandler(this.Change);

            this.KeStrasseVEdit.Enabled = false;
            this.KeStrasseVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.KeStrasseVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.KeStrasseVEdit.Location = new System.Drawing.Point(135, 171);
            this.KeStrasseVEdit.Name = "KeStrasseVEdit";
            this.KeStrasseVEdit.Required = false;
            this.KeStrasseVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.KeStrasseVEdit.Size = new System.Drawing.Size(265, 21);
            this.KeStrasseVEdit.TabIndex = 7;
            this.KeStrasseVEdit.TextChanged += new System.EventHandler(this.Change);

            this.KeHausnummerVEdit.Enabled = false;
            this.KeHausnummerVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.KeHausnummerVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.KeHausnummerVEdit.Location = new System.Drawing.Point(403, 171);
            this.KeHausnummerVEdit.Name = "KeHausnummerVEdit";
            this.KeHausnummerVEdit.Required = false;
            this.KeHausnummerVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.KeHausnummerVEdit.Size = new System.Drawing.Size(70, 21);
            this.KeHausnummerVEdit.TabIndex = 8;
            this.KeHausnummerVEdit.TextChanged += new System.EventHandler(this.Change);

            this.KtPostleitzahlVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.KtPostleitzahlVLabel.AutoTruncate = false;
            this.KtPostleitzahlVLabel.BackColor = System.Drawing.Color.Transparent;
            this.KtPostleitzahlVLabel.CheckBox = null;
            this.KtPostleitzahlVLabel.FocusControl = null;
            this.KtPostleitzahlVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.KtPostleitzahlVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.KtPostleitzahlVLabel.Location = new System.Drawing.Point(85, 106);
            this.KtPostleitzahlVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.KtPostleitzahlVLabel.Name = "KtPostleitzahlVLabel";
            this.KtPostleitzahlVLabel.Size = new System.Drawing.Size(47, 13);
            this.KtPostleitzahlVLabel.TabIndex = 37;
            this.KtPostleitzahlVLabel.Text = "PLZ, Ort";
            this.KtPostleitzahlVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.KtStrasseVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.KtStrasseVLabel.AutoTruncate = false;
            this.KtStrasseVLabel.BackColor = System.Drawing.Color.Transparent;
            this.KtStrasseVLabel.CheckBox = null;
            this.KtStrasseVLabel.FocusControl = null;
            this.KtStrasseVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.KtStrasseVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.KtStrasseVLabel.Location = new System.Drawing.Point(43, 83);
            this.KtStrasseVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.KtStrasseVLabel.Name = "KtStrasseVLabel";
            this.KtStrasseVLabel.Size = new System.Drawing.Size(89, 13);
            this.KtStrasseVLabel.TabIndex = 41;
            this.KtStrasseVLabel.Text = "Straße, Haus-Nr.";
            this.KtStrasseVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.KtPostleitzahlVEdit.Enabled = false;
            this.KtPostleitzahlVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.KtPostleitzahlVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.KtPostleitzahlVEdit.Location = new System.Drawing.Point(135, 102);
            this.KtPostleitzahlVEdit.Name = "KtPostleitzahlVEdit";
            this.KtPostleitzahlVEdit.Required = false;
            this.KtPostleitzahlVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.KtPostleitzahlVEdit.Size = new System.Drawing.Size(65, 21);
            this.KtPostleitzahlVEdit.TabIndex = 4;
            this.KtPostleitzahlVEdit.TextChanged += new System.EventHandler(this.Change);

            this.KtWohnortVEdit.Enabled = false;
            this.KtWohnortVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.KtWohnortVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.KtWohnortVEdit.Location = new System.Drawing.Point(203, 102);
            this.KtWohnortVEdit.Name = "KtWohnortVEdit";
            this.KtWohnortVEdit.Required = false;
            this.KtWohnortVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.KtWohnortVEdit.Size = new System.Drawing.Size(270, 21);
            this.KtWohnortVEdit.TabIndex = 5;
            this.KtWohnortVEdit.TextChanged += new System.EventHandler(this.Change);

            this.KtStrasseVEdit.Enabled = false;
            this.KtStrasseVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.KtStrasseVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.KtStrasseVEdit.Location = new System.Drawing.Point(135, 79);
            this.KtStrasseVEdit.Name = "KtStrasseVEdit";
            this.KtStrasseVEdit.Required = false;
            this.KtStrasseVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.KtStrasseVEdit.Size = new System.Drawing.Size(265, 21);
            this.KtStrasseVEdit.TabIndex = 2;
            this.KtStrasseVEdit.TextChanged += new System.EventHandler(this.Change);

            this.KtHausnummerVEdit.Enabled = false;
            this.KtHausnummerVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.KtHausnummerVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.KtHausnummerVEdit.Location = new System.Drawing.Point(403, 79);
            this.KtHausnummerVEdit.Name = "KtHausnummerVEdit";
            this.KtHausnummerVEdit.Required = false;
            this.KtHausnummerVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.KtHausnummerVEdit.Size = new System.Drawing.Size(70, 21);
            this.KtHausnummerVEdit.TabIndex = 3;
            this.KtHausnummerVEdit.TextChanged += new System.EventHandler(this.Change);

            this.PersonTabSheet.BackColor = System.Drawing.Color.Transparent;
            this.PersonTabSheet.Controls.Add(this.VScrollPanel1);
            this.PersonTabSheet.Location = new System.Drawing.Point(4, 22);
            this.PersonTabSheet.Name = "PersonTabSheet";
            this.PersonTabSheet.Size = new System.Drawing.Size(792, 574);
            this.PersonTabSheet.TabIndex = 0;
            this.PersonTabSheet.Text = "Angaben zur Person";

            this.VScrollPanel1.AutoScroll = true;
            this.VScrollPanel1.BackColor = System.Drawing.Color.Transparent;
            this.VScrollPanel1.Caption = null;
            this.VScrollPanel1.Controls.Add(this.KontaktVPanel);
            this.VScrollPanel1.Controls.Add(this.AdressdatenVPanel);
            this.VScrollPanel1.Controls.Add(this.tvPanel2);
            this.VScrollPanel1.Controls.Add(this.tvPanel1);
            this.VScrollPanel1.Controls.Add(this.AEinsAccountFehlerVPanel);
            this.VScrollPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VScrollPanel1.Location = new System.Drawing.Point(0, 0);
            this.VScrollPanel1.Name = "VScrollPanel1";
            this.VScrollPanel1.ShouldTranslate = true;
            this.VScrollPanel1.Size = new System.Drawing.Size(792, 574);
            this.VScrollPanel1.TabIndex = 0;
            this.VScrollPanel1.Text = null;

            this.KontaktVPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KontaktVPanel.Caption = null;
            this.KontaktVPanel.Controls.Add(this.KStateVEditPanel);
            this.KontaktVPanel.Controls.Add(this.KWohnortVEditPanel);
            this.KontaktVPanel.Controls.Add(this.KontaktanschriftVCheckBox);
            this.KontaktVPanel.Controls.Add(this.KGeschlechtVComboBox);
            this.KontaktVPanel.Controls.Add(this.KGeschlechtVLabel);
            this.KontaktVPanel.Controls.Add(this.KFamiliennameVLabel);
            this.KontaktVPanel.Controls.Add(this.KVornameVLabel);
            this.KontaktVPanel.Controls.Add(this.KFamiliennameVEdit);
            this.KontaktVPanel.Controls.Add(this.KVornameVEdit);
            this.KontaktVPanel.Controls.Add(this.KPostleitzahlVLabel);
            this.KontaktVPanel.Controls.Add(this.KStrasseVLabel);
            this.KontaktVPanel.Controls.Add(this.KZusatzVLabel);
            this.KontaktVPanel.Controls.Add(this.KPostleitzahlVEdit);
            this.KontaktVPanel.Controls.Add(this.KStrasseVEdit);
            this.KontaktVPanel.Controls.Add(this.KHausnummerVEdit);
            this.KontaktVPanel.Controls.Add(this.KZusatzVEdit);
            this.KontaktVPanel.Controls.Add(this.KontaktanschriftLabel);
            this.KontaktVPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.KontaktVPanel.Location = new System.Drawing.Point(0, 682);
            this.KontaktVPanel.Name = "KontaktVPanel";
            this.KontaktVPanel.ShouldTranslate = true;
            this.KontaktVPanel.Size = new System.Drawing.Size(775, 143);
            this.KontaktVPanel.TabIndex = 8;
            this.KontaktVPanel.Text = null;

            this.KStateVEditPanel.Bitmap = null;
            this.KStateVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.KStateVEditPanel.Location = new System.Drawing.Point(135, 112);
            this.KStateVEditPanel.MaxLength = 3;
            this.KStateVEditPanel.Name = "KStateVEditPanel";
            this.KStateVEditPanel.Required = false;
            this.KStateVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.KStateVEditPanel.Size = new System.Drawing.Size(55, 21);
            this.KStateVEditPanel.TabIndex = 7;
            this.KStateVEditPanel.OnPanelExit += new PanelExitEventHandler(StateVEditPanelPanelExit);
            this.KStateVEditPanel.OnButtonClick += new ButtonClickEventHandler(StateVEditPanelButtonClick);
            this.KStateVEditPanel.OnEditChange += new ChangeEventHandler(Change);

            this.KWohnortVEditPanel.Bitmap = null;
            this.KWohnortVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.KWohnortVEditPanel.Location = new System.Drawing.Point(261, 112);
            this.KWohnortVEditPanel.MaxLength = 32767;
            this.KWohnortVEditPanel.Name = "KWohnortVEditPanel";
            this.KWohnortVEditPanel.Required = false;
            this.KWohnortVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.KWohnortVEditPanel.Size = new System.Drawing.Size(289, 21);
            this.KWohnortVEditPanel.TabIndex = 9;
            this.KWohnortVEditPanel.OnPanelExit += new PanelExitEventHandler(DomicileVEditPanelPanelExit);
            this.KWohnortVEditPanel.OnButtonClick += new ButtonClickEventHandler(DomicileVEditPanelButtonClick);
            this.KWohnortVEditPanel.OnEditChange += new ChangeEventHandler(Change);

            this.KontaktanschriftVCheckBox.AutoSize = true;
            this.KontaktanschriftVCheckBox.Location = new System.Drawing.Point(135, 13);
            this.KontaktanschriftVCheckBox.Name = "KontaktanschriftVCheckBox";
            this.KontaktanschriftVCheckBox.Size = new System.Drawing.Size(15, 14);
            this.KontaktanschriftVCheckBox.TabIndex = 0;
            this.KontaktanschriftVCheckBox.UseVisualStyleBackColor = true;
            this.KontaktanschriftVCheckBox.VLabel = null;
            this.KontaktanschriftVCheckBox.Click += new System.EventHandler(KontaktanschriftVCheckBoxChanged);

            this.KGeschlechtVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.KGeschlechtVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.KGeschlechtVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.KGeschlechtVComboBox.Delimiter = '\0';
            this.KGeschlechtVComboBox.DropDownColumns = 1;
            this.KGeschlechtVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KGeschlechtVComboBox.FormattingEnabled = true;
            this.KGeschlechtVComboBox.ItemIndex = -1;
            this.KGeschlechtVComboBox.Items.AddRange(new object[] {
            "männlich",
            "weiblich",
            "unbestimmt"});
            this.KGeschlechtVComboBox.LicenseCode = null;
            this.KGeschlechtVComboBox.Location = new System.Drawing.Point(135, 66);
            this.KGeschlechtVComboBox.Name = "KGeschlechtVComboBox";
            this.KGeschlechtVComboBox.OldIndex = 0;
            this.KGeschlechtVComboBox.Required = false;
            this.KGeschlechtVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.KGeschlechtVComboBox.Size = new System.Drawing.Size(100, 21);
            this.KGeschlechtVComboBox.TabIndex = 3;
            this.KGeschlechtVComboBox.VItems = null;

            this.KGeschlechtVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.KGeschlechtVLabel.AutoTruncate = false;
            this.KGeschlechtVLabel.BackColor = System.Drawing.Color.Transparent;
            this.KGeschlechtVLabel.CheckBox = null;
            this.KGeschlechtVLabel.FocusControl = null;
            this.KGeschlechtVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.KGeschlechtVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.KGeschlechtVLabel.Location = new System.Drawing.Point(73, 70);
            this.KGeschlechtVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.KGeschlechtVLabel.Name = "KGeschlechtVLabel";
            this.KGeschlechtVLabel.Size = new System.Drawing.Size(59, 13);
            this.KGeschlechtVLabel.TabIndex = 65;
            this.KGeschlechtVLabel.Text = "Geschlecht";
            this.KGeschlechtVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.KFamiliennameVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.KFamiliennameVLabel.AutoTruncate = false;
            this.KFamiliennameVLabel.BackColor = System.Drawing.Color.Transparent;
            this.KFamiliennameVLabel.CheckBox = null;
            this.KFamiliennameVLabel.FocusControl = null;
            this.KFamiliennameVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.KFamiliennameVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.KFamiliennameVLabel.Location = new System.Drawing.Point(61, 47);
            this.KFamiliennameVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.KFamiliennameVLabel.Name = "KFamiliennameVLabel";
            this.KFamiliennameVLabel.Size = new System.Drawing.Size(71, 13);
            this.KFamiliennameVLabel.TabIndex = 61;
            this.KFamiliennameVLabel.Text = "Familienname";
            this.KFamiliennameVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.KVornameVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.KVornameVLabel.AutoTruncate = false;
            this.KVornameVLabel.BackColor = System.Drawing.Color.Transparent;
            this.KVornameVLabel.CheckBox = null;
            this.KVornameVLabel.FocusControl = null;
            this.KVornameVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.KVornameVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.KVornameVLabel.Location = new System.Drawing.Point(420, 47);
            this.KVornameVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.KVornameVLabel.Name = "KVornameVLabel";
            this.KVornameVLabel.Size = new System.Drawing.Size(49, 13);
            this.KVornameVLabel.TabIndex = 63;
            this.KVornameVLabel.Text = "Vorname";
            this.KVornameVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.KFamiliennameVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.KFamiliennameVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.KFamiliennameVEdit.Location = new System.Drawing.Point(135, 43);
            this.KFamiliennameVEdit.Name = "KFamiliennameVEdit";
            this.KFamiliennameVEdit.Required = false;
            this.KFamiliennameVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.KFamiliennameVEdit.Size = new System.Drawing.Size(265, 21);
            this.KFamiliennameVEdit.TabIndex = 1;
            this.KFamiliennameVEdit.TextChanged += new System.EventHandler(this.Change);

            this.KVornameVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.KVornameVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.KVornameVEdit.Location = new System.Drawing.Point(472, 43);
            this.KVornameVEdit.Name = "KVornameVEdit";
            this.KVornameVEdit.Required = false;
            this.KVornameVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.KVornameVEdit.Size = new System.Drawing.Size(265, 21);
            this.KVornameVEdit.TabIndex = 2;
            this.KVornameVEdit.TextChanged += new System.EventHandler(this.Change);

            this.KPostleitzahlVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.KPostleitzahlVLabel.AutoTruncate = false;
            this.KPostleitzahlVLabel.BackColor = System.Drawing.Color.Transparent;
            this.KPostleitzahlVLabel.CheckBox = null;
            this.KPostleitzahlVLabel.FocusControl = null;
            this.KPostleitzahlVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.KPostleitzahlVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.KPostleitzahlVLabel.Location = new System.Drawing.Point(56, 116);
            this.KPostleitzahlVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.KPostleitzahlVLabel.Name = "KPostleitzahlVLabel";
            this.KPostleitzahlVLabel.Size = new System.Drawing.Size(77, 13);
            this.KPostleitzahlVLabel.TabIndex = 51;
            this.KPostleitzahlVLabel.Text = "Land, PLZ, Ort";
            this.KPostleitzahlVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.KStrasseVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.KStrasseVLabel.AutoTruncate = false;
            this.KStrasseVLabel.BackColor = System.Drawing.Color.Transparent;
            this.KStrasseVLabel.CheckBox = null;
            this.KStrasseVLabel.FocusControl = null;
            this.KStrasseVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.KStrasseVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.KStrasseVLabel.Location = new System.Drawing.Point(44, 93);
            this.KStrasseVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.KStrasseVLabel.Name = "KStrasseVLabel";
            this.KStrasseVLabel.Size = new System.Drawing.Size(89, 13);
            this.KStrasseVLabel.TabIndex = 55;
            this.KStrasseVLabel.Text = "Straße, Haus-Nr.";
            this.KStrasseVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.KZusatzVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.KZusatzVLabel.AutoTruncate = false;
            this.KZusatzVLabel.BackColor = System.Drawing.Color.Transparent;
            this.KZusatzVLabel.CheckBox = null;
            this.KZusatzVLabel.FocusControl = null;
            this.KZusatzVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.KZusatzVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.KZusatzVLabel.Location = new System.Drawing.Point(376, 70);
            this.KZusatzVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.KZusatzVLabel.Name = "KZusatzVLabel";
            this.KZusatzVLabel.Size = new System.Drawing.Size(93, 13);
            this.KZusatzVLabel.TabIndex = 59;
            this.KZusatzVLabel.Text = "Anschriftenzusatz";
            this.KZusatzVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.KPostleitzahlVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.KPostleitzahlVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.KPostleitzahlVEdit.Location = new System.Drawing.Point(193, 112);
            this.KPostleitzahlVEdit.Name = "KPostleitzahlVEdit";
            this.KPostleitzahlVEdit.Required = false;
            this.KPostleitzahlVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.KPostleitzahlVEdit.Size = new System.Drawing.Size(65, 21);
            this.KPostleitzahlVEdit.TabIndex = 8;
            this.KPostleitzahlVEdit.TextChanged += new System.EventHandler(this.Change);
            this.KPostleitzahlVEdit.Leave += new System.EventHandler(PostalCodeVEditExit);

            this.KStrasseVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.KStrasseVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.KStrasseVEdit.Location = new System.Drawing.Point(135, 89);
            this.KStrasseVEdit.Name = "KStrasseVEdit";
            this.KStrasseVEdit.Required = false;
            this.KStrasseVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.KStrasseVEdit.Size = new System.Drawing.Size(265, 21);
            this.KStrasseVEdit.TabIndex = 5;
            this.KStrasseVEdit.TextChanged += new System.EventHandler(this.Change);

            this.KHausnummerVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.KHausnummerVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.KHausnummerVEdit.Location = new System.Drawing.Point(403, 89);
            this.KHausnummerVEdit.Name = "KHausnummerVEdit";
            this.KHausnummerVEdit.Required = false;
            this.KHausnummerVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.KHausnummerVEdit.Size = new System.Drawing.Size(70, 21);
            this.KHausnummerVEdit.TabIndex = 6;
            this.KHausnummerVEdit.TextChanged += new System.EventHandler(this.Change);

            this.KZusatzVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.KZusatzVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.KZusatzVEdit.Location = new System.Drawing.Point(472, 66);
            this.KZusatzVEdit.Name = "KZusatzVEdit";
            this.KZusatzVEdit.Required = false;
            this.KZusatzVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.KZusatzVEdit.Size = new System.Drawing.Size(265, 21);
            this.KZusatzVEdit.TabIndex = 4;
            this.KZusatzVEdit.TextChanged += new System.EventHandler(this.Change);

            this.KontaktanschriftLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.KontaktanschriftLabel.AutoTruncate = false;
            this.KontaktanschriftLabel.BackColor = System.Drawing.Color.Transparent;
            this.KontaktanschriftLabel.CheckBox = null;
            this.KontaktanschriftLabel.FocusControl = null;
            this.KontaktanschriftLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.KontaktanschriftLabel.Location = new System.Drawing.Point(30, 14);
            this.KontaktanschriftLabel.Margin = new System.Windows.Forms.Padding(0);
            this.KontaktanschriftLabel.Name = "KontaktanschriftLabel";
            this.KontaktanschriftLabel.Size = new System.Drawing.Size(102, 13);
            this.KontaktanschriftLabel.TabIndex = 5;
            this.KontaktanschriftLabel.Text = "Kontaktanschrift";

            this.AdressdatenVPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AdressdatenVPanel.Caption = null;
            this.AdressdatenVPanel.Controls.Add(this.AnsState2VEditPanel);
            this.AdressdatenVPanel.Controls.Add(this.AnsState1VEditPanel);
            this.AdressdatenVPanel.Controls.Add(this.AnsWohnort2VEditPanel);
            this.AdressdatenVPanel.Controls.Add(this.AnsWohnort1VEditPanel);
            this.AdressdatenVPanel.Controls.Add(this.Anschriftsart2VComboBox);
            this.AdressdatenVPanel.Controls.Add(this.Anschriftsart2VLabel);
            this.AdressdatenVPanel.Controls.Add(this.AnsPostleitzahl2VLabel);
            this.AdressdatenVPanel.Controls.Add(this.AnsStrasse2VLabel);
            this.AdressdatenVPanel.Controls.Add(this.AnsZusatz2VLabel);
            this.AdressdatenVPanel.Controls.Add(this.AnsPostleitzahl2VEdit);
            this.AdressdatenVPanel.Controls.Add(this.AnsStrasse2VEdit);
            this.AdressdatenVPanel.Controls.Add(this.AnsHausnummer2VEdit);
            this.AdressdatenVPanel.Controls.Add(this.AnsZusatz2VEdit);
            this.AdressdatenVPanel.Controls.Add(this.AnsPostleitzahl1VLabel);
            this.AdressdatenVPanel.Controls.Add(this.AnsStrasse1VLabel);
            this.AdressdatenVPanel.Controls.Add(this.AnsZusatz1VLabel);
            this.AdressdatenVPanel.Controls.Add(this.AnsPostleitzahl1VEdit);
            this.AdressdatenVPanel.Controls.Add(this.AnsStrasse1VEdit);
            this.AdressdatenVPanel.Controls.Add(this.AnsHausnummer1VEdit);
            this.AdressdatenVPanel.Controls.Add(this.AnsZusatz1VEdit);
            this.AdressdatenVPanel.Controls.Add(this.Anschriftsart1VLabel);
            this.AdressdatenVPanel.Controls.Add(this.Anschriftsart1VComboBox);
            this.AdressdatenVPanel.Controls.Add(this.AnzahlanschriftVNumberField);
            this.AdressdatenVPanel.Controls.Add(this.AnzahlanschriftVLabel);
            this.AdressdatenVPanel.Controls.Add(this.AdressdatenVLabel);
            this.AdressdatenVPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.AdressdatenVPanel.Location = new System.Drawing.Point(0, 447);
            this.AdressdatenVPanel.Name = "AdressdatenVPanel";
            this.AdressdatenVPanel.ShouldTranslate = true;
            this.AdressdatenVPanel.Size = new System.Drawing.Size(775, 235);
            this.AdressdatenVPanel.TabIndex = 7;
            this.AdressdatenVPanel.Text = null;

            this.AnsState2VEditPanel.Bitmap = null;
            this.AnsState2VEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.AnsState2VEditPanel.Location = new System.Drawing.Point(135, 204);
            this.AnsState2VEditPanel.MaxLength = 3;
            this.AnsState2VEditPanel.Name = "AnsState2VEditPanel";
            this.AnsState2VEditPanel.Required = false;
            this.AnsState2VEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AnsState2VEditPanel.Size = new System.Drawing.Size(55, 21);
            this.AnsState2VEditPanel.TabIndex = 14;
            this.AnsState2VEditPanel.OnPanelExit += new PanelExitEventHandler(StateVEditPanelPanelExit);
            this.AnsState2VEditPanel.OnButtonClick += new ButtonClickEventHandler(StateVEditPanelButtonClick);
            this.AnsState2VEditPanel.OnEditChange += new ChangeEventHandler(Change);

            this.AnsState1VEditPanel.Bitmap = null;
            this.AnsState1VEditPanel.Enabled = false;
            this.AnsState1VEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.AnsState1VEditPanel.Location = new System.Drawing.Point(135, 112);
            this.AnsState1VEditPanel.MaxLength = 3;
            this.AnsState1VEditPanel.Name = "AnsState1VEditPanel";
            this.AnsState1VEditPanel.Required = false;
            this.AnsState1VEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AnsState1VEditPanel.Size = new System.Drawing.Size(55, 21);
            this.AnsState1VEditPanel.TabIndex = 5;
            this.AnsState1VEditPanel.OnPanelExit += new PanelExitEventHandler(StateVEditPanelPanelExit);
            this.AnsState1VEditPanel.OnButtonClick += new ButtonClickEventHandler(StateVEditPanelButtonClick);
            this.AnsState1VEditPanel.OnEditChange += new ChangeEventHandler(Change);

            this.AnsWohnort2VEditPanel.Bitmap = null;
            this.AnsWohnort2VEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.AnsWohnort2VEditPanel.Location = new System.Drawing.Point(261, 204);
            this.AnsWohnort2VEditPanel.MaxLength = 32767;
            this.AnsWohnort2VEditPanel.Name = "AnsWohnort2VEditPanel";
            this.AnsWohnort2VEditPanel.Required = false;
            this.AnsWohnort2VEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AnsWohnort2VEditPanel.Size = new System.Drawing.Size(289, 21);
            this.AnsWohnort2VEditPanel.TabIndex = 16;
            this.AnsWohnort2VEditPanel.OnPanelExit += new PanelExitEventHandler(DomicileVEditPanelPanelExit);
            this.AnsWohnort2VEditPanel.OnButtonClick += new ButtonClickEventHandler(DomicileVEditPanelButtonClick);
            this.AnsWohnort2VEditPanel.OnEditChange += new ChangeEventHandler(Change);

            this.AnsWohnort1VEditPanel.Bitmap = null;
            this.AnsWohnort1VEditPanel.Enabled = false;
            this.AnsWohnort1VEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.AnsWohnort1VEditPanel.Location = new System.Drawing.Point(261, 112);
            this.AnsWohnort1VEditPanel.MaxLength = 32767;
            this.AnsWohnort1VEditPanel.Name = "AnsWohnort1VEditPanel";
            this.AnsWohnort1VEditPanel.Required = false;
            this.AnsWohnort1VEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AnsWohnort1VEditPanel.Size = new System.Drawing.Size(289, 21);
            this.AnsWohnort1VEditPanel.TabIndex = 7;
            this.AnsWohnort1VEditPanel.OnPanelExit += new PanelExitEventHandler(DomicileVEditPanelPanelExit);
            this.AnsWohnort1VEditPanel.OnButtonClick += new ButtonClickEventHandler(DomicileVEditPanelButtonClick);
            this.AnsWohnort1VEditPanel.OnEditChange += new ChangeEventHandler(Change);

            this.Anschriftsart2VComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.Anschriftsart2VComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.Anschriftsart2VComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Anschriftsart2VComboBox.Delimiter = '\0';
            this.Anschriftsart2VComboBox.DropDownColumns = 1;
            this.Anschriftsart2VComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Anschriftsart2VComboBox.FormattingEnabled = true;
            this.Anschriftsart2VComboBox.ItemIndex = -1;
            this.Anschriftsart2VComboBox.Items.AddRange(new object[] {
            "",
            "Wohnstaat",
            "Aufenthaltsstaat"});
            this.Anschriftsart2VComboBox.LicenseCode = null;
        }
    }
}
