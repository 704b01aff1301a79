/*
 * A small fixed dialog that asks for the first page number before printing. The caller seeds it
 * with SetFirstPageNumber, which keeps the caller's wrapper and shows its value in the integer
 * field. After the dialog closes with OK or Cancel, GetFirstPageNumber writes the field's value
 * into that same wrapper and returns a new wrapper built from it. On disposal the form disposes
 * the held wrapper along with its designer components.
 */
using System;
using System.Drawing;
using VarCom10;






namespace VVGlobalJournal
   {
   public class TVGlobalJournalPageNoDlg : VarCom10.TVForm
      {
        #region Constructors and Destructors

         public TVGlobalJournalPageNoDlg()
            {
            try
               {
               InitializeComponent();

               // In design mode construction stops here, so mGJFPN stays null; DisposeMembers
               // repeats the same check before disposing it.
               if (DesignMode || VarCom10.NetHelpers.Designing())
                  {
                  return;
                  }

               VarCom10.GuiHelper.TranslateComponent(this);

               mGJFPN = new InformationWrapper.GlobalJournalFirstPageNumber();

               }
            catch
               {
               // A failed construction disposes the partly built form before the exception is
               // rethrown.
               base.Dispose(true);
               throw;
               }
            }



        #endregion // Constructors and Destructors



        #region Public Methods

         /// <summary>
         /// The stored wrapper is updated first, and the ref argument is then replaced with a new
         /// wrapper built from it, so the caller's old reference is overwritten.
         /// </summary>
         public   void GetFirstPageNumber(ref InformationWrapper.GlobalJournalFirstPageNumber IM_FirstPageNumber)
            {
            mGJFPN.SetFirstPageNumber(FirstPageNumberField.GetInt()); 
            IM_FirstPageNumber = new InformationWrapper.GlobalJournalFirstPageNumber(mGJFPN);
            }


         public   void SetFirstPageNumber(
                     InformationWrapper.GlobalJournalFirstPageNumber IM_FirstPageNumber
                                   )
            {
            // The caller's own object is kept, not a copy, so it is disposed when this form is
            // disposed.
            mGJFPN = IM_FirstPageNumber;
            FirstPageNumberField.SetInt(IM_FirstPageNumber.GetFirstPageNumber());
            }

        #endregion  Public Methods



        #region Protected Methods

         [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
         protected override void Dispose( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1) ] bool disposing)
            {
            // When disposing is false, the members are not touched and only the base class is
            // called.
            if (disposing == true )
               {
               try
                  {
                  DisposeMembers();
                  }
               finally
                  {
                  // The base form is still disposed even if DisposeMembers throws.
                  base.Dispose(true);
                  }
               }
            else
               {
               base.Dispose(false);
               }
            }

        #endregion  Protected Methods




        #region Private Methods

         private   void DisposeMembers()
            {
            IDisposable disp_ ;

            if   ( components  !=  null   )
               {
               disp_ = (IDisposable)( components );
               if ( disp_ != null)
                  {
                  disp_.Dispose();
                  }
               }

            if (!DesignMode && !VarCom10.NetHelpers.Designing())
               {
               disp_ = mGJFPN;
               if (disp_ != null)
                  {
                  disp_.Dispose();
                  }
               }
            }

        #endregion  Private Methods




        #region Component Designer generated code
         /// required method for Designer support. Do not modify the contents of this method with the code editor.

         private   void InitializeComponent()
            {
           System.ComponentModel.ComponentResourceManager resources = null;
           components = new System.ComponentModel.Container(); 


           resources = new System.ComponentModel.ComponentResourceManager(typeof(VVGlobalJournal.TVGlobalJournalPageNoDlg));
           this.Panel1 = new VarCom10.TVPanel();
           this.HeadingLabel = new VarCom10.TVLabel();
           this.FirstPageNumberField = new VarCom10.TVNumberField();
           this.Panel2 = new VarCom10.TVPanel();
           this.VTranslator1 = new VarCom10.TVTranslator();
           this.Cancel_Button = new System.Windows.Forms.Button();
           this.OkButton = new System.Windows.Forms.Button();
           this.Translator = new VarCom10.TVTranslator();
           this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
           this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, ((VarCom10.SharedImageList1)(this.sharedImageList11.GetSharedImageLists())).BaseImageListSmall);
           this.Panel1.SuspendLayout();
           this.Panel2.SuspendLayout();
           ((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
           ((System.ComponentModel.ISupportInitialize)(this.Translator)).BeginInit();
           this.SuspendLayout();
           
           // Panel1
           
           this.Panel1.Controls.Add(this.HeadingLabel);
           this.Panel1.Controls.Add(this.FirstPageNumberField);
           this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
           this.Panel1.Location = new System.Drawing.Point(0, 0);
           this.Panel1.Name = "Panel1";
           this.Panel1.ShouldTranslate = true;
           this.Panel1.Size = new System.Drawing.Size(352, 61);
           this.Panel1.TabIndex = 0;
           this.Panel1.Text = null;
           
           // HeadingLabel
           
           this.HeadingLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
           this.HeadingLabel.AutoTruncate = false;
           this.HeadingLabel.CheckBox = null;
           this.HeadingLabel.FocusControl = null;
           this.HeadingLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.HeadingLabel.Location = new System.Drawing.Point(33, 24);
           this.HeadingLabel.Margin = new System.Windows.Forms.Padding(0);
           this.HeadingLabel.Name = "HeadingLabel";
           this.HeadingLabel.Size = new System.Drawing.Size(255, 13);
           this.HeadingLabel.TabIndex = 1;
           this.HeadingLabel.Text = "Please enter the first page number before printing.";
           this.HeadingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
           
           // FirstPageNumberField
           
           this.FirstPageNumberField.DecimalPlaces = 0;
           this.FirstPageNumberField.EmptyValueAllowed = false;
           this.FirstPageNumberField.IntegerOnly = true;
           this.FirstPageNumberField.Location = new System.Drawing.Point(289, 20);
           this.FirstPageNumberField.MinDigits = 0;
           this.FirstPageNumberField.Name = "FirstPageNumberField";
           this.FirstPageNumberField.PositiveValuesOnly = false;
           this.FirstPageNumberField.Required = true;
           this.FirstPageNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
           this.FirstPageNumberField.ShowThousandSeparator = true;
           this.FirstPageNumberField.ShowZero = false;
           this.FirstPageNumberField.Size = new System.Drawing.Size(53, 21);
           this.FirstPageNumberField.TabIndex = 0;
           this.FirstPageNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
           
           // Panel2
           
           this.Panel2.Controls.Add(this.VTranslator1);
           this.Panel2.Controls.Add(this.Cancel_Button);
           this.Panel2.Controls.Add(this.OkButton);
           this.Panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
           this.Panel2.Location = new System.Drawing.Point(0, 61);
           this.Panel2.Name = "Panel2";
           this.Panel2.ShouldTranslate = true;
           this.Panel2.Size = new System.Drawing.Size(352, 45);
           this.Panel2.TabIndex = 1;
           this.Panel2.Text = null;
           
           // VTranslator1
           
           this.VTranslator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1.BackgroundImage")));
           this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
           this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
           this.VTranslator1.DifferentParent = "button";
           this.VTranslator1.Location = new System.Drawing.Point(44, 16);
           this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
           this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
           this.VTranslator1.Module = "base";
           this.VTranslator1.Name = "VTranslator1";
           this.VTranslator1.ParentControl = this.Panel2;
           this.VTranslator1.Size = new System.Drawing.Size(26, 26);
           this.VTranslator1.TabIndex = 3;
           
           // Cancel_Button
           
           this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
           this.Cancel_Button.Location = new System.Drawing.Point(267, 10);
           this.Cancel_Button.Name = "Cancel_Button";
           this.Cancel_Button.Size = new System.Drawing.Size(75, 25);
           this.Cancel_Button.TabIndex = 1;
           this.Cancel_Button.Text = "Cancel";
           
           // OkButton
           
           this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
           this.OkButton.Location = new System.Drawing.Point(182, 10);
           this.OkButton.Name = "OkButton";
           this.OkButton.Size = new System.Drawing.Size(75, 25);
           this.OkButton.TabIndex = 0;
           this.OkButton.Text = "OK";
           
           // Translator
           
           this.Translator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Translator.BackgroundImage")));
           this.Translator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
           this.Translator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
           this.Translator.DifferentParent = null;
           this.Translator.Location = new System.Drawing.Point(76, 52);
           this.Translator.MaximumSize = new System.Drawing.Size(26, 26);
           this.Translator.MinimumSize = new System.Drawing.Size(26, 26);
           this.Translator.Module = "ChequePrint";
           this.Translator.Name = "Translator";
           this.Translator.ParentControl = this;
           this.Translator.Size = new System.Drawing.Size(26, 26);
           this.Translator.TabIndex = 2;
           
           // VGlobalJournalPageNoDlg
           
           this.AcceptButton = this.OkButton;
           this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
           this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
           this.BackColor = System.Drawing.SystemColors.Control;
           this.CancelButton = this.Cancel_Button;
           this.ClientSize = new System.Drawing.Size(352, 106);
           this.Controls.Add(this.Panel1);
           this.Controls.Add(this.Panel2);
           this.Controls.Add(this.Translator);
           this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.ForeColor = System.Drawing.SystemColors.ControlText;
           this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
           this.ID = "VGlobalJournalPageNoDlg";
           this.Location = new System.Drawing.Point(224, 257);
           this.MaximizeBox = false;
           this.MinimizeBox = false;
           this.Name = "TVGlobalJournalPageNoDlg";
           this.ShowInTaskbar = false;
           this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
           this.Text = "First Page Number";
           this.Load += new System.EventHandler(this.TVGlobalJournalPageNoDlg_Load);
           this.Panel1.ResumeLayout(false);
           this.Panel1.PerformLayout();
           this.Panel2.ResumeLayout(false);
           ((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.Translator)).EndInit();
           this.ResumeLayout(false);

          }

        #endregion

        private   void TVGlobalJournalPageNoDlg_Load(object sender, System.EventArgs e)
         {
         }


        #region Instance Variables
         public VarCom10.TVPanel Panel1;
         public VarCom10.TVLabel HeadingLabel;
         public VarCom10.TVNumberField FirstPageNumberField;
         public VarCom10.TVPanel Panel2;
         public System.Windows.Forms.Button Cancel_Button;
         public System.Windows.Forms.Button OkButton;
         public VarCom10.TVTranslator Translator;
         public VarCom10.TVTranslator VTranslator1;
         VarCom10.SharedImageList1 sharedImageList11;
         protected internal System.Windows.Forms.ImageList BaseImageListSmall;

         private System.ComponentModel.IContainer components;

         /// <summary>
         /// Holds the page number between SetFirstPageNumber and GetFirstPageNumber, and this form
         /// disposes it.
         /// </summary>
         private InformationWrapper.GlobalJournalFirstPageNumber mGJFPN;
        #endregion
      }
   }
