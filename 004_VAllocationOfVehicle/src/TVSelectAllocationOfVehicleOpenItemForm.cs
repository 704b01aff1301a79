/*
 * Runs a modal dialog that searches open items with a filter, streams the hits into a grid and
 * hands the chosen rows back to the caller. ShowForm copies the caller's filter and currency into
 * the edit fields. Start turns the fields back into a filter, asks AllocationOfVehicleOpenItem for
 * a callback and pumps messages until that callback finishes. The callback's data and finish
 * events reach the UI thread through Invoke, where PollData copies each popped item into
 * mOpenItems and into the grid row with the same index. SetDocumentController must run before any
 * rows arrive, because it loads the analysis code tables that FillData reads. After the search
 * ends, items named by SetOpenItemsToIgnore are dropped from both the list and the grid.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerHelpers;
using System.Runtime.ExceptionServices;
using VFrameworkComponents;
using VFrameworkDialogs;
using PersonalAccWrapper;

namespace VAllocationOfVehicle
{
	/// <summary>
	/// Summary description for TVSelectAllocationOfVehicleOpenItemForm.
	/// </summary>
	public partial class TVSelectAllocationOfVehicleOpenItemForm : VarCom10.TVForm, 
		VFrameworkComponents.ExtendedAnalysisCodeSelectionStateInterface 
{
		public VarCom10.TVPanel Panel1;
		public VarCom10.VGrid OpenItemGrid;
		public VarCom10.TVPanel Panel2;
		public VarCom10.TVPanel Panel3;
		public System.Windows.Forms.Button OkButton;
		public System.Windows.Forms.Button Cancel_Button;
		public VarCom10.TVPanel Panel4;
		public VarCom10.TVPanel Panel5;
		public System.Windows.Forms.Button StartButton;
		public System.Windows.Forms.Button StopButton;
		public VarCom10.TVPanel VBorderPanel1;
		public VarCom10.TVPageControl PageControl1;
		public System.Windows.Forms.TabPage BaseTabSheet;
		public VarCom10.TVPanel VPanel1;
		public VarCom10.TVLabel MaxHitsLabel;
		public VarCom10.TVNumberField MaxHitsNumberField;
		public VarCom10.TVPanel VPanel2;
		public VarCom10.TVPanel VPanel4;
		public VarCom10.TVLabel SequenceNumberVLabel;
		public VarCom10.TVLabel OriginalAmountVLabel;
		public VarCom10.TVLabel ReferenceNumberVLabel;
		public VarCom10.TVLabel OpenAmountVLabel;
		public VarCom10.TVEdit ReferenceNumberVEdit;
		public VarCom10.TVEdit SequenceNumberVEdit;
		public VarCom10.TVNumberField OriginalAmountVNumberField;
		public VarCom10.TVNumberField OpenAmountVNumberField;
		public System.Windows.Forms.TabPage TntTabSheet1;
		public VarCom10.TVLabel VLabel7;
		public VarCom10.TVLabel VLabel8;
		public VarCom10.TVLabel SequenceNumberFromVLabel;
		public VarCom10.TVLabel SequenceNumberToVLabel;
		public VarCom10.TVEdit ReferenceNumberFromVEdit;
		public VarCom10.TVEdit ReferenceNumberToVEdit;
		public VarCom10.TVEdit SequenceNumberFromVEdit;
		public VarCom10.TVEdit SequenceNumberToVEdit;
		public VarCom10.TVTranslator Translator;
		public VarCom10.TVTranslator StartSopTranslator;
		public VarCom10.TVTranslator OKCancelTranslator;
		/// <summary>
		/// The order of these columns in the AddRange call fixes the data column indices used
		/// throughout: 0 code, 1 short address, 2 reference, 3 sequence, 4 document date, 5
		/// currency, 6 original amount, 7 open amount, 8 note, and 9 to 18 for analysis codes 1 to
		/// 10.
		/// </summary>
		public VarCom10.VDataGridEditColumn OpenItemGrid_colCode;
		public VarCom10.VDataGridEditColumn OpenItemGrid_colShort_Address;
		public VarCom10.VDataGridEditColumn OpenItemGrid_colReference_Number;
		public VarCom10.VDataGridEditColumn OpenItemGrid_colSequenceNumber;
		public VarCom10.VDataGridEditColumn OpenItemGrid_colDocument_Date;
		public VarCom10.VDataGridEditColumn OpenItemGrid_colCurrency;
		public VarCom10.VDataGridEditColumn OpenItemGrid_colOriginal_Amount;
		public VarCom10.VDataGridEditColumn OpenItemGrid_colOpen_Amount;
		public VarCom10.VDataGridEditColumn OpenItemGrid_analysisCode1;
		public VarCom10.VDataGridEditColumn OpenItemGrid_analysisCode2;
		public VarCom10.VDataGridEditColumn OpenItemGrid_analysisCode3;
		public VarCom10.VDataGridEditColumn OpenItemGrid_analysisCode4;
		public VarCom10.VDataGridEditColumn OpenItemGrid_analysisCode5;
		public VarCom10.VDataGridEditColumn OpenItemGrid_analysisCode6;
		public VarCom10.VDataGridEditColumn OpenItemGrid_analysisCode7;
		public VarCom10.VDataGridEditColumn OpenItemGrid_analysisCode8;
		public VarCom10.VDataGridEditColumn OpenItemGrid_analysisCode9;
		public VarCom10.VDataGridEditColumn OpenItemGrid_analysisCode10;
		protected internal System.Windows.Forms.ImageList BaseImageListSmall;
		private VarCom10.SharedImageList1 sharedImageList11;
		private System.Windows.Forms.TabPage AnalysisCodesTabPage;
		public VFrameworkComponents.VExtendedAnalysisCodeSelectionPanel VExtendedAnalysisCodeSelectionPanel1;
		public VarCom10.VDataGridEditColumn OpenItemGrid_colNote;
		#region Designer
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Both delegates let the callback's event handlers run PollData and Finished on the form's
		/// thread through Invoke.
		/// </summary>
		private delegate void FinishDelegate();
		
		private delegate void PutDataDelegate(int length);
		/// <summary>
		/// Constructor.
		/// </summary>
		public TVSelectAllocationOfVehicleOpenItemForm()
		{
			#region Init
			mMoreThanOne = false;
			mWasShown = false;
			mCurrency = null;
			mOpenItems = null;
			mOpenItemsToIgnore = null;
			mCallback = null;
			mFilter = null;
			mController = null; 
			mCallbackRunning = false;
			#endregion
			//
			// Required for Windows Form Designer support
			//

			InitializeComponent();
			this.mCanStop = false;
			mMustShow = true;

			// translate

			VarCom10.GuiHelper.TranslateComponent(this);
			// Columns 0 and 1 are never written by FillData, so they stay hidden.
			OpenItemGrid.HideColumn(0);
			OpenItemGrid.HideColumn(1);

			// The form passes itself as the selection state object, which it can do because it
			// implements ExtendedAnalysisCodeSelectionStateInterface.
			VExtendedAnalysisCodeSelectionPanel1.SetState(this);
			VExtendedAnalysisCodeSelectionPanel1.SetLabelVisible(false);
		}
		#endregion

		#region declarations
		/// <summary>
		/// Becomes true once a single PollData batch delivers more than one item and stays true
		/// until the next Search. Two batches of one item each leave it false.
		/// </summary>
		bool mMoreThanOne;
		bool mWasShown;
		/// <summary>
		/// Private copy of the currency given to ShowForm. CleanUp disposes it.
		/// </summary>
		VCurrency mCurrency;
		/// <summary>
		/// Loaded items, kept index for index with the grid rows. RemoveOpenItemsToIgnore and
		/// GetSelectedOpenItem depend on that match.
		/// </summary>
		List<AllocationOfVehicleOpenItem> mOpenItems;
		List<AllocationOfVehicleOpenItem> mOpenItemsToIgnore;
		/// <summary>
		/// Set only by SetDocumentController. FillData reads its Count, so it must be filled before
		/// any data arrives.
		/// </summary>
		List<AnalysisCodeTable> mAnalysisCodeTables;
		
		AllocationOfVehicleOpenItemCallback mCallback;
		AllocationOfVehicleOpenItemFilter mFilter;
		VAccountingStateHelper mAccountingStateHelper;
		AllocationOfVehicleController mController;
		TVSelectAllocationOfVehicleOpenItemForm mTVSelectAllocationOfVehicleOpenItemForm;

		/// <summary>
		/// Cleared only by Finished, which runs on the callback's finish event. StartButtonClick
		/// keeps pumping messages until it is false.
		/// </summary>
		bool mCanStop;
		bool mMustShow;
		bool mFilterChanged;
		/// <summary>
		/// Cleared by StopCallback, StopButtonClick and Finished. Unlike mCanStop it is not what
		/// ends the Start loop.
		/// </summary>
		bool mCallbackRunning;
		#endregion

		#region code

		#region public

		/// <summary>
		/// Was the form shown before?
		/// </summary>
		/// <returns></returns>
		public bool WasShown()
		{
			bool _retval;
			_retval = mWasShown;
			return _retval;
		}

		/// <summary>
		/// Shows the dialog.
		/// </summary>
		/// <param name="filter"></param>
		/// <param name="accountingStateHelper"></param>
		/// <param name="mustShow"></param>
		/// <param name="__unnamed003"></param>
		/// <param name="multiselect"></param>
		/// <returns></returns>
		public System.Windows.Forms.DialogResult ShowForm(AllocationOfVehicleOpenItemFilter filter, VAccountingStateHelper accountingStateHelper,
		                                          bool mustShow, VCurrency __unnamed003, bool multiselect)
		{
			System.Windows.Forms.DialogResult _retval;
			// The dialog works on its own copy of the caller's accounting state helper.
			mAccountingStateHelper = new VAccountingStateHelper(accountingStateHelper);
			mMustShow = mustShow;
			// Multiselect is only ever switched on here. A later call with false leaves an earlier
			// true in place.
			if (multiselect)
			{
				OpenItemGrid.MultiSelect = true;
			}
			// Init resets mWasShown to false, so the assignment below must come after it.
			Init(filter, __unnamed003);
			UpdateButtons();
			mWasShown = true;
		
			// This blocks until the dialog closes. No search runs until the user presses Start.
			_retval = ShowDialog();

			return _retval;
		}

		public AllocationOfVehicleOpenItem GetSelectedOpenItem()
		{
			// The selected grid row index is used directly as an index into mOpenItems. Anything
			// out of range, or an unloaded list, gives null.
			int _rowIndex = OpenItemGrid.GetSelectedRowIndex();

			if (_rowIndex >= 0 && mOpenItems != null && _rowIndex < mOpenItems.Count)
				return mOpenItems[_rowIndex] as AllocationOfVehicleOpenItem;
			else
				return null;
		}

		public List<AllocationOfVehicleOpenItem> GetSelectedOpenItems()
		{
			List<AllocationOfVehicleOpenItem> _retval = null;
			
			_retval = new List<AllocationOfVehicleOpenItem>();
			// With no selected rows, a copy of the first loaded item is returned, so at least one
			// item must be loaded. Otherwise each selected display row is mapped to its data row
			// through CellToDataRowIndex, and a copy of that item is added.
			if (OpenItemGrid.SelectedRows.Count == 0)
				_retval.Add(new AllocationOfVehicleOpenItem(mOpenItems[0]));
			else
			{
				for (int row = 0; row < OpenItemGrid.GetRowCount(); row++)
					if (OpenItemGrid.IsSelected(0, row))
					{
						int _rowIndex = OpenItemGrid.CellToDataRowIndex(row);
						_retval.Add(new AllocationOfVehicleOpenItem(mOpenItems[_rowIndex]));
					}
			}
			
			return _retval;
		}

		public void SetOpenItemsToIgnore(List<AllocationOfVehicleOpenItem> openItems)
		{
			// Any earlier ignore list is released first. The new list holds copies, so later
			// changes to the caller's items do not affect filtering.
			NetHelpers.delVec(ref mOpenItemsToIgnore);
			if (openItems != null)
			{
				mOpenItemsToIgnore = new List<AllocationOfVehicleOpenItem>();
				for (int i = 0; i < openItems.Count; i++)
					mOpenItemsToIgnore.Add(new AllocationOfVehicleOpenItem(openItems[i]));
			}
			else
				mOpenItemsToIgnore = null;
			
		}

		public void SetDocumentController(AllocationOfVehicleController controller)
		{
			mController = controller;
			// The code tables are loaded for the controller's current company, so the controller
			// must be set before this call.
			VExtendedAnalysisCodeSelectionPanel1.InitCodeTables(mController.GetCurrentCompany(),
				AnalysisCodeCategoryEnum.PersAccountOpenItem,
				"AC");
			mAnalysisCodeTables = AnalysisCodeCategory.GetAnalysisCodeCategory(mController.GetCurrentCompany(), AnalysisCodeCategoryEnum.PersAccountOpenItem).
				GetAnalysisCodeTables();

			// Analysis columns run from 9 to 18. Columns beyond the code table count are hidden.
			// For example, with 3 tables, columns 12 to 18 are hidden.
			for (int i = mAnalysisCodeTables.Count + 9; i < 19; i++)
			{
				OpenItemGrid.HideColumn(i);
				OpenItemGrid.ColumnHide[i] = "false";
			}

			OpenItemGrid.Columns[8].Width = 65;

			// For 3 tables, columns 9, 10 and 11 are shown, and each header takes the localized
			// short name of its table.
			for (int i = 0; i < mAnalysisCodeTables.Count; i++)
			{
				OpenItemGrid.UnHideColumn(i + 9);
				OpenItemGrid.ColumnHide[i + 9] = "true";

				string _helpText = mAnalysisCodeTables[i].GetLocalizedShortName().ToString();
				OpenItemGrid.SetHeaderText (OpenItemGrid.DataToCellColumnIndex(i + 9), _helpText);
				OpenItemGrid.Columns[i + 9].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
			}

			// The last visible column fills the remaining width. With 3 tables that is column 11;
			// with no tables it is column 8, the note.
			OpenItemGrid.Columns[mAnalysisCodeTables.Count + 9 - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			OpenItemGrid.Columns[mAnalysisCodeTables.Count + 9 - 1].MinimumWidth = 65;
		}
		
		public virtual void PerformOnExit()	
		{
			// Events queued by ExitEditor are pumped at once with DoEvents before control returns.
			mController.ExitEditor();
			System.Windows.Forms.Application.DoEvents();
		}

		private void CleanUp()
		{
			// The running callback is stopped before the lists it feeds are released.
			this.StopCallback();
			NetHelpers.delVec(ref mOpenItemsToIgnore);
			NetHelpers.delVec(ref mOpenItems);
			IDisposable _help1;
			if( (_help1 = mFilter as IDisposable) != null)
			{
				_help1.Dispose();
			}
			if( (_help1 = mCurrency as IDisposable) != null)
			{
				_help1.Dispose();
			}
			if(components != null)
			{
				if( (_help1 = components as IDisposable) != null)
				{
					_help1.Dispose();
				}
			}
		}
		
		private void HandleFinish(int totalcount)
		{
			// Invoke runs Finished on the form's thread and blocks the event's sender until it
			// returns. totalcount is not used.
			Invoke(new FinishDelegate(this.Finished));
		}
		
		private void HandlePutData(int count)
		{
			object[] p = new object[1];
			p[0]=count;
			// The count is boxed into the argument array that Invoke passes to PollData.
			this.Invoke(new PutDataDelegate(this.PollData), p);
		}
		
		private AllocationOfVehicleOpenItemCallback Callback
		{
			get
			{
				AllocationOfVehicleOpenItemCallback _retval;
				_retval = mCallback;
				return _retval;
			}
			set
			{
				mCallback = value;
				if (mCallback != null)
				{
					// Each handler is removed before it is added, so assigning the same callback
					// twice does not subscribe it twice.
					mCallback.EventPutData -= new PutDataHandler(HandlePutData);
					mCallback.EventFinish-=new FinishHandler(HandleFinish);
					mCallback.EventPutData += new PutDataHandler(HandlePutData);
					mCallback.EventFinish+=new FinishHandler(HandleFinish);
				}
			}
		}
		
		private void PollData(int length)
		{
			AllocationOfVehicleOpenItem _data = null;
			if (mCallback!=null)
			{
				for (int i = 0; i < length; ++i)
				{
					// The first item of a search fills the row the grid already holds, and each
					// later item appends a new row. AppendRow gets true only for the last item of
					// the batch.
					_data = mCallback.PopFront() as AllocationOfVehicleOpenItem;
					if (mOpenItems.Count > 0)
						OpenItemGrid.AppendRow(i==length-1);
					
					// A copy of the popped item is stored, and its grid row is filled at the same
					// index.
					mOpenItems.Add(new AllocationOfVehicleOpenItem(_data));

					int _pos = mOpenItems.Count - 1;
					FillData(_pos);
				}
				
				if (!mMoreThanOne)
					mMoreThanOne = (length>1);
			}
			
			UpdateButtons();
		}

		private void FillData(int row)
		{
			AllocationOfVehicleOpenItem _data = null;

			_data = mOpenItems[row] as AllocationOfVehicleOpenItem;

			OpenItemGrid.SetCellValue(2, row, _data.ReferenceNumber);
			OpenItemGrid.SetCellValue(3, row, _data.SequenceNumber);
			OpenItemGrid.SetCellValue(4, row, _data.DocumentDate);
			OpenItemGrid.SetCellValue(5, row, _data.OriginalCurrency.Code);
			// The note is written with an extra true argument, unlike the other cells.
			OpenItemGrid.SetCellValue(8, row, _data.Note, true);

			OpenItemGrid.SetCellValue(7, row, _data.OpenAmount);
			OpenItemGrid.SetCellValue(6, row, _data.OriginalAmount);
			List<String> _analysisCodesOI = _data.AnalysisCodesProp;

			// AnalysisCodesProp must hold at least as many entries as there are code tables. Entry
			// i goes into column i + 9.
			for (int i = 0; i < mAnalysisCodeTables.Count; i++)
				OpenItemGrid.SetCellValue(i + 9, row, _analysisCodesOI[i] as String);
		}

		private void Search()
		{
			using (VWaitCursor waitCursor = new VWaitCursor())
			{
				// The old results are cleared before the previous callback is stopped and the new
				// search starts.
				ClearBos();
				try
				{
					this.StopCallback();
					mMoreThanOne = false;
					// The filter is rebuilt from the edit fields. MaxHitsNumberField is hidden in
					// the designer but still supplies the limit.
					this.Callback = AllocationOfVehicleOpenItem.GetAllocationOfVehicleOpenItems(
						this.GetSelectedData(),
						this.MaxHitsNumberField.GetInt()
						);
					mCallbackRunning = true;
					mCanStop = true;
					UpdateButtons();
				}
				catch (VException)
				{
				}
			}
		}

		private void WaitForOne()
		{
			// Spins the message loop until a batch of more than one item arrives or the callback
			// stops.
			while (!mMoreThanOne && mCallbackRunning)
			{
				System.Windows.Forms.Application.DoEvents();
			}
		}

		private void Init(AllocationOfVehicleOpenItemFilter filter, VCurrency __unnamed001)
		{
			int _default = 0;
			mWasShown = false;

			int _decimals;
			decimal _oAmount, _opAmount, _helpClculationComparisonAmount, _helpIgnoreComparisonAmount;
			// The previous filter copy is disposed before the caller's filter is copied in.
			if (mFilter != null)
			{
				IDisposable help = mFilter as IDisposable;
				if(help != null)
				{
					help.Dispose();
				}
				mFilter = null;
			}
			mFilter = new AllocationOfVehicleOpenItemFilter(filter);
			
			NetHelpers.delVec(ref mOpenItems);
			OpenItemGrid.Empty();

			mCurrency = new VCurrency(__unnamed001);
			// The amount fields take their decimal places from the currency's DecimalPlaces,
			// negated.
			_decimals = -__unnamed001.DecimalPlaces;
			ReferenceNumberVEdit.Text = filter.ReferenceNumber;
			ReferenceNumberFromVEdit.Text = filter.ReferenceNumberFrom;
			ReferenceNumberToVEdit.Text = filter.ReferenceNumberTo;
			SequenceNumberVEdit.Text = filter.SequenceNumber;
			SequenceNumberFromVEdit.Text = filter.SequenceNumberFrom;
			SequenceNumberToVEdit.Text = filter.SequenceNumberTo;
			OriginalAmountVNumberField.DecimalPlaces = _decimals;
			_helpClculationComparisonAmount = (decimal)_default;
			// Zero amounts in the filter are not written, so a zero leaves the field as it was.
			if (filter.OriginalAmount != _helpClculationComparisonAmount )
			{
				_oAmount = filter.OriginalAmount;
				OriginalAmountVNumberField.SetFixed(_oAmount);
			}
			
			OpenAmountVNumberField.DecimalPlaces = _decimals;
			_helpIgnoreComparisonAmount = (decimal)_default;
			if (filter.OpenAmount != _helpIgnoreComparisonAmount)
			{
				_opAmount = filter.OpenAmount;
				OpenAmountVNumberField.SetFixed(_opAmount);
			}
		}

		private
		AllocationOfVehicleOpenItemFilter GetSelectedData()
		{
			AllocationOfVehicleOpenItemFilter _retval;

			// Edits the stored filter copy in place and returns it, so the callback gets the same
			// object that CleanUp later disposes.
			mFilter.ReferenceNumber = ReferenceNumberVEdit.Text;
			mFilter.ReferenceNumberFrom = ReferenceNumberFromVEdit.Text;
			mFilter.ReferenceNumberTo = ReferenceNumberToVEdit.Text;
			mFilter.SequenceNumber = SequenceNumberVEdit.Text;
			mFilter.SequenceNumberFrom = SequenceNumberFromVEdit.Text;
			mFilter.SequenceNumberTo = SequenceNumberToVEdit.Text;

			decimal _originAmount = OriginalAmountVNumberField.GetDecimal();
			mFilter.OriginalAmount = _originAmount;
			
			decimal _openAmount = OpenAmountVNumberField.GetDecimal();
			mFilter.OpenAmount = _openAmount;

			mFilter.AnalysisCodesOI = VExtendedAnalysisCodeSelectionPanel1.GetAnalysisCodes();

			_retval = mFilter;

			return _retval;
		}

		private
		void StopCallback()
		{
			// This does not clear mCanStop; Start's loop still waits for the callback's finish
			// event.
			mCallbackRunning = false;
			if (mCallback != null)
			{
				mCallback.finished();
			}
		}

		private
		void Finished()
		{
			mCallbackRunning = false;
			mCanStop = false;
			UpdateButtons();
		}

		private void RemoveOpenItemsToIgnore()
		{
			if (mOpenItemsToIgnore == null)
				return;

			// Walks backwards so that RemoveAt does not shift any index still to be visited. For
			// example, with 3 items where index 1 is ignored, i=3 keeps index 2, i=2 removes index
			// 1, and i=1 keeps index 0.
			for (int i = mOpenItems.Count; i > 0; i--)
			{
				AllocationOfVehicleOpenItem _tmp = mOpenItems[i-1] as AllocationOfVehicleOpenItem;

				for (int j = 0; j < mOpenItemsToIgnore.Count; j++)
					if (mOpenItemsToIgnore[j].OidOpenItem == _tmp.OidOpenItem)
					{
						IDisposable help = _tmp as IDisposable;
						if(help != null)
						{
							help.Dispose();
						}
						_tmp = null;
						break;
					}

				if (_tmp == null)
				{
					mOpenItems.RemoveAt(i-1);
					OpenItemGrid.RemoveRow(i-1);
				}
			}

			UpdateButtons();
		}

		#endregion

		#endregion

		#region helpers

		private void ClearBos()
		{
			// The list is recreated if delVec left it null, so PollData can always Add to it.
			NetHelpers.delVec(ref mOpenItems);
			if (mOpenItems == null)
				mOpenItems = new List<AllocationOfVehicleOpenItem>();

			OpenItemGrid.Empty();
		}

		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewColumn[] _gridColumns = null;
            this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVSelectAllocationOfVehicleOpenItemForm));
			this.Panel1 = new VarCom10.TVPanel();
			this.OpenItemGrid = new VarCom10.VGrid();
			this.OpenItemGrid_colCode = new VarCom10.VDataGridEditColumn();
			this.OpenItemGrid_colShort_Address = new VarCom10.VDataGridEditColumn();
			this.OpenItemGrid_colReference_Number = new VarCom10.VDataGridEditColumn();
			this.OpenItemGrid_colSequenceNumber = new VarCom10.VDataGridEditColumn();
			this.OpenItemGrid_colDocument_Date = new VarCom10.VDataGridEditColumn();
			this.OpenItemGrid_colCurrency = new VarCom10.VDataGridEditColumn();
			this.OpenItemGrid_colOriginal_Amount = new VarCom10.VDataGridEditColumn();
			this.OpenItemGrid_colOpen_Amount = new VarCom10.VDataGridEditColumn();
			this.OpenItemGrid_colNote = new VarCom10.VDataGridEditColumn();
			this.OpenItemGrid_analysisCode1 = new VarCom10.VDataGridEditColumn();
			this.OpenItemGrid_analysisCode2 = new VarCom10.VDataGridEditColumn();
			this.OpenItemGrid_analysisCode3 = new VarCom10.VDataGridEditColumn();
			this.OpenItemGrid_analysisCode4 = new VarCom10.VDataGridEditColumn();
			this.OpenItemGrid_analysisCode5 = new VarCom10.VDataGridEditColumn();
			this.OpenItemGrid_analysisCode6 = new VarCom10.VDataGridEditColumn();
			this.OpenItemGrid_analysisCode7 = new VarCom10.VDataGridEditColumn();
			this.OpenItemGrid_analysisCode8 = new VarCom10.VDataGridEditColumn();
			this.OpenItemGrid_analysisCode9 = new VarCom10.VDataGridEditColumn();
			this.OpenItemGrid_analysisCode10 = new VarCom10.VDataGridEditColumn();
			this.Panel2 = new VarCom10.TVPanel();
			this.Panel3 = new VarCom10.TVPanel();
			this.OkButton = new System.Windows.Forms.Button();
			this.Cancel_Button = new System.Windows.Forms.Button();
			this.Panel4 = new VarCom10.TVPanel();
			this.VBorderPanel1 = new VarCom10.TVPanel();
			this.PageControl1 = new VarCom10.TVPageControl();
			this.AnalysisCodesTabPage = new System.Windows.Forms.TabPage();
			this.VExtendedAnalysisCodeSelectionPanel1 = new VFrameworkComponents.VExtendedAnalysisCodeSelectionPanel();
			this.BaseTabSheet = new System.Windows.Forms.TabPage();
			this.VPanel1 = new VarCom10.TVPanel();
			this.MaxHitsNumberField = new VarCom10.TVNumberField();
			this.MaxHitsLabel = new VarCom10.TVLabel();
			this.VPanel2 = new VarCom10.TVPanel();
			this.VPanel4 = new VarCom10.TVPanel();
			this.SequenceNumberVLabel = new VarCom10.TVLabel();
			this.OriginalAmountVLabel = new VarCom10.TVLabel();
			this.OriginalAmountVNumberField = new VarCom10.TVNumberField();
			this.ReferenceNumberVLabel = new VarCom10.TVLabel();
			this.OpenAmountVLabel = new VarCom10.TVLabel();
			this.OpenAmountVNumberField = new VarCom10.TVNumberField();
			this.ReferenceNumberVEdit = new VarCom10.TVEdit();
			this.SequenceNumberVEdit = new VarCom10.TVEdit();
			this.TntTabSheet1 = new System.Windows.Forms.TabPage();
			this.VLabel7 = new VarCom10.TVLabel();
			this.VLabel8 = new VarCom10.TVLabel();
			this.SequenceNumberFromVLabel = new VarCom10.TVLabel();
			this.SequenceNumberToVLabel = new VarCom10.TVLabel();
			this.ReferenceNumberFromVEdit = new VarCom10.TVEdit();
			this.ReferenceNumberToVEdit = new VarCom10.TVEdit();
			this.SequenceNumberFromVEdit = new VarCom10.TVEdit();
			this.SequenceNumberToVEdit = new VarCom10.TVEdit();
			this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
			this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, this.sharedImageList11.GetSharedImageLists().BaseImageListSmall);
			this.Panel5 = new VarCom10.TVPanel();
			this.StartButton = new System.Windows.Forms.Button();
			this.StopButton = new System.Windows.Forms.Button();
			this.Translator = new VarCom10.TVTranslator();
			this.StartSopTranslator = new VarCom10.TVTranslator();
			this.OKCancelTranslator = new VarCom10.TVTranslator();
			this.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.OpenItemGrid)).BeginInit();
			this.Panel2.SuspendLayout();
			this.Panel3.SuspendLayout();
			this.Panel4.SuspendLayout();
			this.VBorderPanel1.SuspendLayout();
			this.PageControl1.SuspendLayout();
			this.AnalysisCodesTabPage.SuspendLayout();
			this.BaseTabSheet.SuspendLayout();
			this.VPanel1.SuspendLayout();
			this.VPanel2.SuspendLayout();
			this.VPanel4.SuspendLayout();
			this.TntTabSheet1.SuspendLayout();
			this.Panel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Translator)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.StartSopTranslator)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.OKCancelTranslator)).BeginInit();
			this.SuspendLayout();
			// 
			// Panel1
			// 
			this.Panel1.Controls.Add(this.OpenItemGrid);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel1.Location = new System.Drawing.Point(0, 225);
			this.Panel1.Name = "Panel1";
			this.Panel1.ShouldTranslate = true;
			this.Panel1.Size = new System.Drawing.Size(729, 321);
			this.Panel1.TabIndex = 1;
			this.Panel1.Text = null;
			// 
			// OpenItemGrid
			// 
			this.OpenItemGrid.AdditionalExcelInfo = null;
			this.OpenItemGrid.AdvanceOnEnter = true;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
			this.OpenItemGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.OpenItemGrid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.OpenItemGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("OpenItemGrid.ColumnHidden")));
			this.OpenItemGrid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("OpenItemGrid.ColumnHide")));
			_gridColumns = new System.Windows.Forms.DataGridViewColumn[] {
																		 this.OpenItemGrid_colCode,
																		 this.OpenItemGrid_colShort_Address,
																		 this.OpenItemGrid_colReference_Number,
																		 this.OpenItemGrid_colSequenceNumber,
																		 this.OpenItemGrid_colDocument_Date,
																		 this.OpenItemGrid_colCurrency,
																		 this.OpenItemGrid_colOriginal_Amount,
																		 this.OpenItemGrid_colOpen_Amount,
																		 this.OpenItemGrid_colNote,
																		 this.OpenItemGrid_analysisCode1,
																		 this.OpenItemGrid_analysisCode2,
																		 this.OpenItemGrid_analysisCode3,
																		 this.OpenItemGrid_analysisCode4,
																		 this.OpenItemGrid_analysisCode5,
																		 this.OpenItemGrid_analysisCode6,
																		 this.OpenItemGrid_analysisCode7,
																		 this.OpenItemGrid_analysisCode8,
																		 this.OpenItemGrid_analysisCode9,
																		 this.OpenItemGrid_analysisCode10};
			this.OpenItemGrid.Columns.AddRange(_gridColumns);
			this.OpenItemGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.OpenItemGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.OpenItemGrid.EditorMode = false;
			this.OpenItemGrid.FixedCols = 0;
			this.OpenItemGrid.GridImages = null;
			this.OpenItemGrid.Location = new System.Drawing.Point(0, 0);
			this.OpenItemGrid.Name = "OpenItemGrid";
			this.OpenItemGrid.ReadOnly = true;
			this.OpenItemGrid.RowsCount = 1;
			this.OpenItemGrid.RowTemplate.Height = 21;
			this.OpenItemGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.OpenItemGrid.ShowCellToolTips = false;
			this.OpenItemGrid.ShowMaxMinDate = false;
			this.OpenItemGrid.ShowZero = false;
			this.OpenItemGrid.Size = new System.Drawing.Size(729, 321);
			this.OpenItemGrid.TabIndex = 0;
			this.OpenItemGrid.Tag = "4152";
			this.OpenItemGrid.VFixedColumns = 0;
			this.OpenItemGrid.VRowSelection = true;
			this.OpenItemGrid.OnCanEditCell += new OnCanEditCellEvent(this.OpenItemGridVOnCanEditCell);
			this.OpenItemGrid.OnGetFormatType += new OnGetFormatTypeEvent(this.OpenItemGridGetFormatType);
			this.OpenItemGrid.DoubleClick += new System.EventHandler(this.OpenItemGridDblClick);
			// 
			// OpenItemGrid_colCode
			// 
			this.OpenItemGrid_colCode.HeaderText = "Code";
			this.OpenItemGrid_colCode.Name = "OpenItemGrid_colCode";
			this.OpenItemGrid_colCode.ReadOnly = true;
			this.OpenItemGrid_colCode.Width = 70;
			// 
			// OpenItemGrid_colShort_Address
			// 
			this.OpenItemGrid_colShort_Address.HeaderText = "Short Address";
			this.OpenItemGrid_colShort_Address.Name = "OpenItemGrid_colShort_Address";
			this.OpenItemGrid_colShort_Address.ReadOnly = true;
			this.OpenItemGrid_colShort_Address.Width = 130;
			// 
			// OpenItemGrid_colReference_Number
			// 
			this.OpenItemGrid_colReference_Number.HeaderText = "Reference Number";
			this.OpenItemGrid_colReference_Number.Name = "OpenItemGrid_colReference_Number";
			this.OpenItemGrid_colReference_Number.ReadOnly = true;
			this.OpenItemGrid_colReference_Number.Width = 70;
			// 
			// OpenItemGrid_colSequenceNumber
			// 
			this.OpenItemGrid_colSequenceNumber.HeaderText = "Sequence Number";
			this.OpenItemGrid_colSequenceNumber.Name = "OpenItemGrid_colSequenceNumber";
			this.OpenItemGrid_colSequenceNumber.ReadOnly = true;
			this.OpenItemGrid_colSequenceNumber.Width = 70;
			// 
			// OpenItemGrid_colDocument_Date
			// 
			this.OpenItemGrid_colDocument_Date.HeaderText = "Document Date";
			this.OpenItemGrid_colDocument_Date.Name = "OpenItemGrid_colDocument_Date";
			this.OpenItemGrid_colDocument_Date.ReadOnly = true;
			this.OpenItemGrid_colDocument_Date.Width = 65;
			// 
			// OpenItemGrid_colCurrency
			// 
			this.OpenItemGrid_colCurrency.HeaderText = "Currency";
			this.OpenItemGrid_colCurrency.Name = "OpenItemGrid_colCurrency";
			this.OpenItemGrid_colCurrency.ReadOnly = true;
			this.OpenItemGrid_colCurrency.Width = 40;
			// 
			// OpenItemGrid_colOriginal_Amount
			// 
			this.OpenItemGrid_colOriginal_Amount.HeaderText = "Original Amount";
			this.OpenItemGrid_colOriginal_Amount.Name = "OpenItemGrid_colOriginal_Amount";
			this.OpenItemGrid_colOriginal_Amount.ReadOnly = true;
			this.OpenItemGrid_colOriginal_Amount.Width = 80;
			// 
			// OpenItemGrid_colOpen_Amount
			// 
			this.OpenItemGrid_colOpen_Amount.HeaderText = "Open Amount";
			this.OpenItemGrid_colOpen_Amount.Name = "OpenItemGrid_colOpen_Amount";
			this.OpenItemGrid_colOpen_Amount.ReadOnly = true;
			this.OpenItemGrid_colOpen_Amount.Width = 80;
			// 
			// OpenItemGrid_colNote
			// 
			this.OpenItemGrid_colNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.OpenItemGrid_colNote.HeaderText = "Notes";
			this.OpenItemGrid_colNote.Name = "OpenItemGrid_colNote";
			this.OpenItemGrid_colNote.ReadOnly = true;
			// 
			// OpenItemGrid_analysisCode1
			// 
			this.OpenItemGrid_analysisCode1.HeaderText = "Analysis Code 1";
			this.OpenItemGrid_analysisCode1.Name = "OpenItemGrid_analysisCode1";
			this.OpenItemGrid_analysisCode1.ReadOnly = true;
			// 
			// OpenItemGrid_analysisCode2
			// 
			this.OpenItemGrid_analysisCode2.HeaderText = "Analysis Code 2";
			this.OpenItemGrid_analysisCode2.Name = "OpenItemGrid_analysisCode2";
			this.OpenItemGrid_analysisCode2.ReadOnly = true;
			// 
			// OpenItemGrid_analysisCode3
			// 
			this.OpenItemGrid_analysisCode3.HeaderText = "Analysis Code 3";
			this.OpenItemGrid_analysisCode3.Name = "OpenItemGrid_analysisCode3";
			this.OpenItemGrid_analysisCode3.ReadOnly = true;
			// 
			// OpenItemGrid_analysisCode4
			// 
			this.OpenItemGrid_analysisCode4.HeaderText = "Analysis Code 4";
			this.OpenItemGrid_analysisCode4.Name = "OpenItemGrid_analysisCode4";
			this.OpenItemGrid_analysisCode4.ReadOnly = true;
			// 
			// OpenItemGrid_analysisCode5
			// 
			this.OpenItemGrid_analysisCode5.HeaderText = "Analysis Code 5";
			this.OpenItemGrid_analysisCode5.Name = "OpenItemGrid_analysisCode5";
			this.OpenItemGrid_analysisCode5.ReadOnly = true;
			// 
			// OpenItemGrid_analysisCode6
			// 
			this.OpenItemGrid_analysisCode6.HeaderText = "Analysis Code 6";
			this.OpenItemGrid_analysisCode6.Name = "OpenItemGrid_analysisCode6";
			this.OpenItemGrid_analysisCode6.ReadOnly = true;
			// 
			// OpenItemGrid_analysisCode7
			// 
			this.OpenItemGrid_analysisCode7.HeaderText = "Analysis Code 7";
			this.OpenItemGrid_analysisCode7.Name = "OpenItemGrid_analysisCode7";
			this.OpenItemGrid_analysisCode7.ReadOnly = true;
			// 
			// OpenItemGrid_analysisCode8
			// 
			this.OpenItemGrid_analysisCode8.HeaderText = "Analysis Code 8";
			this.OpenItemGrid_analysisCode8.Name = "OpenItemGrid_analysisCode8";
			this.OpenItemGrid_analysisCode8.ReadOnly = true;
			// 
			// OpenItemGrid_analysisCode9
			// 
			this.OpenItemGrid_analysisCode9.HeaderText = "Analysis Code 9";
			this.OpenItemGrid_analysisCode9.Name = "OpenItemGrid_analysisCode9";
			this.OpenItemGrid_analysisCode9.ReadOnly = true;
			// 
			// OpenItemGrid_analysisCode10
			// 
			this.OpenItemGrid_analysisCode10.HeaderText = "Analysis Code 10";
			this.OpenItemGrid_analysisCode10.Name = "OpenItemGrid_analysisCode10";
			this.OpenItemGrid_analysisCode10.ReadOnly = true;
			// 
			// Panel2
			// 
			this.Panel2.Controls.Add(this.Panel3);
			this.Panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Panel2.Location = new System.Drawing.Point(0, 546);
			this.Panel2.Name = "Panel2";
			this.Panel2.ShouldTranslate = true;
			this.Panel2.Size = new System.Drawing.Size(729, 32);
			this.Panel2.TabIndex = 2;
			this.Panel2.Text = null;
			// 
			// Panel3
			// 
			this.Panel3.Controls.Add(this.OkButton);
			this.Panel3.Controls.Add(this.Cancel_Button);
			this.Panel3.Dock = System.Windows.Forms.DockStyle.Right;
			this.Panel3.Location = new System.Drawing.Point(564, 0);
			this.Panel3.Name = "Panel3";
			this.Panel3.ShouldTranslate = true;
			this.Panel3.Size = new System.Drawing.Size(165, 32);
			this.Panel3.TabIndex = 0;
			this.Panel3.Text = null;
			// 
			// OkButton
			// 
			this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OkButton.Location = new System.Drawing.Point(0, 2);
			this.OkButton.Name = "OkButton";
			this.OkButton.Size = new System.Drawing.Size(75, 25);
			this.OkButton.TabIndex = 0;
			this.OkButton.Tag = "4160";
			this.OkButton.Text = "OK";
			// 
			// Cancel_Button
			// 
			this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancel_Button.Location = new System.Drawing.Point(85, 2);
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.Size = new System.Drawing.Size(75, 25);
			this.Cancel_Button.TabIndex = 1;
			this.Cancel_Button.Tag = "4162";
			this.Cancel_Button.Text = "Cancel";
			// 
			// Panel4
			// 
			this.Panel4.Controls.Add(this.VBorderPanel1);
			this.Panel4.Controls.Add(this.Panel5);
			this.Panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.Panel4.Location = new System.Drawing.Point(0, 0);
			this.Panel4.Name = "Panel4";
			this.Panel4.ShouldTranslate = true;
			this.Panel4.Size = new System.Drawing.Size(729, 225);
			this.Panel4.TabIndex = 0;
			this.Panel4.Text = null;
			// 
			// VBorderPanel1
			// 
			this.VBorderPanel1.Controls.Add(this.PageControl1);
			this.VBorderPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VBorderPanel1.Location = new System.Drawing.Point(0, 0);
			this.VBorderPanel1.Name = "VBorderPanel1";
			this.VBorderPanel1.ShouldTranslate = true;
			this.VBorderPanel1.Size = new System.Drawing.Size(635, 225);
			this.VBorderPanel1.TabIndex = 1;
			this.VBorderPanel1.Text = null;
			// 
			// PageControl1
			// 
			this.PageControl1.ActivePage = this.AnalysisCodesTabPage;
			this.PageControl1.ActivePageIndex = 2;
			this.PageControl1.Controls.Add(this.BaseTabSheet);
			this.PageControl1.Controls.Add(this.TntTabSheet1);
			this.PageControl1.Controls.Add(this.AnalysisCodesTabPage);
			this.PageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PageControl1.ImageList = this.BaseImageListSmall;
			this.PageControl1.Location = new System.Drawing.Point(0, 0);
			this.PageControl1.Name = "PageControl1";
			this.PageControl1.SelectedIndex = 0;
			this.PageControl1.Size = new System.Drawing.Size(635, 225);
			this.PageControl1.TabIndex = 0;
			// 
			// AnalysisCodesTabPage
			// 
			this.AnalysisCodesTabPage.BackColor = System.Drawing.SystemColors.Control;
			this.AnalysisCodesTabPage.Controls.Add(this.VExtendedAnalysisCodeSelectionPanel1);
			this.AnalysisCodesTabPage.ImageIndex = 13;
			this.AnalysisCodesTabPage.Location = new System.Drawing.Point(4, 23);
			this.AnalysisCodesTabPage.Name = "AnalysisCodesTabPage";
			this.AnalysisCodesTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.AnalysisCodesTabPage.Size = new System.Drawing.Size(627, 198);
			this.AnalysisCodesTabPage.TabIndex = 2;
			this.AnalysisCodesTabPage.Text = "Analysis Codes";
			// 
			// VExtendedAnalysisCodeSelectionPanel1
			// 
			this.VExtendedAnalysisCodeSelectionPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VExtendedAnalysisCodeSelectionPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.VExtendedAnalysisCodeSelectionPanel1.Height0 = 235;
			this.VExtendedAnalysisCodeSelectionPanel1.Left0 = 0;
			this.VExtendedAnalysisCodeSelectionPanel1.Location = new System.Drawing.Point(3, 3);
			this.VExtendedAnalysisCodeSelectionPanel1.Name = "VExtendedAnalysisCodeSelectionPanel1";
			this.VExtendedAnalysisCodeSelectionPanel1.Size = new System.Drawing.Size(621, 192);
			this.VExtendedAnalysisCodeSelectionPanel1.TabIndex = 0;
			this.VExtendedAnalysisCodeSelectionPanel1.Top0 = 10;
			this.VExtendedAnalysisCodeSelectionPanel1.Width0 = 621;
			// 
			// BaseTabSheet
			// 
			this.BaseTabSheet.Controls.Add(this.VPanel1);
			this.BaseTabSheet.Controls.Add(this.VPanel2);
			this.BaseTabSheet.ImageIndex = 13;
			this.BaseTabSheet.Location = new System.Drawing.Point(4, 23);
			this.BaseTabSheet.Name = "BaseTabSheet";
			this.BaseTabSheet.Size = new System.Drawing.Size(627, 198);
			this.BaseTabSheet.TabIndex = 0;
			this.BaseTabSheet.Tag = "6016";
			this.BaseTabSheet.Text = "Base";
			// 
			// VPanel1
			// 
			this.VPanel1.Controls.Add(this.MaxHitsNumberField);
			this.VPanel1.Controls.Add(this.MaxHitsLabel);
			this.VPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VPanel1.Location = new System.Drawing.Point(265, 0);
			this.VPanel1.Name = "VPanel1";
			this.VPanel1.ShouldTranslate = true;
			this.VPanel1.Size = new System.Drawing.Size(362, 198);
			this.VPanel1.TabIndex = 1;
			this.VPanel1.Text = null;
			// 
			// MaxHitsNumberField
			// 
			this.MaxHitsNumberField.DecimalPlaces = 0;
			this.MaxHitsNumberField.EmptyValueAllowed = false;
			this.MaxHitsNumberField.IntegerOnly = true;
			this.MaxHitsNumberField.Location = new System.Drawing.Point(85, 10);
			this.MaxHitsNumberField.MinDigits = 0;
			this.MaxHitsNumberField.Name = "MaxHitsNumberField";
			this.MaxHitsNumberField.Required = false;
			this.MaxHitsNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.MaxHitsNumberField.ShowThousandSeparator = false;
			this.MaxHitsNumberField.ShowZero = false;
			this.MaxHitsNumberField.Size = new System.Drawing.Size(100, 21);
			this.MaxHitsNumberField.TabIndex = 0;
			this.MaxHitsNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.MaxHitsNumberField.Visible = false;
			// 
			// MaxHitsLabel
			// 
			this.MaxHitsLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.MaxHitsLabel.AutoTruncate = false;
			this.MaxHitsLabel.BackColor = System.Drawing.Color.Transparent;
			this.MaxHitsLabel.CheckBox = null;
			this.MaxHitsLabel.FocusControl = null;
			this.MaxHitsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.MaxHitsLabel.Location = new System.Drawing.Point(5, 14);
			this.MaxHitsLabel.Margin = new System.Windows.Forms.Padding(0);
			this.MaxHitsLabel.Name = "MaxHitsLabel";
			this.MaxHitsLabel.Size = new System.Drawing.Size(72, 13);
			this.MaxHitsLabel.TabIndex = 1;
			this.MaxHitsLabel.Text = "Maximum Hits";
			this.MaxHitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.MaxHitsLabel.Visible = false;
			// 
			// VPanel2
			// 
			this.VPanel2.Controls.Add(this.VPanel4);
			this.VPanel2.Dock = System.Windows.Forms.DockStyle.Left;
			this.VPanel2.Location = new System.Drawing.Point(0, 0);
			this.VPanel2.Name = "VPanel2";
			this.VPanel2.ShouldTranslate = true;
			this.VPanel2.Size = new System.Drawing.Size(265, 198);
			this.VPanel2.TabIndex = 0;
			this.VPanel2.Text = null;
			// 
			// VPanel4
			// 
			this.VPanel4.Controls.Add(this.SequenceNumberVLabel);
			this.VPanel4.Controls.Add(this.OriginalAmountVLabel);
			this.VPanel4.Controls.Add(this.ReferenceNumberVLabel);
			this.VPanel4.Controls.Add(this.OpenAmountVLabel);
			this.VPanel4.Controls.Add(this.ReferenceNumberVEdit);
			this.VPanel4.Controls.Add(this.SequenceNumberVEdit);
			this.VPanel4.Controls.Add(this.OriginalAmountVNumberField);
			this.VPanel4.Controls.Add(this.OpenAmountVNumberField);
			this.VPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VPanel4.Location = new System.Drawing.Point(0, 0);
			this.VPanel4.Name = "VPanel4";
			this.VPanel4.ShouldTranslate = true;
			this.VPanel4.Size = new System.Drawing.Size(265, 198);
			this.VPanel4.TabIndex = 1;
			this.VPanel4.Text = null;
			// 
			// SequenceNumberVLabel
			// 
			this.SequenceNumberVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.SequenceNumberVLabel.AutoTruncate = false;
			this.SequenceNumberVLabel.BackColor = System.Drawing.Color.Transparent;
			this.SequenceNumberVLabel.CheckBox = null;
			this.SequenceNumberVLabel.FocusControl = null;
			this.SequenceNumberVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.SequenceNumberVLabel.Location = new System.Drawing.Point(30, 35);
			this.SequenceNumberVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.SequenceNumberVLabel.Name = "SequenceNumberVLabel";
			this.SequenceNumberVLabel.Size = new System.Drawing.Size(94, 13);
			this.SequenceNumberVLabel.TabIndex = 2;
			this.SequenceNumberVLabel.Tag = "6026";
			this.SequenceNumberVLabel.Text = "Sequence Number";
			this.SequenceNumberVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// OriginalAmountVLabel
			// 
			this.OriginalAmountVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.OriginalAmountVLabel.AutoTruncate = false;
			this.OriginalAmountVLabel.BackColor = System.Drawing.Color.Transparent;
			this.OriginalAmountVLabel.CheckBox = null;
			this.OriginalAmountVLabel.FocusControl = this.OriginalAmountVNumberField;
			this.OriginalAmountVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.OriginalAmountVLabel.Location = new System.Drawing.Point(41, 82);
			this.OriginalAmountVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.OriginalAmountVLabel.Name = "OriginalAmountVLabel";
			this.OriginalAmountVLabel.Size = new System.Drawing.Size(83, 13);
			this.OriginalAmountVLabel.TabIndex = 3;
			this.OriginalAmountVLabel.Tag = "6028";
			this.OriginalAmountVLabel.Text = "Original Amount";
			this.OriginalAmountVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// OriginalAmountVNumberField
			// 
			this.OriginalAmountVNumberField.DecimalPlaces = 0;
			this.OriginalAmountVNumberField.EmptyValueAllowed = false;
			this.OriginalAmountVNumberField.IntegerOnly = false;
			this.OriginalAmountVNumberField.Location = new System.Drawing.Point(132, 79);
			this.OriginalAmountVNumberField.MaxLength = 15;
			this.OriginalAmountVNumberField.MinDigits = 0;
			this.OriginalAmountVNumberField.Name = "OriginalAmountVNumberField";
			this.OriginalAmountVNumberField.Required = false;
			this.OriginalAmountVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.OriginalAmountVNumberField.ShowThousandSeparator = true;
			this.OriginalAmountVNumberField.ShowZero = false;
			this.OriginalAmountVNumberField.Size = new System.Drawing.Size(121, 21);
			this.OriginalAmountVNumberField.TabIndex = 3;
			this.OriginalAmountVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// ReferenceNumberVLabel
			// 
			this.ReferenceNumberVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ReferenceNumberVLabel.AutoTruncate = false;
			this.ReferenceNumberVLabel.BackColor = System.Drawing.Color.Transparent;
			this.ReferenceNumberVLabel.CheckBox = null;
			this.ReferenceNumberVLabel.FocusControl = null;
			this.ReferenceNumberVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ReferenceNumberVLabel.Location = new System.Drawing.Point(30, 12);
			this.ReferenceNumberVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ReferenceNumberVLabel.Name = "ReferenceNumberVLabel";
			this.ReferenceNumberVLabel.Size = new System.Drawing.Size(97, 13);
			this.ReferenceNumberVLabel.TabIndex = 4;
			this.ReferenceNumberVLabel.Tag = "6026";
			this.ReferenceNumberVLabel.Text = "Reference Number";
			this.ReferenceNumberVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// OpenAmountVLabel
			// 
			this.OpenAmountVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.OpenAmountVLabel.AutoTruncate = false;
			this.OpenAmountVLabel.BackColor = System.Drawing.Color.Transparent;
			this.OpenAmountVLabel.CheckBox = null;
			this.OpenAmountVLabel.FocusControl = this.OpenAmountVNumberField;
			this.OpenAmountVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.OpenAmountVLabel.Location = new System.Drawing.Point(51, 105);
			this.OpenAmountVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.OpenAmountVLabel.Name = "OpenAmountVLabel";
			this.OpenAmountVLabel.Size = new System.Drawing.Size(73, 13);
			this.OpenAmountVLabel.TabIndex = 5;
			this.OpenAmountVLabel.Tag = "6028";
			this.OpenAmountVLabel.Text = "Open Amount";
			this.OpenAmountVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// OpenAmountVNumberField
			// 
			this.OpenAmountVNumberField.DecimalPlaces = 0;
			this.OpenAmountVNumberField.EmptyValueAllowed = false;
			this.OpenAmountVNumberField.IntegerOnly = false;
			this.OpenAmountVNumberField.Location = new System.Drawing.Point(132, 102);
			this.OpenAmountVNumberField.MaxLength = 15;
			this.OpenAmountVNumberField.MinDigits = 0;
			this.OpenAmountVNumberField.Name = "OpenAmountVNumberField";
			this.OpenAmountVNumberField.Required = false;
			this.OpenAmountVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.OpenAmountVNumberField.ShowThousandSeparator = true;
			this.OpenAmountVNumberField.ShowZero = false;
			this.OpenAmountVNumberField.Size = new System.Drawing.Size(121, 21);
			this.OpenAmountVNumberField.TabIndex = 4;
			this.OpenAmountVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// ReferenceNumberVEdit
			// 
			this.ReferenceNumberVEdit.Location = new System.Drawing.Point(132, 10);
			this.ReferenceNumberVEdit.Name = "ReferenceNumberVEdit";
			this.ReferenceNumberVEdit.Required = false;
			this.ReferenceNumberVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ReferenceNumberVEdit.Size = new System.Drawing.Size(121, 21);
			this.ReferenceNumberVEdit.TabIndex = 0;
			this.ReferenceNumberVEdit.Tag = "6059";
			this.ReferenceNumberVEdit.TextChanged += new System.EventHandler(this.SelectAllocationOfVehicleOpenItemsFilterChange);
			// 
			// SequenceNumberVEdit
			// 
			this.SequenceNumberVEdit.Location = new System.Drawing.Point(132, 33);
			this.SequenceNumberVEdit.Name = "SequenceNumberVEdit";
			this.SequenceNumberVEdit.Required = false;
			this.SequenceNumberVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.SequenceNumberVEdit.Size = new System.Drawing.Size(121, 21);
			this.SequenceNumberVEdit.TabIndex = 1;
			this.SequenceNumberVEdit.Tag = "6026";
			this.SequenceNumberVEdit.TextChanged += new System.EventHandler(this.SelectAllocationOfVehicleOpenItemsFilterChange);
			// 
			// TntTabSheet1
			// 
			this.TntTabSheet1.Controls.Add(this.VLabel7);
			this.TntTabSheet1.Controls.Add(this.VLabel8);
			this.TntTabSheet1.Controls.Add(this.SequenceNumberFromVLabel);
			this.TntTabSheet1.Controls.Add(this.SequenceNumberToVLabel);
			this.TntTabSheet1.Controls.Add(this.ReferenceNumberFromVEdit);
			this.TntTabSheet1.Controls.Add(this.ReferenceNumberToVEdit);
			this.TntTabSheet1.Controls.Add(this.SequenceNumberFromVEdit);
			this.TntTabSheet1.Controls.Add(this.SequenceNumberToVEdit);
			this.TntTabSheet1.ImageIndex = 13;
			this.TntTabSheet1.Location = new System.Drawing.Point(4, 23);
			this.TntTabSheet1.Name = "TntTabSheet1";
			this.TntTabSheet1.Size = new System.Drawing.Size(627, 198);
			this.TntTabSheet1.TabIndex = 1;
			this.TntTabSheet1.Text = "Details";
			// 
			// VLabel7
			// 
			this.VLabel7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.VLabel7.AutoTruncate = false;
			this.VLabel7.BackColor = System.Drawing.Color.Transparent;
			this.VLabel7.CheckBox = null;
			this.VLabel7.FocusControl = null;
			this.VLabel7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.VLabel7.Location = new System.Drawing.Point(37, 13);
			this.VLabel7.Margin = new System.Windows.Forms.Padding(0);
			this.VLabel7.Name = "VLabel7";
			this.VLabel7.Size = new System.Drawing.Size(124, 13);
			this.VLabel7.TabIndex = 0;
			this.VLabel7.Tag = "6026";
			this.VLabel7.Text = "From Reference Number";
			this.VLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// VLabel8
			// 
			this.VLabel8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.VLabel8.AutoTruncate = false;
			this.VLabel8.BackColor = System.Drawing.Color.Transparent;
			this.VLabel8.CheckBox = null;
			this.VLabel8.FocusControl = null;
			this.VLabel8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.VLabel8.Location = new System.Drawing.Point(321, 13);
			this.VLabel8.Margin = new System.Windows.Forms.Padding(0);
			this.VLabel8.Name = "VLabel8";
			this.VLabel8.Size = new System.Drawing.Size(112, 13);
			this.VLabel8.TabIndex = 1;
			this.VLabel8.Tag = "6026";
			this.VLabel8.Text = "To Reference Number";
			this.VLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// SequenceNumberFromVLabel
			// 
			this.SequenceNumberFromVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.SequenceNumberFromVLabel.AutoTruncate = false;
			this.SequenceNumberFromVLabel.BackColor = System.Drawing.Color.Transparent;
			this.SequenceNumberFromVLabel.CheckBox = null;
			this.SequenceNumberFromVLabel.FocusControl = null;
			this.SequenceNumberFromVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.SequenceNumberFromVLabel.Location = new System.Drawing.Point(40, 35);
			this.SequenceNumberFromVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.SequenceNumberFromVLabel.Name = "SequenceNumberFromVLabel";
			this.SequenceNumberFromVLabel.Size = new System.Drawing.Size(121, 13);
			this.SequenceNumberFromVLabel.TabIndex = 2;
			this.SequenceNumberFromVLabel.Tag = "6026";
			this.SequenceNumberFromVLabel.Text = "From Sequence Number";
			this.SequenceNumberFromVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// SequenceNumberToVLabel
			// 
			this.SequenceNumberToVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.SequenceNumberToVLabel.AutoTruncate = false;
			this.SequenceNumberToVLabel.BackColor = System.Drawing.Color.Transparent;
			this.SequenceNumberToVLabel.CheckBox = null;
			this.SequenceNumberToVLabel.FocusControl = null;
			this.SequenceNumberToVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.SequenceNumberToVLabel.Location = new System.Drawing.Point(324, 35);
			this.SequenceNumberToVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.SequenceNumberToVLabel.Name = "SequenceNumberToVLabel";
			this.SequenceNumberToVLabel.Size = new System.Drawing.Size(109, 13);
			this.SequenceNumberToVLabel.TabIndex = 3;
			this.SequenceNumberToVLabel.Tag = "6026";
			this.SequenceNumberToVLabel.Text = "To Sequence Number";
			this.SequenceNumberToVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ReferenceNumberFromVEdit
			// 
			this.ReferenceNumberFromVEdit.Location = new System.Drawing.Point(169, 10);
			this.ReferenceNumberFromVEdit.Name = "ReferenceNumberFromVEdit";
			this.ReferenceNumberFromVEdit.Required = false;
			this.ReferenceNumberFromVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ReferenceNumberFromVEdit.Size = new System.Drawing.Size(121, 21);
			this.ReferenceNumberFromVEdit.TabIndex = 0;
			this.ReferenceNumberFromVEdit.Tag = "6059";
			// 
			// ReferenceNumberToVEdit
			// 
			this.ReferenceNumberToVEdit.Location = new System.Drawing.Point(442, 9);
			this.ReferenceNumberToVEdit.Name = "ReferenceNumberToVEdit";
			this.ReferenceNumberToVEdit.Required = false;
			this.ReferenceNumberToVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ReferenceNumberToVEdit.Size = new System.Drawing.Size(121, 21);
			this.ReferenceNumberToVEdit.TabIndex = 1;
			this.ReferenceNumberToVEdit.Tag = "6059";
			// 
			// SequenceNumberFromVEdit
			// 
			this.SequenceNumberFromVEdit.Location = new System.Drawing.Point(169, 32);
			this.SequenceNumberFromVEdit.Name = "SequenceNumberFromVEdit";
			this.SequenceNumberFromVEdit.Required = false;
			this.SequenceNumberFromVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.SequenceNumberFromVEdit.Size = new System.Drawing.Size(121, 21);
			this.SequenceNumberFromVEdit.TabIndex = 2;
			this.SequenceNumberFromVEdit.Tag = "6059";
			// 
			// SequenceNumberToVEdit
			// 
			this.SequenceNumberToVEdit.Location = new System.Drawing.Point(442, 31);
			this.SequenceNumberToVEdit.Name = "SequenceNumberToVEdit";
			this.SequenceNumberToVEdit.Required = false;
			this.SequenceNumberToVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.SequenceNumberToVEdit.Size = new System.Drawing.Size(121, 21);
			this.SequenceNumberToVEdit.TabIndex = 3;
			this.SequenceNumberToVEdit.Tag = "6059";
			// 
			// Panel5
			// 
			this.Panel5.Controls.Add(this.StartButton);
			this.Panel5.Controls.Add(this.StopButton);
			this.Panel5.Dock = System.Windows.Forms.DockStyle.Right;
			this.Panel5.Location = new System.Drawing.Point(635, 0);
			this.Panel5.Name = "Panel5";
			this.Panel5.ShouldTranslate = true;
			this.Panel5.Size = new System.Drawing.Size(94, 225);
			this.Panel5.TabIndex = 0;
			this.Panel5.Text = null;
			// 
			// StartButton
			// 
			this.StartButton.Location = new System.Drawing.Point(13, 25);
			this.StartButton.Name = "StartButton";
			this.StartButton.Size = new System.Drawing.Size(75, 25);
			this.StartButton.TabIndex = 0;
			this.StartButton.Tag = "4160";
			this.StartButton.Text = "Start";
			this.StartButton.Click += new System.EventHandler(this.StartButtonClick);
			// 
			// StopButton
			// 
			this.StopButton.Location = new System.Drawing.Point(13, 57);
			this.StopButton.Name = "StopButton";
			this.StopButton.Size = new System.Drawing.Size(75, 25);
			this.StopButton.TabIndex = 1;
			this.StopButton.Tag = "4162";
			this.StopButton.Text = "Stop";
			this.StopButton.Click += new System.EventHandler(this.StopButtonClick);
			// 
			// Translator
			// 
			this.Translator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Translator.BackgroundImage")));
			this.Translator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.Translator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Translator.DifferentParent = null;
			this.Translator.Location = new System.Drawing.Point(80, 281);
			this.Translator.MaximumSize = new System.Drawing.Size(26, 26);
			this.Translator.MinimumSize = new System.Drawing.Size(26, 26);
			this.Translator.Module = "PersonalAccount";
			this.Translator.Name = "Translator";
			this.Translator.ParentControl = this;
			this.Translator.Size = new System.Drawing.Size(26, 26);
			this.Translator.TabIndex = 4;
			// 
			// StartSopTranslator
			// 
			this.StartSopTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("StartSopTranslator.BackgroundImage")));
			this.StartSopTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.StartSopTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.StartSopTranslator.DifferentParent = "button";
			this.StartSopTranslator.Location = new System.Drawing.Point(501, 96);
			this.StartSopTranslator.MaximumSize = new System.Drawing.Size(26, 26);
			this.StartSopTranslator.MinimumSize = new System.Drawing.Size(26, 26);
			this.StartSopTranslator.Module = "base";
			this.StartSopTranslator.Name = "StartSopTranslator";
			this.StartSopTranslator.ParentControl = this.Panel5;
			this.StartSopTranslator.Size = new System.Drawing.Size(26, 26);
			this.StartSopTranslator.TabIndex = 5;
			// 
			// OKCancelTranslator
			// 
			this.OKCancelTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("OKCancelTranslator.BackgroundImage")));
			this.OKCancelTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.OKCancelTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.OKCancelTranslator.DifferentParent = "button";
			this.OKCancelTranslator.Location = new System.Drawing.Point(272, 288);
			this.OKCancelTranslator.MaximumSize = new System.Drawing.Size(26, 26);
			this.OKCancelTranslator.MinimumSize = new System.Drawing.Size(26, 26);
			this.OKCancelTranslator.Module = "base";
			this.OKCancelTranslator.Name = "OKCancelTranslator";
			this.OKCancelTranslator.ParentControl = this.Panel3;
			this.OKCancelTranslator.Size = new System.Drawing.Size(26, 26);
			this.OKCancelTranslator.TabIndex = 6;
			// 
			// TVSelectAllocationOfVehicleOpenItemForm
			// 
			this.AcceptButton = this.OkButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.CancelButton = this.Cancel_Button;
			this.ClientSize = new System.Drawing.Size(729, 578);
			this.Controls.Add(this.Panel1);
			this.Controls.Add(this.Panel2);
			this.Controls.Add(this.Panel4);
			this.Controls.Add(this.Translator);
			this.Controls.Add(this.StartSopTranslator);
			this.Controls.Add(this.OKCancelTranslator);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ID = "VSelectAllocationOfVehicleOpenItemForm";
			this.Location = new System.Drawing.Point(371, 168);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(575, 399);
			this.Name = "TVSelectAllocationOfVehicleOpenItemForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Open items";
			this.Activated += new System.EventHandler(this.FormActivate);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormClose);
			this.Shown += new System.EventHandler(this.FormShow);
			this.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.OpenItemGrid)).EndInit();
			this.Panel2.ResumeLayout(false);
			this.Panel3.ResumeLayout(false);
			this.Panel4.ResumeLayout(false);
			this.VBorderPanel1.ResumeLayout(false);
			this.PageControl1.ResumeLayout(false);
			this.AnalysisCodesTabPage.ResumeLayout(false);
			this.BaseTabSheet.ResumeLayout(false);
			this.VPanel1.ResumeLayout(false);
			this.VPanel1.PerformLayout();
			this.VPanel2.ResumeLayout(false);
			this.VPanel4.ResumeLayout(false);
			this.VPanel4.PerformLayout();
			this.TntTabSheet1.ResumeLayout(false);
			this.TntTabSheet1.PerformLayout();
			this.Panel5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Translator)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.StartSopTranslator)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.OKCancelTranslator)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private void FormShow(object Sender, System.EventArgs e)
		{
			OpenItemGrid.Focus();
			// Selects the first grid row when the dialog first appears.
			OpenItemGrid.SelectRow(0);
		}

		private void FormClose(object Sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			StopCallback();
		}

		private void FormActivate(object Sender, System.EventArgs e)
		{
			// This runs on every activation, so it overrides the designer's starting tab and moves
			// focus back to the reference field.
			PageControl1.ActivePage = BaseTabSheet;
			ReferenceNumberVEdit.Focus();
		}

		private void SelectAllocationOfVehicleOpenItemsFilterChange(object Sender, System.EventArgs e)
		{
			// Only the reference and sequence edits on the Base tab are wired to this handler.
			mFilterChanged = true;
			UpdateButtons();
		}

		private void StopButtonClick(object Sender, System.EventArgs e)
		{
			// The Stop button can be clicked while StartButtonClick is still pumping messages. Its
			// loop ends only once the callback raises its finish event.
			mCallbackRunning = false;
			if (mCallback != null)
				mCallback.finished();
		}

		private void StartButtonClick(object Sender, System.EventArgs e)
		{
			this.Search();
			// Messages are pumped until Finished clears mCanStop, so the ignore filter runs on the
			// complete result set.
			while(mCanStop)
			{
				System.Windows.Forms.Application.DoEvents();
			}
			RemoveOpenItemsToIgnore();
		}

		private void OpenItemGridVOnCanEditCell(object Sender, int ACol, int ARow, 
			ref bool CanEdit)
		{
			// No grid cell can be edited.
			CanEdit = false;
		}

		private void OpenItemGridDblClick(object Sender, System.EventArgs e)
		{
			// A double click accepts the dialog only when at least one item is loaded.
			if (mOpenItems != null && mOpenItems.Count > 0)
				DialogResult = System.Windows.Forms.DialogResult.OK;
		}
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				// base.Dispose runs in finally, so the base form is disposed even if CleanUp
				// throws.
				try
				{
					CleanUp();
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
