namespace VAEins
{
    using System;

    using VarCom10;



    public partial class TVAEinsDetailFrame : System.Windows.Forms.UserControl
    {
        #region Initialisierung Control-Properties

        void InitializeComponentPart9()
        {
            System.Drawing.Color color1, color2, color3, color4, color5, color6, color7, color8;
            System.Drawing.Color color9, color10, color11, color12, color13, color14, color15, color16;
            System.Drawing.Color color17, color18, color19, color20, color21, color22, color23, color24;
            System.Drawing.Color color25, color26, color27, color28, color29, color30, color31, color32;
            System.Drawing.Color color33, color34, color35, color36, color37, color38, color39, color40;
            System.Drawing.Color color41, color42, color43, color44, color45, color46, color47, color48;
            System.Drawing.Color color49, color50, color51, color52, color53, color54, color55, color56;
            System.Drawing.Color color57, color58, color59, color60, color61, color62, color63, color64;
            System.Drawing.Color color65, color66, color67, color68, color69, color70, color71, color72;
            System.Drawing.Color color73, color74, color75, color76, color77, color78, color79, color80;
            System.Drawing.Color color81, color82, color83, color84, color85, color86, color87, color88;
            System.Drawing.Color color89, color90, color91, color92, color93, color94, color95, color96;
            System.Drawing.Color color97, color98, color99, color100, color101, color102, color103, color104;
            System.Drawing.Color color105, color106, color107, color108, color109, color110, color111, color112;
            System.Drawing.Color color113, color114, color115, color116, color117, color118, color119, color120;
            System.Drawing.Color color121, color122, color123, color124, color125, color126, color127, color128;
            System.Drawing.Color color129, color130, color131, color132, color133, color134, color135, color136;
            System.Drawing.Color color137, color138, color139, color140, color141, color142, color143, color144;
            System.Drawing.Color color145, color146, color147, color148, color149, color150, color151, color152;
            System.Drawing.Color color153, color154, color155, color156, color157, color158, color159, color160;
            System.Drawing.Color color161, color162, color163, color164, color165, color166, color167, color168;
            System.Drawing.Color color169, color170, color171, color172, color173, color174, color175, color176;
            System.Drawing.Color color177, color178, color179, color180, color181, color182, color183, color184;
            System.Drawing.Color color185, color186, color187, color188, color189, color190, color191, color192;
            System.Drawing.Color color193, color194, color195, color196, color197, color198, color199;
            AnPTitelVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            AnPTitelVLabel.AutoTruncate = false;
            color197 = System.Drawing.Color.Transparent;
            AnPTitelVLabel.BackColor = color197;
            AnPTitelVLabel.CheckBox = null;
            AnPTitelVLabel.FocusControl = null;
            AnPTitelVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            color198 = System.Drawing.SystemColors.ControlText;
            AnPTitelVLabel.ForeColor = color198;
            System.Drawing.Point Temppoint13 = new System.Drawing.Point()
            {
                X = 105, Y = 83
            };
            AnPTitelVLabel.Location = Temppoint13;
            System.Windows.Forms.Padding TempPadding13 = new System.Windows.Forms.Padding()
            {
                All = 0, Bottom = 0, Left = 0, Right = 0, Top = 0
            };
            AnPTitelVLabel.Margin = TempPadding13;
            AnPTitelVLabel.Name = "AnPTitelVLabel";
            System.Drawing.Size TempSize13 = new System.Drawing.Size()
            {
                Height = 13, Width = 27
            };
            AnPTitelVLabel.Size = TempSize13;
            AnPTitelVLabel.TabIndex = 18;
            AnPTitelVLabel.Text = "Titel";
            AnPTitelVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            AnPNameVEdit.Enabled = false;
            AnPNameVEdit.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            color199 = System.Drawing.SystemColors.ControlText;
            AnPNameVEdit.ForeColor = color199;
            System.Drawing.Point Temppoint14 = new System.Drawing.Point()
            {
                X = 135, Y = 33
            };
            AnPNameVEdit.Location = Temppoint14;
            AnPNameVEdit.Name = "AnPNameVEdit";
            AnPNameVEdit.Required = false;
            color195 = System.Drawing.SystemColors.ActiveCaption;
            AnPNameVEdit.RequiredColor = color195;
            System.Drawing.Size TempSize14 = new System.Drawing.Size()
            {
                Height = 21, Width = 260
            };
            AnPNameVEdit.Size = TempSize14;
            AnPNameVEdit.TabIndex = 0;
            AnPNameVEdit.TabIndexChanged += new System.EventHandler(Change);
            AnPNameVEdit.TextChanged += new System.EventHandler(Change);
            AnPVornameVEdit.Enabled = false;
            AnPVornameVEdit.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            color193 = System.Drawing.SystemColors.ControlText;
            AnPVornameVEdit.ForeColor = color193;
            System.Drawing.Point Temppoint15 = new System.Drawing.Point()
            {
                X = 472, Y = 32
            };
            AnPVornameVEdit.Location = Temppoint15;
            AnPVornameVEdit.Name = "AnPVornameVEdit";
            AnPVornameVEdit.Required = false;
            color191 = System.Drawing.SystemColors.ActiveCaption;
            AnPVornameVEdit.RequiredColor = color191;
            System.Drawing.Size TempSize15 = new System.Drawing.Size()
            {
                Height = 21, Width = 260
            };
            AnPVornameVEdit.Size = TempSize15;
            AnPVornameVEdit.TabIndex = 1;
            AnPVornameVEdit.TabIndexChanged += new System.EventHandler(Change);
            AnPVornameVEdit.TextChanged += new System.EventHandler(Change);
            AnPVorsatzVEdit.Enabled = false;
            AnPVorsatzVEdit.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            color189 = System.Drawing.SystemColors.ControlText;
            AnPVorsatzVEdit.ForeColor = color189;
            System.Drawing.Point Temppoint16 = new System.Drawing.Point()
            {
                X = 135, Y = 56
            };
            AnPVorsatzVEdit.Location = Temppoint16;
            AnPVorsatzVEdit.Name = "AnPVorsatzVEdit";
            AnPVorsatzVEdit.Required = false;
            color187 = System.Drawing.SystemColors.ActiveCaption;
            AnPVorsatzVEdit.RequiredColor = color187;
            System.Drawing.Size TempSize16 = new System.Drawing.Size()
            {
                Height = 21, Width = 193
            };
            AnPVorsatzVEdit.Size = TempSize16;
            AnPVorsatzVEdit.TabIndex = 2;
            AnPVorsatzVEdit.TabIndexChanged += new System.EventHandler(Change);
            AnPVorsatzVEdit.TextChanged += new System.EventHandler(Change);
            AnPNamenszusatzVEdit.Enabled = false;
            AnPNamenszusatzVEdit.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            color185 = System.Drawing.SystemColors.ControlText;
            AnPNamenszusatzVEdit.ForeColor = color185;
            System.Drawing.Point Temppoint17 = new System.Drawing.Point()
            {
                X = 472, Y = 56
            };
            AnPNamenszusatzVEdit.Location = Temppoint17;
            AnPNamenszusatzVEdit.Name = "AnPNamenszusatzVEdit";
            AnPNamenszusatzVEdit.Required = false;
            color183 = System.Drawing.SystemColors.ActiveCaption;
            AnPNamenszusatzVEdit.RequiredColor = color183;
            System.Drawing.Size TempSize17 = new System.Drawing.Size()
            {
                Height = 21, Width = 193
            };
            AnPNamenszusatzVEdit.Size = TempSize17;
            AnPNamenszusatzVEdit.TabIndex = 3;
            AnPNamenszusatzVEdit.TabIndexChanged += new System.EventHandler(Change);
            AnPNamenszusatzVEdit.TextChanged += new System.EventHandler(Change);
            AnPTitelVEdit.Enabled = false;
            AnPTitelVEdit.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            color181 = System.Drawing.SystemColors.ControlText;
            AnPTitelVEdit.ForeColor = color181;
            System.Drawing.Point Temppoint18 = new System.Drawing.Point()
            {
                X = 135, Y = 79
            };
            AnPTitelVEdit.Location = Temppoint18;
            AnPTitelVEdit.Name = "AnPTitelVEdit";
            AnPTitelVEdit.Required = false;
            color179 = System.Drawing.SystemColors.ActiveCaption;
            AnPTitelVEdit.RequiredColor = color179;
            System.Drawing.Size TempSize18 = new System.Drawing.Size()
            {
                Height = 21, Width = 193
            };
            AnPTitelVEdit.Size = TempSize18;
            AnPTitelVEdit.TabIndex = 4;
            AnPTitelVEdit.TabIndexChanged += new System.EventHandler(Change);
            AnPTitelVEdit.TextChanged += new System.EventHandler(Change);
            AngabenZurPersonVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            AngabenZurPersonVLabel.AutoTruncate = false;
            color177 = System.Drawing.Color.Transparent;
            AngabenZurPersonVLabel.BackColor = color177;
            AngabenZurPersonVLabel.CheckBox = null;
            AngabenZurPersonVLabel.FocusControl = null;
            AngabenZurPersonVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            System.Drawing.Point Temppoint19 = new System.Drawing.Point()
            {
                X = 30, Y = 14
            };
            AngabenZurPersonVLabel.Location = Temppoint19;
            System.Windows.Forms.Padding TempPadding14 = new System.Windows.Forms.Padding()
            {
                All = 0, Bottom = 0, Left = 0, Right = 0, Top = 0
            };
            AngabenZurPersonVLabel.Margin = TempPadding14;
            AngabenZurPersonVLabel.Name = "AngabenZurPersonVLabel";
            System.Drawing.Size TempSize19 = new System.Drawing.Size()
            {
                Height = 13, Width = 120
            };
            AngabenZurPersonVLabel.Size = TempSize19;
            AngabenZurPersonVLabel.TabIndex = 4;
            AngabenZurPersonVLabel.Text = "Angaben zur Person";
            tvPanel1.AutoScroll = true;
            color175 = System.Drawing.Color.Transparent;
            tvPanel1.BackColor = color175;
            tvPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tvPanel1.Caption = null;
            tvPanel1.Controls.Add(StornokennzeichenVEdit);
            tvPanel1.Controls.Add(AktenzeichenverursVEdit);
            tvPanel1.Controls.Add(EmpfaengernummerVEdit);
            tvPanel1.Controls.Add(DatensatzidVEdit);
            tvPanel1.Controls.Add(AbsendernummerVEdit);
            tvPanel1.Controls.Add(StornokennzeichenVLabel);
            tvPanel1.Controls.Add(DatensatzidVLabel);
            tvPanel1.Controls.Add(tvLabel6);
            tvPanel1.Controls.Add(EmpfaengernummerVLabel);
            tvPanel1.Controls.Add(AbsendernummerVLabel);
            tvPanel1.Controls.Add(DatumerstellungVEdit);
            tvPanel1.Controls.Add(ReasonOfDeliveryVLabel);
            tvPanel1.Controls.Add(VersionsnummerVEdit);
            tvPanel1.Controls.Add(DatumerstellungVLabel);
            tvPanel1.Controls.Add(tvLabel3);
            tvPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            System.Drawing.Point Temppoint20 = new System.Drawing.Point()
            {
                X = 0, Y = 158
            };
            tvPanel1.Location = Temppoint20;
            tvPanel1.Name = "tvPanel1";
            tvPanel1.ShouldTranslate = true;
            System.Drawing.Size TempSize20 = new System.Drawing.Size()
            {
                Height = 110, Width = 775
            };
            tvPanel1.Size = TempSize20;
            tvPanel1.TabIndex = 5;
            tvPanel1.Text = null;
            StornokennzeichenVEdit.Enabled = false;
            System.Drawing.Point Temppoint21 = new System.Drawing.Point()
            {
                X = 135, Y = 56
            };
            StornokennzeichenVEdit.Location = Temppoint21;
            StornokennzeichenVEdit.Name = "StornokennzeichenVEdit";
            StornokennzeichenVEdit.Required = false;
            color173 = System.Drawing.SystemColors.ActiveCaption;
            StornokennzeichenVEdit.RequiredColor = color173;
            System.Drawing.Size TempSize21 = new System.Drawing.Size()
            {
                Height = 21, Width = 17
            };
            StornokennzeichenVEdit.Size = TempSize21;
            StornokennzeichenVEdit.TabIndex = 3;
            StornokennzeichenVEdit.TabIndexChanged += new System.EventHandler(Change);
            AktenzeichenverursVEdit.Enabled = false;
            System.Drawing.Point Temppoint22 = new System.Drawing.Point()
            {
                X = 597, Y = 56
            };
            AktenzeichenverursVEdit.Location = Temppoint22;
            AktenzeichenverursVEdit.Name = "AktenzeichenverursVEdit";
            AktenzeichenverursVEdit.Required = false;
            color171 = System.Drawing.SystemColors.ActiveCaption;
            AktenzeichenverursVEdit.RequiredColor = color171;
            System.Drawing.Size TempSize22 = new System.Drawing.Size()
            {
                Height = 21, Width = 135
            };
            AktenzeichenverursVEdit.Size = TempSize22;
            AktenzeichenverursVEdit.TabIndex = 5;
            AktenzeichenverursVEdit.TabIndexChanged += new System.EventHandler(Change);
            EmpfaengernummerVEdit.Enabled = false;
            System.Drawing.Point Temppoint23 = new System.Drawing.Point()
            {
                X = 334, Y = 56
            };
            EmpfaengernummerVEdit.Location = Temppoint23;
            EmpfaengernummerVEdit.Name = "EmpfaengernummerVEdit";
            EmpfaengernummerVEdit.Required = false;
            color169 = System.Drawing.SystemColors.ActiveCaption;
            EmpfaengernummerVEdit.RequiredColor = color169;
            System.Drawing.Size TempSize23 = new System.Drawing.Size()
            {
                Height = 21, Width = 85
            };
            EmpfaengernummerVEdit.Size = TempSize23;
            EmpfaengernummerVEdit.TabIndex = 4;
            EmpfaengernummerVEdit.TabIndexChanged += new System.EventHandler(Change);
            DatensatzidVEdit.Enabled = false;
            System.Drawing.Point Temppoint24 = new System.Drawing.Point()
            {
                X = 135, Y = 79
            };
            DatensatzidVEdit.Location = Temppoint24;
            DatensatzidVEdit.Name = "DatensatzidVEdit";
            DatensatzidVEdit.Required = false;
            color167 = System.Drawing.SystemColors.ActiveCaption;
            DatensatzidVEdit.RequiredColor = color167;
            System.Drawing.Size TempSize24 = new System.Drawing.Size()
            {
                Height = 21, Width = 200
            };
            DatensatzidVEdit.Size = TempSize24;
            DatensatzidVEdit.TabIndex = 6;
            DatensatzidVEdit.TabIndexChanged += new System.EventHandler(Change);
            AbsendernummerVEdit.Enabled = false;
            System.Drawing.Point Temppoint25 = new System.Drawing.Point()
            {
                X = 334, Y = 33
            };
            AbsendernummerVEdit.Location = Temppoint25;
            AbsendernummerVEdit.Name = "AbsendernummerVEdit";
            AbsendernummerVEdit.Required = false;
            color165 = System.Drawing.SystemColors.ActiveCaption;
            AbsendernummerVEdit.RequiredColor = color165;
            System.Drawing.Size TempSize25 = new System.Drawing.Size()
            {
                Height = 21, Width = 85
            };
            AbsendernummerVEdit.Size = TempSize25;
            AbsendernummerVEdit.TabIndex = 1;
            AbsendernummerVEdit.TabIndexChanged += new System.EventHandler(Change);
            StornokennzeichenVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            StornokennzeichenVLabel.AutoTruncate = false;
            color163 = System.Drawing.Color.Transparent;
            StornokennzeichenVLabel.BackColor = color163;
            StornokennzeichenVLabel.CheckBox = null;
            StornokennzeichenVLabel.FocusControl = null;
            StornokennzeichenVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            System.Drawing.Point Temppoint26 = new System.Drawing.Point()
            {
                X = 34, Y = 60
            };
            StornokennzeichenVLabel.Location = Temppoint26;
            System.Windows.Forms.Padding TempPadding15 = new System.Windows.Forms.Padding()
            {
                All = 0, Bottom = 0, Left = 0, Right = 0, Top = 0
            };
            StornokennzeichenVLabel.Margin = TempPadding15;
            StornokennzeichenVLabel.Name = "StornokennzeichenVLabel";
            System.Drawing.Size TempSize26 = new System.Drawing.Size()
            {
                Height = 13, Width = 98
            };
            StornokennzeichenVLabel.Size = TempSize26;
            StornokennzeichenVLabel.TabIndex = 9;
            StornokennzeichenVLabel.Text = "Stornokennzeichen";
            DatensatzidVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            DatensatzidVLabel.AutoTruncate = false;
            color160 = System.Drawing.Color.Transparent;
            DatensatzidVLabel.BackColor = color160;
            DatensatzidVLabel.CheckBox = null;
            DatensatzidVLabel.FocusControl = null;
            DatensatzidVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            System.Drawing.Point Temppoint27 = new System.Drawing.Point()
            {
                X = 61, Y = 82
            };
            DatensatzidVLabel.Location = Temppoint27;
            System.Windows.Forms.Padding TempPadding16 = new System.Windows.Forms.Padding()
            {
                All = 0, Bottom = 0, Left = 0, Right = 0, Top = 0
            };
            DatensatzidVLabel.Margin = TempPadding16;
            DatensatzidVLabel.Name = "DatensatzidVLabel";
            System.Drawing.Size TempSize27 = new System.Drawing.Size()
            {
                Height = 13, Width = 71
            };
            DatensatzidVLabel.Size = TempSize27;
            DatensatzidVLabel.TabIndex = 8;
            DatensatzidVLabel.Text = "Datensatz-ID";
            tvLabel6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tvLabel6.AutoTruncate = false;
            color156 = System.Drawing.Color.Transparent;
            tvLabel6.BackColor = color156;
            tvLabel6.CheckBox = null;
            tvLabel6.FocusControl = null;
            tvLabel6.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            System.Drawing.Point Temppoint28 = new System.Drawing.Point()
            {
                X = 462, Y = 60
            };
            tvLabel6.Location = Temppoint28;
            System.Windows.Forms.Padding TempPadding17 = new System.Windows.Forms.Padding()
            {
                All = 0, Bottom = 0, Left = 0, Right = 0, Top = 0
            };
            tvLabel6.Margin = TempPadding17;
            tvLabel6.Name = "tvLabel6";
            System.Drawing.Size TempSize28 = new System.Drawing.Size()
            {
                Height = 13, Width = 132
            };
            tvLabel6.Size = TempSize28;
            tvLabel6.TabIndex = 7;
            tvLabel6.Text = "Aktenzeichen Verursacher";
            EmpfaengernummerVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            EmpfaengernummerVLabel.AutoTruncate = false;
            color150 = System.Drawing.Color.Transparent;
            EmpfaengernummerVLabel.BackColor = color150;
            EmpfaengernummerVLabel.CheckBox = null;
            EmpfaengernummerVLabel.FocusControl = null;
            EmpfaengernummerVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            System.Drawing.Point Temppoint29 = new System.Drawing.Point()
            {
                X = 234, Y = 60
            };
            EmpfaengernummerVLabel.Location = Temppoint29;
            System.Windows.Forms.Padding TempPadding18 = new System.Windows.Forms.Padding()
            {
                All = 0, Bottom = 0, Left = 0, Right = 0, Top = 0
            };
            EmpfaengernummerVLabel.Margin = TempPadding18;
            EmpfaengernummerVLabel.Name = "EmpfaengernummerVLabel";
            System.Drawing.Size TempSize29 = new System.Drawing.Size()
            {
                Height = 13, Width = 97
            };
            EmpfaengernummerVLabel.Size = TempSize29;
            EmpfaengernummerVLabel.TabIndex = 6;
            EmpfaengernummerVLabel.Text = "Empfängernummer";
            AbsendernummerVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            AbsendernummerVLabel.AutoTruncate = false;
            color148 = System.Drawing.Color.Transparent;
            AbsendernummerVLabel.BackColor = color148;
            AbsendernummerVLabel.CheckBox = null;
            AbsendernummerVLabel.FocusControl = null;
            AbsendernummerVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            System.Drawing.Point Temppoint30 = new System.Drawing.Point()
            {
                X = 240, Y = 37
            };
            AbsendernummerVLabel.Location = Temppoint30;
            System.Windows.Forms.Padding TempPadding19 = new System.Windows.Forms.Padding()
            {
                All = 0, Bottom = 0, Left = 0, Right = 0, Top = 0
            };
            AbsendernummerVLabel.Margin = TempPadding19;
            AbsendernummerVLabel.Name = "AbsendernummerVLabel";
            System.Drawing.Size TempSize30 = new System.Drawing.Size()
            {
                Height = 13, Width = 91
            };
            AbsendernummerVLabel.Size = TempSize30;
            AbsendernummerVLabel.TabIndex = 5;
            AbsendernummerVLabel.Text = "Absendernummer";
            DatumerstellungVEdit.Enabled = false;
            System.Drawing.Point Temppoint31 = new System.Drawing.Point()
            {
                X = 597, Y = 33
            };
            DatumerstellungVEdit.Location = Temppoint31;
            DatumerstellungVEdit.Name = "DatumerstellungVEdit";
            DatumerstellungVEdit.Required = false;
            color146 = System.Drawing.SystemColors.ActiveCaption;
            DatumerstellungVEdit.RequiredColor = color146;
            System.Drawing.Size TempSize31 = new System.Drawing.Size()
            {
                Height = 21, Width = 135
            };
            DatumerstellungVEdit.Size = TempSize31;
            DatumerstellungVEdit.TabIndex = 2;
            DatumerstellungVEdit.TabIndexChanged += new System.EventHandler(Change);
            ReasonOfDeliveryVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            ReasonOfDeliveryVLabel.AutoTruncate = false;
            color144 = System.Drawing.Color.Transparent;
            ReasonOfDeliveryVLabel.BackColor = color144;
            ReasonOfDeliveryVLabel.CheckBox = null;
            ReasonOfDeliveryVLabel.FocusControl = null;
            ReasonOfDeliveryVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            System.Drawing.Point Temppoint32 = new System.Drawing.Point()
            {
                X = 30, Y = 14
            };
            ReasonOfDeliveryVLabel.Location = Temppoint32;
            System.Windows.Forms.Padding TempPadding20 = new System.Windows.Forms.Padding()
            {
                All = 0, Bottom = 0, Left = 0, Right = 0, Top = 0
            };
            ReasonOfDeliveryVLabel.Margin = TempPadding20;
            ReasonOfDeliveryVLabel.Name = "ReasonOfDeliveryVLabel";
            System.Drawing.Size TempSize32 = new System.Drawing.Size()
            {
                Height = 13, Width = 166
            };
            ReasonOfDeliveryVLabel.Size = TempSize32;
            ReasonOfDeliveryVLabel.TabIndex = 3;
            ReasonOfDeliveryVLabel.Text = "DXA1 A1 Antrag Entsendung";
            VersionsnummerVEdit.Enabled = false;
            System.Drawing.Point Temppoint33 = new System.Drawing.Point()
            {
                X = 135, Y = 33
            };
            VersionsnummerVEdit.Location = Temppoint33;
            VersionsnummerVEdit.Name = "VersionsnummerVEdit";
            VersionsnummerVEdit.Required = false;
            color142 = System.Drawing.SystemColors.ActiveCaption;
            VersionsnummerVEdit.RequiredColor = color142;
            System.Drawing.Size TempSize33 = new System.Drawing.Size()
            {
                Height = 21, Width = 65
            };
            VersionsnummerVEdit.Size = TempSize33;
            VersionsnummerVEdit.TabIndex = 0;
            VersionsnummerVEdit.TabIndexChanged += new System.EventHandler(Change);
            DatumerstellungVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            DatumerstellungVLabel.AutoTruncate = false;
            color140 = System.Drawing.Color.Transparent;
            DatumerstellungVLabel.BackColor = color140;
            DatumerstellungVLabel.CheckBox = null;
            DatumerstellungVLabel.FocusControl = null;
            DatumerstellungVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            System.Drawing.Point Temppoint34 = new System.Drawing.Point()
            {
                X = 506, Y = 37
            };
            DatumerstellungVLabel.Location = Temppoint34;
            System.Windows.Forms.Padding TempPadding21 = new System.Windows.Forms.Padding()
            {
                All = 0, Bottom = 0, Left = 0, Right = 0, Top = 0
            };
            DatumerstellungVLabel.Margin = TempPadding21;
            DatumerstellungVLabel.Name = "DatumerstellungVLabel";
            System.Drawing.Size TempSize34 = new System.Drawing.Size()
            {
                Height = 13, Width = 88
            };
            DatumerstellungVLabel.Size = TempSize34;
            DatumerstellungVLabel.TabIndex = 1;
            DatumerstellungVLabel.Text = "Datum Erstellung";
            tvLabel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tvLabel3.AutoTruncate = false;
            color138 = System.Drawing.Color.Transparent;
            tvLabel3.BackColor = color138;
            tvLabel3.CheckBox = null;
            tvLabel3.FocusControl = null;
            tvLabel3.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            System.Drawing.Point Temppoint35 = new System.Drawing.Point()
            {
                X = 47, Y = 37
            };
            tvLabel3.Location = Temppoint35;
            System.Windows.Forms.Padding TempPadding22 = new System.Windows.Forms.Padding()
            {
                All = 0, Bottom = 0, Left = 0, Right = 0, Top = 0
            };
            tvLabel3.Margin = TempPadding22;
            tvLabel3.Name = "tvLabel3";
            System.Drawing.Size TempSize35 = new System.Drawing.Size()
            {
                Height = 13, Width = 85
            };
            tvLabel3.Size = TempSize35;
            tvLabel3.TabIndex = 0;
            tvLabel3.Text = "Versionsnummer";
            AEinsAccountFehlerVPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            AEinsAccountFehlerVPanel.Caption = null;
            AEinsAccountFehlerVPanel.Controls.Add(FelermeldungVLabel);
            AEinsAccountFehlerVPanel.Controls.Add(FehlermeldungVMemo);
            AEinsAccountFehlerVPanel.Dock = System.Windows.Forms.DockStyle.Top;
            System.Drawing.Point Temppoint36 = new System.Drawing.Point()
            {
                X = 0, Y = 0
            };
            AEinsAccountFehlerVPanel.Location = Temppoint36;
            AEinsAccountFehlerVPanel.Name = "AEinsAccountFehlerVPanel";
            AEinsAccountFehlerVPanel.ShouldTranslate = true;
            System.Drawing.Size TempSize36 = new System.Drawing.Size()
            {
                Height = 158, Width = 775
            };
            AEinsAccountFehlerVPanel.Size = TempSize36;
            AEinsAccountFehlerVPanel.TabIndex = 13;
            AEinsAccountFehlerVPanel.Text = null;
            FelermeldungVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            FelermeldungVLabel.AutoTruncate = false;
            color136 = System.Drawing.Color.Transparent;
            FelermeldungVLabel.BackColor = color136;
            FelermeldungVLabel.CheckBox = null;
            FelermeldungVLabel.FocusControl = null;
            FelermeldungVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            System.Drawing.Point Temppoint37 = new System.Drawing.Point()
            {
                X = 30, Y = 14
            };
            FelermeldungVLabel.Location = Temppoint37;
            System.Windows.Forms.Padding TempPadding23 = new System.Windows.Forms.Padding()
            {
                All = 0, Bottom = 0, Left = 0, Right = 0, Top = 0
            };
            FelermeldungVLabel.Margin = TempPadding23;
            FelermeldungVLabel.Name = "FelermeldungVLabel";
            System.Drawing.Size TempSize37 = new System.Drawing.Size()
            {
                Height = 13, Width = 91
            };
            FelermeldungVLabel.Size = TempSize37;
            FelermeldungVLabel.TabIndex = 7;
            FelermeldungVLabel.Text = "Fehlermeldung";
            System.Drawing.Point Temppoint38 = new System.Drawing.Point()
            {
                X = 33, Y = 33
            };
            FehlermeldungVMemo.Location = Temppoint38;
            FehlermeldungVMemo.MaxLength = 1000;
            FehlermeldungVMemo.MaxLines = -1;
            FehlermeldungVMemo.Multiline = true;
            FehlermeldungVMemo.Name = "FehlermeldungVMemo";
            FehlermeldungVMemo.Required = false;
            color134 = System.Drawing.SystemColors.ActiveCaption;
            FehlermeldungVMemo.RequiredColor = color134;
            System.Drawing.Size TempSize38 = new System.Drawing.Size()
            {
                Height = 115, Width = 699
            };
            FehlermeldungVMemo.Size = TempSize38;
            FehlermeldungVMemo.TabIndex = 6;
            FehlermeldungVMemo.UseMaxDBSize = false;
            VPageControl1.ActivePage = PersonTabSheet;
            VPageControl1.ActivePageIndex = 0;
            VPageControl1.Controls.Add(PersonTabSheet);
            VPageControl1.Controls.Add(ZustaendigkeitTabSheet);
            VPageControl1.Controls.Add(EntsendungTabSheet);
            VPageControl1.Controls.Add(AbloesungTabSheet);
            VPageControl1.Controls.Add(AGDatenTabSheet);
            VPageControl1.Controls.Add(EzApDxavTabSheet);
            VPageControl1.Controls.Add(RueckmeldungTabSheet);
            VPageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            System.Drawing.Point Temppoint39 = new System.Drawing.Point()
            {
                X = 0, Y = 0
            };
            VPageControl1.Location = Temppoint39;
            VPageControl1.Name = "VPageControl1";
            VPageControl1.SelectedIndex = 0;
            System.Drawing.Size TempSize39 = new System.Drawing.Size()
            {
                Height = 600, Width = 800
            };
            VPageControl1.Size = TempSize39;
            VPageControl1.TabIndex = 0;
            RueckmeldungTabSheet.Controls.Add(VScrollPanel6);
            System.Drawing.Point Temppoint40 = new System.Drawing.Point()
            {
                X = 4, Y = 22
            };
            RueckmeldungTabSheet.Location = Temppoint40;
            RueckmeldungTabSheet.Name = "RueckmeldungTabSheet";
            System.Windows.Forms.Padding TempPadding24 = new System.Windows.Forms.Padding()
            {
                All = 3, Bottom = 3, Left = 3, Right = 3, Top = 3
            };
            RueckmeldungTabSheet.Padding = TempPadding24;
            System.Drawing.Size TempSize40 = new System.Drawing.Size()
            {
                Height = 574, Width = 792
            };
            RueckmeldungTabSheet.Size = TempSize40;
            RueckmeldungTabSheet.TabIndex = 6;
            RueckmeldungTabSheet.Text = "Rückmeldung";
            VScrollPanel6.AutoScroll = true;
            VScrollPanel6.Caption = null;
            VScrollPanel6.Controls.Add(tvPanel6);
            VScrollPanel6.Controls.Add(tvPanel4);
            VScrollPanel6.Controls.Add(tvPanel5);
            VScrollPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            System.Drawing.Point Temppoint41 = new System.Drawing.Point()
            {
                X = 3, Y = 3
            };
            VScrollPanel6.Location = Temppoint41;
            VScrollPanel6.Name = "VScrollPanel6";
            VScrollPanel6.ShouldTranslate = true;
            System.Drawing.Size TempSize41 = new System.Drawing.Size()
            {
                Height = 568, Width = 786
            };
            VScrollPanel6.Size = TempSize41;
            VScrollPanel6.TabIndex = 436;
            VScrollPanel6.Text = null;
            tvPanel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tvPanel6.Caption = null;
            tvPanel6.Controls.Add(DxaFehlerOderBescheinigungpdfVMemo);
            tvPanel6.Controls.Add(DxaHinweistextVMemo);
            tvPanel6.Controls.Add(DxaAblehnungsgrundVLabel);
            tvPanel6.Controls.Add(DxaAblehnungsgrundVComboBox);
            tvPanel6.Controls.Add(DxaBescheinigungpdfVLabel);
            tvPanel6.Controls.Add(DxaDatensatzidursprungVLabel);
            tvPanel6.Controls.Add(DxaDatensatzidursprungVEdit);
            tvPanel6.Controls.Add(DxaAzvuursprungVLabel);
            tvPanel6.Controls.Add(DxaBetriebsnummervuVLabel);
            tvPanel6.Controls.Add(DxaFehlerVLabel);
            tvPanel6.Controls.Add(DxaHinweistextVLabel);
            tvPanel6.Controls.Add(DxaAzvuursprungVEdit);
            tvPanel6.Controls.Add(DxaBetriebsnummervuVEdit);
            tvPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            System.Drawing.Point Temppoint42 = new System.Drawing.Point()
            {
                X = 0, Y = 220
            };
            tvPanel6.Location = Temppoint42;
            tvPanel6.Name = "tvPanel6";
            tvPanel6.ShouldTranslate = true;
            System.Drawing.Size TempSize42 = new System.Drawing.Size()
            {
                Height = 477, Width = 769
            };
            tvPanel6.Size = TempSize42;
            tvPanel6.TabIndex = 84;
            tvPanel6.Text = null;
            DxaFehlerOderBescheinigungpdfVMemo.Enabled = false;
            System.Drawing.Point Temppoint43 = new System.Drawing.Point()
            {
                X = 18, Y = 126
            };
            DxaFehlerOderBescheinigungpdfVMemo.Location = Temppoint43;
            DxaFehlerOderBescheinigungpdfVMemo.MaxLength = 1000;
            DxaFehlerOderBescheinigungpdfVMemo.MaxLines = -1;
            DxaFehlerOderBescheinigungpdfVMemo.Multiline = true;
            DxaFehlerOderBescheinigungpdfVMemo.Name = "DxaFehlerOderBescheinigungpdfVMemo";
            DxaFehlerOderBescheinigungpdfVMemo.Required = false;
            color132 = System.Drawing.SystemColors.ActiveCaption;
            DxaFehlerOderBescheinigungpdfVMemo.RequiredColor = color132;
            System.Drawing.Size TempSize43 = new System.Drawing.Size()
            {
                Height = 139, Width = 720
            };
            DxaFehlerOderBescheinigungpdfVMemo.Size = TempSize43;
            DxaFehlerOderBescheinigungpdfVMemo.TabIndex = 4;
            DxaFehlerOderBescheinigungpdfVMemo.UseMaxDBSize = false;
            DxaFehlerOderBescheinigungpdfVMemo.TextChanged += new System.EventHandler(Change);
            DxaHinweistextVMemo.Enabled = false;
            System.Drawing.Point Temppoint44 = new System.Drawing.Point()
            {
                X = 18, Y = 289
            };
            DxaHinweistextVMemo.Location = Temppoint44;
            DxaHinweistextVMemo.MaxLength = 1500;
            DxaHinweistextVMemo.MaxLines = -1;
            DxaHinweistextVMemo.Multiline = true;
            DxaHinweistextVMemo.Name = "DxaHinweistextVMemo";
            DxaHinweistextVMemo.Required = false;
            color130 = System.Drawing.SystemColors.ActiveCaption;
            DxaHinweistextVMemo.RequiredColor = color130;
            System.Drawing.Size TempSize44 = new System.Drawing.Size()
            {
                Height = 178, Width = 717
            };
            DxaHinweistextVMemo.Size = TempSize44;
            DxaHinweistextVMemo.TabIndex = 5;
            DxaHinweistextVMemo.UseMaxDBSize = false;
            DxaHinweistextVMemo.TextChanged += new System.EventHandler(Change);
            DxaAblehnungsgrundVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            DxaAblehnungsgrundVLabel.AutoTruncate = false;
            color128 = System.Drawing.Color.Transparent;
            DxaAblehnungsgrundVLabel.BackColor = color128;
            DxaAblehnungsgrundVLabel.CheckBox = null;
            DxaAblehnungsgrundVLabel.FocusControl = null;
            DxaAblehnungsgrundVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            color129 = System.Drawing.SystemColors.ControlText;
            DxaAblehnungsgrundVLabel.ForeColor = color129;
            System.Drawing.Point Temppoint45 = new System.Drawing.Point()
            {
                X = 41, Y = 83
            };
            DxaAblehnungsgrundVLabel.Location = Temppoint45;
            System.Windows.Forms.Padding TempPadding25 = new System.Windows.Forms.Padding()
            {
                All = 0, Bottom = 0, Left = 0, Right = 0, Top = 0
            };
            DxaAblehnungsgrundVLabel.Margin = TempPadding25;
            DxaAblehnungsgrundVLabel.Name = "DxaAblehnungsgrundVLabel";
            System.Drawing.Size TempSize45 = new System.Drawing.Size()
            {
                Height = 13, Width = 91
            };
            DxaAblehnungsgrundVLabel.Size = TempSize45;
            DxaAblehnungsgrundVLabel.TabIndex = 36;
            DxaAblehnungsgrundVLabel.Text = "Ablehnungsgrund";
            DxaAblehnungsgrundVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            color127 = System.Drawing.SystemColors.Info;
            DxaAblehnungsgrundVComboBox.AdditionalColor = color127;
            DxaAblehnungsgrundVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            DxaAblehnungsgrundVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            DxaAblehnungsgrundVComboBox.Delimiter = '\0';
            DxaAblehnungsgrundVComboBox.DropDownColumns = 1;
            DxaAblehnungsgrundVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            DxaAblehnungsgrundVComboBox.Enabled = false;
            DxaAblehnungsgrundVComboBox.FormattingEnabled = true;
            DxaAblehnungsgrundVComboBox.ItemIndex = -1;
            DxaAblehnungsgrundVComboBox.LicenseCode = null;
            System.Drawing.Point Temppoint46 = new System.Drawing.Point()
            {
                X = 135, Y = 79
            };
            DxaAblehnungsgrundVComboBox.Location = Temppoint46;
            DxaAblehnungsgrundVComboBox.Name = "DxaAblehnungsgrundVComboBox";
            DxaAblehnungsgrundVComboBox.OldIndex = 0;
            DxaAblehnungsgrundVComboBox.Required = false;
            color125 = System.Drawing.SystemColors.ActiveCaption;
            DxaAblehnungsgrundVComboBox.RequiredColor = color125;
            System.Drawing.Size TempSize46 = new System.Drawing.Size()
            {
                Height = 21, Width = 597
            };
            DxaAblehnungsgrundVComboBox.Size = TempSize46;
            DxaAblehnungsgrundVComboBox.TabIndex = 3;
            DxaAblehnungsgrundVComboBox.VItems = null;
            DxaBescheinigungpdfVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            DxaBescheinigungpdfVLabel.AutoTruncate = false;
            color123 = System.Drawing.Color.Transparent;
            DxaBescheinigungpdfVLabel.BackColor = color123;
            DxaBescheinigungpdfVLabel.CheckBox = null;
            DxaBescheinigungpdfVLabel.FocusControl = null;
            DxaBescheinigungpdfVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            color124 = System.Drawing.SystemColors.ControlText;
            DxaBescheinigungpdfVLabel.ForeColor = color124;
            System.Drawing.Point Temppoint47 = new System.Drawing.Point()
            {
                X = 15, Y = 109
            };
            DxaBescheinigungpdfVLabel.Location = Temppoint47;
            System.Windows.Forms.Padding TempPadding26 = new System.Windows.Forms.Padding()
            {
                All = 0, Bottom = 0, Left = 0, Right = 0, Top = 0
            };
            DxaBescheinigungpdfVLabel.Margin = TempPadding26;
            DxaBescheinigungpdfVLabel.Name = "DxaBescheinigungpdfVLabel";
            System.Drawing.Size TempSize47 = new System.Drawing.Size()
            {
                Height = 13, Width = 147
            };
            DxaBescheinigungpdfVLabel.Size = TempSize47;
            DxaBescheinigungpdfVLabel.TabIndex = 33;
            DxaBescheinigungpdfVLabel.Text = "Name der PDF-Bescheinigung";
            DxaBescheinigungpdfVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            DxaDatensatzidursprungVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            DxaDatensatzidursprungVLabel.AutoTruncate = false;
            color121 = System.Drawing.Color.Transparent;
            DxaDatensatzidursprungVLabel.BackColor = color121;
            DxaDatensatzidursprungVLabel.CheckBox = null;
            DxaDatensatzidursprungVLabel.FocusControl = null;
            DxaDatensatzidursprungVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            color122 = System.Drawing.SystemColors.ControlText;
            DxaDatensatzidursprungVLabel.ForeColor = color122;
            System.Drawing.Point Temppoint48 = new System.Drawing.Point()
            {
                X = 15, Y = 37
            };
            DxaDatensatzidursprungVLabel.Location = Temppoint48;
            System.Windows.Forms.Padding TempPadding27 = new System.Windows.Forms.Padding()
            {
                All = 0, Bottom = 0, Left = 0, Right = 0, Top = 0
            };
            DxaDatensatzidursprungVLabel.Margin = TempPadding27;
            DxaDatensatzidursprungVLabel.Name = "DxaDatensatzidursprungVLabel";
            System.Drawing.Size TempSize48 = new System.Drawing.Size()
            {
                Height = 13, Width = 117
            };
            DxaDatensatzidursprungVLabel.Size = TempSize48;
            DxaDatensatzidursprungVLabel.TabIndex = 29;
            DxaDatensatzidursprungVLabel.Text = "Datensatz ID Ursprung";
            DxaDatensatzidursprungVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            DxaDatensatzidursprungVEdit.Enabled = false;
            DxaDatensatzidursprungVEdit.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            color199 = System.Drawing.SystemColors.ControlText;
            DxaDatensatzidursprungVEdit.ForeColor = color199;
            System.Drawing.Point Temppoint49 = new System.Drawing.Point()
            {
                X = 135, Y = 33
            };
            DxaDatensatzidursprungVEdit.Location = Temppoint49;
            DxaDatensatzidursprungVEdit.Name = "DxaDatensatzidursprungVEdit";
            DxaDatensatzidursprungVEdit.Required = false;
            color118 = System.Drawing.SystemColors.ActiveCaption;
            DxaDatensatzidursprungVEdit.RequiredColor = color118;
            System.Drawing.Size TempSize49 = new System.Drawing.Size()
            {
                Height = 21, Width = 100
            };
            DxaDatensatzidursprungVEdit.Size = TempSize49;
            DxaDatensatzidursprungVEdit.TabIndex = 0;
            DxaAzvuursprungVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            DxaAzvuursprungVLabel.AutoTruncate = false;
            color120 = System.Drawing.Color.Transparent;
            DxaAzvuursprungVLabel.BackColor = color120;
            DxaAzvuursprungVLabel.CheckBox = null;
            DxaAzvuursprungVLabel.FocusControl = null;
            DxaAzvuursprungVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            color121 = System.Drawing.SystemColors.ControlText;
            DxaAzvuursprungVLabel.ForeColor = color121;
            System.Drawing.Point Temppoint50 = new System.Drawing.Point()
            {
                X = 391, Y = 37
            };
            DxaAzvuursprungVLabel.Location = Temppoint50;
            System.Windows.Forms.Padding TempPadding28 = new System.Windows.Forms.Padding()
            {
                All = 0, Bottom = 0, Left = 0, Right = 0, Top = 0
            };
            DxaAzvuursprungVLabel.Margin = TempPadding28;
            DxaAzvuursprungVLabel.Name = "DxaAzvuursprungVLabel";
            System.Drawing.Size TempSize50 = new System.Drawing.Size()
            {
                Height = 13, Width = 78
            };
            DxaAzvuursprungVLabel.Size = TempSize50;
            DxaAzvuursprungVLabel.TabIndex = 8;
            DxaAzvuursprungVLabel.Text = "Azvu Ursprung";
            DxaAzvuursprungVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            DxaBetriebsnummervuVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            DxaBetriebsnummervuVLabel.AutoTruncate = false;
            color119 = System.Drawing.Color.Transparent;
            DxaBetriebsnummervuVLabel.BackColor = color119;
            DxaBetriebsnummervuVLabel.CheckBox = null;
            DxaBetriebsnummervuVLabel.FocusControl = null;
            DxaBetriebsnummervuVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            color120 = System.Drawing.SystemColors.ControlText;
            DxaBetriebsnummervuVLabel.ForeColor = color120;
            System.Drawing.Point Temppoint51 = new System.Drawing.Point()
            {
                X = 32, Y = 60
            };
            DxaBetriebsnummervuVLabel.Location = Temppoint51;
            System.Windows.Forms.Padding TempPadding29 = new System.Windows.Forms.Padding()
            {
                All = 0, Bottom = 0, Left = 0, Right = 0, Top = 0
            };
            DxaBetriebsnummervuVLabel.Margin = TempPadding29;
            DxaBetriebsnummervuVLabel.Name = "DxaBetriebsnummervuVLabel";
            System.Drawing.Size TempSize51 = new System.Drawing.Size()
            {
                Height = 13, Width = 100
            };
            DxaBetriebsnummervuVLabel.Size = TempSize51;
            DxaBetriebsnummervuVLabel.TabIndex = 14;
            DxaBetriebsnummervuVLabel.Text = "Betriebsnummer VU";
            DxaBetriebsnummervuVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            DxaFehlerVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            DxaFehlerVLabel.AutoTruncate = false;
            color117 = System.Drawing.Color.Transparent;
            DxaFehlerVLabel.BackColor = color117;
            DxaFehlerVLabel.CheckBox = null;
            DxaFehlerVLabel.FocusControl = null;
            DxaFehlerVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            color118 = System.Drawing.SystemColors.ControlText;
            DxaFehlerVLabel.ForeColor = color118;
            System.Drawing.Point Temppoint52 = new System.Drawing.Point()
            {
                X = 15, Y = 109
            };
            DxaFehlerVLabel.Location = Temppoint52;
            System.Windows.Forms.Padding TempPadding30 = new System.Windows.Forms.Padding()
            {
                All = 0, Bottom = 0, Left = 0, Right = 0, Top = 0
            };
            DxaFehlerVLabel.Margin = TempPadding30;
            DxaFehlerVLabel.Name = "DxaFehlerVLabel";
            System.Drawing.Size TempSize52 = new System.Drawing.Size()
            {
                Height = 13, Width = 57
            };
            DxaFehlerVLabel.Size = TempSize52;
            DxaFehlerVLabel.TabIndex = 16;
            DxaFehlerVLabel.Text = "Fehlertext";
            DxaFehlerVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            DxaHinweistextVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            DxaHinweistextVLabel.AutoTruncate = false;
            color116 = System.Drawing.Color.Transparent;
            DxaHinweistextVLabel.BackColor = color116;
            DxaHinweistextVLabel.CheckBox = null;
            DxaHinweistextVLabel.FocusControl = null;
            DxaHinweistextVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            color117 = System.Drawing.SystemColors.ControlText;
            DxaHinweistextVLabel.ForeColor = color117;
            System.Drawing.Point Temppoint53 = new System.Drawing.Point()
            {
                X = 15, Y = 272
            };
            DxaHinweistextVLabel.Location = Temppoint53;
            System.Windows.Forms.Padding TempPadding31 = new System.Windows.Forms.Padding()
            {
                All = 0, Bottom = 0, Left = 0, Right = 0, Top = 0
            };
            DxaHinweistextVLabel.Margin = TempPadding31;
            DxaHinweistextVLabel.Name = "DxaHinweistextVLabel";
            System.Drawing.Size TempSize53 = new System.Drawing.Size()
            {
                Height = 13, Width = 63
            };
            DxaHinweistextVLabel.Size = TempSize53;
            DxaHinweistextVLabel.TabIndex = 18;
            DxaHinweistextVLabel.Text = "Hinweistext";
            DxaHinweistextVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            DxaAzvuursprungVEdit.Enabled = false;
            DxaAzvuursprungVEdit.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            color114 = System.Drawing.SystemColors.ControlText;
            DxaAzvuursprungVEdit.ForeColor = color114;
            System.Drawing.Point Temppoint54 = new System.Drawing.Point()
            {
                X = 472, Y = 33
            };
            DxaAzvuursprungVEdit.Location = Temppoint54;
            DxaAzvuursprungVEdit.Name = "DxaAzvuursprungVEdit";
            DxaAzvuursprungVEdit.Required = false;
            color111 = System.Drawing.SystemColors.ActiveCaption;
            DxaAzvuursprungVEdit.RequiredColor = color111;
            System.Drawing.Size TempSize54 = new System.Drawing.Size()
            {
                Height = 21, Width = 260
            };
            DxaAzvuursprungVEdit.Size = TempSize54;
            DxaAzvuursprungVEdit.TabIndex = 1;
            DxaBetriebsnummervuVEdit.Enabled = false;
            DxaBetriebsnummervuVEdit.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            color109 = System.Drawing.SystemColors.ControlText;
            DxaBetriebsnummervuVEdit.ForeColor = color109;
            System.Drawing.Point Temppoint55 = new System.Drawing.Point()
            {
                X = 135, Y = 56
            };
            DxaBetriebsnummervuVEdit.Location = Temppoint55;
            DxaBetriebsnummervuVEdit.Name = "DxaBetriebsnummervuVEdit";
            DxaBetriebsnummervuVEdit.Required = false;
            color107 = System.Drawing.SystemColors.ActiveCaption;
            DxaBetriebsnummervuVEdit.RequiredColor = color107;
            System.Drawing.Size TempSize55 = new System.Drawing.Size()
            {
                Height = 21, Width = 193
            };
            DxaBetriebsnummervuVEdit.Size = TempSize55;
            DxaBetriebsnummervuVEdit.TabIndex = 2;
            tvPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tvPanel4.Caption = null;
            tvPanel4.Controls.Add(DxaPGeschlechtVComboBox);
            tvPanel4.Controls.Add(DxaVersicherungnrVLabel);
            tvPanel4.Controls.Add(DxaVersicherungnrVEdit);
            tvPanel4.Controls.Add(DxaPGeschlechtVLabel);
            tvPanel4.Controls.Add(DxaPNameVLabel);
            tvPanel4.Controls.Add(DxaPVorsatzVLabel);
            tvPanel4.Controls.Add(DxaPNamenszusatzVLabel);
            tvPanel4.Controls.Add(DxaPVornameVLabel);
            tvPanel4.Controls.Add(DxaPTitelVLabel);
            tvPanel4.Controls.Add(DxaPNameVEdit);
            tvPanel4.Controls.Add(DxaPVorsatzVEdit);
        }

        #endregion
    }
}
