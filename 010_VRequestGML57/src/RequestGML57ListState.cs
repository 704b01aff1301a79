/*
 * Shows the company plants that report through the chosen DEÜV sender as a grid with a checkbox
 * column and a description column, and builds the print callback that transfers or receives the
 * RVBEA data for that choice. The frame forwards sender changes and the reverse-selection action
 * to this state. The state reads the combo box, the grid and the controller in return. The loaded
 * plants in mBos and the grid rows share one index, so a checked row i stands for mBos[i].
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using BaseWrapper;
using PersonnelStringLists;
using PersonnelWrapper;
using PForms;
using PReportsWrapper;
using VarCom10;

namespace VRequestGML57
{
	/// <summary>
	/// VR_REQUEST_GML_57_LIST_STATE
	/// </summary>
	public class RequestGML57ListState : VarCom10.VListState<CompanyPlant, VarCom10.EmptyData>
	{
		public static String STATE_ID = "RequestGML57ListState";

		internal RequestGML57Controller mController;
		private TVRequestGML57ListFrame mFrame;

		/// <summary>
		/// Fills the sender box from the controller's list so that a combo index can be passed back
		/// into that same list.
		/// </summary>
		public RequestGML57ListState(TVRequestGML57ListFrame frame, RequestGML57Controller controller) : base(controller)
		{
			mFrame = frame;
			mController = controller;
			mGrid = frame.Grid;
			// The sender box lists the controller's senders in the same order, as GetOidDeuvSender
			// expects; the first one is preselected.
			mFrame.DEUVSenderVComboBox.VItems = mController.GetDEUVSenderForDateStringList();
			if (mFrame.DEUVSenderVComboBox.Items.Count > 0)
				mFrame.DEUVSenderVComboBox.SelectedIndex = 0;
		}

		/// <summary>
		/// The company plants that report through the selected DEÜV sender.
		/// </summary>
		public override List<CompanyPlant> GetBos()
		{
			// GetObject takes the index by reference, so it is copied into a local first.
			int i = mFrame.DEUVSenderVComboBox.SelectedIndex;
			return CompanyPlant.GetCompanyPlants(mController.GetDEUVSenderForDateStringList().GetObject(ref i));
		}

		private void ReleaseState()
		{
		 mFrame.SetState(null);
		 this.mGrid.SetState((VarCom10.VBaseListState) null);
		}

		public override System.String GetId()
		{
			var Result = STATE_ID;
			return Result;
		}

		/// <summary>
		/// Registers this state with the frame and the grid before filling, so their events reach
		/// it. The document controller then gets either the selected plant or, with no valid row,
		/// an empty interface and mPos -1.
		/// </summary>
		public override void Initialize()
		{
			mFrame.SetState(this);
			mFrame.Grid.SetState((VarCom10.VBaseListState) this);
			FillData();
			if (!(IsValid()))
			{
				mPos = -1;
				mDocumentController.SetBoInterface((BaseWrapper.BWBoInterface) (new BaseWrapper.EmptyBoInterface()));
			}
			else
			{
				mDocumentController.SetBoInterface(GetSelected());

            }
			UpdateActions();
		}

		/// <summary>
		/// Writes only the row at mPos. FillAndSelect calls it once per plant with mPos as its loop
		/// counter. Each row starts unchecked.
		/// </summary>
		public override void FillData()
		{
			((VarCom10.VGrid) this.mGrid).EditorMode = false;

			if (!(IsValid()))
			{
			}
			else
			{

				using (VarCom10.Guard FillGuard = new VarCom10.Guard(mDocumentController))
				{

					CompanyPlant bo = GetSelected();
					mGrid.SetCellValue(0, mPos, false);
					mGrid.SetCellValue(1, mPos, (System.String) bo.GetShortDescription());
				}
			}
		}

		public override void RetrieveData()
		{
		}

        /// <summary>
        /// Clears the changed flag instead of enabling saving, because this list holds nothing to
        /// save.
        /// </summary>
        public override void EnableSave()
        {
            SetChanged(false);
            mController.UpdateActions();
        }

        public override void UpdateActions()
		{
			mFrame.ReverseSelectionAction.Enabled = IsValid();
		}

		/// <summary>
		/// cell formatter
		/// </summary>
		public override VarCom10.VCellFormatter GridGetCellFormatter(int col, int row)
		{
			var Result = (VarCom10.VCellFormatter) (null);

			if (col == 0)
			{
				Result = new VarCom10.VBoolCellFormatter();
			}
			return Result;
		}

		/// <summary>
		/// is cell editable
		/// </summary>
		public override System.Boolean GridIsCellEditable(System.Int32 column, System.Int32 row)
		{
			System.Boolean Result;

			if (!(IsValid(row)))
			{
				Result = false;
			}
			else
			{

				if (column == 0)
				{
					Result = true;
				}
				else
				{
					Result = false;
				}
			}
			return Result;
		}

		/// <summary>
		/// Both print modes reset the user function to 1 before building the callback, so the next
		/// print starts from the default. Any other value yields no callback. A VException is shown
		/// to the user and also yields null.
		/// </summary>
		public override VPrintCallback GetPrintCallback()
		{
			VPrintCallback Result;
			int UserFunction;
			
			try
			{
				UserFunction = this.mController.GetPrintUserFunction();
				
				switch (UserFunction)
				{
					// Auflage
					case 2:

						mController.SetPrintUserFunction(1);
						Result = Rvbea.TransferRvbeaObstacles(GetSelectedCompanies());				
						break;
					// Auskunft
					case 3:

						mController.SetPrintUserFunction(1);
						Result = Rvbea.ReceiveRvbeaRequests(GetOidDeuvSender());
						break;
					default:
						Result = null;

						break;
				}
			}
			catch (VException Exception)
			{
				mDocumentController.ShowException(Exception);
				Result = null;
			}
			return Result;
		}

		public override void Print()
		{
			base.Print();
			mController.UpdateActions();
		}

		/// <summary>
		/// is the involved business object printable
		/// </summary>
		public override System.Boolean IsPrintable()
		{
			System.Boolean Result;

			if (this.IsPrintStopActionEnabled())
			{
				Result = false;
			}
			else
			{
				int i;

				for(i = 0; i < mGrid.GetRowCount(); i++)
				{
					if (mGrid.GetCellValueAsBool(0, i))
					{
						Result = true;
						return Result;
					}
				}
				
				Result = false;
			}
			return Result;
		}

		/// <summary>
		/// is the involved business object receiveable
		/// </summary>
		public bool IsReceiveable()
		{
			bool Result;
			Result = !this.IsPrintStopActionEnabled();
			return Result;
		}

		public void DEUVSenderVComboBoxChange()
		{
			ClearBos();
			mController.UpdateActions();
		}

		/// <summary>
		/// Flips every checkbox. For example, rows checked/unchecked/checked become
		/// unchecked/checked/unchecked.
		/// </summary>
		public void ReverseSelection()
		{
			for (int i = 0; i < mGrid.GetRowCount(); i++)
			{
				mGrid.SetCellValue(0, i, !mGrid.GetCellValueAsBool(0, i));
			}
			mController.UpdateActions();
		}

		/// <summary>
		/// The grid keeps one row after Empty, so a row is appended only for the second and later
		/// plants. Row i therefore matches mBos[i]. The grid takes focus only when this state is
		/// the active one.
		/// </summary>
		private new void FillAndSelect()
		{
			((VarCom10.VBaseListStateImpl) this).mGrid.Empty();

			for (mPos = 0; mPos < mBos.Count; mPos++)
			{
				if (mPos > 0)
				{
					((VarCom10.VGrid) ((VarCom10.VBaseListStateImpl) this).mGrid).AppendRow();
				}
				FillData();
			}

			if (mBos.Count == 0)
			{
				mPos = -1;
				mController.UpdateActions();
			}
			else
			{
				mPos = 0;
				mController.UpdateActions();

				if (IsCurrentState())
				{
					mGrid.Focus();
				}
				mGrid.SelectRow(mPos);
			}
		}

		private System.String GetOidDeuvSender()
		{
        	int i = mFrame.DEUVSenderVComboBox.SelectedIndex;
        	System.String Result = ((PersonnelWrapper.DEUVSender) ((VarCom10.VObjectStringList<PersonnelWrapper.DEUVSender>) this.mController.GetDEUVSenderForDateStringList()).GetObject(ref i)).GetObjectID();
        	return Result;
		}

		/// <summary>
		/// Collects the object IDs of the plants whose row is checked, by row index into mBos. The
		/// result is an empty list when nothing is checked.
		/// </summary>
		private List<String> GetSelectedCompanies()
		{
			List<String> oids = null;
			oids = new List<System.String>();
			for (int i = 0; i < this.mGrid.GetRowCount(); i++)
			{
				if (this.mGrid.GetCellValueAsBool(0, i))
				{
					oids.Add(((PReportsWrapper.CompanyPlant) mBos[i]).GetObjectID());
				}
			}
			System.Collections.Generic.List<System.String> Result = oids;
			return Result;
		}

		/// <summary>
		/// Detaches the state from the frame and the grid first, so later events find no state. The
		/// finally block still runs base disposal if that detaching throws.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseState();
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
