/*
 * Shows the current session's error messages in a read-only grid embedded in the detail page.
 * Initialize takes the session from the parent detail state and loads its ErrorMessages list, then
 * resets the position to -1 when no valid row is selected. FillData writes the selected row's
 * account code, short name, reference number and message text into four columns. Cells cannot be
 * edited, and RetrieveData writes nothing back.
 */
using System;
using System.Collections.Generic;
using System.Text;
using VarCom10;
using PersonalAccWrapper;
using PersonalAccWrapper.CommandMessages;
using BaseWrapper;
using FrameworkComponents;
using VPersonalAccStringLists;

namespace VAllocationOfVehicle
{
	public partial class AllocationOfVehicleErrorListState : VNewListState<AllocationOfVehicleError, EmptyData>
    {
		public static string STATE_ID = "AllocationOfVehicleErrorListState";
		private TVAllocationOfVehicleErrorListFrame mFrame;
		AllocationOfVehicleController mController;
		/// <summary>
		/// Provides the session through GetSelected on each Initialize.
		/// </summary>
		AllocationOfVehicleDetailState mParent;
		AllocationOfVehicleSession mBo;
		PATypeShortStringList mPersonalAccountTypeShortStrings;		

		AllocationOfVehicleTypeEnum mType;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				try
				{
					ReleaseResources();
				}
				finally
				{
					base.Dispose(true);
				}
			else base.Dispose(false);
		}


		private void ReleaseResources()
		{
			mFrame.SetState(null);
			mPersonalAccountTypeShortStrings?.Dispose();
		}

	
		public override TVTranslator GetTranslator()
		{
			TVTranslator result = mFrame.ListTranslator;
			return result;
		}

		public override void Initialize()
		{
			mFrame.SetState(this);
			mGrid.SetState(this);
			// The session is fetched from the parent on each Initialize, so after the parent
			// reloads, the grid reads the new session's errors.
			mBo = mParent.GetSelected();
			Load();

			if (!IsValid())
			{
				mPos = -1;
			}
			mDocumentController.UpdateActions();
		}


		public override void FillData()
		{
			Guard l_Guard3 = null;
			if (!IsValid())
			{
				return;
			}
			l_Guard3 = new Guard(mDocumentController);
			try
			{
				mGrid.SetCellValue(0, mPos, ((AllocationOfVehicleError)GetSelected()).NLAccountCode);
				mGrid.SetCellValue(1, mPos, ((AllocationOfVehicleError)GetSelected()).NLAccountShortName);
				mGrid.SetCellValue(2, mPos, ((AllocationOfVehicleError)GetSelected()).ReferenceNumber);
				// The stored message value is turned into display text through the controller's
				// error-message string list.
				mGrid.SetCellValue(3, mPos, mController.GetErrorMessageStringList().GetString(((AllocationOfVehicleError)GetSelected()).Message));
			}
			finally
			{
				l_Guard3.Dispose();
			}
		}

		public override void RetrieveData()
		{
		}

		public override String GetId()
        {
            String result = STATE_ID;
            return result;
		}

		///<Summary> List Implimenation </Summary>


		public override List<AllocationOfVehicleError> GetBos()
		{
			List<AllocationOfVehicleError> result = null;
			// Returns the session's own ErrorMessages list directly.
			result = mBo.ErrorMessages;
			return result;
		}
		// Interface Implementation

		public override void UpdateActions()
		{
			mFrame.NewAction.Enabled = IsCreateable();
			mFrame.DeleteAction.Enabled = IsDeleteable();
			// The detail action follows whether the next state is enabled.
			mFrame.DetailAction.Enabled = IsStateEnabled(VarCom10.StateNavigation.NEXT_STATE);
		}

		public override VCellFormatter GridGetCellFormatter(int col, int row)
		{
			VCellFormatter result = null;
			return result;
		}


		/// <summary>
		/// All cells are read-only, whatever the column and row.
		/// </summary>
		public override bool GridIsCellEditable(int col, int row)
		{
			bool result = false;
			return result;
		}
	}
}
