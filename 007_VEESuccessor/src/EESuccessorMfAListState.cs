/*
 * Holds the workflow step grid for the successor process: column 1 holds each step's workflow
 * function name, column 2 a done flag per row. EESuccessorDetailState drives it, flagging rows
 * done as steps succeed and asking for the first undone row, and it shows both personnel numbers
 * in edit fields. GetNextStepRowNo returns 0 both when every row is done and when row 0 is open.
 */
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelWrapper;
using System.Collections.Generic;
using VarCom10;
using ValviRio;

namespace VEESuccessor
{
	public class EESuccessorMfAListState : EntryMfAListState
	{
		public EESuccessorMfAListState(TVEntryMfAListFrame frame, EntryController controller, DataSource<WorkflowQueue, EmptyData> data)
			: base(frame, controller, data)
		{
			bool initialized = false;
			try
			{
				// Assigns the static state id shared by all EntryMfAListState instances.
				EntryMfAListState.STATE_ID = "EESuccessorMfAListState";
				initialized = true;
			}
			finally
			{
				if (!initialized)
					base.Dispose(true);
			}
		}

		public void SetCreateEESuccessor()
		{
			// Rows 0 and 1 are flagged done after the successor is created in Save.
			for (int i = 0; i < 2; i++)
			{
				mGrid.SetCellValue(2, i, true);
			}
		}

		public void SetNextStepEESuccessor(int rowNo)
		{
			mGrid.SetCellValue(2, rowNo, true);
		}

		public string GetNextStepWfFunctionString(int rowNo)
		{
			string result = mGrid.GetCellValueAsString(1, rowNo);
			return result;
		}

		/// <summary>
		/// The workflow function of a row, read back from the name shown in column 1.
		/// </summary>
		public WorkflowFunctionEnum GetNextStepWfFunction(int rowNo)
		{
			return GetWfFunctionEnumStringList().GetEnum(GetNextStepWfFunctionString(rowNo));
		}

		public int GetCountRows()
		{
			int rowCount = mGrid.GetRowCount();
			return rowCount;
		}

		public int GetNextStepRowNo()
		{
			for (int i = 0; i < mGrid.GetRowCount(); i++)
			{
				if (!mGrid.GetCellValueAsBool(2, i))
				{
					return i;
				}
			}
			return 0;
		}

		public void ClearResults()
		{
			mFrame.PnrEEPredecessorVEdit.Text = "";
			mFrame.PnrEESuccessorVEdit.Text = "";
			for (int i = 0; i < mGrid.GetRowCount(); i++)
			{
				mGrid.SetCellValue(2, i, false);
			}
		}

		public void FillWFQueues(List<WorkflowQueue> wfQueues)
		{
			// Copies each done flag into the queue list and, at the first undone row, removes
			// every later entry, so the list ends at that row; the list needs at least as many
			// entries as grid rows.
			for (int i = 0; i < mGrid.GetRowCount(); i++)
			{
				wfQueues[i].Done = mGrid.GetCellValueAsBool(2, i);
				if (!mGrid.GetCellValueAsBool(2, i))
				{
					for (int row = mGrid.GetRowCount() - 1; row > i; row--)
					{
						wfQueues.RemoveAt(row);
					}
					break;
				}
			}
		}

		public void SetPnrPredecessor(string predecessorPno)
		{
			if (predecessorPno == null)
			{
				mFrame.PnrEEPredecessorVEdit.Text = "";
			}
			else
			{
				mFrame.PnrEEPredecessorVEdit.Text = predecessorPno;
			}
		}

		public void SetPnrSuccessor(int pnr)
		{
			// A personnel number of 0 is shown as an empty field.
			if (pnr == 0)
			{
				mFrame.PnrEESuccessorVEdit.Text = "";
				return;
			}
			mFrame.PnrEESuccessorVEdit.Text = pnr.ToString();
		}

		public string GetPnrSuccessor()
		{
			string text = mFrame.PnrEESuccessorVEdit.Text;
			return text;
		}
	}
}
