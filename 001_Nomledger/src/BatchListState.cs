/*
 * Keeps a grid of one company's batches in step with the filter controls on a panel, and runs the
 * actions picked on that grid: create, delete, close, journalize, print and bulk tick. GetCallback
 * builds the batch query from the subclass's GetBatchFilter plus the panel's user, state, date and
 * number fields. The inherited list state loads the result into mBos, and FillData binds it to the
 * grid by property name. Load runs InitializeOnce and remembers the selected batch so Finished can
 * move the grid back to it. Bulk close and journalize act on ticked rows and fall back to the
 * single selected row when none are ticked.
 */
using System;
using System.Windows.Forms;
using BaseWrapper;
using VarCom10;
using System.Collections.Generic;
using NomledgerWrapper;
using NomledgerHelpers;
using VNomledgerDialogs;
using NomledgerStringLists;
using FrameworkStringLists;


namespace Nomledger
{
	/// <summary>
	/// Abstract because each subclass supplies its own base filter through GetBatchFilter.
	/// </summary>
	abstract public class BatchListState : VDBAccountingCallbackListState<Batch, BatchCallback, EmptyData>
	{
		/// <summary>
		/// GetId returns this value to name the state to the document controller.
		/// </summary>
		public static string STATE_ID = "BatchListState";

		Batch mBatchToDelete;
		TVBatchListPanel mFrame;
		VDocumentController mController;
		TTntStringList mStrings;
		bool mCloseWithoutCloseBatch;
		bool mShowCloseBatchDialog;
		bool mOnlyOpenBatches;
		TVSelectCancelDate mSelectCancelDate;
		bool mInitializedOnce;

		UserStringList mUserStringList;
		BatchStateStringList mBatchStateStringList;
		bool mOnCloseGuard;
		/// <summary>
		/// Starts at Journal, can be changed by SetPrintType, and is read by GetPrintCallback.
		/// </summary>
		PrintDocumentTypeEnum mPrintType;
		/// <summary>
		/// Id of the batch to reselect after a reload; an empty id means nothing is reselected.
		/// </summary>
		ObjectID mOidBatch;
		bool mBatchEntryDeletable;

		/// <summary>
		/// GetCallback disposes the returned filter in a using block, so the subclass should hand
		/// over a filter it does not keep.
		/// </summary>
		public abstract void GetBatchFilter(ref BatchFilter filter);

		/// <summary>
		/// The batches of the company on their panel; the state filter starts at open batches.
		/// </summary>
		protected BatchListState(TVBatchListPanel frame, VDocumentController controller) : base(controller)
		{
			mFrame = frame;
			mController = controller;
			mGrid = frame.Grid;
			mStrings = new TTntStringList();
			// Only entries 3 and 4 are read, as the messages after a bulk journalize and a bulk
			// close, so these positions must stay fixed.
			foreach (string text in new[] { "", "", "", "The batches are journalized.", "The batches are closed." })
				mStrings.Add(text, null);
			mBatchStateStringList = new BatchStateStringList();
			mFrame.StateComboBox.Items.AddRange(mBatchStateStringList.Strings.ToArray());
			// GetCallback maps this index through GetEnum, so the first query uses the first state
			// in the list.
			mFrame.StateComboBox.SelectedIndex = 0;
			mPrintType = PrintDocumentTypeEnum.Journal;
			mOidBatch = new ObjectID();
			mFrame.SetState(this);
		}

        /// <summary>
        /// The finally block makes sure the base class is disposed even if freeing one of the
        /// helpers throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                	if (mOidBatch != null) { mOidBatch.Dispose();}
					if (mBatchStateStringList != null) { mBatchStateStringList.Dispose();}
					if (mUserStringList != null) { mUserStringList.Dispose();}
					if (mSelectCancelDate != null) { mSelectCancelDate.Dispose();}
					// mStrings is disposed only when its type implements IDisposable.
					if (mStrings as IDisposable != null) { (mStrings as IDisposable).Dispose(); }
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }

		public override TVTranslator GetTranslator()
		{

			TVTranslator translator = mFrame.VTranslator1;


			return translator;
		}

		/// <summary>
		/// GridIsCellEditable leaves only column 0 editable and SetIsInvoiceReceivable shows column
		/// 7; these match IsBatchSelected and HasFinalInvoice in this list, so reordering the names
		/// means updating both indexes.
		/// </summary>
		public override void FillData()
		{
			List<string> strs = null;

			strs = new List<string>();

			strs.Add("IsBatchSelected");
			strs.Add("ObjectidOfBatch");
			strs.Add("Creator");
			strs.Add("CreationDate");
			strs.Add("IsClosed");
			strs.Add("HasUnfinishedTransactions");
			strs.Add("IsJournalized");
			strs.Add("HasFinalInvoice");

			mFrame.Grid.SetDataSource<Batch>(ref mBos, strs.ToArray());

		}

		public override void RetrieveData()
		{

		}


		/// <summary>
		/// InitializeOnce must come first because it creates the user list that GetCallback reads
		/// during base.Load.
		/// </summary>
		public override void Load()
		{

			InitializeOnce();
			if (IsValid() && this.GetSelected().IsUsed)
			{
				mOidBatch = new ObjectID(GetSelected().ObjectID);
			}
			else
			{
				mOidBatch = new ObjectID();
			}

			base.Load();

		}

		public override string GetId()
		{
			string retVal = STATE_ID;
			return retVal;
		}

		public override void UpdateActions()
		{
			// Journalize is allowed only for a closed batch that is not yet journalized, and Close
			// only for an open batch without unfinished transactions; read-only users get neither.
			mFrame.DetailAction.Enabled = mDocumentController.IsStateEnabled(StateNavigation.NEXT_STATE);
			mFrame.JournalizeAction.Enabled = (IsValid() && GetSelected().IsClosed && !GetSelected().IsJournalized && !LicenseAndISWInfo.GetLicenseAndISWInfo().IsReadOnlyUser());
			mFrame.CloseAction.Enabled = (IsValid() && !GetSelected().IsClosed && !GetSelected().HasUnfinishedTransactions && !LicenseAndISWInfo.GetLicenseAndISWInfo().IsReadOnlyUser());
		}

        /// <summary>
        /// With ticked rows, every ticked row is checked; with none, a copy of the selected row is
        /// checked. For example, three ticked rows with one journalized give false. Without a valid
        /// selection the result is false from the start.
        /// </summary>
        public override bool IsDeleteable()
		{

			List<Batch> batches = null;
			bool deleteable = IsValid();
			batches = GetSelectedBatches();

			if (IsValid() && batches.Count == 0)
			{
				batches.Add(new Batch(GetSelected()));
			}

			for (int i = 0; i < batches.Count; i++)
			{
				deleteable &= !batches[i].IsJournalized;
			}

			return deleteable;

		}
		/// <summary>
		/// Deletes only the selected batch, not the ticked rows. In the current state it first
		/// tries deleting with an empty date. If that fails with Transaction error 416, it shows
		/// the error, asks for a cancel date and financial year, and retries with them. Any other
		/// VException is rethrown.
		/// </summary>
		public override void DeleteImpl()
		{
			mBatchToDelete = GetSelected();

			VException exc = null;
			FinancialYear fy;
			VDate date = null;
			fy = null;

			VException ex = null;

			if (mBatchToDelete != null)
			{
				if (IsCurrentState())
				{
					mBatchEntryDeletable = true;
					try
					{
						mBatchToDelete.DeleteWithTransactions(VDate.EMPTYDATE);
					}
					catch (VException ex0)
					{
					    exc = ex0;
						if (exc.Domain() == "Transaction" && exc.ErrorNumber() == 416)
						{
							mDocumentController.ShowException(exc);

							GetSelectCancelDate().SetCompanyShort(mAccountingStateHelper.GetCompanyShort());
							GetSelectCancelDate().SetEnterLikeTab(mDocumentController.GetEnterLikeTab());


							// Cancelling the dialog aborts through InternalException, which skips
							// the reload below.
							if (GetSelectCancelDate().ShowDialog() != DialogResult.OK)
							{
								throw new InternalException("Cancelled");
							}

							GetSelectCancelDate().GetDate(ref date);

							using(date)
							{
								GetSelectCancelDate().GetFinancialYear(ref fy);
								using(fy)
								{

								   mBatchEntryDeletable = false;

								   try
								   {
								       mBatchToDelete.DeleteWithTransactions(date,fy.GetObjectID());
								   }
								   catch (VException ex1)
								   {
								       ex = ex1;
								       // A failed retry is only shown, not rethrown, so the list
								       // is still reloaded.
								       mDocumentController.ShowException(ex);
								   }

								}
							}
						}
						else
							throw;
					}
				}
				else
				{
					mBatchToDelete.Delete();
				}
				mBatchToDelete = null;
				Load();
			}

		}

		/// <summary>
		/// Header cells have negative indexes and rows past mBos have no batch behind them, so both
		/// are blocked; a real row allows editing only the tick column 0.
		/// </summary>
		public void GridIsCellEditable(Object sender, DataGridViewCellCancelEventArgs e)
		{


			if (e.ColumnIndex < 0 || e.RowIndex < 0 || e.RowIndex >= mBos.Count)
			{
				e.Cancel = true;
			}
			else
			{
				e.Cancel = (e.ColumnIndex != 0);
				return;
			}

		}

		/// <summary>
		/// Adds an unsaved batch for the company and selects it. In the current state it
		/// initializes the next state and jumps two states ahead. Errors are shown, and the grid is
		/// rebound either way.
		/// </summary>
		public override void Create()
		{
			Batch batch = null;
			VException exc = null;

			CheckCompany();
			try
			{

				batch = new Batch(mAccountingStateHelper.GetCompanyShort());

				mBos.Add(batch);
				mSelectedBo = batch;

				mChanged = false;

				if (IsCurrentState())
				{
					GetState(StateNavigation.NEXT_STATE).Initialize();
					mDocumentController.SetState(GetState(StateNavigation.NEXT_STATE).GetState(StateNavigation.NEXT_STATE));
				}

			}
			catch (VException e)
			{
				exc = e;
				mDocumentController.ShowException(exc);
			}

			FillData();

		}

        public override bool IsCreateable()
		{
			bool isCreateable = true;

			return isCreateable;
		}

        public override bool IsCompanySelectable()
		{
			bool correctCompany = true;
			return correctCompany;
		}

		/// <summary>
		/// Errors are shown rather than thrown, and UpdateActions refreshes the Close and
		/// Journalize buttons for the changed batch.
		/// </summary>
		public void Close()
		{
			VException exc = null;

			try
			{
				DoClose();

				mDocumentController.UpdateActions();

			}
			catch (VException e)
			{
				exc = e;
				mDocumentController.ShowException(exc);
			}
		}

		/// <summary>
		/// Only an open batch is closed; the grid is invalidated so the IsClosed column redraws.
		/// </summary>
		public void DoClose()
		{

			if (IsValid() && !GetSelected().IsClosed)
			{
				GetSelected().CloseBatch();
				bool wasEmpty = GetSelected().IsEmpty;

				mGrid.Invalidate();
			}

		}

		/// <summary>
		/// With no ticked rows and a valid selection, journalizes the selected batch. Otherwise it
		/// passes the ticked rows to JournalizeAll, reports message 3 and reloads the list.
		/// </summary>
		public void Journalize()
		{
			List<Batch> batches = null;
			VException exc = null;
			if (mBos != null)
			{
				try
				{
					batches = GetSelectedBatches();

					if (IsValid() && batches.Count == 0)
					{
						this.GetSelected().Journalize();
						mGrid.Invalidate();
					}
					else
					{
						Batch.JournalizeAll(batches);

						TVMessageDialog.MessageDlg(mStrings.Strings[3], MessageBoxIcon.Question, MessageBoxButtons.OK, 0);

						Reload();
					}
					mDocumentController.UpdateActions();
				}
				catch (VException e)
				{
					exc = e;
					mDocumentController.ShowException(exc);
				}
			}
		}

		/// <summary>
		/// Same pattern as Journalize: a single selected batch goes through DoClose, while ticked
		/// rows are closed together and reported with message 4.
		/// </summary>
		public void CloseBatchesForObjectids()
		{
			List<Batch> batches = null;
			VException exc = null;
			if (mBos != null)
			{
				try
				{
					batches = GetSelectedBatches();
					if (IsValid() && batches.Count == 0)
					{
						DoClose();
					}
					else
					{
						Batch.CloseBatchesForObjectids(batches);

						TVMessageDialog.MessageDlg(mStrings.Strings[4], MessageBoxIcon.Question, MessageBoxButtons.OK, 0);

						Reload();
					}

					mDocumentController.UpdateActions();
				}
				catch (VException e)
				{
					exc = e;
					mDocumentController.ShowException(exc);
				}
			}
		}

		/// <summary>
		/// The batches change in place without notifying the grid, so Invalidate is needed to
		/// redraw the ticks.
		/// </summary>
		public void SelectAllActionExecute(bool select)
		{
			using(IEnumerator<Batch> enumerator=mBos.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Batch batch=enumerator.Current;
					batch.IsBatchSelected=select;
				}
			}
			mGrid.Invalidate();
		}

		public void ReverseSelectionActionExecute()
		{
			using(IEnumerator<Batch> enumerator=mBos.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Batch batch=enumerator.Current;
					batch.IsBatchSelected = !batch.IsBatchSelected;
				}
			}
			mGrid.Invalidate();
		}

		public override void NotifyState(int eventField)
		{

			if (eventField == StateEvents.CHECKCOMPANY_EVENT)
			{
				CheckCompany();
			}
		}

		public void SetCloseWithoutCloseBatch(bool b)
		{
			mCloseWithoutCloseBatch = b;

		}

		public void SetShowCloseDialog(bool b)
		{
			mShowCloseBatchDialog = b;

		}

		/// <summary>
		/// Repeats the two-states-ahead navigation after Create, so it moves on even when Create
		/// skipped it because this state was not current.
		/// </summary>
		public void NewBatch()
		{
			this.Create();
			this.GetState(StateNavigation.NEXT_STATE).Initialize();
			mDocumentController.SetState(this.GetState(StateNavigation.NEXT_STATE).GetState(StateNavigation.NEXT_STATE));
		}

		public void SetOnlyOpenBatches(bool b)
		{
			mOnlyOpenBatches = b;

		}

		/// <summary>
		/// After the reload, finds the batch whose id matches the remembered one and makes its row
		/// current in the first displayed column. A VException here is ignored. The id is then
		/// cleared so the reselection happens only once.
		/// </summary>
		public override void Finished()
		{
			base.Finished();

			if (!mOidBatch.IsEmpty())
			{
				try
				{
					using(IEnumerator<Batch> enumerator= mBos.GetEnumerator())
					{
						while (enumerator.MoveNext())
						{
							Batch batch=enumerator.Current;
							if (batch.ObjectidOfBatch == mOidBatch.ToString())
							{
								// If several batches matched, the last one found would end up as
								// the current cell.
								mGrid.CurrentCell = mGrid[mGrid.FirstDisplayedCell.ColumnIndex, mBos.IndexOf(batch)];
							}
						}
					}
				}
				catch (VException)
				{
				}
				mOidBatch = new ObjectID();
			}
			mOnlyOpenBatches = false;
		}
		/// <summary>
		/// Prints a copy of the selected batch as a PDF of the current print type; the temporary
		/// list is freed on both the success and the error path.
		/// </summary>
		public override VPrintCallback GetPrintCallback()
		{
			List<Batch> batches = null;
			batches = null;
			VPrintCallback printCallback = null;
			printCallback = null;

			batches = new List<Batch>();
			batches.Add(new Batch(this.GetSelected()));
			try
			{
				printCallback = NominalTransactionBase.Print(batches, mPrintType, ReportExportFormatEnum.CRPT_EF_PDF);
				NetHelpers.delVec(ref batches);
			}
			catch (VException)
			{
				NetHelpers.delVec(ref batches);
				throw;
			}

			return printCallback;
		}

		/// <summary>
		/// A new, unsaved batch cannot be printed.
		/// </summary>
		public override bool IsPrintable()
		{
			bool isPrintable = IsValid() && !GetSelected().IsNew();
			return isPrintable;
		}

		public void SetPrintType(PrintDocumentTypeEnum printType)
		{
			mPrintType = printType;
		}
		public void SetOidBatch(ObjectID o)
		{
			mOidBatch = new ObjectID(o);
		}
        public override Batch GetSelected()
		{
			Batch batch = base.GetSelected();
			return batch;
		}

		public void SetIsInvoiceReceivable()
		{
			mGrid.Columns[7].Visible = true;
		}

		/// <summary>
		/// Starts from the filter's own restriction if it has one, and otherwise from an empty one.
		/// It then adds the user (index 0 clears it), the state and the dates, plus the batch,
		/// sequence and reference numbers even when their text is empty. The filter is disposed
		/// after GetBatches has used it.
		/// </summary>
		public override BatchCallback GetCallback()
		{
			BatchRestriction restr = null;
			BatchFilter filter = null;
			restr = null;

			GetBatchFilter(ref filter);

            using(filter)
            {
				restr = new BatchRestriction();
				{

					if (filter.HasBatchRestriction())
					{
						restr = new BatchRestriction(filter.GetBatchRestriction());
					}

					int index = mFrame.UserComboBox.SelectedIndex;
					if (index > 0)
					{
						index = mFrame.UserComboBox.SelectedIndex;
						restr.SetUser(mUserStringList.GetObject(ref index));
					}
					else
					{
						restr.ClearUser();
					}

					restr.SetBatchState(mBatchStateStringList.GetEnum(mFrame.StateComboBox.SelectedIndex));

					{

						VDate fromDate = new VDate(mFrame.FromDateDateField.GetVDate());
						using(fromDate)
						{
							VDate untilDate = new VDate(mFrame.ToDateDateField.GetVDate());
							using(untilDate)
							{
								// Dates are cleared only when both are empty; with just a from
								// date, the empty until date is still passed on.
								if (fromDate.IsEmpty() && untilDate.IsEmpty())
								{
									restr.ClearDate();
								}
								else
								{
									restr.SetFromDate(fromDate);
									restr.SetUntilDate(untilDate);
								}

								using(VString t=new VString(mFrame.BatchNoEdit.Text))
								{
									restr.SetBatchNo(t);
								}

								using(VString s=new VString(mFrame.SequencenumberVEdit.Text))
								{
									restr.SetSequenceNumber(s);
								}

								using(VString m=new VString(mFrame.ReferencenumberVEdit.Text))
								{
									restr.SetReferenceNumber(m);
								}

								filter.SetBatchRestriction(restr);

								BatchCallback ret=Batch.GetBatches(mAccountingStateHelper.GetCompanyShort() ,filter);
                                return ret;
							}
						}
					}
				}
			}


		}

		/// <summary>
		/// Handles State updates involving translations.
		/// </summary>
		public override void TranslationStarted()
		{
			// BatchState strings have changed.
			int index = mFrame.StateComboBox.SelectedIndex;
			// Clearing the items resets SelectedIndex, so the index saved above is put back after
			// the translated strings are added.
			mFrame.StateComboBox.Items.Clear();
			mFrame.StateComboBox.Items.AddRange(mBatchStateStringList.Strings.ToArray());
			mFrame.StateComboBox.SelectedIndex = index;
		}

		/// <summary>
		/// Virtual so subclasses can keep their grid settings under a separate key.
		/// </summary>
		public virtual string GetGridSettingsID()
		{
			string gridId = nameof(Batch);
			return gridId;
		}

		/// <summary>
		/// Returns the ticked batches in mBos order, or an empty list when nothing is ticked or
		/// mBos is null.
		/// </summary>
		private List<Batch> GetSelectedBatches()
		{
			List<Batch> batches = null;
			IEnumerator<Batch> enumerator = null;
			Batch batch = null;

			batches = new List<Batch>();

			if (mBos != null)
			{
				using(enumerator = mBos.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						batch = enumerator.Current;

						if (batch.IsBatchSelected)
						{
							batches.Add(batch);
						}
					}
				}
			}


			return batches;

		}


		private void InitializeOnce()
		{

			if (!mInitializedOnce)
			{
				// The flag is set before the work below, so the setup runs once per state object.
				mInitializedOnce = true;

				mUserStringList = new UserStringList(true);

				mFrame.UserComboBox.VItems = mUserStringList;

				// Preselects the current user in the user filter, so the first query shows that
				// user's batches.
				mFrame.UserComboBox.SelectedIndex = mUserStringList.GetIndex(Priravio.Instance().GetUser());

				FillData();
			}

		}

		/// <summary>
		/// The dialog is created on first use, reused for later deletes and disposed in Dispose.
		/// </summary>
		private TVSelectCancelDate GetSelectCancelDate()
		{
			if (mSelectCancelDate == null)
			{
				mSelectCancelDate = new TVSelectCancelDate();
			}
			TVSelectCancelDate selectCancelDate = mSelectCancelDate;
			return selectCancelDate;
		}
	}
}
