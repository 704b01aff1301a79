namespace VAEins
{
    public partial class TVAEinsDetailFrame
    {
        private void InitializeComponentPart13()
        {
            tvLabel1.Margin = new global::System.Windows.Forms.Padding(0);
            tvLabel1.Name = "tvLabel1";
            tvLabel1.Size = new global::System.Drawing.Size(74, 13);
            tvLabel1.TabIndex = 81;
            tvLabel1.Text = "Einzugstelle";
            // 
            // NametraegerVVLabel
            // 
            NametraegerVVLabel.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            NametraegerVVLabel.AutoTruncate = false;
            NametraegerVVLabel.BackColor = global::System.Drawing.Color.Transparent;
            NametraegerVVLabel.CheckBox = null;
            NametraegerVVLabel.FocusControl = null;
            NametraegerVVLabel.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            NametraegerVVLabel.ForeColor = global::System.Drawing.SystemColors.ControlText;
            NametraegerVVLabel.Location = new global::System.Drawing.Point(34, 37);
            NametraegerVVLabel.Margin = new global::System.Windows.Forms.Padding(0);
            NametraegerVVLabel.Name = "NametraegerVVLabel";
            NametraegerVVLabel.Size = new global::System.Drawing.Size(98, 13);
            NametraegerVVLabel.TabIndex = 63;
            NametraegerVVLabel.Text = "Name Einzugsstelle";
            NametraegerVVLabel.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // NametraegerVVEdit
            // 
            NametraegerVVEdit.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            NametraegerVVEdit.ForeColor = global::System.Drawing.SystemColors.ControlText;
            NametraegerVVEdit.Location = new global::System.Drawing.Point(135, 33);
            NametraegerVVEdit.Name = "NametraegerVVEdit";
            NametraegerVVEdit.Required = false;
            NametraegerVVEdit.RequiredColor = global::System.Drawing.SystemColors.ActiveCaption;
            NametraegerVVEdit.Size = new global::System.Drawing.Size(265, 21);
            NametraegerVVEdit.TabIndex = 0;
            NametraegerVVEdit.TextChanged += new global::System.EventHandler(Change);
            // 
            // PostleitzahlEzVLabel
            // 
            PostleitzahlEzVLabel.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            PostleitzahlEzVLabel.AutoTruncate = false;
            PostleitzahlEzVLabel.BackColor = global::System.Drawing.Color.Transparent;
            PostleitzahlEzVLabel.CheckBox = null;
            PostleitzahlEzVLabel.FocusControl = null;
            PostleitzahlEzVLabel.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            PostleitzahlEzVLabel.ForeColor = global::System.Drawing.SystemColors.ControlText;
            PostleitzahlEzVLabel.Location = new global::System.Drawing.Point(85, 83);
            PostleitzahlEzVLabel.Margin = new global::System.Windows.Forms.Padding(0);
            PostleitzahlEzVLabel.Name = "PostleitzahlEzVLabel";
            PostleitzahlEzVLabel.Size = new global::System.Drawing.Size(47, 13);
            PostleitzahlEzVLabel.TabIndex = 50;
            PostleitzahlEzVLabel.Text = "PLZ, Ort";
            PostleitzahlEzVLabel.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // StrasseEzVLabel
            // 
            StrasseEzVLabel.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            StrasseEzVLabel.AutoTruncate = false;
            StrasseEzVLabel.BackColor = global::System.Drawing.Color.Transparent;
            StrasseEzVLabel.CheckBox = null;
            StrasseEzVLabel.FocusControl = null;
            StrasseEzVLabel.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            StrasseEzVLabel.ForeColor = global::System.Drawing.SystemColors.ControlText;
            StrasseEzVLabel.Location = new global::System.Drawing.Point(43, 60);
            StrasseEzVLabel.Margin = new global::System.Windows.Forms.Padding(0);
            StrasseEzVLabel.Name = "StrasseEzVLabel";
            StrasseEzVLabel.Size = new global::System.Drawing.Size(89, 13);
            StrasseEzVLabel.TabIndex = 54;
            StrasseEzVLabel.Text = "Straße, Haus-Nr.";
            StrasseEzVLabel.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PostleitzahlEzVEdit
            // 
            PostleitzahlEzVEdit.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            PostleitzahlEzVEdit.ForeColor = global::System.Drawing.SystemColors.ControlText;
            PostleitzahlEzVEdit.Location = new global::System.Drawing.Point(135, 79);
            PostleitzahlEzVEdit.Name = "PostleitzahlEzVEdit";
            PostleitzahlEzVEdit.Required = false;
            PostleitzahlEzVEdit.RequiredColor = global::System.Drawing.SystemColors.ActiveCaption;
            PostleitzahlEzVEdit.Size = new global::System.Drawing.Size(65, 21);
            PostleitzahlEzVEdit.TabIndex = 3;
            PostleitzahlEzVEdit.TextChanged += new global::System.EventHandler(Change);
            PostleitzahlEzVEdit.Leave += new global::System.EventHandler(PostalCodeVEditExit);
            // 
            // StrasseEzVEdit
            // 
            StrasseEzVEdit.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            StrasseEzVEdit.ForeColor = global::System.Drawing.SystemColors.ControlText;
            StrasseEzVEdit.Location = new global::System.Drawing.Point(135, 56);
            StrasseEzVEdit.Name = "StrasseEzVEdit";
            StrasseEzVEdit.Required = false;
            StrasseEzVEdit.RequiredColor = global::System.Drawing.SystemColors.ActiveCaption;
            StrasseEzVEdit.Size = new global::System.Drawing.Size(265, 21);
            StrasseEzVEdit.TabIndex = 1;
            StrasseEzVEdit.TextChanged += new global::System.EventHandler(Change);
            // 
            // HausnummerEzVEdit
            // 
            HausnummerEzVEdit.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            HausnummerEzVEdit.ForeColor = global::System.Drawing.SystemColors.ControlText;
            HausnummerEzVEdit.Location = new global::System.Drawing.Point(403, 56);
            HausnummerEzVEdit.Name = "HausnummerEzVEdit";
            HausnummerEzVEdit.Required = false;
            HausnummerEzVEdit.RequiredColor = global::System.Drawing.SystemColors.ActiveCaption;
            HausnummerEzVEdit.Size = new global::System.Drawing.Size(70, 21);
            HausnummerEzVEdit.TabIndex = 2;
            HausnummerEzVEdit.TextChanged += new global::System.EventHandler(Change);
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = global::System.Drawing.SystemColors.Control;
            this.Controls.Add(this.VPageControl1);
            this.Controls.Add(this.DetailTranslator);
            this.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.Name = "TVAEinsDetailFrame";
            this.Size = new global::System.Drawing.Size(800, 600);
            this.Load += new global::System.EventHandler(this.TVAEinsDetailFrame_Load);
            ((global::System.ComponentModel.ISupportInitialize)(DetailTranslator)).EndInit();
            AbloesungTabSheet.ResumeLayout(false);
            VScrollPanel4.ResumeLayout(false);
            InGermanyAVVPanel.ResumeLayout(false);
            InGermanyAVVPanel.PerformLayout();
            InGermanyA1VPanel.ResumeLayout(false);
            InGermanyA1VPanel.PerformLayout();
            AbloesungVPanel.ResumeLayout(false);
            AbloesungVPanel.PerformLayout();
            EntsendungTabSheet.ResumeLayout(false);
            VScrollPanel3.ResumeLayout(false);
            Entsendung5VPanel.ResumeLayout(false);
            Entsendung5VPanel.PerformLayout();
            Entsendung4VPanel.ResumeLayout(false);
            Entsendung4VPanel.PerformLayout();
            Entsendung3VPanel.ResumeLayout(false);
            Entsendung3VPanel.PerformLayout();
            Entsendung2VPanel.ResumeLayout(false);
            Entsendung2VPanel.PerformLayout();
            Entsendung1VPanel.ResumeLayout(false);
            Entsendung1VPanel.PerformLayout();
            Stelle3VPanel.ResumeLayout(false);
            Stelle3VPanel.PerformLayout();
            Stelle2VPanel.ResumeLayout(false);
            Stelle2VPanel.PerformLayout();
            Stelle1VPanel.ResumeLayout(false);
            Stelle1VPanel.PerformLayout();
            EntsendungDxavVPanel.ResumeLayout(false);
            EntsendungDxavVPanel.PerformLayout();
            EntsendungDxa1VPanel.ResumeLayout(false);
            EntsendungDxa1VPanel.PerformLayout();
            ZustaendigkeitTabSheet.ResumeLayout(false);
            VScrollPanel2.ResumeLayout(false);
            tvPanel3.ResumeLayout(false);
            tvPanel3.PerformLayout();
            PersonTabSheet.ResumeLayout(false);
            VScrollPanel1.ResumeLayout(false);
            KontaktVPanel.ResumeLayout(false);
            KontaktVPanel.PerformLayout();
            AdressdatenVPanel.ResumeLayout(false);
            AdressdatenVPanel.PerformLayout();
            tvPanel2.ResumeLayout(false);
            tvPanel2.PerformLayout();
            tvPanel1.ResumeLayout(false);
            tvPanel1.PerformLayout();
            AEinsAccountFehlerVPanel.ResumeLayout(false);
            AEinsAccountFehlerVPanel.PerformLayout();
            VPageControl1.ResumeLayout(false);
            RueckmeldungTabSheet.ResumeLayout(false);
            VScrollPanel6.ResumeLayout(false);
            tvPanel6.ResumeLayout(false);
            tvPanel6.PerformLayout();
            tvPanel4.ResumeLayout(false);
            tvPanel4.PerformLayout();
            tvPanel5.ResumeLayout(false);
            tvPanel5.PerformLayout();
            AGDatenTabSheet.ResumeLayout(false);
            VScrollPanel5.ResumeLayout(false);
            ZusatzFirmaVPanel.ResumeLayout(false);
            ZusatzFirmaVPanel.PerformLayout();
            AGKontaktVPanel.ResumeLayout(false);
            AGKontaktVPanel.PerformLayout();
            tvPanel11.ResumeLayout(false);
            tvPanel11.PerformLayout();
            EzApDxavTabSheet.ResumeLayout(false);
            VScrollPanel7.ResumeLayout(false);
            BevollmStelleVPanel.ResumeLayout(false);
            BevollmStelleVPanel.PerformLayout();
            tvPanel8.ResumeLayout(false);
            tvPanel8.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
