/*
 * A WinForms user control that lays out four tabs, two transfer-field lists and two open-item
 * lists, beside three object-detail launchers and a translator. It forwards tab changes and
 * messages from the cash-transaction detail component to a BSPDetailState supplied through
 * SetState.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;


namespace VBankStatementPosting
{
	public class TVBSPDetailFrame : ImageListUserControl
	{
		public TVPanel VBorderPanel2;
		public TVPageControl PageControl1;
		public TabPage TabSheet1;
		public TVBSPTransferFieldDataShortListFrame VBSPTransferFieldDataShortListFrame_1;
		public TabPage OpenItemListTabSheet;
		public TVBSPOpenItemListFrame VBSPOpenItemListFrame_1;
		public TabPage OptionsTabSheet;
		public TVBSPTransferFieldDataShortListFrame VBSPTransferFieldDataShortListFrame_2;
		public TabPage AllocatedOpenItemListTabSheet;
		public TVBSPOpenItemListFrame VBSPOpenItemListFrame_2;
		public TVTranslator DetailTranslator;
		public TVObjectDetails CashTransactionVObjectDetails;
		public TVObjectDetails InvoiceAllocationVObjectDetails;
		public TVObjectDetails IdentifikationObjectDetails;
		
		#region Variables and constants

        protected BSPDetailState mState = null;

        private System.ComponentModel.IContainer components = null;
		#endregion
		#region Initialisation and destruction

		public TVBSPDetailFrame()
		{
			// If InitializeComponent throws, the finally block disposes the partly built control
			// before the exception propagates.
			bool success = false;
			try
		{
				InitializeComponent();
				success = true;
			} 
			finally
		{
				if (success == false)
			{
					base.Dispose(true);
				}
			}
		}

		[HandleProcessCorruptedStateExceptions]  
		protected override void Dispose(bool disposing)
		{
			if ( disposing )
			{
				// FreeMemory runs before base disposal, and the finally block still disposes the
				// base if it throws.
				try
				{ 
					FreeMemory();
				}
				finally
				{
					 base.Dispose( disposing );
				}
			}
			else
			{
				base.Dispose( disposing );	
			}
		}

		/// <summary>
		/// Detaches the handler attached in InitializeComponent, so the detail component no longer
		/// calls into a disposed frame.
		/// </summary>
		private void FreeMemory()
		{
			//Remove Events
			CashTransactionVObjectDetails.OnReceiveMessage-=new MasterMessageEvent(this.CashTransactionVObjectDetailsReceiveMessage);
			//Free Memory
			if(components != null)
			{
				components.Dispose();
			}
		}

		#endregion
		#region Public methods

        /// <summary>
        /// Until this is called, mState stays null and both event handlers ignore their events.
        /// </summary>
        public void SetState(BSPDetailState state)
        {
            mState = state;
        }

		#endregion
		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			VBorderPanel2 = new TVPanel();
			PageControl1 = new TVPageControl();
			TabSheet1 = new TabPage();
			VBSPTransferFieldDataShortListFrame_1 = new TVBSPTransferFieldDataShortListFrame();
			OpenItemListTabSheet = new TabPage();
			VBSPOpenItemListFrame_1 = new TVBSPOpenItemListFrame();
			OptionsTabSheet = new TabPage();
			VBSPTransferFieldDataShortListFrame_2 = new TVBSPTransferFieldDataShortListFrame();
			AllocatedOpenItemListTabSheet = new TabPage();
			VBSPOpenItemListFrame_2 = new TVBSPOpenItemListFrame();
			DetailTranslator = new TVTranslator();
			CashTransactionVObjectDetails = new TVObjectDetails();
			InvoiceAllocationVObjectDetails = new TVObjectDetails();
			IdentifikationObjectDetails = new TVObjectDetails();
			VBorderPanel2.SuspendLayout();
			PageControl1.SuspendLayout();
			TabSheet1.SuspendLayout();
			OpenItemListTabSheet.SuspendLayout();
			OptionsTabSheet.SuspendLayout();
			AllocatedOpenItemListTabSheet.SuspendLayout();
			SuspendLayout();
			// 
			// VBorderPanel2
			// 
			this.VBorderPanel2.Controls.Add(this.PageControl1);
			VBorderPanel2.Dock = DockStyle.Fill;
			VBorderPanel2.Location = new Point(0, 0);
			VBorderPanel2.Name = "VBorderPanel2";
			VBorderPanel2.ShouldTranslate = true;
			VBorderPanel2.Size = new Size(791, 339);
			VBorderPanel2.TabIndex = 0;
			// 
			// PageControl1
			// 
			PageControl1.ActivePage = TabSheet1;
			PageControl1.ActivePageIndex = 0;
			this.PageControl1.Controls.Add(this.TabSheet1);
			this.PageControl1.Controls.Add(this.OpenItemListTabSheet);
			this.PageControl1.Controls.Add(this.OptionsTabSheet);
			this.PageControl1.Controls.Add(this.AllocatedOpenItemListTabSheet);
			PageControl1.Dock = DockStyle.Fill;
			PageControl1.Location = new Point(0, 0);
			PageControl1.Name = "PageControl1";
			PageControl1.SelectedIndex = 0;
			PageControl1.Size = new Size(791, 339);
			PageControl1.TabIndex = 0;
			PageControl1.SelectedIndexChanged+=new EventHandler(this.PageControl1Change);
			// 
			// TabSheet1
			// 
			this.TabSheet1.Controls.Add(this.VBSPTransferFieldDataShortListFrame_1);
			TabSheet1.ImageIndex = 2;
			TabSheet1.Location = new Point(4, 22);
			TabSheet1.Name = "TabSheet1";
			TabSheet1.Size = new Size(783, 313);
			TabSheet1.TabIndex = 0;
			TabSheet1.Text = "Uncleared";
			// 
			// VBSPTransferFieldDataShortListFrame_1
			// 
			VBSPTransferFieldDataShortListFrame_1.Dock = DockStyle.Fill;
			VBSPTransferFieldDataShortListFrame_1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
			VBSPTransferFieldDataShortListFrame_1.Location = new Point(0, 0);
			VBSPTransferFieldDataShortListFrame_1.Name = "VBSPTransferFieldDataShortListFrame_1";
			VBSPTransferFieldDataShortListFrame_1.Size = new Size(783, 313);
			VBSPTransferFieldDataShortListFrame_1.TabIndex = 0;
			// 
			// OpenItemListTabSheet
			// 
			this.OpenItemListTabSheet.Controls.Add(this.VBSPOpenItemListFrame_1);
			OpenItemListTabSheet.ImageIndex = 2;
			OpenItemListTabSheet.Location = new Point(4, 22);
			OpenItemListTabSheet.Name = "OpenItemListTabSheet";
			OpenItemListTabSheet.Size = new Size(774, 313);
			OpenItemListTabSheet.TabIndex = 1;
			OpenItemListTabSheet.Text = "Invoice Allocation";
			// 
			// VBSPOpenItemListFrame_1
			// 
			VBSPOpenItemListFrame_1.Dock = DockStyle.Fill;
			VBSPOpenItemListFrame_1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
			VBSPOpenItemListFrame_1.Location = new Point(0, 0);
			VBSPOpenItemListFrame_1.Name = "VBSPOpenItemListFrame_1";
			VBSPOpenItemListFrame_1.Size = new Size(774, 313);
			VBSPOpenItemListFrame_1.TabIndex = 0;
			// 
			// OptionsTabSheet
			// 
			this.OptionsTabSheet.Controls.Add(this.VBSPTransferFieldDataShortListFrame_2);
			OptionsTabSheet.ImageIndex = 4;
			OptionsTabSheet.Location = new Point(4, 22);
			OptionsTabSheet.Name = "OptionsTabSheet";
			OptionsTabSheet.Size = new Size(774, 313);
			OptionsTabSheet.TabIndex = 2;
			OptionsTabSheet.Text = "Allocated";
			// 
			// VBSPTransferFieldDataShortListFrame_2
			// 
			VBSPTransferFieldDataShortListFrame_2.Dock = DockStyle.Fill;
			VBSPTransferFieldDataShortListFrame_2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
			VBSPTransferFieldDataShortListFrame_2.Location = new Point(0, 0);
			VBSPTransferFieldDataShortListFrame_2.Name = "VBSPTransferFieldDataShortListFrame_2";
			VBSPTransferFieldDataShortListFrame_2.Size = new Size(774, 313);
			VBSPTransferFieldDataShortListFrame_2.TabIndex = 0;
			// 
			// AllocatedOpenItemListTabSheet
			// 
			this.AllocatedOpenItemListTabSheet.Controls.Add(this.VBSPOpenItemListFrame_2);
			AllocatedOpenItemListTabSheet.ImageIndex = 3;
			AllocatedOpenItemListTabSheet.Location = new Point(4, 22);
			AllocatedOpenItemListTabSheet.Name = "AllocatedOpenItemListTabSheet";
			AllocatedOpenItemListTabSheet.Size = new Size(774, 313);
			AllocatedOpenItemListTabSheet.TabIndex = 3;
			AllocatedOpenItemListTabSheet.Text = "Invoice Allocation";
			// 
			// VBSPOpenItemListFrame_2
			// 
			VBSPOpenItemListFrame_2.Dock = DockStyle.Fill;
			VBSPOpenItemListFrame_2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
			VBSPOpenItemListFrame_2.Location = new Point(0, 0);
			VBSPOpenItemListFrame_2.Name = "VBSPOpenItemListFrame_2";
			VBSPOpenItemListFrame_2.Size = new Size(774, 313);
			VBSPOpenItemListFrame_2.TabIndex = 0;
			// 
			// DetailTranslator
			// 
			DetailTranslator.BackgroundImageLayout = ImageLayout.Center;
			DetailTranslator.BorderStyle = BorderStyle.FixedSingle;
			DetailTranslator.DifferentParent = null;
			DetailTranslator.Location = new Point(24, 96);
			DetailTranslator.MaximumSize = new Size(26, 26);
			DetailTranslator.MinimumSize = new Size(26, 26);
			DetailTranslator.Module = "BankStatementPosting";
			DetailTranslator.Name = "DetailTranslator";
			DetailTranslator.ParentControl = this;
			DetailTranslator.Size = new Size(26, 26);
			DetailTranslator.TabIndex = 1;
			// 
			// CashTransactionVObjectDetails
			// 
			CashTransactionVObjectDetails.BorderStyle = BorderStyle.FixedSingle;
			CashTransactionVObjectDetails.FormClassName = "TVCashTransactionFormBIV";
			CashTransactionVObjectDetails.ListStateGridName = "Grid";
			CashTransactionVObjectDetails.Location = new Point(280, 112);
			CashTransactionVObjectDetails.MaximumSize = new Size(24, 24);
			CashTransactionVObjectDetails.MinimumSize = new Size(24, 24);
			CashTransactionVObjectDetails.ModuleType = EnumModuleType.emtNone;
			CashTransactionVObjectDetails.Name = "CashTransactionVObjectDetails";
			CashTransactionVObjectDetails.ObjectID = null;
			CashTransactionVObjectDetails.OIDCompany = null;
			CashTransactionVObjectDetails.PackageName = "Cashbook.bpl";
			CashTransactionVObjectDetails.Parameter = null;
			CashTransactionVObjectDetails.Size = new Size(24, 24);
			CashTransactionVObjectDetails.SlaveComponentName = "BIV_VObjectDetails";
			CashTransactionVObjectDetails.SwitchToDetail = false;
			CashTransactionVObjectDetails.DoNotShowInWindow = false;
			CashTransactionVObjectDetails.TabIndex = 2;
			CashTransactionVObjectDetails.UseExisting = true;
			CashTransactionVObjectDetails.OnReceiveMessage+=new MasterMessageEvent(this.CashTransactionVObjectDetailsReceiveMessage);
			// 
			// InvoiceAllocationVObjectDetails
			// 
			InvoiceAllocationVObjectDetails.BorderStyle = BorderStyle.FixedSingle;
			InvoiceAllocationVObjectDetails.FormClassName = "TVInvoiceAllocationForm";
			InvoiceAllocationVObjectDetails.ListStateGridName = null;
			InvoiceAllocationVObjectDetails.Location = new Point(160, 120);
			InvoiceAllocationVObjectDetails.MaximumSize = new Size(24, 24);
			InvoiceAllocationVObjectDetails.MinimumSize = new Size(24, 24);
			InvoiceAllocationVObjectDetails.ModuleType = EnumModuleType.emtNone;
			InvoiceAllocationVObjectDetails.Name = "InvoiceAllocationVObjectDetails";
			InvoiceAllocationVObjectDetails.ObjectID = null;
			InvoiceAllocationVObjectDetails.OIDCompany = null;
			InvoiceAllocationVObjectDetails.PackageName = "VInvoiceAllocation.bpl";
			InvoiceAllocationVObjectDetails.Parameter = null;
			InvoiceAllocationVObjectDetails.Size = new Size(24, 24);
			InvoiceAllocationVObjectDetails.SlaveComponentName = "BIVVObjectDetails";
			InvoiceAllocationVObjectDetails.SwitchToDetail = false;
			InvoiceAllocationVObjectDetails.TabIndex = 3;
			InvoiceAllocationVObjectDetails.UseExisting = true;
			// 
			// IdentifikationObjectDetails
			// 
			IdentifikationObjectDetails.BorderStyle = BorderStyle.FixedSingle;
			IdentifikationObjectDetails.FormClassName = "TVBankStatementIdentificationForm";
			IdentifikationObjectDetails.ListStateGridName = null;
			IdentifikationObjectDetails.Location = new Point(160, 176);
			IdentifikationObjectDetails.MaximumSize = new Size(24, 24);
			IdentifikationObjectDetails.MinimumSize = new Size(24, 24);
			IdentifikationObjectDetails.ModuleType = EnumModuleType.emtNone;
			IdentifikationObjectDetails.Name = "IdentifikationObjectDetails";
			IdentifikationObjectDetails.ObjectID = null;
			IdentifikationObjectDetails.OIDCompany = null;
			IdentifikationObjectDetails.PackageName = "VBankStatementIdentification.bpl";
			IdentifikationObjectDetails.Parameter = null;
			IdentifikationObjectDetails.Size = new Size(24, 24);
			IdentifikationObjectDetails.SlaveComponentName = "BIVVObjectDetails";
			IdentifikationObjectDetails.SwitchToDetail = false;
			IdentifikationObjectDetails.TabIndex = 4;
			IdentifikationObjectDetails.UseExisting = true;
			// 
			// TVBSPDetailFrame
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.VBorderPanel2);
			this.Controls.Add(this.DetailTranslator);
			this.Controls.Add(this.CashTransactionVObjectDetails);
			this.Controls.Add(this.InvoiceAllocationVObjectDetails);
			this.Controls.Add(this.IdentifikationObjectDetails);
			Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
			Name = "TVBSPDetailFrame";
			Size = new Size(791, 339);
			VBorderPanel2.ResumeLayout(false);
			VBorderPanel2.PerformLayout();
			PageControl1.ResumeLayout(false);
			TabSheet1.ResumeLayout(false);
			OpenItemListTabSheet.ResumeLayout(false);
			OptionsTabSheet.ResumeLayout(false);
			AllocatedOpenItemListTabSheet.ResumeLayout(false);
			ResumeLayout(false);
		}

		#endregion
		#region Event handlers

		private void CashTransactionVObjectDetailsReceiveMessage(int param0, object param1)
		{
			string NewCBHOid = null;
			if (mState != null)
			{
				// Only message code 101 is acted on and other codes are ignored. Its payload must
				// be a string, or the cast throws.
				switch (param0)
				{
					case 101 :
					{
						NewCBHOid =(string) param1;
						mState.CashTransactionWasSaved(ref NewCBHOid);
						break;
					}					
				}
			}
		}

		private void PageControl1Change(object Sender, EventArgs e)
		{
			// The index runs from 0 to 3, in the order the tabs were added to PageControl1.
			if (mState != null)
				mState.TabChangedTo(PageControl1.ActivePageIndex);
		}

		#endregion
	}
}
