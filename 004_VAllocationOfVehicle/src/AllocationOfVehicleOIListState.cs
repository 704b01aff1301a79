using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VarCom10;
namespace VAllocationOfVehicle
{
	public class AllocationOfVehicleOIListState : VNewListState<PersonalAccWrapper.AllocationOfVehicle, EmptyData>
	{
		// Variables
		private TVAllocationOfVehicleOIListFrame mFrame;
		private AllocationOfVehicleController mController;
		private AllocationOfVehicleDetailState mParent;
		private TVSelectAllocationOfVehicleOpenItemForm mTVSelectAllocationOfVehicleOpenItemForm;
		private PersonalAccWrapper.AllocationOfVehicleSession mBo;
		private PersonalAccWrapper.AllocationOfVehicleSessionShort mShorty;
		private List<PersonalAccWrapper.AllocationOfVehicleOpenItem> mOpenItems;
		private NomledgerHelpers.VAccountingStateHelper mAccountingStateHelper;
		public static string STATE_ID = "AllocationOfVehicleOIListState";
		private string mLastOid;
		private TTntStringList mRowName;
		private int mSelectedOIRow;
		// For certain case is from OpenItemDetail
		private bool mFromOpenItemDetail;
		// Remember index for tab sheets
		private int mTabIndexFrom;
		private int mDecimalPlaces;
		private List<FrameworkWrapper.AnalysisCodeTable> mAnalysisCodeTables;
		private TTntStringList mCodeTablesStringList;
		// Remember changed BOs
		private List<PersonalAccWrapper.AllocationOfVehicle> mChangedBos;

		public AllocationOfVehicleOIListState(TVAllocationOfVehicleOIListFrame frame, AllocationOfVehicleController controller, AllocationOfVehicleDetailState parent)
			: base(controller)
		{
			mFrame = frame;
			mController = controller;
			mParent = parent;
			mGrid = frame.Grid;
			mAccountingStateHelper = new NomledgerHelpers.VAccountingStateHelper();
			mChangedBos = new List<PersonalAccWrapper.AllocationOfVehicle>();
			mRowName = new TTntStringList();
			mRowName.Add("Total");
			mSelectedOIRow = -1;
		}
		
		// Destructor  
		private void eh()
		{
			// The grids are cleared and the frame is detached before the helper and the lists are
			// freed.
			mFrame.OpenItemGrid.Empty();
			mFrame.ErrorGrid.Empty();
			mFrame.SetState(null);
			// The selection form is only disposed here when translation writing is on.
			// AddOpenItems disposes its own local form.
			if (IsWritingTranslation())
			{
				var tempDl = mTVSelectAllocationOfVehicleOpenItemForm;
				if (tempDl != null)
				{
					(tempDl).Dispose();
				}
			}
			var tempDl2 = mAccountingStateHelper;
			if (tempDl2 != null)
			{
				(tempDl2).Dispose();
			}
			
			var temp = mRowName as IDisposable;
			if (temp != null)
			{
				(temp).Dispose();
			}
			var temp2 = mCodeTablesStringList as IDisposable;
			if (temp2 != null)
			{
				(temp2).Dispose();
			}
			NetHelpers.delVec<FrameworkWrapper.AnalysisCodeTable>(ref mAnalysisCodeTables);
			NetHelpers.delVec<PersonalAccWrapper.AllocationOfVehicleOpenItem>(ref mOpenItems);
		}
		
		//========================================================================
		
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					eh();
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
		
		//========================================================================
		
		//////////////////////////////////////////////////////////////////////////
		// / <summary>
		// / ListTranslator is always from Frame
		// / </summary>
		public override TVTranslator GetTranslator()
		{
			return mFrame.ListTranslator;
		}
		
		//========================================================================
		
		//////////////////////////////////////////////////////////////////////////
		// / <summary>
		// / Initialize is called by the framework directly after the framework
		// / loaded the state class.
		// / Use Initialize to e.g. prepare the state or load the List BOs.
		// / </summary>
		public override void Initialize()
		{
			//////////////////////////////////////////////////////////////////
			// Set frame and grid
			mFrame.SetState(this);
			mGrid.SetState(this);
			
			//////////////////////////////////////////////////////////////////
			// Get BO
			mBo = mParent.GetSelected();
			mShorty = mBo.ShortStruct;
			
			
			CheckCompany();
			
			// When the state is re-entered from an open item detail, the current list and
			// selection are kept, and only the actions are refreshed.
			if (!mFromOpenItemDetail)
			{
				mFrame.VPageControl1.ActivePage = mFrame.AllocationTabSheet;
				Load();
				// Die BO-Interfaces koennen nur am Anfang geholt weden. Da es keine anderen Tab-States und keine Meister-Detail
				// Beziehung gibt, braucht es auch keinen Refresh
				if (!IsValid())
				{
					// Gibt es Eintraege oder wurde im Suchdialog ein leeres BO zurueckgegeben
					mPos = - 1;
					// An empty list gets an empty BO interface, so the actions have no target.
					mDocumentController.SetBoInterface(new BaseWrapper.EmptyBoInterface());
				}
				else
				{
					mDocumentController.SetBoInterface(GetSelected());
				}
				
				// Clear last BO oid
				mLastOid = "";
				
				SetSelected(0);
			}
			
			mFromOpenItemDetail = false;
			mDocumentController.UpdateActions();
		}
		
		//========================================================================
		
		//////////////////////////////////////////////////////////////////////////
		// / <summary>
		// / FillData is called by the VListState, after the current BO has
		// / changed.
		// / Use FillData to fill the grid with data and also do additional stuff
		// / (e.g. enable/disable buttons)
		// / 
		// / Just overwrite it and do NOT call FillData from base!
		// / </summary>
		public override void FillData()
		{
			PersonalAccWrapper.AllocationOfVehicle allocation = null;
			NomledgerWrapper.NominalLedgerItemShort account = null;
			
			if (!IsValid())
			{
				return ;
			}
			using (Guard temporaryVar = new Guard(mDocumentController))
			{
				allocation = GetSelected();
				
				mGrid.SetCellValue(0, mPos, allocation.RemoveAccount);
				
				account = allocation.NominalAccount;
				mGrid.SetCellValue(1, mPos, (account.GetCode()).op_Implicit());
				mGrid.SetCellValue(2, mPos, (account.GetShortname()).op_Implicit());
				mGrid.SetCellValue(3, mPos, mCodeTablesStringList.Strings[(int) allocation.FieldType]);
				mGrid.SetCellValue(4, mPos, allocation.FieldValue.ToString());
				mGrid.SetCellValue(5, mPos, allocation.MinimumLength);
				mGrid.SetCellValue(6, mPos, allocation.AsOfCharacter);
				
				mGrid.SetCellValue(7, mPos, allocation.Currency.Code);
				decimal remainingTotalAmount = allocation.RemainingTotalAmount;
				mGrid.SetCellValue(8, mPos, remainingTotalAmount);
				decimal baseRemainingTotalAmount = allocation.BaseRemainingTotalAmount;
				mGrid.SetCellValue(9, mPos, baseRemainingTotalAmount);
				
				mGrid.SetCellValue(10, mPos, allocation.HasError);
			}
		}
		
		//========================================================================
		
		//////////////////////////////////////////////////////////////////////////
		// / <summary>
		// / RetrieveData is called by the VListState before the current BO will
		// / change or the state will be left.
		// / Use RetrieveData to retrieve the data from the grid.
		// / 
		// / Just overwrite it and do NOT call RetrieveData from base!
		// / </summary>
		public override void RetrieveData()
		{
			if (!IsValid() || (!this.mChanged))
			{
				return ;
			}
			
			mGrid.HideInplaceEdit();
			mGrid.EditorMode = false;
			// The in-place editor is closed first, so a checkbox still being edited is committed
			// before its value is read.
			GetSelected().RemoveAccount = mGrid.GetCellValueAsBool(0, mPos);
			
			// OpenItems
			// The open item grid is only read while it shows the selected BO's items.
			for (int i = 0; mLastOid == GetSelected().ObjectID && i < mOpenItems.Count; i++)
			{
				// Open item row i must match mOpenItems[i]. This holds because ShowDetails and
				// AddOpenItem fill the grid in list order.
				mOpenItems[i].RemoveOpenItem = mFrame.OpenItemGrid.GetCellValueAsBool(0, i);
			}
			GetSelected().OpenItems = mOpenItems;
			
			// Control
			GetSelected().Currency = FrameworkWrapper.VCurrency.GetCurrencyByCode(mFrame.Grid.GetCellValueAsString(7, mPos));
			// Columns 7 to 9 are read back from the grid rather than from the BO, because
			// ShowTotals may have rewritten them from the open item ticks.
			decimal amount = (mFrame.Grid.GetCellValueAsFixed(8, mPos)).ToDecimal();
			GetSelected().RemainingTotalAmount = amount;
			decimal baseAmount = (mFrame.Grid.GetCellValueAsFixed(9, mPos)).ToDecimal();
			GetSelected().BaseRemainingTotalAmount = baseAmount;
		}
		
		//========================================================================
		
		////////////////////////////////////////////////////////////////////////// 
		// / <summary>
		// / Eindeutige Kennung fï¿½r den State muss imlementiert sein, weil anderfalls
		// / eine Warnung kommt wenn im Hauptprogramm in _observer der Methode
		// / ChangeState ein state_id mit .falsch. ï¿½bergeben wird
		// / 
		// / Oftmals ist dies die STATE_ID des Detail-/Search-State.
		// / </summary>
		public override string GetId()
		{
			return STATE_ID;
		}
		
		//========================================================================
		
		// Selectable
		
		//========================================================================
		
		//////////////////////////////////////////////////////////////////////////
		// / <summary>
		// / Retrieve the list BOs by calling the corresponding BO method.
		// / A list BO has for example a method "GetSomeListForSession".
		// / You can safely ignore filters (easier access for user, less code)
		// / </summary>
		public override List<PersonalAccWrapper.AllocationOfVehicle> GetBos()
		{
			int i;
			PersonalAccWrapper.AllocationOfVehicle temp9, temp7;
			
			// BOs
			List<PersonalAccWrapper.AllocationOfVehicle> tempReturn = null;
			temp7 = null;
			temp9 = null;
			
			// Don't show a specific BO
			mLastOid = "";
			tempReturn = new List<PersonalAccWrapper.AllocationOfVehicle>();
			// Changed BOs are only merged in after a save and while rows are loaded. Otherwise the
			// session list is fetched fresh.
			if ((mChangedBos.Count == 0) || (mBos == null) || (mBos.Count == 0))
			{
				return mBo.GetAllocationOfVehiclesForSession();
			}
			else
			{
				for (i = 0; i < mBos.Count; i++)
				{
					// Accounts marked for removal are dropped from the reloaded list.
					if (!mBos[i].RemoveAccount)
					{
						temp7 = new PersonalAccWrapper.AllocationOfVehicle(mBos[i]);
						foreach (PersonalAccWrapper.AllocationOfVehicle tempLoopVar_temp9 in mChangedBos)
						{
							temp9 = tempLoopVar_temp9;
							// A saved copy replaces the row's BO, so values returned by
							// SetAllocationOfVehiclesForSession show up after the reload.
							if (mBos[i].IsEqual(temp9))
							{
								temp7 = new PersonalAccWrapper.AllocationOfVehicle(temp9);
								break;
							}
						}
						tempReturn.Add(temp7);
					}
				}
				return tempReturn;
			}
		}
		
		//========================================================================
		
		//////////////////////////////////////////////////////////////////////////
		// / <summary>
		// / Reload is called by the framework when saving was successfull, but
		// / multi level save is enabled. Reload is called instead of FillList.
		// /
		// / Usually Reload simply calls FillList, but it can be used to perform
		// / other (additional) actions like sorting.
		// / </summary>
		public override void Reload()
		{
			// Clear changed BOs
			mChangedBos.Clear();
			base.Reload();
			mFrame.VPageControl1.ActivePage = mFrame.AllocationTabSheet;
		}
		
		//========================================================================
		
		//////////////////////////////////////////////////////////////////////////
		// / <summary>
		// / UpdateActions is called by the framework after a BO has changed.
		// / It is used to enable/disable actions.
		// / </summary>
		public override void UpdateActions()
		{
			// State can never create or delete (single level save enabled)
			mFrame.NewAction.Enabled = IsCreateable();
			mFrame.DeleteAction.Enabled = IsDeleteable();
			
			mFrame.DetailAction.Enabled = IsStateEnabled(VarCom10.StateNavigation.TRANSACTION_STATE);
			
			// Adding open items, and editing removal ticks through the same check, is only allowed
			// while the session is not FreeForPosting with OK.
			mFrame.AddOpenItemsAction.Enabled = (mShorty.HasFreeForPosting && mShorty.FreeForPosting.GetOK()) == false;
		}
		
		//========================================================================
		
		//////////////////////////////////////////////////////////////////////////
		// / <summary>
		// / IsCreateable is called by the framework, it should return true if
		// / new BOs can be created. The framework uses this method to decide if
		// / the Change and Search dialog are displayed.
		// /
		// / Overwrite without calling the base method.
		// / </summary>
		public override bool IsCreateable()
		{
			return false;
		}
		
		//========================================================================
		
		//////////////////////////////////////////////////////////////////////////
		// / <summary>
		// / IsDeletable is called by the framework, it should return true if
		// / BOs can be deleted.
		// /
		// / Overwrite without calling the base method.
		// / </summary>
		public override bool IsDeleteable()
		{
			return false;
		}
		
		//========================================================================
		
		//////////////////////////////////////////////////////////////////////////
		// / <summary>
		// / SetSelected is called to move the cursor in the list to another row,
		// / it is called when NextAction, LastAction, PreviousAction or
		// / GotoPosition is executed.
		// / </summary>
		public override bool SetSelected(int pos)
		{
			bool temp;
			
			// Don't use TVMessageBoxes, this method is called by TVGridEx.SelectRow!
			BaseWrapper.VException ex = null;
			
			temp = false;
			
			// Selecting the current row again only refreshes mOpenItems from the BO. It skips
			// RetrieveData and the grid move.
			if (pos == mPos)
			{ // SelectRow doesn't call SetSelected when selected row is set twice
				NetHelpers.delVec<PersonalAccWrapper.AllocationOfVehicleOpenItem>(ref mOpenItems);
				mOpenItems = GetSelected().OpenItems;
				return true;
			}
			
			mFrame.VPageControl1.ActivePage = mFrame.AllocationTabSheet;
			if (mBos == null || mBos.Count <= 0)
			{
				return temp;
			}
			// While the controller is in an update, such as inside a Guard, no selection change
			// happens and the method returns false.
			if (!mDocumentController.IsInUpdate())
			{
				
				// Retrieve data
				try
				{
					if (this.mChanged)
					{
						
						// The order matters here: exit handling runs first, then the checks, then
						// RetrieveData copies the grid into the BO, and FillData redraws the row.
						// All of this happens before mPos moves.
						this.PerformOnExit();
						
						// --> Warning
						this.CheckValues();
						
						// --> Exception
						RetrieveData();
						FillData();
					}
					else if (IsValid() && (GetSelected()).IsNew())
					{
						// New BO entered, but no amount entered and set to changed
						using (Guard temporaryVar4 = new Guard(mDocumentController))
						{
							mGrid.RemoveRow(mPos);
							mBos.RemoveAt(mPos);
						}
					}
					
					using (Guard temporaryVar5 = new Guard(mDocumentController))
					{
						// Cleared only now, after RetrieveData has read the open item grid of the row left.
						mLastOid = "";
						// A pos past the end is clamped to the last row. For example, with 5 BOs,
						// pos 7 becomes 4.
						if (pos > mBos.Count - 1)
						{
							mPos = mBos.Count - 1;
						}
						else
						{
							mPos = pos;
						}
						mGrid.SelectRow(mPos);
						
						if (ShouldSetBoInterface())
						{
							mDocumentController.SetBoInterface(GetSelected());
						}
						
						// Update Actions when user plain presses ctrl-page_down in grid
						mDocumentController.UpdateActions();
						
						temp = true;
						// mOpenItems must always belong to the selected BO. Every other method
						// indexes grid rows into this list.
						NetHelpers.delVec<PersonalAccWrapper.AllocationOfVehicleOpenItem>(ref mOpenItems);
						mOpenItems = GetSelected().OpenItems;
						return true;
					}
				}
				catch (BaseWrapper.InternalException)
				{
					temp = false;
				}
				catch (BaseWrapper.VException tempCatchException)
				{
					ex = tempCatchException;
					GeneralExceptionHandler(ex);
					temp = false;
				}
			}
			
			return temp;
		}
		
		//========================================================================
		
		//////////////////////////////////////////////////////////////////////////
		// / <summary>
		// / SaveImpl is called by the framework to save the list, it does NOT
		// / perform transaction handling.
		// / This is just to get a consistent interface, there is no method
		// / template.
		// / Just override SaveImpl() and DON'T call it from base...
		// / </summary>
		public override void SaveImpl()
		{
			// Don't show a specific BO
			mLastOid = "";
			
			// Remember changed BOs
			mChangedBos.Clear();
			for (int i = 0; i < mBos.Count; i++)
			{
				// Only BOs flagged by GridDataChanged, GridComboBoxDataChanged,
				// OIGridCheckBoxClick or AddOpenItems are sent to the session.
				if (mBos[i].IsBoChanged)
				{
					mChangedBos.Add(new PersonalAccWrapper.AllocationOfVehicle(mBos[i]));
				}
			}
			
			// Save changed BO list
			if (mChangedBos.Count > 0)
			{
				// The returned list replaces mChangedBos, and GetBos merges it on the next load.
				// Reload clears the list again.
				mChangedBos = mBo.SetAllocationOfVehiclesForSession(mChangedBos);
			}
		}
		
		//========================================================================
		
		//////////////////////////////////////////////////////////////////////////
		// / <summary>
		// / IsCompanySelectable is called by the framework to about company
		// / selection for this state. If it returns false then the CompanyField
		// / will be disabled
		// /
		// / The default implementation returns true
		// /
		// / !!! This method is called before Initialize! !!!
		// / </summary>
		public override bool IsCompanySelectable()
		{
			return false;
		}

		//========================================================================
		
		//////////////////////////////////////////////////////////////////////////
		// / <summary>
		// / PageControlBeforeChanging is executed by TVPageControl's Changing-Event.
		// / It is used to double-buffer what tab is selected.
		// / </summary>
		public void PageControlBeforeChanging(int index)
		{
			mTabIndexFrom = index;
		}
		
		//========================================================================

		/// <summary>
		/// PageControlDirect is executed by TVPageControl's Change-Event.
		/// The Details of all BO was loaded into the appropriate GRIDs.
		/// </summary>
		public bool ShowDetails(object Sender)
		{
			int i;
			PersonalAccWrapper.AllocationOfVehicle temp23;
			
			TVPageControl tempCast = Sender as TVPageControl;
			
			//============================ Show open item details =================================
			
			// If we're called from a checkbox in a grid, then nothing changed to it's ok and work can be saved
			if (tempCast == null)
			{
				return true;
			}
			
			// Details are only loaded when leaving tab 0, the allocation tab. Any other tab change
			// returns false and changes nothing.
			if (mTabIndexFrom == 0)
			{
				
				if (!IsValid())
				{
					return true;
				}
				
				// mLastOid caches which BO the detail grids currently show. Clearing it to an
				// empty string forces the next tab switch to reload.
				if ((GetSelected()).ObjectID == mLastOid)
				{
					return false; // Don't reload the last BO
				}
				
				using (VWaitCursor cursor = new VWaitCursor())
				{
					mLastOid = (GetSelected()).ObjectID;
					
					//************************* Show open items
					mFrame.OpenItemGrid.Empty();
					mFrame.ErrorGrid.Empty();
					for (i = 0; i < mOpenItems.Count; i++)
					{
						// The grid already has one row when it is empty, so rows are appended only
						// from the second item on. The flag marks the last append.
						if (i > 0)
						{
							mFrame.OpenItemGrid.AppendRow(i == mOpenItems.Count - 1);
						}
						ShowOpenItem(i);
					}
					
					// Platz für die Anzeige der bisher aufgelaufenen Werte
					ShowTotals();
					
					//******************* Show Error
					temp23 = GetSelected();
					for (i = 0; i < temp23.ErrorMessages.Count; i++)
					{
						if (i > 0)
						{
							mFrame.ErrorGrid.AppendRow(i == temp23.ErrorMessages.Count - 1);
						}
						mFrame.ErrorGrid.SetCellValue(0, i, temp23.ErrorMessages[i].NLAccountCode);
						mFrame.ErrorGrid.SetCellValue(1, i, temp23.ErrorMessages[i].NLAccountShortName);
						mFrame.ErrorGrid.SetCellValue(2, i, temp23.ErrorMessages[i].ReferenceNumber);
						// The message index of each error is turned into text through the
						// controller's error message list.
						mFrame.ErrorGrid.SetCellValue(3, i, (mController.GetErrorMessageStringList()).GetString(GetSelected().ErrorMessages[i].Message));
					}
				}
			}
			
			
			return false;
		}
		
		//========================================================================
		
		//////////////////////////////////////////////////////////////////////////
		// / <summary>
		// / SelectAll is executed by the selectAll action.
		// / It is an easy way to select all rows.
		// / </summary>
		public void SelectAllAction(bool select)
		{
			int i;
			
			// Mass selection is only allowed when column 0 is editable, which is the same check as
			// in GridIsCellEditable.
			if (!GridIsCellEditable(0, 0))
			{
				return ;
			}
			
			mGrid.HideInplaceEdit();
			mGrid.EditorMode = false;
			
			for (i = 0; i < mBos.Count; i++)
			{
				mGrid.SetCellValue(0, i, select);
			}
			mGrid.Invalidate();
		}
		
		//========================================================================

		/// <summary>
		/// InvertSelection is executed by the InvertSelectionAction action.
		/// It is an easy way to negate the selection.
		/// </summary>
		public void InvertSelectionAction()
		{
			int i;
			
			if (!GridIsCellEditable(0, 0))
			{
				return;
			}
			
			mGrid.HideInplaceEdit();
			mGrid.EditorMode = false;
			
			for (i = 0; i < mBos.Count; i++)
			{
				mGrid.SetCellValue(0, i, !mGrid.GetCellValueAsBool(0, i));
			}
			mGrid.Invalidate();
		}
		
		//========================================================================
		
		//////////////////////////////////////////////////////////////////////////
		public override void GridDataChanged(int col, int row)
		{
			
			// Activate save actions
			this.EnableSave();
			
			if (IsValid(row))
			{
				GetPos(row).IsBoChanged = true;
			}
		}
		
		//========================================================================
		
		//////////////////////////////////////////////////////////////////////////
		public override void GridComboBoxDataChanged(int column, int row, int newIndex)
		{
			
			// Activate save actions
			this.EnableSave();
			
			if (IsValid(row))
			{
				GetPos(row).IsBoChanged = true;
			}
		}
		
		//========================================================================
		
		//////////////////////////////////////////////////////////////////////////
		// / <summary>
		// / GetCellFormatter is called by the framework for every cell. You can
		// / set a formatter to a cell. Use formatters for
		// / - restricting the user input (number, date format)
		// / - handling the grid behavior in edit mode (fixed decimal places)
		// / - using special controls in grid, e.g. calculator
		// /
		// / GetCellFormatter should return the desired formatter primarily
		// / depending on the col parameter.
		// /
		// / Other formatters provided:
		// / VBoolFormatter
		// / VCalculatorFormatter
		// / VDateFormatter
		// / VFixedFormatter
		// / VFixedCalculatorFormatter
		// / VTimeFormatter
		// / VTimePeriodFormatter
		// /
		// / If we are not in the list of a group (AccountingState) but in a
		// / VPageControl's tab then we can't call GetPos()
		// / </summary>
		public override VCellFormatter GridGetCellFormatter(int col, int row)
		{
			VCellFormatter tempReturn;
			VFixedCellFormatter temp8 = null;
			int temp10;
			VBoolCellFormatter temp = null;
			VCellFormatter temp2;
			VCellFormatter temp5 = null;
			tempReturn = null;
			
			temp8 = new VFixedCellFormatter();
			temp = new VBoolCellFormatter();
			temp5 = new VCellFormatter();
			
			tempReturn = null;
			if (mGrid.IsRowIndexValid(row))
			{
				switch(col)
				{
					case 0: 
					case 10: 
						tempReturn = temp; 
						break;
					
					case 1: 
					case 2: 
					case 3: 
					case 4: 
					case 5: 
					case 6: 
					case 7:
						tempReturn = null; 
						break;
					
					case 8: 
					case 9: 
						temp8.SetShowZero(true);
						if (IsValid(row))
						{
							// Currency decimal places are negated before they reach the formatter.
							// mDecimalPlaces in CheckCompany is stored already negated in the same
							// way.
							temp10 = - GetPos(row).Currency.DecimalPlaces;
						}
						else
						{
							// Rows with no BO use the base currency precision set in CheckCompany.
							temp10 = mDecimalPlaces;
						}
						temp8.SetDecimalPlaces(temp10);
						tempReturn = temp8;
						break;
					
					default: 
						tempReturn = null; 
						break;
				}
			}
			
			temp2 = tempReturn;
			
			return temp2;
			
		}
		
		//========================================================================
		
		//////////////////////////////////////////////////////////////////////////
		// / <summary>
		// / GridIsCellEditable is called by the framework for every cell. Return
		// / true if the cell should be in edit mode, otherwise false.
		// /
		// / Editing state without for example editable combo boxes in the list,
		// / therefore return true only if certain columns is requested.
		// / </summary>
		public override bool GridIsCellEditable(int col, int row)
		{
			bool temp;
			if (mBos == null || mBos.Count == 0)
			{
				return false;
			}
			
			bool temp2 = (mShorty.HasFreeForPosting && mShorty.FreeForPosting.GetOK()) == false;
			
			if (col == 0)
			{
				temp = temp2;
				return temp;
			}
			else
			{
				return false;
			}
		}
		
		//========================================================================
		
		//////////////////////////////////////////////////////////////////////////
		public override void EndLocaleUpdate()
		{
			int i;
			string text = null;
			
			base.EndLocaleUpdate();
			
			if (mAnalysisCodeTables != null)
			{
				for (i = 0; i < mAnalysisCodeTables.Count; i++)
				{
					text = (mAnalysisCodeTables[i].GetLocalizedShortName()).ToString();
					// Analysis headers use the same offset of 18 as CheckCompany when the language
					// changes.
					mFrame.OpenItemGrid.SetHeaderText(mFrame.OpenItemGrid.DataToCellColumnIndex(i + 18), text);
				}
			}
		}
		
		//////////////////////////////////////////////////////////////////////////
		public void OIGridCheckBoxClick(int col, int row, bool state)
		{
			
			// Activate save actions
			this.EnableSave();
			
			if (col == 0)
			{
				mFrame.OpenItemGrid.SetCellValue(0, row, state);
			}
			
			// A click on the totals row has no item behind it, so only items inside the list are
			// flagged.
			if (row < mOpenItems.Count)
			{
				mOpenItems[row].BoChanged = true;
			}
			
			if (IsValid())
			{
				GetSelected().IsBoChanged = true;
			}
			
			ShowTotals();
		}
		
		//========================================================================
		//////////////////////////////////////////////////////////////////////////
		public bool OIGridOnCanEditCell(int col, int row)
		{
			bool temp;
			if (mOpenItems == null || mOpenItems.Count == 0)
			{
				return false;
			}
			
			bool temp2 = (mShorty.HasFreeForPosting && mShorty.FreeForPosting.GetOK()) == false;
			
			if (temp2 && row < mOpenItems.Count && col == 0)
			{
				temp = true;
				return temp;
			}
			else
			{
				return false;
			}
		}
		
		//========================================================================
		//////////////////////////////////////////////////////////////////////////
		// / <summary>
		// / GetCellFormatter is called by the framework for every cell. You can
		// / set a formatter to a cell. Use formatters for
		// / - restricting the user input (number, date format)
		// / - handling the grid behavior in edit mode (fixed decimal places)
		// / - using special controls in grid, e.g. calculator
		// /
		// / GetCellFormatter should return the desired formatter primarily
		// / depending on the col parameter.
		// /
		// / Other formatters provided:
		// / VBoolFormatter
		// / VCalculatorFormatter
		// / VDateFormatter
		// / VFixedFormatter
		// / VFixedCalculatorFormatter
		// / VTimeFormatter
		// / VTimePeriodFormatter
		// /
		// / If we are not in the list of a group (AccountingState) but in a 
		// / VPageControl's tab then we can't call GetPos()
		// / </summary>
		public VCellFormatter OIGridGetCellFormatter(object Sender, int col, int row)
		{
			VCellFormatter tempReturn;
			VFixedCellFormatter temp10;
			VGrid grid = null;
			
			VFixedCellFormatter fixedFormatter = null;
			VBoolCellFormatter boolFormatter = null;
			VDateCellFormatter dateFormatter = null;
			
			tempReturn = null;
			grid = Sender as VGrid;
			if (grid == null)
			{
				return null;
			}
			
			fixedFormatter = new VFixedCellFormatter();
			fixedFormatter.SetShowZero(true);
			boolFormatter = new VBoolCellFormatter();
			dateFormatter = new VDateCellFormatter();
			
			tempReturn = null;
			if (grid.IsRowIndexValid(row))
			{
				
				switch(col)
				{
					
					case 0: 
					case 8: 
						if (mOpenItems != null && row < mOpenItems.Count)
						{
							tempReturn = boolFormatter;
						}
						else
						{
							tempReturn = null;
						}
						break;
					
					case 1: 
						break; // Reference number, readonly
					
					case 2: 
					case 11: // Document- and transaction date
						tempReturn = dateFormatter;
						break;
					
					case 3: 
					case 4: 
						break; // Note / Original currency, readonly
					
					case 5: 
					case 6: 
					case 7: 
						if (mOpenItems != null && row < mOpenItems.Count)
						{
							temp10 = fixedFormatter;
							temp10.SetDecimalPlaces(- mOpenItems[row].OriginalCurrency.DecimalPlaces);
							tempReturn = temp10;
						}
						else
						{
							fixedFormatter.SetDecimalPlaces(mDecimalPlaces);
							tempReturn = fixedFormatter;
						}
						break;
					
					case 9: 
						break; // Sequence number, hidee	   
					case 10: 
						break; // Process ID
					
					// Analysis for amounts
					
					case 12: 
						break; // Financial year, hidden
					
					case 13: 
					case 14: // Original base, laufend base
					case 16: 
					case 17: // Abrechnung base, uml. Betrag als Basis Whrg
						fixedFormatter.SetDecimalPlaces(- mAccountingStateHelper.GetBaseCurrency().DecimalPlaces);
						tempReturn = fixedFormatter;
						break;
					
					case 15: 
						// The rate column is shown with nine decimal places.
						fixedFormatter.SetDecimalPlaces(9);
						tempReturn = fixedFormatter;
						break; // Rate
					
					default: 
						tempReturn = null; 
						break;
				}
			}
			return tempReturn;
		}
		
		//////////////////////////////////////////////////////////////////////////
		///  <summary>
		///  AddOpenItems is executed by the AddOpenItems action.
		///  It is used to add open items to the open item list for the allocation.
		///  </summary>
		public void AddOpenItems(VGrid Sender)
		{
			TVSelectAllocationOfVehicleOpenItemForm form = null;
			int i;
			List<PersonalAccWrapper.AllocationOfVehicleOpenItem> temp = null;
			PersonalAccWrapper.AllocationOfVehicleOpenItemFilter filter = null;
			// Filter to get only specific open items
			IDisposable temporaryVar;
			DialogResult dlgRes;
			// User pressed ok
			PersonalAccWrapper.AllocationOfVehicleOpenItem item;
			BaseWrapper.VException ex;
			// Info
			List<PersonalAccWrapper.AllocationOfVehicleOpenItem> allOpenItems = null;
			
			ex = null;
			temp = null;
			item = null;
			
			// Anfangs-Abfragen
			if (Sender == null)
			{
				return ;
			}
			
			if (!(IsCurrentState()) || !IsValid())
			{
				return ;
			}
			
			dlgRes = DialogResult.Cancel;
			form = new TVSelectAllocationOfVehicleOpenItemForm();
			form.SetDocumentController(mController);
			try
			{
				// Open form to add open items
				filter = new PersonalAccWrapper.AllocationOfVehicleOpenItemFilter();
				filter.OIDAllocationOfVehicle = (GetSelected()).ObjectID;
				
				
				// Items already on any account are copied and passed to the dialog to be ignored,
				// so the same item cannot be added twice. The copy is freed once the dialog holds
				// it.
				allOpenItems = GetAllOpenItems();
				form.SetOpenItemsToIgnore(allOpenItems);
				NetHelpers.delVec<PersonalAccWrapper.AllocationOfVehicleOpenItem>(ref allOpenItems);
				dlgRes = form.ShowForm(filter, mAccountingStateHelper, false, GetSelected().Currency, true);
				
				
			}
			catch (BaseWrapper.VException tempCatchException)
			{
				ex = tempCatchException;
				LoadExceptionHandler(ex);
			}
			
			// Nur Daten uebernehmen, wenn der User OK gedrueckt hat
			if (dlgRes == DialogResult.OK)
			{
				temp = form.GetSelectedOpenItems();
				for (i = 0; i < temp.Count; i++)
				{
					item = temp[i];
					// Each new item is appended to the end, so grid rows stay in the same order as
					// mOpenItems.
					int rowInd = mOpenItems.Count;
					AddOpenItem(item, rowInd);
				}
				NetHelpers.delVec<PersonalAccWrapper.AllocationOfVehicleOpenItem>(ref temp);
				this.EnableSave();
				GetSelected().IsBoChanged = true;
				ShowTotals();
				
				
			}
			
			temporaryVar = form;
			if (temporaryVar != null)
			{
				((IDisposable) temporaryVar).Dispose();
			}
			
			// Refresh Action enabled states
			UpdateActions();
		}
		
		//========================================================================

		//////////////////////////////////////////////////////////////////////////
		private void ShowOpenItem(int row)
		{
			PersonalAccWrapper.AllocationOfVehicleOpenItem item;
			int i;
			// iterator variable
			item = null;
			List<string> analysisCodesProp = null;
			
			using (Guard temporaryVar2 = new Guard(mDocumentController))
			{
				
				item = mOpenItems[row];
				mFrame.OpenItemGrid.SetCellValue(0, row, item.RemoveOpenItem);
				mFrame.OpenItemGrid.SetCellValue(1, row, item.ReferenceNumber);
				mFrame.OpenItemGrid.SetCellValue(2, row, item.DocumentDate);
				mFrame.OpenItemGrid.SetCellValue(3, row, item.Note);
				
				mFrame.OpenItemGrid.SetCellValue(4, row, item.OriginalCurrency.Code);
				decimal originalAmount = item.OriginalAmount;
				decimal roundedOriginalAmount = item.OriginalCurrency.RoundAmountClient(originalAmount);
				mFrame.OpenItemGrid.SetCellValue(5, row, roundedOriginalAmount);
				mFrame.OpenItemGrid.SetCellValue(15, row, item.Rate.GetRate());
				decimal openAmount = item.OpenAmount;
				decimal roundedOpenAmount = item.OriginalCurrency.RoundAmountClient(openAmount);
				mFrame.OpenItemGrid.SetCellValue(6, row, roundedOpenAmount);
				decimal settlementAmount = item.SettlementAmount;
				decimal roundedSettlementAmount = item.OriginalCurrency.RoundAmountClient(settlementAmount);
				mFrame.OpenItemGrid.SetCellValue(7, row, roundedSettlementAmount);

				mFrame.OpenItemGrid.SetCellValue(8, row, item.HasError);
				mFrame.OpenItemGrid.SetCellValue(9, row, item.SequenceNumber);
				mFrame.OpenItemGrid.SetCellValue(10, row, item.ProcessID);
				mFrame.OpenItemGrid.SetCellValue(11, row, item.TransactionDate);
				mFrame.OpenItemGrid.SetCellValue(12, row, item.FinancialYearCode);

				decimal baseOriginalAmount = item.BaseOriginalAmount;
				decimal temp6 = mAccountingStateHelper.GetBaseCurrency().RoundAmountClient(baseOriginalAmount);
				mFrame.OpenItemGrid.SetCellValue(13, row, temp6);

				decimal baseOpenAmount = item.BaseOpenAmount;
				decimal temp7 = mAccountingStateHelper.GetBaseCurrency().RoundAmountClient(baseOpenAmount);
				mFrame.OpenItemGrid.SetCellValue(14, row, temp7);
				// Umgerechneter Betrag nur anzeigen, soweit ein Wert vorhanden ist
				if (item.HasBaseConversionAmount)
				{
					// The Nullable value is only cast after HasBaseConversionAmount is checked.
					// Without a value the cell stays empty.
					decimal baseAmount = (decimal) item.BaseConversionAmount; // wg. null bei Nullable kommt NULLReferenceException
					decimal temp8 = mAccountingStateHelper.GetBaseCurrency().RoundAmountClient(baseAmount);
					mFrame.OpenItemGrid.SetCellValue(17, row, temp8);
				}
				else
				{
					mFrame.OpenItemGrid.SetCellValue(17, row, "");
				}
				
				decimal baseSettlementAmount = item.BaseSettlementAmount;
				decimal temp9 = mAccountingStateHelper.GetBaseCurrency().RoundAmountClient(baseSettlementAmount);
				mFrame.OpenItemGrid.SetCellValue(16, row, temp9);

				analysisCodesProp = item.AnalysisCodesProp;
				for (i = 0; i < mAnalysisCodeTables.Count; i++)
				{
					// Analysis codes start at grid column 18. AnalysisCodesProp must hold at least
					// one entry per code table.
					mFrame.OpenItemGrid.SetCellValue(i + 18, row, analysisCodesProp[i]);
				}
			}
		}
		
		//========================================================================

		//////////////////////////////////////////////////////////////////////////
		public void ShowOpenItem(VGrid Sender)
		{
			ShowOpenItem(Sender, Sender.GetSelectedRowIndex());
		}
		
		//========================================================================


		//////////////////////////////////////////////////////////////////////////
		public void ShowOpenItem(VGrid Sender, int row)
		{
		}

		//////////////////////////////////////////////////////////////////////////
		private void CalculateRemainAmount(VGrid Sender, int row)
		{
		}

		//////////////////////////////////////////////////////////////////////////
		public virtual PersonalAccWrapper.OpenItem GetOpenItem()
		{
			PersonalAccWrapper.OpenItem temp;
			// mSelectedOIRow has to be inside the open item list. Otherwise an empty OpenItem is
			// returned.
			if (mSelectedOIRow > - 1 && mSelectedOIRow < mOpenItems.Count)
			{
				temp = new PersonalAccWrapper.OpenItem((PersonalAccWrapper.OpenItem.GetOpenItem(mOpenItems[mSelectedOIRow].OidOpenItem)));
			}
			else
			{
				temp = new PersonalAccWrapper.OpenItem();
			}
			return temp;
		}

		//////////////////////////////////////////////////////////////////////////
		public virtual void SetOpenItem(PersonalAccWrapper.OpenItem openItem)
		{
		}
		
		//========================================================================

		//////////////////////////////////////////////////////////////////////////
		private void CheckCompany()
		{
			int i, k, j;
			BaseWrapper.CompanyShort company = null;
			IDisposable temporaryVar;
			string text = null;
			
			company = mDocumentController.GetCurrentCompany();
			// If the helper rejects the company, formats, code tables and the string list stay
			// unset. FillData and ShowOpenItem rely on these values.
			if (!(mAccountingStateHelper.CheckCompany(company)))
			{
				return ;
			}

			mAccountingStateHelper.SetCompanyShort(company);

			// decimal places
			mDecimalPlaces = - mAccountingStateHelper.GetBaseCurrency().DecimalPlaces;

			// Analysiscodes holen
			NetHelpers.delVec<FrameworkWrapper.AnalysisCodeTable>(ref mAnalysisCodeTables);
			mAnalysisCodeTables = FrameworkWrapper.AnalysisCodeCategory.GetAnalysisCodeCategory(mDocumentController.GetCurrentCompany(), FrameworkWrapper.AnalysisCodeCategoryEnum.PersAccountOpenItem).GetAnalysisCodeTables();
			
			temporaryVar = mCodeTablesStringList;
			if (temporaryVar != null)
			{
				((IDisposable) temporaryVar).Dispose();
			}
			mCodeTablesStringList = new TTntStringList();
			// Entry 0 is fixed, and code table i sits at i + 1. FillData indexes this list by
			// FieldType.
			mCodeTablesStringList.Add("Belegnummer");
			for (i = 0; i < mAnalysisCodeTables.Count; i++)
			{
				mCodeTablesStringList.Add((mAnalysisCodeTables[i].GetLocalizedShortName()).ToString());
			}
			
			// Die noch nicht benoetigten Analysis-Code Spalten ausblenden
			// die Breite des Grids um ca 2 Spalten ist hard-coded
			for (j = mAnalysisCodeTables.Count + 18; j < 28; j++)
			{
				mFrame.OpenItemGrid.HideColumn(j);
				mFrame.OpenItemGrid.ColumnHide[j] = "false";
			}
			// letzte sichtbare Spalte verbreitern oder min-Width angeben
			mFrame.OpenItemGrid.Columns[17].Width = 65;
			
			// Namen der AnalysisCode Tabellen setzen und ersichtlich machen.
			for (k = 0; k < mAnalysisCodeTables.Count; k++)
			{
				
				mFrame.OpenItemGrid.UnHideColumn(k + 18);
				mFrame.OpenItemGrid.ColumnHide[k + 18] = "true";
				
				text = (mAnalysisCodeTables[k].GetLocalizedShortName()).ToString();
				mFrame.OpenItemGrid.SetHeaderText(mFrame.OpenItemGrid.DataToCellColumnIndex(k + 18), text);
				mFrame.OpenItemGrid.Columns[k + 18].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
			}
			
			// alle übrigen Col-Breiten fixieren
			mFrame.OpenItemGrid.Columns[mAnalysisCodeTables.Count + 18 - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			mFrame.OpenItemGrid.Columns[mAnalysisCodeTables.Count + 18 - 1].MinimumWidth = 65;
		}
		
		//========================================================================

		//////////////////////////////////////////////////////////////////////////
		private void AddOpenItem(PersonalAccWrapper.AllocationOfVehicleOpenItem openItem, int row)
		{
			PersonalAccWrapper.AllocationOfVehicleOpenItem item = null;
			item = new PersonalAccWrapper.AllocationOfVehicleOpenItem(openItem); // object copy mit Speicherplatzbeschaffung
			
			// Remember changed BO
			item.BoChanged = true;

			// Open-Item in Liste aufnehmen
			mOpenItems.Add(item);
			// The row is inserted at the index before the totals row, so the totals move down by
			// one.
			mFrame.OpenItemGrid.InsertRow(row);
			
			ShowOpenItem(row);
			
			// Open-Items auch neu setzen
			GetSelected().OpenItems = mOpenItems;
		}
		
		//========================================================================

		//////////////////////////////////////////////////////////////////////////
		private List<PersonalAccWrapper.AllocationOfVehicleOpenItem> GetAllOpenItems()
		{
			int i;
			List<PersonalAccWrapper.AllocationOfVehicleOpenItem> list, tempReturn;
			tempReturn = null;
			list = null;
			
			using (VWaitCursor @lock = new VWaitCursor())
			{
				tempReturn = new List<PersonalAccWrapper.AllocationOfVehicleOpenItem>();
				
				for (i = 0; i < mBos.Count; i++)
				{
					list = mBos[i].OpenItems;
					for (int c = 0; c < list.Count; c++)
					{
						tempReturn.Add(new PersonalAccWrapper.AllocationOfVehicleOpenItem(list[c]));
					}
					NetHelpers.delVec<PersonalAccWrapper.AllocationOfVehicleOpenItem>(ref list);
				}

				return tempReturn;
			}
		}
		
		//========================================================================
		private void ShowTotals()
		{
			int curRow;
			int i;
			string firstCurrCode = null;
			bool justOneForeignCurrency, totalCodeFilled;
			
			using (BaseWrapper.VFixed totalOpenAmount = new BaseWrapper.VFixed(0))
			{
				using (BaseWrapper.VFixed totalBaseAmount = new BaseWrapper.VFixed(0))
				{
					justOneForeignCurrency = true;
					firstCurrCode = GetSelected().Currency.Code;
					totalCodeFilled = true;
					
					for (i = 0; i < mOpenItems.Count; i++)
					{
						if (mFrame.OpenItemGrid.GetCellValueAsBool(0, i))
						{
							continue;
						}
						
						// The currency code of the first kept row is the reference. Each later
						// kept row is compared with it. If no row is kept, the code of the
						// selected account's own currency stays in place.
						if (totalCodeFilled)
						{
							firstCurrCode = mFrame.OpenItemGrid.GetCellValueAsString(4, i);
							totalCodeFilled = false;
						}
						if (!(mFrame.OpenItemGrid.GetCellValueAsString(4, i) == firstCurrCode))
						{
							justOneForeignCurrency = false;
						}

						// Rows whose removal box is ticked in the open item grid are skipped, so
						// the totals only cover items that stay. The sums are read from the grid
						// cells, not from mOpenItems, so they follow ticks the user has not yet
						// saved.
						totalOpenAmount.op_Assign(totalOpenAmount + mFrame.OpenItemGrid.GetCellValueAsFixed(7, i));
						totalBaseAmount.op_Assign(totalBaseAmount + mFrame.OpenItemGrid.GetCellValueAsFixed(16, i));
					}
					// The totals row sits directly after the last open item, at index
					// mOpenItems.Count. With three items, rows 0 to 2 hold items and row 3 holds
					// the totals.
					curRow = mOpenItems.Count;
					mFrame.OpenItemGrid.SetCellValue(3, curRow, mRowName.Strings[0]);
					// TEXT: Summe aller offenen Fremdwährungsbeträge
					if (justOneForeignCurrency)
					{
						mFrame.OpenItemGrid.SetCellValue(4, curRow, firstCurrCode);
						mFrame.OpenItemGrid.SetCellValue(7, curRow, totalOpenAmount);
						// These writes go to the account grid's selected row. RetrieveData later
						// reads columns 7 to 9 back from that row into the account, so the totals
						// shown here become the saved remaining amounts.
						mFrame.Grid.SetCellValue(7, mFrame.Grid.GetSelectedRowIndex(), firstCurrCode); 
						mFrame.Grid.SetCellValue(8, mFrame.Grid.GetSelectedRowIndex(), totalOpenAmount);
					}
					else
					{
						mFrame.OpenItemGrid.SetCellValue(4, curRow, mAccountingStateHelper.GetBaseCurrency().Code);
						mFrame.OpenItemGrid.SetCellValue(7, curRow, "");
						mFrame.Grid.SetCellValue(7, mFrame.Grid.GetSelectedRowIndex(), mAccountingStateHelper.GetBaseCurrency().Code); 
						mFrame.Grid.SetCellValue(8, mFrame.Grid.GetSelectedRowIndex(), totalBaseAmount);
					}
					// The base total is always written, whether the items share one currency or
					// not. It also feeds column 9 of the account row.
					mFrame.OpenItemGrid.SetCellValue(16, curRow, totalBaseAmount);
					mFrame.Grid.SetCellValue(9, mFrame.Grid.GetSelectedRowIndex(), totalBaseAmount);
				}
			}
		}
	}
}
