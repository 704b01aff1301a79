/*
 * Edits the single manual carry-over record (debit, credit, page and row number) of the current
 * company. Initialize disposes any previous record and then loads the first stored record for the
 * company, or a new one if none exists. RetrieveData copies the frame fields into that record, and
 * Save commits it. The record and the accounting helper are owned and disposed by this state.
 */
using System;
using System.Collections.Generic;
using BaseWrapper;
using InformationWrapper;
using NomledgerHelpers;
using VarCom10;

namespace VVGlobalJournal
{
	public partial class ManualCarryOverState : VState
	{
		public static string STATE_ID = "ManualCarryOverState";
		
		private ManualCarryOver mBo;
		
		private ManualCarryOver mTempBo;
		
		private TVManualCarryOverFrame mFrame;
		
		private GlobalJournalController mController;
		
		private VAccountingStateHelper mStateHelper;
		/// <summary>
		/// If creating the accounting helper throws, the finally block disposes the base state
		/// before the exception leaves the constructor.
		/// </summary>
		public ManualCarryOverState(TVManualCarryOverFrame frame, GlobalJournalController controller) : base(controller)
		{
			mBo = null;
			mFrame = frame;
			mController = controller;
			bool initialized = false;
			try
			{
				mStateHelper = new VAccountingStateHelper();
				initialized = true;
			}
			finally
			{
				if (!initialized)
				{
					base.Dispose(true);
				}
			}
		}
		
		/// <summary>
		/// Disposes the helper and the current carry-over record, skipping either one that is null.
		/// </summary>
		private void ReleaseResources()
		{
			IDisposable stateHelper = mStateHelper;
			if (stateHelper != null)
			{
				stateHelper.Dispose();
			}
			IDisposable bo = mBo;
			if (bo != null)
			{
				bo.Dispose();
			}
		}
		
		public override TVTranslator GetTranslator()
		{
			return mFrame.VTranslator1;
		}
		
		public override void RetrieveData()
		{
			// Must run before the mChanged test. A new record whose four fields are all empty
			// counts as unchanged, so nothing is copied or saved.
			CheckFieldsEmpty();
			if (!mChanged)
			{
				return;
			}
			EnableSave();
			mBo.SetCompany(mStateHelper.GetCompanyShort());
			// An empty debit or credit box becomes VFixed.EMPTYFIXED instead of being parsed.
			if (string.IsNullOrEmpty(mFrame.DebitNumberField.Text))
			{
				mBo.SetDebitAmount(VFixed.EMPTYFIXED);
			}
			else
			{
				mBo.SetDebitAmount(mFrame.DebitNumberField.GetFixed());
				EnableSave();
			}
			if (string.IsNullOrEmpty(mFrame.CreditNumberField.Text))
			{
				mBo.SetCreditAmount(VFixed.EMPTYFIXED);
			}
			else
			{
				mBo.SetCreditAmount(mFrame.CreditNumberField.GetFixed());
				EnableSave();
			}
			mBo.SetPageNumber(mFrame.PageNumberField.GetInt());
			mBo.SetJournalRowNumber(mFrame.RowNumberField.GetInt());
		}
		
		public override void Initialize()
		{
			List<ManualCarryOver> manualCarryOverHandles = null;
			mFrame.SetState(this);
			try
			{
				CheckCompany();
				// Disposes the previously held record before replacing it, since this state owns
				// it.
				IDisposable oldBo = mBo;
				if (oldBo != null)
				{
					oldBo.Dispose();
				}
				mBo = null;
				manualCarryOverHandles = ManualCarryOver.GetManualCarryOver(mStateHelper.GetCompanyShort());
				if ((manualCarryOverHandles == null) || (manualCarryOverHandles.Count <= 0))
				{
					mBo = new ManualCarryOver();
					mBo.SetCompany(mStateHelper.GetCompanyShort());
				}
				else
				{
					// Only the first record returned is used. Any further ones are ignored.
					mBo = manualCarryOverHandles[0];
				}
				FillData();
				mDocumentController.SetBoInterface(mBo);
			}
			catch (InternalException)
			{
				// On an InternalException, a blank record with no company set is bound, so the
				// form stays usable.
				mBo = new ManualCarryOver();
				FillData();
				mDocumentController.SetBoInterface(mBo);
			}
			catch (VException vE)
			{
				GeneralExceptionHandler(vE);
			}
			mController.UpdateActions();
		}
		
		public override void Save()
		{
			if (mChanged)
			{
				try
				{
					mBo.Commit();
					// The changed flag is cleared only after a successful commit. A failed commit
					// keeps the edits pending.
					mChanged = false;
				}
				catch (VException vE)
				{
					SaveExceptionHandler(vE);
				}
			}
			mDocumentController.UpdateActions();
		}
		
		public override string GetId()
		{
			return STATE_ID;
		}
		
		public override bool IsCreateable()
		{
			return false;
		}
		
		public override bool IsCompanySelectable()
		{
			return false;
		}
		
		public override void StartLocaleUpdate()
		{
			if (mBo == null)
			{
				mDocumentController.StartUpdate();
			}
			else
			{
				if (IsChanged())
				{
					// Before the locale update, pending edits are kept by holding the record in
					// mTempBo and copying the fields into it.
					mTempBo = mBo;
					RetrieveData();
				}
				mDocumentController.StartUpdate();
			}
		}
		
		public override BWBoInterface GetBoInterface()
		{
			return mBo;
		}
		
		public override void EndLocaleUpdate()
		{
			mDocumentController.ResetUpdate();
			if (mBo == null)
			{
				return;
			}
			// Refills the frame after the locale update. When edits were pending, the record kept
			// in mTempBo is reinstated and saving is enabled again.
			FillData();
			if (IsChanged())
			{
				mBo = mTempBo;
				EnableSave();
			}
			mDocumentController.UpdateActions();
		}
		
		public override void EnableView(bool enable)
		{
			mFrame.DebitNumberField.Enabled = enable;
			mFrame.CreditNumberField.Enabled = enable;
			mFrame.PageNumberField.Enabled = enable;
			mFrame.RowNumberField.Enabled = enable;
		}
		
		private void CheckCompany()
		{
			CompanyShort currentCompany = null;
			currentCompany = mDocumentController.GetCurrentCompany();
			// Adopts the controller's current company only when the helper's check accepts it.
			// Otherwise the helper keeps its previous company.
			if (mStateHelper.CheckCompany(currentCompany))
			{
				mStateHelper.SetCompanyShort(currentCompany);
			}
		}
		
		private void CheckFieldsEmpty()
		{
			// All four text boxes must be empty and the record must be new before the
			// pending-change flag is dropped.
			if (string.IsNullOrEmpty(mFrame.DebitNumberField.Text) && 
				string.IsNullOrEmpty(mFrame.CreditNumberField.Text) && 
				string.IsNullOrEmpty(mFrame.PageNumberField.Text) && 
				string.IsNullOrEmpty(mFrame.RowNumberField.Text) && 
				mBo.IsNew())
			{
				mChanged = false;
			}
		}
		
		/// <summary>
		/// The base dispose sits in a finally block, so it runs even if disposing the helper or
		/// record throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseResources();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
