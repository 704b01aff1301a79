/*
 * Two list states drive read-only grids for an entry: one shows the entry's errors, the other
 * shows workflow queue items. Each is built from a frame, controller and data source. Initialize
 * attaches the state to its frame and grid, loads data, refreshes the controller's actions, and
 * sets mPos to -1 when the state is not valid. FillData writes the selected object into grid row
 * mPos inside a Guard on mDocumentController. Dispose detaches the state from frame and grid
 * before base disposal.
 */
using System.Collections.Generic;
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelCompassignmentWrapper;
using PersonnelGlobalWrapper;
using PersonnelGui;
using PersonnelStringLists;
using PersonnelWrapper;
using PForms;
using VarCom10;
using ValviRio;

namespace ValviRio
{
	/// <summary>
	/// List state over an Entry's errors; the list comes from SetBo and the detail text of the
	/// selected error is shown in the frame's memo.
	/// </summary>
	public class EntryErrorListState : VListState <Error, EmptyData> {
        #region members

        private TVEntryErrorListFrame mFrame;
        private Error mError;
        private List<Error> mErrors;
        private DataSource<Error, VarCom10.EmptyData> mDataSource;
        EntryController mController;
        
        Entry mEntry; // top level BO
        bool mGridEditable;

        #endregion
        #region fields

        public static new string STATE_ID = "EntryErrorListState";
        
        #endregion
        #region properties

        /// <summary>
        /// Holds the list returned by Entry.GetErrors; it stays null until SetBo runs, so GetBos
        /// returns null before then.
        /// </summary>
        List<Error> mErrorsBo;

        #endregion
        #region methods

        public EntryErrorListState(TVEntryErrorListFrame frame, EntryController controller, DataSource<Error, EmptyData> dataSource)
            : base(controller)
        {
            mFrame = frame;
            mController = controller;
            mDataSource = dataSource;
            mGrid = frame.Grid;
        }

        /// <summary>
        /// Clears the frame's and grid's reference to this state so neither keeps calling into a
        /// disposed object.
        /// </summary>
        void ReleaseState()
		{
            mFrame.SetState(null);
            mGrid.SetState(null);			
		}

		/// <summary>
		/// The finally block makes base.Dispose(true) run even if ReleaseState throws; the
		/// non-disposing path skips detaching from frame and grid.
		/// </summary>
		protected override void Dispose(bool disposing)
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

		public override void Initialize()
		{
			mFrame.SetState(this);
            mGrid.SetState(this);
            Load();
            mController.UpdateActions();
		    // An invalid state gets no selected row, so mPos is reset to -1.
		    if (IsValid() == false)
		    {
		        mPos = -1;
		    }
		}

		public override void FillData()
		{
			// Editor mode is switched off before the validity check, so it is off even when
			// nothing is filled.
			mGrid.EditorMode = false;

            if (this.IsValid() == false)
            {
                return;
            }

            using (Guard guard = new Guard(mDocumentController))
            {
                this.mError = this.GetSelected();
                // Only column 0 is filled, with the selected error's message, in the row at mPos.
                mGrid.SetCellValue(0, mPos, this.mError.GetMessage());
            }
        }

		public override void RetrieveData()
		{
		}
		
		public override string GetId()
		{
			return EntryErrorListState.STATE_ID;
		}

		public override bool GridIsCellEditable(int column, int row)
		{
			return false;
		}

		public override bool IsCompanySelectable()
		{
			return false;
		}

		public override bool IsCreateable()
		{
			return false;
		}

		public override TVTranslator GetTranslator()
		{
			return mFrame.VTranslator1;
		}

		public override List<Error> GetBos()
		{
			return this.mErrorsBo;
		}

		/// <summary>
		/// Must be called before the grid reads GetBos; it replaces both the entry and its error
		/// list.
		/// </summary>
		public virtual void SetBo(Entry bo)
		{
			this.mEntry = bo;
			this.mErrorsBo = this.mEntry.GetErrors();
		}

		/// <summary>
		/// Records the grid's row as the current position; selection is never refused.
		/// </summary>
		public override bool GridSetSelected(int pos)
		{
            this.mPos = pos;
            return true;
		}

		public override void Delete()
		{
            base.Delete();
            EnableSave();
		}	

		public override void CheckAndSetState()
		{
        }

		public override void UpdateActions()
		{
		}

		/// <summary>
		/// Copies the selected error's details into the memo; with an empty error list the memo
		/// keeps its previous text.
		/// </summary>
		public void SelectionChanged()
		{
            if (this.IsValid() == false)
            {
                return;
            }
            if (this.mErrorsBo.Count > 0)
            {
                mFrame.ErrorDetailsVMemo.Text = this.GetSelected().GetDetails();
            }
        }
        #endregion
	}
	
	/// <summary>
	/// List state over workflow queue items, filled from a list passed to SetBos; the string list
	/// maps each item's workflow function to display text.
	/// </summary>
	public class EntryMfAListState : VListState <WorkflowQueue, EmptyData> {
        #region members

        public List<WorkflowQueue> mWorkflowQueues;
        public WorkflowFunctionEnumStringList mWfFunctionEnumStringList;

        protected DataSource<WorkflowQueue, VarCom10.EmptyData> mDataSource;

        protected TVEntryMfAListFrame mFrame;

        protected WorkflowQueue mWorkflowQueue;
        protected EntryController mController;
        protected bool mGridEditable;

        #endregion
        #region fields

        public static new string STATE_ID = "EntryMfAListState";
        
        #endregion
        #region methods

        public EntryMfAListState(TVEntryMfAListFrame frame, EntryController controller, DataSource<WorkflowQueue, EmptyData> dataSource)
            : base(controller)
        {
            mFrame = frame;
            mController = controller;
            mDataSource = dataSource;
            mGrid = frame.Grid;
            // Created per state and disposed in ReleaseState.
            mWfFunctionEnumStringList = new WorkflowFunctionEnumStringList();
        }

        void ReleaseState()
		{
            mFrame.SetState(null);
            mGrid.SetState(null);
            // The null-conditional call skips disposal if the string list was never set.
            mWfFunctionEnumStringList?.Dispose();
		}

		protected override void Dispose(bool disposing)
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

		public override void Initialize()
		{
			mFrame.SetState(this);
            mGrid.SetState(this);
            Load();
            mController.UpdateActions();
            if (IsValid() == false)
            {
                mPos = -1;
            }
        }

		public override void FillData()
		{
			WorkflowQueue selected = null;

			mGrid.EditorMode = false;

            if (this.IsValid() == false)
            {
                return;
            }

            using (Guard guard = new Guard(mDocumentController))
            {
                // Row mPos gets the serial number in column 0, the workflow function text in
                // column 1 and false in column 2.
                selected = this.GetSelected();
                mGrid.SetCellValue(0, mPos, selected.SerialNumber);
                mGrid.SetCellValue(1, mPos, this.GetWfFunctionEnumStringList().GetString(selected.WfFunction));
                mGrid.SetCellValue(2, mPos, false);
            }
        }

		public override void RetrieveData()
		{
		}
		
		public override string GetId()
		{
			return EntryMfAListState.STATE_ID;
		}

		public override bool GridIsCellEditable(int column, int row)
		{
			bool editable = false;
			return editable;
		}

		/// <summary>
		/// New formatters are created on each call: column 0 uses the integer formatter, column 2
		/// the boolean formatter, and any other column gets null.
		/// </summary>
		public override VCellFormatter GridGetCellFormatter(int col, int row)
		{
			VCellFormatter vCellFormatter = null;

            VIntCellFormatter intFormatter = new VIntCellFormatter();
            VBoolCellFormatter activeFormatter = new VBoolCellFormatter();

            switch (col)
			{
				case 0:
				{
					vCellFormatter = intFormatter;
					break;
				}
				case 2:	
				{
					vCellFormatter = activeFormatter;
					break;
				}
				default:
				{
					vCellFormatter = null;
					break;
				}
			}

			return vCellFormatter;			
		}

		public override bool IsCompanySelectable()
		{
			return false;
		}

		public override bool IsCreateable()
		{
			return false;
		}

		public override TVTranslator GetTranslator()
		{
			return mFrame.VTranslator1;
		}

		public override List<WorkflowQueue> GetBos()
		{
			return this.mWorkflowQueues;
		}

		/// <summary>
		/// Stores the given list as is, with no copy or null check.
		/// </summary>
		public virtual void SetBos(List<WorkflowQueue> bos)
		{
			this.mWorkflowQueues = bos;
		}

		public override bool GridSetSelected(int pos)
		{
            this.mPos = pos;
			return true;
		}

		public override void Delete()
		{
            base.Delete();
            EnableSave();
		}	

		public override void CheckAndSetState()
		{
        }

		public override void UpdateActions()
		{
		}

		public void SelectionChanged()
		{
			if (this.IsValid() == false)
			{
				return;
			}
		}

		public WorkflowFunctionEnumStringList GetWfFunctionEnumStringList()
		{
			return this.mWfFunctionEnumStringList;
		}

		/// <summary>
		/// Scans column 2 of every grid row and returns true at the first false value; for rows
		/// holding true, false, true it returns true at row 1. It returns false when mBos is empty
		/// or every row holds true.
		/// </summary>
		public bool IsSuccessorActionEnabled()
		{
			if (mBos.Count > 0) 
			{
				for (int i = 0; i < mGrid.GetRowCount(); i++)
				{
					bool active = mGrid.GetCellValueAsBool(2, i);
					if (active == false)
					{
						return true;
					}
				}	
			}
			return false;
		}
        #endregion
	}
}
