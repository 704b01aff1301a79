/*
 * Shows the current company's global journal presets as a read-only grid and keeps the document
 * controller's actions and bound business object in step with the selected row. Initialize loads
 * the presets once and then only refills the selected row until CompanySelectionChanged clears
 * them. Creating a preset stamps it with the current user and company and moves on to the next
 * state. Each row has four columns: name, creator, audit-trail flag and notes.
 */
using System;
using System.Collections.Generic;
using BaseWrapper;
using InformationWrapper;
using NomledgerHelpers;
using VarCom10;

namespace VVGlobalJournal
{
	public partial class GlobalJournalListState : VListState<GlobalJournalPreset, EmptyData>
	{
		public static string STATE_ID = "GlobalJournalListState";
		
		private TVGlobalJournalListFrame mFrame;
		
		private GlobalJournalController mController;
		
		private VAccountingStateHelper mStateHelper;
		
		/// <summary>
		/// Unbinds the frame so it no longer refers to this state, then disposes the accounting
		/// helper if one exists.
		/// </summary>
		private void ReleaseResources()
		{
			mFrame.SetState(null);
			IDisposable stateHelper = mStateHelper;
			if (stateHelper != null)
			{
				stateHelper.Dispose();
			}
		}
		
		/// <summary>
		/// The base dispose sits in a finally block, so it still runs if releasing the frame or
		/// helper throws.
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
		
		public override TVTranslator GetTranslator()
		{
			return mFrame.ListTranslator;
		}
		
		public override void Initialize()
		{
			try
			{
				CheckPreconditions();
				mFrame.SetState(this);
				mGrid.SetState(this);
				// Only loads when no presets are held. After ClearBos the next call reloads;
				// otherwise only the selected row is rewritten.
				if (mBos == null)
				{
					Load();
				}
				else
				{
					FillData();
				}
				// With no valid selection, the position resets to -1 and an EmptyBoInterface is
				// bound, so the controller never keeps a stale preset.
				if (!IsValid())
				{
					mPos = -1;
					mDocumentController.SetBoInterface(new EmptyBoInterface());
				}
				else
				{
					mDocumentController.SetBoInterface(GetSelected());
				}
			}
			catch (VException vE)
			{
				mDocumentController.ShowException(vE);
			}
			// Runs after the catch as well, so action states are refreshed even when loading
			// failed.
			mDocumentController.UpdateActions();
		}
		
		public override void FillData()
		{
			if (!IsValid())
			{
				return;
			}
			// Writes only the selected row (mPos), not the whole grid, inside a guard on the
			// document controller.
			using (Guard guard = new Guard(mDocumentController))
			{
				mGrid.SetCellValue(0, mPos, GetSelected().GetPresetName());
				mGrid.SetCellValue(1, mPos, GetSelected().GetCreator());
				mGrid.SetCellValue(2, mPos, GetSelected().GetIsForAuditTrail());
				mGrid.SetCellValue(3, mPos, GetSelected().GetNotes());
			}
		}
		
		public override void RetrieveData()
		{
		}
		
		public override string GetId()
		{
			return STATE_ID;
		}
		
		public override List<GlobalJournalPreset> GetBos()
		{
			CompanyShort currentCompany = null;
			currentCompany = mDocumentController.GetCurrentCompany();
			if (currentCompany != null)
			{
				return GlobalJournalPreset.GetGlobalJournalPresets(currentCompany);
			}
			// Returns null rather than an empty list when no company is selected.
			return null;
		}
		
		public override void UpdateActions()
		{
			mFrame.NewAction.Enabled = IsCreateable();
			mFrame.DeleteAction.Enabled = IsDeleteable();
			mFrame.DetailAction.Enabled = IsStateEnabled(StateNavigation.NEXT_STATE);
		}
		
		public override bool IsCompanySelectable()
		{
			return true;
		}
		
		public override bool GridIsCellEditable(int column, int row)
		{
			return false;
		}
		
		public override VCellFormatter GridGetCellFormatter(int col, int row)
		{
			VCellFormatter result = null;
			VBoolCellFormatter vBF = new VBoolCellFormatter();
			// Column 2 holds GetIsForAuditTrail, so only that column gets the boolean formatter;
			// other columns return null.
			if (col == 2)
			{
				result = vBF;
			}
			return result;
		}
		
		public override bool IsPrintable()
		{
			// Audit-trail presets cannot be printed.
			return (IsValid() && !GetSelected().GetIsForAuditTrail());
		}
		
		public override void CompanySelectionChanged(int index)
		{
			ClearBos();
			Initialize();
		}
		
		public override void DoCreate()
		{
			base.DoCreate();
			// The base call must create and select the new preset first, because these setters act
			// on GetSelected().
			GetSelected().SetCreator(Priravio.Instance().GetUserID());
			GetSelected().SetCompany(mDocumentController.GetCurrentCompany());
			if (IsCurrentState())
			{
				mDocumentController.SetState(GetState(StateNavigation.NEXT_STATE));
			}
		}
		
		public override bool IsCreateable()
		{
			CompanyShort currentCompany = null;
			currentCompany = mDocumentController.GetCurrentCompany();
			if (currentCompany != null)
			{
				// Creation needs both a current company and passed preconditions.
				return !mPreconditionsFailed;
			}
			return false;
		}
	}
}
