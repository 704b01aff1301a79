/*
 * Lists the account statements of one form type for the company currently selected in the document
 * controller. Initialize binds the frame and grid to this state and checks the company. It then
 * either loads the list or refreshes the selected row, and hands the selection to the document
 * controller. GetBos queries by the company stored in the helper and by mType, so SetType should
 * be called before loading; otherwise mType keeps the enum's zero value.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using A = InformationWrapper;
using F = VarCom10;

namespace VAccountStatements
{
	public class AccountStatementsListState : F::VListState<A::AccountStatements,F::EmptyData>
	{
		public static string STATE_ID = "AccountStatementsListState";
		
		private TVAccountStatementsListFrame mFrame;
		private AccountStatementsController mController;
		
		private A::AccountStatementsFormTypeEnum mType;
		/// <summary>
		/// Holds the company accepted by CheckCompany; GetBos reads it and ReleaseResources
		/// disposes it.
		/// </summary>
		private NomledgerHelpers.VAccountingStateHelper mStateHelper = null;
		
		public AccountStatementsListState(TVAccountStatementsListFrame frame, AccountStatementsController controller) : base(controller)
		{
			mFrame = frame;
			mController = controller;
			mGrid = frame.Grid;
			mStateHelper = new NomledgerHelpers.VAccountingStateHelper();
		}
		
		public AccountStatementsController GetController()
		{
			return mController;
		}
		
		private void ReleaseResources()
		{
			mFrame.SetState(null);
			mStateHelper?.Dispose();
		}
		public override F::TVTranslator GetTranslator()
		{
			return mFrame.ListTranslator;
		}
		public override void Initialize()
		{
			mFrame.SetState(this);
			mGrid.SetState(this);
			CheckCompany();
			if(mBos == null)
			{
				Load();
			}
			else
			{
				FillData();
			}
			if(! IsValid())
			{
				// With no valid selection the position is reset to -1, and the controller gets an
				// empty interface instead of null.
				mPos = - 1;
				mDocumentController.SetBoInterface(new BaseWrapper.EmptyBoInterface());
			}
			else
			{
				mDocumentController.SetBoInterface(GetSelected());
			}
			mDocumentController.UpdateActions();
		}
		
		public override void FillData()
		{
			if(! IsValid())
			{
				return;
			}
			using(F::Guard guard = new F::Guard(mDocumentController))
			using(A::AccountStatementsShort cth = new A::AccountStatementsShort(GetSelected().GetReportShort()))
			{
				// Only the current row mPos is rewritten, with name, creator and note going into
				// columns 0, 1 and 2.
				mGrid.SetCellValue(0, mPos, cth.GetName());
				mGrid.SetCellValue(1, mPos, cth.GetCreatedBy());
				mGrid.SetCellValue(2, mPos, cth.GetNote());
			}
		}
		
		public override void RetrieveData()
		{
		}
		
		public override string GetId()
		{
			return STATE_ID;
		}
		public override List<InformationWrapper.AccountStatements> GetBos()
		{
			try
			{
				return A::AccountStatementsShort.GetAccountStatementsShorts(mStateHelper.GetCompanyShort(),mType);
			}
			catch(NomledgerHelpers.VAccountingStateHelperException) 
			{
				// A failure in the company helper yields null instead of an exception escaping
				// from the load.
				return null;
			}
		}
		public override void UpdateActions()
		{
			mFrame.NewAction.Enabled = IsCreateable();
			mFrame.DeleteAction.Enabled = IsDeleteable();
			mFrame.DetailAction.Enabled = IsStateEnabled(F::StateNavigation.NEXT_STATE);
		}
		public override void Create()
		{
			base.Create();
			mDocumentController.SetState(GetState(F::StateNavigation.NEXT_STATE));
		}
		public override bool IsCompanySelectable()
		{
			return true;
		}
		public override void CompanySelectionChanged(int index)
		{
			// Reloads only when the new company passes the helper's check; a rejected company
			// leaves the list showing its old data.
			if(CheckCompany())
			{
				Reload();
			}
		}
		public override bool IsPrintable()
		{
			return IsValid() && (!IsNew()) && (!mDocumentController.IsAPrintJobRunning());
		}
		
		public void SetType(A::AccountStatementsFormTypeEnum type)
		{
			mType = type;
		}
		
		
		public override F::VCellFormatter GridGetCellFormatter(int col, int row)
		{
			return null;
		}
		public override bool GridIsCellEditable(int col, int row)
		{
			return false;
		}
		private bool CheckCompany()
		{
			BaseWrapper.CompanyShort companyShort0 = null;
			companyShort0 = mDocumentController.GetCurrentCompany();
			// A rejected company is not stored, so the helper keeps whichever company was set
			// before.
			if(mStateHelper.CheckCompany(companyShort0))
			{
				mStateHelper.SetCompanyShort(companyShort0);
				return true;
			}
			return false;
		}
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				try
				{
					// The finally block makes base disposal run even if releasing the frame or
					// helper throws.
					ReleaseResources();
				}
				finally
				{
					base.Dispose(true);
				}
				return;
			}
			base.Dispose(false);
		}
	}
}
