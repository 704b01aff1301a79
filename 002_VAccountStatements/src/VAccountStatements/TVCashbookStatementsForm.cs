/*
 * Cashbook variant of the account statements form: it passes TYPE_CASHBOOK to the base form and
 * then builds its designer components. If InitializeComponent throws, the constructor disposes the
 * base form before the exception leaves. Dispose releases the component container first and then
 * the base form.
 */
using System.Windows.Forms;
using F = VarCom10;
using System.ComponentModel;
using System.Drawing;

namespace VAccountStatements
{
	public class TVCashbookStatementsForm : TVAccountStatementsForm
	{
		/// <summary>
		/// components stays null if InitializeComponent failed before creating it, hence the null
		/// check.
		/// </summary>
		private void DisposeComponents()
		{
			components?.Dispose();
		}
		
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private IContainer components = null;
		
		#region Windows Form-Designer generierter Code
		
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVCashbookStatementsForm));
			VPageControlWithoutTabs1.SuspendLayout();
			ListTabSheet.SuspendLayout();
			DetailTabSheet.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.FormTranslator)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ToolbarTranslator)).BeginInit();
			this.SuspendLayout();
			this.ActionList1.SetAction(this.ListTabSheet, null);
			this.ActionList1.SetAction(this.DetailTabSheet, null);
			this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
			this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, ((VarCom10.SharedImageList1)(this.sharedImageList11.GetSharedImageLists())).BaseImageListSmall);
			System.Drawing.SizeF SizeAttribute1 = new SizeF(6f, 13f);
			this.AutoScaleDimensions = SizeAttribute1;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			System.Drawing.Size SizeAttribute2 = new Size(892, 666);
			this.ClientSize = SizeAttribute2;
			this.ID = "VCashbookStatementsForm";
			Point PointAttribute1 = new Point(0, 0);
			this.Location = PointAttribute1;
			this.Name = "TVCashbookStatementsForm";
			this.Text = "Cashbook";
			VPageControlWithoutTabs1.ResumeLayout(false);
			ListTabSheet.ResumeLayout(false);
			DetailTabSheet.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.FormTranslator)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ToolbarTranslator)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private VarCom10.SharedImageList1 sharedImageList11;
		protected internal System.Windows.Forms.ImageList BaseImageListSmall;
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				try
				{
					
					DisposeComponents();
				}
				finally
				{
					base.Dispose(true);
				}
				return;
			}
			
			base.Dispose(false);
		}
		#endregion
		public TVCashbookStatementsForm():base(InformationWrapper.AccountStatementsFormTypeEnum.TYPE_CASHBOOK)
		{
			bool creationOK = false;
			try
			{
				InitializeComponent();creationOK = true;
			}
			finally
			{
				// creationOK is still false only when InitializeComponent threw, so a fully built
				// form is never disposed here.
				if(! creationOK)
				base.Dispose(true);
			}
		}
	}
}
