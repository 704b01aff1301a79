/*
 * Shows one nominal ledger in a grid as a tree of accounts and groups, one item per row, and
 * writes grid edits back to the items. Load takes the ledger selected in the data source and
 * fetches its items. It puts an extra root item for the ledger itself at position 0, then fills
 * each row by setting mPos and calling FillData; RetrieveData copies the current row back into its
 * item. mBos and the grid rows are kept in step by position: wherever this class inserts or
 * removes a row, it makes the same change in mBos, so mPos indexes both. Groups open and close
 * through ToggleCurrentListEntry, and a drag-and-drop move reloads the list and then reopens the
 * groups that were open before it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using BaseWrapper;
using NomledgerWrapper;
using NomledgerStringLists;
using FrameworkWrapper;
using FrameworkStringLists;
using VarCom10;

namespace Nomledger
{
	/// <summary>
	/// List state whose items are NominalLedgerItem rows and whose selected data is a
	/// NominalLedgerData that carries the ledger being shown.
	/// </summary>
	public class NominalLedgerAccountListState : VarCom10.VListState<NomledgerWrapper.NominalLedgerItem, Nomledger.NominalLedgerData>
	{
        /// <summary>
        /// Frame that owns the grid, the translator, the toolbar actions and the FocusEdit control
        /// that ExitAllEditors uses.
        /// </summary>
        private TVNominalLedgerAccountListFrame mFrame;
        private NominalLedgerController mController;
        /// <summary>
        /// Supplies the ledger to show; Initialize compares its selection with mBo to decide
        /// whether a full Load is needed.
        /// </summary>
        private VarCom10.DataSource<NomledgerWrapper.NominalLedger, VarCom10.EmptyData> mDataSource;
        /// <summary>
        /// Ledger whose items are listed; set on every Load and used as the parent for new items
        /// and child lookups.
        /// </summary>
        private NomledgerWrapper.NominalLedger mBo;
        /// <summary>
        /// Readonly and created once, so GetSelectedData always hands out this same instance; Load
        /// points its mNominalLedger at the current ledger.
        /// </summary>
        private readonly NominalLedgerData mNominalLedgerData;
        /// <summary>
        /// Maps item types to the display text in column 3; the other string lists map enums to and
        /// from the combo texts of their own columns.
        /// </summary>
        private NomledgerStringLists.NominalLedgerItemTypeStringList mNLITEStringList;
        private NomledgerStringLists.AccountTypeStringList mAccountTypeStringList;
        private FrameworkStringLists.QuantityUnitStringList mQuantityUnitStringList;
        private NomledgerStringLists.AssetStringList mAssetStringList;
        private NomledgerStringLists.LiabilityStringList mLiabilityStringList;
        private NomledgerStringLists.ProfitStringList mProfitStringList;
        private NomledgerStringLists.LossStringList mLossStringList;
        /// <summary>
        /// Holds three fixed texts: entries 0 and 1 form the multi-use warning in Initialize, and
        /// entry 2 is the move question in Drop.
        /// </summary>
        private VarCom10.TTntStringList mMessageStringList;
        /// <summary>
        /// OIDs, as strings, of the groups that were open before a move; FillOpenTreeItemList fills
        /// it and ReexpandTree consumes and clears it.
        /// </summary>
        private VarCom10.TTntStringList mOpenTreeItems;
        private int mTopRowBeforeMove;
        private bool mIsConsolidationCompany;
        private NomledgerStringLists.AccountingRegulationTypeStringList mAccountingRegulationTypeStringList;
        /// <summary>
        /// One-shot flag: ExpandAll sets it and Load clears it before loading, so only that single
        /// load fetches the whole ledger.
        /// </summary>
        private bool mExpandAll;
        private bool mIHK;

        /// <summary>
        /// Only builds the helpers; no items are loaded until Initialize or Load runs.
        /// </summary>
        public NominalLedgerAccountListState(TVNominalLedgerAccountListFrame frame, NominalLedgerController controller, VarCom10.DataSource<NomledgerWrapper.NominalLedger, VarCom10.EmptyData> dataSource) : base(controller)
        {
            mFrame = frame;
            mController = controller;
            mDataSource = dataSource;
            mGrid = frame.Grid;
            mNominalLedgerData = new NominalLedgerData();
            mNLITEStringList = new NomledgerStringLists.NominalLedgerItemTypeStringList();
            mAccountTypeStringList = new NomledgerStringLists.AccountTypeStringList();
            // The quantity unit list is built with a true argument, unlike the other lists, which
            // are built without one.
            mQuantityUnitStringList = new FrameworkStringLists.QuantityUnitStringList(true);
            mAssetStringList = new NomledgerStringLists.AssetStringList();
            mLiabilityStringList = new NomledgerStringLists.LiabilityStringList();
            mProfitStringList = new NomledgerStringLists.ProfitStringList();
            mLossStringList = new NomledgerStringLists.LossStringList();
            mAccountingRegulationTypeStringList = new NomledgerStringLists.AccountingRegulationTypeStringList();
            mOpenTreeItems = new VarCom10.TTntStringList();
            mMessageStringList = new VarCom10.TTntStringList();
            // The order of these three texts matters, because other methods read them by index 0,
            // 1 and 2.
            mMessageStringList.Add("This chart of accounts is used by several companies.");
            mMessageStringList.Add("Changes apply to every company that uses it.");
            mMessageStringList.Add("Move the account into this group?");
        }

        /// <summary>
        /// Called only from Dispose(true); each list is checked for null first, and the two
        /// TTntStringList fields are disposed only if they implement IDisposable.
        /// </summary>
        private void DisposeStringLists()
        {
            DisposeIfSet(mAccountingRegulationTypeStringList);
            DisposeIfSet(mNLITEStringList);
            DisposeIfSet(mAccountTypeStringList);
            DisposeIfSet(mQuantityUnitStringList);
            DisposeIfSet(mAssetStringList);
            DisposeIfSet(mLiabilityStringList);
            DisposeIfSet(mProfitStringList);
            DisposeIfSet(mLossStringList);
            DisposeIfSet(mMessageStringList as IDisposable);
            DisposeIfSet(mOpenTreeItems as IDisposable);
        }

        private static void DisposeIfSet(IDisposable item)
        {
            if (item != null)
            {
                item.Dispose();
            }
        }

		public override VarCom10.TVTranslator GetTranslator()
		{
			VarCom10.TVTranslator result = mFrame.Translator;
			return result;
		}
		
        /// <summary>
        /// Either loads the list again or just refreshes the current row, then hands the selected
        /// item (or an empty one) to the document controller and refreshes the actions.
        /// </summary>
        public override void Initialize()
        {
            VWaitCursor vWait = null;

        	// Stored before the try block, so the flag is set even when loading fails.
        	mIsConsolidationCompany = IsConsolidationCompany();

            try
            {
                // The cast to object forces a reference comparison, so a reload happens when
                // nothing is loaded yet or when the data source now returns a different ledger
                // object, even an equal one.
                if (mBos == null || (object)mBo != (object)mDataSource.GetSelected())
                {
                    // Keeps the wait cursor up for the whole load and the warning that follows.
                    using (VWaitCursor vWaitLocal = new VWaitCursor())
                    {
                        vWait = vWaitLocal;

                        Load();
                        // A ledger in multi-use gets a warning built from entries 0 and 1 of
                        // mMessageStringList, joined by a newline.
                        if (mBo.IsMulituse())
                        {
                            VarCom10.TVMessageDialog.ShowMessage(mMessageStringList.Strings[0] + "\n" + mMessageStringList.Strings[1]);
                        }
                    }
                }
                else
                {
                    FillData();
                }
                // With no valid selection, mPos is set to -1 and the controller gets an
                // EmptyBoInterface instead of an item.
                if (!IsValid())
                {
                    mPos = -1;
                    EmptyBoInterface emptyBoInterface = new EmptyBoInterface();
                    mDocumentController.SetBoInterface(emptyBoInterface);
                }
                else
                {
                    mDocumentController.SetBoInterface(GetSelected());
                }
            }
            catch (BaseWrapper.VException)
            {
                mPos = -1;
                EmptyBoInterface emptyBoInterface2 = new EmptyBoInterface();
                mDocumentController.SetBoInterface(emptyBoInterface2);
            }
            mController.UpdateActions();
            mController.GetVDocument().BringToFront();
        }
		
        /// <summary>
        /// Writes the item at mPos into its grid row, columns 0 to 12; Load and
        /// ToggleCurrentListEntry call it once per row after setting mPos.
        /// </summary>
        public override void FillData()
        {
            int imageColumn = 0;
            Guard guard2 = null;
            imageColumn = 0;
            NominalLedgerItem selected = null;
            NominalLedgerItemShort nominalLedgerItemShortFill = null;
            ((VarCom10.VGrid)mGrid).EditorMode = false;
            if (IsValid())
            {
                using (Guard guard = new Guard(mDocumentController))
                {
                    guard2 = guard;
                    imageColumn = mGrid.DataToCellColumnIndex(1);
                    // Position 0 is the root added by Load: only the ledger's short name and image
                    // 24 are shown, and the early return comes before BeginUpdate, so no EndUpdate
                    // is owed.
                    if (mPos == 0)
                    {
                        mGrid.SetCellValue(1, mPos, mBo.GetShortName());
                        mGrid.AddMultiImage(imageColumn, mGrid.DataToCellRowIndex(mPos), 0, CellHAlign.Center, CellVAlign.Middle);
                        mGrid.AddCellImage(imageColumn, mGrid.DataToCellRowIndex(mPos), 24);
                        return;
                    }
                    mGrid.BeginUpdate();
                    selected = GetSelected();
                    mGrid.SetCellValue(0, mPos, selected.GetCode());
                    mGrid.SetCellValue(1, mPos, selected.GetSettingOrItemShortName());
                    mGrid.SetCellValue(2, mPos, selected.GetDescription().GetString(GetLanguage()));
                    mGrid.AddMultiImage(imageColumn, mGrid.DataToCellRowIndex(mPos), 0, CellHAlign.Center, CellVAlign.Middle);
                    // Adds image 46 once per depth level plus one, so an item of depth 2 gets
                    // three copies before its type image.
                    for (int i = 0; i < (selected.GetDepth() + 1); i = i + 1)
                    {
                        mGrid.AddCellImage(imageColumn, mGrid.DataToCellRowIndex(mPos), 46);
                    }
                    // Groups get image 23 when closed and 24 when open; other items get image 7,
                    // plus image 59 when stopped.
                    if (selected.GetNominalLedgerItemType() == NominalLedgerItemTypeEnum.NLIT_TREE)
                    {
                        if (selected.IsClosed())
                        {
                            mGrid.AddCellImage(imageColumn, mGrid.DataToCellRowIndex(mPos), 23);
                        }
                        else
                        {
                            mGrid.AddCellImage(imageColumn, mGrid.DataToCellRowIndex(mPos), 24);
                        }
                    }
                    else
                    {
                        mGrid.AddCellImage(imageColumn, mGrid.DataToCellRowIndex(mPos), 7);
                        if (selected.IsStopped())
                        {
                            mGrid.AddCellImage(imageColumn, mGrid.DataToCellRowIndex(mPos), 59);
                        }
                    }
                    mGrid.SetCellValue(3, mPos, mNLITEStringList.GetString(selected.GetNominalLedgerItemType()));
                    mGrid.SetCellValue(4, mPos, mAccountTypeStringList.GetString(selected.GetAccountType()));
                    // Column 5 holds the sub-type for the item's account type, taken from the
                    // matching list; any other account type leaves the cell blank.
                    switch (selected.GetAccountType())
                    {
                        case AccountTypeEnum.AT_ASSET:
                            mGrid.SetCellValue(5, mPos, mAssetStringList.GetString(selected.GetAsset()));
                            break;
                        case AccountTypeEnum.AT_LIABILITY:
                            mGrid.SetCellValue(5, mPos, mLiabilityStringList.GetString(selected.GetLiability()));
                            break;
                        case AccountTypeEnum.AT_PROFIT:
                            mGrid.SetCellValue(5, mPos, mProfitStringList.GetString(selected.GetProfit()));
                            break;
                        case AccountTypeEnum.AT_LOSS:
                            mGrid.SetCellValue(5, mPos, mLossStringList.GetString(selected.GetLoss()));
                            break;
                        default:
                            mGrid.SetCellValue(5, mPos, "");
                            break;
                    }
                    mGrid.SetCellValue(6, mPos, selected.IsControlAccount());
                    mGrid.SetCellValue(7, mPos, selected.IsCompressPostings());
                    mGrid.SetCellValue(8, mPos, selected.HasCosting());
                    // Column 9 shows the quantity unit code only for items that have a quantity,
                    // otherwise it is empty.
                    if (selected.HasQuantity())
                    {
                        mGrid.SetCellValue(9, mPos, selected.GetQuantity().GetQuantityUnit().Code);
                    }
                    else
                    {
                        mGrid.SetCellValue(9, mPos, "");
                    }
                    mGrid.SetCellValue(10, mPos, selected.IsPrivate());
                    // Works on a copy of the item's short record, disposed at the end of the
                    // block; EndUpdate is inside the block, so it pairs with the BeginUpdate
                    // above.
                    using (NominalLedgerItemShort nominalLedgerItemShort = new NominalLedgerItemShort(selected.GetNominalLedgerItemShort()))
                    {
                        nominalLedgerItemShortFill = nominalLedgerItemShort;
                        mGrid.SetCellValue(11, mPos, mAccountingRegulationTypeStringList.GetString(nominalLedgerItemShortFill.GetAccountingRegulationType()));
                        mGrid.SetCellValue(12, mPos, selected.IsStopped());
                        mGrid.EndUpdate();
                    }
                }
            }
        }
		
		/// <summary>
		/// Copies the edited row at mPos back into the selected item; it does nothing unless the
		/// selection is valid and mChanged is set.
		/// </summary>
		public override void RetrieveData()
        {
			BaseWrapper.VString sNote = null;
            BaseWrapper.VDate stop = null;
            NominalLedgerItem selectedRetrieve = null;
            int index = 0;
            Quantity quantity = null;
            NominalLedgerItemShort nominalLedgerItemShort = null;
            BaseWrapper.LocalizedString description = null;
			nominalLedgerItemShort = null;
            quantity = null;
            if (IsValid() && mChanged)
            {
                // Ends any open cell editor first, so that the cells read below hold the user's
                // last input.
                ExitAllEditors();
                selectedRetrieve = GetSelected();
                // Only code, description, account type and its sub-type, flags, regulation type
                // and quantity unit are read back; columns 1 and 3 are display only.
                selectedRetrieve.SetCode(mGrid.GetCellValueAsVString(0, mPos));
                description = selectedRetrieve.GetDescription();
                // The description is updated only for the current UI language, so texts in other
                // languages stay as they were.
                description.SetString(GetLanguage(), mGrid.GetCellValueAsString(2, mPos));
                selectedRetrieve.SetDescription(description);
                // The account type is found by matching the cell text to an index in the string
                // list, then turned into the enum.
                index = mAccountTypeStringList.GetIndex(mGrid.GetCellValueAsString(4, mPos));
                selectedRetrieve.SetAccountType(mAccountTypeStringList.GetEnum(index));
                // Only the four known account types carry a sub-type, so other types leave asset,
                // liability, profit and loss untouched.
                switch (selectedRetrieve.GetAccountType())
                {
                    case AccountTypeEnum.AT_ASSET:
                        index = mAssetStringList.GetIndex(mGrid.GetCellValueAsString(5, mPos));
                        selectedRetrieve.SetAsset(mAssetStringList.GetEnum(index));
                        break;
                    case AccountTypeEnum.AT_LIABILITY:
                        index = mLiabilityStringList.GetIndex(mGrid.GetCellValueAsString(5, mPos));
                        selectedRetrieve.SetLiability(mLiabilityStringList.GetEnum(index));
                        break;
                    case AccountTypeEnum.AT_PROFIT:
                        index = mProfitStringList.GetIndex(mGrid.GetCellValueAsString(5, mPos));
                        selectedRetrieve.SetProfit(mProfitStringList.GetEnum(index));
                        break;
                    case AccountTypeEnum.AT_LOSS:
                        index = mLossStringList.GetIndex(mGrid.GetCellValueAsString(5, mPos));
                        selectedRetrieve.SetLoss(mLossStringList.GetEnum(index));
                        break;
                }
                selectedRetrieve.SetControlAccount(mGrid.GetCellValueAsBool(6, mPos));
                selectedRetrieve.SetCompressPostings(mGrid.GetCellValueAsBool(7, mPos));
                selectedRetrieve.SetPrivate(mGrid.GetCellValueAsBool(10, mPos));
                // Only when the item goes from not stopped to stopped does it get a new default
                // VDate as stop date and an empty note; an item that was already stopped keeps its
                // date and note.
                if (!selectedRetrieve.IsStopped() && mGrid.GetCellValueAsBool(12, mPos))
                {
                    using (BaseWrapper.VDate date = new BaseWrapper.VDate())
                    {
                        stop = date;
                        selectedRetrieve.SetStopDate(stop);
                    }
                    using (BaseWrapper.VString sString = new BaseWrapper.VString(""))
                    {
                        sNote = sString;
                        selectedRetrieve.SetNote(sNote);
                    }
                }
                // The regulation type lives on the short record, so a copy is changed and set back
                // onto the item instead of editing it in place.
                using (NominalLedgerItemShort nominalLedgerItemShort2 = new NominalLedgerItemShort(selectedRetrieve.GetNominalLedgerItemShort()))
                {
                    nominalLedgerItemShort = nominalLedgerItemShort2;
                    nominalLedgerItemShort.SetAccountingRegulationType(mAccountingRegulationTypeStringList.GetEnum(mGrid.GetCellValueAsString(11, mPos)));
                    selectedRetrieve.SetNominalLedgerItemShort(nominalLedgerItemShort);
                    selectedRetrieve.SetStopped(mGrid.GetCellValueAsBool(12, mPos));
                    selectedRetrieve.SetCosting(mGrid.GetCellValueAsBool(8, mPos));
                    // The quantity unit from column 9 is written only for items that already have
                    // a quantity; the quantity is copied, changed and set back.
                    if (selectedRetrieve.HasQuantity())
                    {
                        using (Quantity quantity2 = new Quantity(selectedRetrieve.GetQuantity()))
                        {
                            quantity = quantity2;
                            quantity.SetQuantityUnit(mQuantityUnitStringList.GetObject(mGrid.GetCellValueAsString(9, mPos)));
                            selectedRetrieve.SetQuantity(quantity);
                        }
                    }
                }
            }
        }

        public override string GetId()
        {
            return STATE_ID;
        }
		
        /// <summary>
        /// Rebuilds mBos and the grid from the data source's ledger. It ends with mPos at 0, or at
        /// -1 if nothing was loaded.
        /// </summary>
        public override void Load()
        {
            NominalLedgerItem nLI = null;
            BaseWrapper.VException exception = null;
            BaseWrapper.Config config = null;
            string company = null;
            string proposal = null;
            try
            {
                mBo = mDataSource.GetSelected();
                mNominalLedgerData.mNominalLedger = mBo;
                using (Guard guard = new Guard(mDocumentController))
                {
                    // Old items are cleared before new ones are fetched, all inside a Guard on the
                    // document controller.
                    ClearBos();
                    if (mExpandAll)
                    {
                        mExpandAll = false;
                        // Expand-all fetches every item of the ledger and lets ProcessBos put them
                        // in tree order with depths; the normal path gets only the items that
                        // GetItems returns for the ledger, with no depth ordering.
                        mBos = mBo.GetAllNominalLedgerItemsOfLedger(mController.GetCurrentCompany());
                        ProcessBos();
                    }
                    else
                    {
                        mBos = mBo.GetItems(mController.GetCurrentCompany());
                    }
                    // Builds the root item for the ledger and puts it at index 0, so every real
                    // item sits one position below its place in the fetched list.
                    nLI = new NominalLedgerItem(mController.GetCurrentCompany(), mDataSource.GetSelected());
                    nLI.SetRoot(true);
                    mBos.Insert(0, nLI);
                    mGrid.Empty();
                    // Grid and list are filled together: for each position after 0 a row is
                    // appended first, with the flag true only for the last one, and then FillData
                    // writes it.
                    for (mPos = 0; mPos < mBos.Count; mPos = mPos + 1)
                    {
                        if (mPos > 0)
                        {
                            int isLastRow;
                            if (mPos == mBos.Count - 1)
                            {
                                isLastRow = 1;
                            }
                            else
                            {
                                isLastRow = 0;
                            }
                            // Example: with 4 items the rows for positions 1 and 2 get false and
                            // the row for position 3 gets true.
                            bool currenRowIsNewRow = isLastRow != 0;
                            mGrid.AppendRow(currenRowIsNewRow);
                        }
                        FillData();
                    }
                    if (mBos != null && mBos.Count > 0)
                    {
                        mPos = 0;
                    }
                    else
                    {
                        mPos = -1;
                    }
                }
            }
            catch (BaseWrapper.InternalException)
            {
            }
            catch (BaseWrapper.VException handled)
            {
                exception = handled;
                LoadExceptionHandler(exception);
            }
            // Sets mIHK from whether the configured value for the current company's code is
            // non-empty.
            config = BaseWrapper.Config.GetConfig();
            company = mController.GetCurrentCompany().Code;
            proposal = config.GetCustSuppAddressBpl(company);
            mIHK = !string.IsNullOrEmpty(proposal);
            mDocumentController.UpdateActions();
        }
		
        /// <summary>
        /// Maps controller and state rules onto the frame's toolbar actions; Collapse All needs at
        /// least one open row below the root.
        /// </summary>
        public override void UpdateActions()
        {
            mFrame.NewAction.Enabled = mController.IsCreateable();
            mFrame.DeleteAction.Enabled = mController.IsDeleteable();
            mFrame.DetailAction.Enabled = mController.IsStateEnabled(VarCom10.StateNavigation.NEXT_STATE);
            mFrame.CollapseAllAction.Enabled = IsCollapseAllActionEnabled();
        }
		
        /// <summary>
        /// The root row can never go to the next state, so there is no detail view for the ledger
        /// itself.
        /// </summary>
        public override bool IsStateEnabled(int stateId)
        {
            if (!IsValid())
            {
				bool result = false;
                return result;
            }
            if (GetSelected().IsRoot() && stateId == VarCom10.StateNavigation.NEXT_STATE)
            {
                bool result = false;
                return result;
            }
            return base.IsStateEnabled(stateId);
        }
		
		/// <summary>
		/// Ignores the call with no valid selection, or when the root is selected and the next
		/// state is asked for.
		/// </summary>
		public override void NextState(int stateId)
        {
            if (!IsValid())
            {
				return;
            }
            if (GetSelected().IsRoot() && stateId == VarCom10.StateNavigation.NEXT_STATE)
            {
                return;
            }
            // For any target other than the next state and the protocol state, the grid first
            // selects the cell at column 0, row 0.
            if (stateId != VarCom10.StateNavigation.NEXT_STATE && stateId != VarCom10.StateNavigation.PROTOCOL_STATE)
            {
                mGrid.SelectCellAt(0, 0);
            }
            base.NextState(stateId);
        }
		
        /// <summary>
        /// Reacts to combo changes in the account type (column 4) and sub-type (column 5) columns
        /// by filling in dependent cells.
        /// </summary>
        public override void GridComboBoxDataChanged(int column,int row,int newIndex)
        {
            Guard guard2 = null;
            int index = 0;
            AccountTypeEnum accountType;
            // Save is enabled even when the change comes during a document update.
            EnableSave();
            // Dependent cells are adjusted only when the document controller is not in an update,
            // so the SetCellValue calls below do not trigger this handler again.
            if (!mDocumentController.IsInUpdate())
            {
                using (Guard guard = new Guard(mDocumentController))
                {
                    guard2 = guard;
                    if (column == 4)
                    {
                        // A new account type makes the old sub-type invalid, so the sub-type is
                        // blanked and the control account flag in column 6 is cleared.
                        mGrid.SetCellValue(5, row, " ");
                        mGrid.SetCellValue(6, row, false);
                        mGrid.EndUpdate();
                    }
                    if (column == 5)
                    {
                        // The account type is read from column 4 of the same row, because it
                        // decides which list maps newIndex.
                        index = mAccountTypeStringList.GetIndex(mGrid.GetCellValueAsString(4, row));
                        accountType = mAccountTypeStringList.GetEnum(index);
                        switch (accountType)
                        {
                            case AccountTypeEnum.AT_ASSET:
                                {
                                    AssetEnum asset = mAssetStringList.GetEnum(newIndex);
                                    // Example: with account type asset, picking an index that maps
                                    // to ASE_CASH sets column 6 to true; any asset sub-type
                                    // outside this list sets it to false.
                                    switch (asset)
                                    {
                                        case AssetEnum.ASE_BANK:
                                        case AssetEnum.ASE_CASH:
                                        case AssetEnum.ASE_BANKCC:
                                        case AssetEnum.ASE_BANKDB:
                                        case AssetEnum.ASE_CASHCC:
                                        case AssetEnum.ASE_CASHDB:
                                        case AssetEnum.ASE_POST:
                                        case AssetEnum.ASE_KK:
                                            {
                                                mGrid.SetCellValue(6, row, true);
                                                break;
                                            }
                                        default:
                                            {
                                                mGrid.SetCellValue(6, row, false);
                                                break;
                                            }
                                    }
                                    break;
                                }
                            case AccountTypeEnum.AT_LIABILITY:
                                {
                                    LiabilityEnum liability = mLiabilityStringList.GetEnum(newIndex);
                                    // The listed VAT liability sub-types turn column 6 on; every
                                    // other liability sub-type turns it off.
                                    switch (liability)
                                    {
                                        case LiabilityEnum.LE_VATIN:
                                        case LiabilityEnum.LE_VATINENEM:
                                        case LiabilityEnum.LE_VATINEU:
                                        case LiabilityEnum.LE_VATOUT:
                                        case LiabilityEnum.LE_VATOUTENEM:
                                        case LiabilityEnum.LE_VATRULES:
                                            {
                                                mGrid.SetCellValue(6, row, true);
                                                break;
                                            }
                                        default:
                                            {
                                                mGrid.SetCellValue(6, row, false);
                                                break;
                                            }
                                    }
                                    break;
                                }
                            // Profit and loss accounts never get the control account flag here.
                            case AccountTypeEnum.AT_PROFIT:
                                {
                                    mGrid.SetCellValue(6, row, false);
                                    break;
                                }
                            case AccountTypeEnum.AT_LOSS:
                                {
                                    mGrid.SetCellValue(6, row, false);
                                    break;
                                }
                        }
                    }
                    mGrid.EndUpdate();
                    mController.UpdateActions();
                }
            }
        }
		
        /// <summary>
        /// A new account belongs to the ledger shown.
        /// </summary>
        public override NominalLedgerItem CreateBo()
        {
            return new NominalLedgerItem(mController.GetCurrentCompany(), mBo);
        }

        /// <summary>
        /// Saves the selected item, then reloads the groups above it so their rows show the new
        /// state; the root row itself is never saved.
        /// </summary>
        public override void Save()
        {
            NominalLedgerItem nominalLedgerItemSave = null;
            int i = 0;
            int pos = 0;
            NominalLedgerItem selected = null;
			nominalLedgerItemSave = null;
            if (IsValid())
            {
                selected = GetSelected();
                if (!selected.IsRoot())
                {
                    base.Save();
                    pos = mPos;
                    // Walks upward from the row above the selection and stops before position 0.
                    // Example: from mPos 5 it visits 4, 3, 2 and 1; from mPos 1 it visits none.
                    for (i = mPos - 1; i != 0; i--)
                    {
                        nominalLedgerItemSave = GetPos(i);
                        // Only groups of lower depth than the saved item are reloaded; since
                        // reloading would lose the closed flag, the flag is saved and put back
                        // before the row is refilled.
                        if (!nominalLedgerItemSave.IsRoot() && nominalLedgerItemSave.GetNominalLedgerItemType() == NominalLedgerItemTypeEnum.NLIT_TREE && nominalLedgerItemSave.GetDepth() < selected.GetDepth())
                        {
                            bool closed = nominalLedgerItemSave.IsClosed();
                            nominalLedgerItemSave.Reload();
                            nominalLedgerItemSave.SetClosed(closed);
                            mPos = i;
                            FillData();
                        }
                    }
                    // mPos is moved to each reloaded row for FillData and then restored to the
                    // saved item.
                    mPos = pos;
                }
            }
        }
		
        /// <summary>
        /// A click in column 1, the image column, opens or closes the group on that row; other
        /// columns, the root row, and rows that cannot be selected are ignored.
        /// </summary>
        public void CellClicked(int acol, int arow)
        {
            if (acol != 1)
            {
				return;
            }
            if (!GridSetSelected(arow))
            {
				return;
            }
            if (GetSelected().IsRoot())
            {
                return;
            }
            if (!IsValid())
            {
                return;
            }
            ToggleCurrentListEntry();
        }
		
        /// <summary>
        /// Deletion needs a valid selection that is neither the root nor in use, and then must also
        /// be allowed by the base class.
        /// </summary>
        public override bool IsDeleteable()
        {
            bool result;
            if (!IsValid())
            {
				result = false;
                return result;
            }
            if (!GetSelected().IsRoot() && !GetSelected().IsUsed())
            {
                result = base.IsDeleteable();
                return result;
            }
            result = false;
            return result;
        }
		
		/// <summary>
		/// Position 1 counts as the first item, because position 0 is the root row.
		/// </summary>
		public override bool DoIsFirstItem()
        {
            if (mPos == 1)
            {
                bool result = true;
                return result;
            }
            return base.DoIsFirstItem();
        }
		
        /// <summary>
        /// Moves to position 1 when items exist, otherwise to the root row; it does nothing when
        /// already at the first item.
        /// </summary>
        public override void DoFirstItem()
        {
            if (!DoIsFirstItem())
            {
                if (mBos != null && mBos.Count > 0)
                {
                    GridSetSelected(1);
                    return;
                }
                GridSetSelected(0);
            }
        }
		
        /// <summary>
        /// Deletes the selected item and, for a group, also removes the rows of its descendants
        /// below it.
        /// </summary>
        public override void Delete()
        {
            NominalLedgerItem nominalLedgerItem = null;
            int currRow = 0;
            Guard guard = null;
            // A copy of the item is kept so its depth and type can still be read after base.Delete
            // has removed it.
            using (nominalLedgerItem = new NominalLedgerItem(GetSelected()))
            {
                bool wasLastItem = IsLastItem();
                base.Delete();
                int depth = nominalLedgerItem.GetDepth();
                // If the deleted item was last, nothing follows it; otherwise each row now at mPos
                // that is deeper than the deleted group counts as a descendant and is removed.
                if (!wasLastItem && nominalLedgerItem.GetNominalLedgerItemType() == NominalLedgerItemTypeEnum.NLIT_TREE)
                {
                    while (GetSelected().GetDepth() > depth)
                    {
                        currRow = mGrid.DataToViewRowIndex(mPos);
                        // For the last row, the view index is moved back one so that mPos lands on
                        // the row above, and the loop stops after that removal.
                        bool isLastChild = IsLastItem();
                        if (isLastChild)
                        {
                            currRow = currRow - 1;
                        }
                        using (guard = new Guard(mDocumentController))
                        {
                            // The grid row is removed under a Guard, then the same position is
                            // removed from mBos, which keeps the two aligned.
                            mGrid.RemoveRow(mPos);
                        }
                        mBos.RemoveAt(mPos);
                        mPos = mGrid.ViewToDataRowIndex(currRow);
                        if (isLastChild)
                        {
                            break;
                        }
                    }
                }
            }
        }
		
        /// <summary>
        /// Columns 6, 7, 8, 10 and 12 (the flag cells FillData fills) get Number format; all others
        /// get None. Example: column 9 gives num 3 and so None; column 12 gives num 6 and so
        /// Number.
        /// </summary>
        public override void GridGetFormat(int col,int row,ref VFormatType Format,ref int DecimalPlaces)
        {
            int num = col;
            num = num - 6;
            switch (num)
            {
                case 0:
                case 1:
                case 2:
                case 4:
                case 6:
                    {
                        Format = VFormatType.Number;
                        return;
                    }
                case 3:
                case 5:
                    {
                        Format = VFormatType.None;
                        return;
                    }
                default:
                    {
                        Format = VFormatType.None;
                        return;
                    }
            }
        }
		
        /// <summary>
        /// Hands back the shared instance that Load points at the current ledger.
        /// </summary>
        public override NominalLedgerData GetSelectedData()
        {
            NominalLedgerData nominalLedgerData = mNominalLedgerData;
            return nominalLedgerData;
        }
		
        /// <summary>
        /// Pressing key 13 (Enter) in column 1 on any row below the root opens or closes that
        /// group, just like a click.
        /// </summary>
        public void GridKeyPress(ref sbyte key)
        {
            if (((VarCom10.VGrid)mGrid).GetSelectedColumnIndex() == 1 && mGrid.CurrentRow.Index > 0 && key == 13)
            {
                ToggleCurrentListEntry();
            }
        }

        /// <summary>
        /// Sets the one-shot flag and loads the whole ledger in tree order under a wait cursor.
        /// </summary>
        public void ExpandAll()
        {
            VWaitCursor vWaitCursor = null;
            mExpandAll = true;
            using (VWaitCursor vWaitCursorLocal = new VWaitCursor())
            {
                vWaitCursor = vWaitCursorLocal;
                Load();
            }
        }

        /// <summary>
        /// Rebuilds the list without the expand-all flag; Reload wraps the base reload in
        /// BeginUpdate/EndUpdate.
        /// </summary>
        public void CollapseAll()
        {
            Reload();
        }

        /// <summary>
        /// Drag-over check: scrolls the grid near its edges and returns true when the row under X,
        /// Y can take the item being dragged from mPos.
        /// </summary>
        public bool IsDifferentObject(int X, int Y)
        {
            bool result = false;
            int rowIndexInData = 0;
            NominalLedgerItem nominalLedgerItemFrom = null;
            int childIndex = 0;
            NominalLedgerItem nominalLedgerItemTo = null;
            List<NominalLedgerItem> list = null;
            nominalLedgerItemFrom = GetPos(mPos);
            rowIndexInData = mGrid.HitTest(X, Y).RowIndex;
            // Within 4 pixels of the bottom edge the first shown row moves down by one, and within
            // 4 pixels of the top edge it moves up by one, so a drag can reach rows that are off
            // screen.
            if (Y > mGrid.Height - 4 && mGrid.FirstDisplayedCell.RowIndex + mGrid.DisplayedRowCount(false) <= mGrid.GetRowCount())
            {
                mGrid.FirstDisplayedCell = mGrid[mGrid.FirstDisplayedCell.ColumnIndex, mGrid.FirstDisplayedCell.RowIndex + 1];
            }
            if (Y < 4 && mGrid.FirstDisplayedCell.RowIndex > 0)
            {
                mGrid.FirstDisplayedCell = mGrid[mGrid.FirstDisplayedCell.ColumnIndex, mGrid.FirstDisplayedCell.RowIndex - 1];
            }
            // A negative hit-test row means the pointer is not over a row, so nothing can be
            // dropped there.
            if (rowIndexInData < 0)
            {
                result = false;
                return result;
            }
            rowIndexInData = mGrid.CellToDataRowIndex(rowIndexInData);
            // The root row accepts only groups being dragged.
            if (rowIndexInData == 0)
            {
                if (nominalLedgerItemFrom.GetNominalLedgerItemType() == NominalLedgerItemTypeEnum.NLIT_TREE)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
                return result;
            }
            nominalLedgerItemTo = GetPos(rowIndexInData);
            // Dropping onto the item itself, or onto anything that is not a group, is refused.
            if (nominalLedgerItemFrom.IsEqual(nominalLedgerItemTo))
            {
                result = false;
                return result;
            }
            if (nominalLedgerItemTo.GetNominalLedgerItemType() != NominalLedgerItemTypeEnum.NLIT_TREE)
            {
                result = false;
                return result;
            }
            // A dragged group may not be dropped onto any item that its GetItems call returns; the
            // list is freed with delVec on both exits.
            if (nominalLedgerItemFrom.GetNominalLedgerItemType() == NominalLedgerItemTypeEnum.NLIT_TREE)
            {
                list = nominalLedgerItemFrom.GetItems(mController.GetCurrentCompany(), mBo);
                for (childIndex = 0; childIndex < list.Count; childIndex = childIndex + 1)
                {
                    if (nominalLedgerItemTo.IsEqual(list[childIndex]))
                    {
                        NetHelpers.delVec(ref list);
                        result = false;
                        return result;
                    }
                }
                NetHelpers.delVec(ref list);
            }
            result = true;
            return result;
        }

        /// <summary>
        /// Moves the item at mPos under the group at the drop point once the user confirms, then
        /// rebuilds the list.
        /// </summary>
        public void Drop(ref int X, ref int Y)
        {
            int rowIndexInData = 0;
            NominalLedgerItem nominalLedgerItemFrom = null;
            string destination = null;
            BaseWrapper.VException exception = null;
			NominalLedgerItemShort nominalLedgerItemShortFrom = null;
            nominalLedgerItemFrom = null;
            destination = null;
            exception = null;
            // The short record of the dragged item is read before the hit test;
            // nominalLedgerItemFrom will hold the item under the pointer, which is the target.
            nominalLedgerItemShortFrom = GetPos(mPos).GetNominalLedgerItemShort();
            rowIndexInData = mGrid.HitTest(X, Y).RowIndex;
            if (rowIndexInData >= 0)
            {
                rowIndexInData = mGrid.CellToDataRowIndex(rowIndexInData);
                nominalLedgerItemFrom = GetPos(rowIndexInData);
                if (nominalLedgerItemFrom.GetNominalLedgerItemType() == NominalLedgerItemTypeEnum.NLIT_TREE && TVMessageDialog.MessageDlg(mMessageStringList.Strings[2], MessageBoxIcon.Question, MessageBoxButtons.OKCancel, 0) == DialogResult.OK)
                {
                    destination = null;
                    // The root row gives an empty destination, and any other group gives its short
                    // record's object ID.
                    if (rowIndexInData == 0)
                    {
                        destination = "";
                    }
                    else
                    {
                        destination = nominalLedgerItemFrom.GetNominalLedgerItemShort().GetObjectID();
                    }
                    try
                    {
                        // If the move fails, the exception goes to CreateExceptionHandler and the
                        // grid is left as it was.
                        nominalLedgerItemShortFrom.Move(destination);
                    }
                    catch (BaseWrapper.VException handled)
                    {
                        exception = handled;
                        CreateExceptionHandler(exception);
                        return;
                    }
                    mGrid.BeginUpdate();
                    // The open groups are recorded before Reload, which rebuilds the rows;
                    // ReexpandTree then reopens them, all inside one BeginUpdate/EndUpdate pair.
                    FillOpenTreeItemList();
                    Reload();
                    ReexpandTree();
                    mGrid.EndUpdate();
                }
            }
        }
		
        /// <summary>
        /// Dragging is allowed only from cell rows above 1 whose cell is not editable, so the first
        /// two rows can never be dragged.
        /// </summary>
        public bool IsDragnDropAllowed(int column, int row)
        {
            int dragAllowed;
            if (row > 1 && !GridIsCellEditable(mGrid.CellToDataColumnIndex(column), mGrid.CellToDataRowIndex(row)))
            {
                dragAllowed = 1;
            }
            else
            {
                dragAllowed = 0;
            }
            bool result = dragAllowed != 0;
            return result;
        }
		
        /// <summary>
        /// Undoes the ExitAllEditors trick by hiding FocusEdit again and giving focus back to the
        /// grid if it can take it.
        /// </summary>
        public override void GridDetailInvoked(int column,int row,ref string s,bool mustShow)
        {
            mFrame.FocusEdit.Visible = false;
            if (mGrid.CanFocus)
            {
                mGrid.Focus();
            }
        }
		
        public override void Reload()
        {
            mGrid.BeginUpdate();
            base.Reload();
            mGrid.EndUpdate();
        }
		
		/// <summary>
		/// Both FillData and RetrieveData use this language, so descriptions are shown and saved in
		/// the same language.
		/// </summary>
		private BaseWrapper.Language GetLanguage()
        {
            BaseWrapper.Language result = BaseWrapper.LocaleManager.Instance().GetCurrentLanguage();
            return result;
        }
		
        /// <summary>
        /// Opens or closes the group at mPos by flipping its closed flag and inserting or removing
        /// the rows below it; mPos ends where it started.
        /// </summary>
        private void ToggleCurrentListEntry()
        {
            NominalLedgerItem nominalLedgerItem = null;
            int childIndex = 0;
            List<NominalLedgerItem> items = null;
            VarCom10.VWaitCursor vWaitCursor = null;
            BaseWrapper.VException exception = null;
            Guard guard = null;
            items = null;
            exception = null;
            guard = null;
			int savedPos = 0;
            nominalLedgerItem = GetSelected();
            bool wasClosed = nominalLedgerItem.IsClosed();
            // The row is refilled at once so its open or closed image matches the new state.
            nominalLedgerItem.SetClosed(!wasClosed);
            FillData();
            savedPos = mPos;
            if (!nominalLedgerItem.IsClosed())
            {
				int pos;
                using (VWaitCursor vWaitCursorLocal = new VWaitCursor())
                {
                    vWaitCursor = vWaitCursorLocal;
                    try
                    {
                        // On opening, the children are fetched and inserted one row each after the
                        // group. Example: a group at position 3 with two children gets rows 4 and
                        // 5, and mBos gets them at indexes 4 and 5.
                        items = nominalLedgerItem.GetItems(mController.GetCurrentCompany(), mBo);
                        pos = mPos;
                        for (childIndex = 0; childIndex < items.Count; childIndex = childIndex + 1)
                        {
                            mPos = mPos + 1;
                            mGrid.InsertRow(mPos);
                            mBos.Insert(pos + childIndex + 1, items[childIndex]);
                            FillData();
                        }
                    }
                    catch (BaseWrapper.InternalException)
                    {
                    }
                    catch (BaseWrapper.VException handled)
                    {
                        exception = handled;
                        LoadExceptionHandler(exception);
                    }
                }
            }
            else
            {
                // On closing, rows are removed at mPos, one past the group, until a row of the
                // group's depth or less, or the end of the list, comes up; each removal shifts the
                // next row into mPos.
                int depth = nominalLedgerItem.GetDepth();
                mPos = mPos + 1;
                while (mPos < mBos.Count)
                {
                    if (GetSelected().GetDepth() <= depth)
                    {
                        break;
                    }
                    using (guard = new Guard(mDocumentController))
                    {
                        mGrid.RemoveRow(mPos);
                        // The item read at mPos after the grid row is removed is disposed before
                        // it is taken out of mBos.
                        NominalLedgerItem removedItem = GetSelected();
                        if (removedItem != null)
                        {
                            removedItem.Dispose();
                        }
                        mBos.RemoveAt(mPos);
                    }
                }
                // The group row is refilled after its children are gone.
                mPos = savedPos;
                FillData();
            }
            mPos = savedPos;
            mDocumentController.UpdateActions();
        }
		
        /// <summary>
        /// Takes focus away from any open cell editor by focusing the frame's FocusEdit, then
        /// raises the grid's detail event for the selected cell so GridDetailInvoked hides
        /// FocusEdit again.
        /// </summary>
        private void ExitAllEditors()
        {
            VCell vCell = null;
            int selectedColumnIndex = mGrid.GetSelectedColumnIndex();
            int selectedRowIndex = mGrid.GetSelectedRowIndex();
            mFrame.FocusEdit.Visible = true;
            mFrame.FocusEdit.Focus();
            vCell = new VCell(selectedColumnIndex, selectedRowIndex);
            mGrid.InvokeVOnDetailInvoked(this, vCell, false);
        }
		
        /// <summary>
        /// Walks mBos in row order, so a parent group's OID is listed before the OIDs of its open
        /// subgroups.
        /// </summary>
        private void FillOpenTreeItemList()
        {
            int index = 0;
            NominalLedgerItem nominalLedgerItem = null;
            mOpenTreeItems.Clear();
            for (index = 0; index < mBos.Count; index = index + 1)
            {
                nominalLedgerItem = GetPos(index);
                if (nominalLedgerItem.GetNominalLedgerItemType() == NominalLedgerItemTypeEnum.NLIT_TREE && !nominalLedgerItem.IsClosed())
                {
                    mOpenTreeItems.Add(nominalLedgerItem.GetObjectID().ToString());
                }
            }
        }
		
        /// <summary>
        /// Reopens each recorded group by marking it closed and toggling it, which inserts its
        /// children; because parents come first, a subgroup's row exists by the time its OID is
        /// looked up.
        /// </summary>
        private void ReexpandTree()
        {
            int openCount = mOpenTreeItems.Count;
            for (int i = 0; i < openCount; i = i + 1)
            {
                int pos = 0;
                try
                {
                    // An OID whose lookup raises InternalException is skipped and the next one is
                    // tried.
                    pos = FindPosByOid(mOpenTreeItems.Strings[i]);
                }
                catch (BaseWrapper.InternalException)
                {
                    continue;
                }
                SetSelected(pos);
                GetPos(pos).SetClosed(true);
                ToggleCurrentListEntry();
            }
            mOpenTreeItems.Clear();
        }
		
        /// <summary>
        /// True when the current company has a non-empty consolidation company OID.
        /// </summary>
        private bool IsConsolidationCompany()
        {
            return mController.GetCurrentCompany().OidConsolidationCompany != "";
        }
		
        /// <summary>
        /// Reorders the flat list from an expand-all load into tree order, sets each item's parent
        /// and depth, and marks every item open.
        /// </summary>
        private void ProcessBos()
        {
            int index = 0;
            NominalLedgerItem selected = null;
            List<NominalLedgerItem> items = null;
            selected = null;
			NominalLedgerItemShort nominalLedgerItemShort = null;
			NominalLedgerItemShort nominalLedgerItemShort2 = null;
			NominalLedgerItemShort nominalLedgerItemShort3 = null;
			int depth = 0; int insertPos = 0; NominalLedgerItem nominalLedgerItem = null;
			string parentGroupOid = null;
			nominalLedgerItem = null;
			nominalLedgerItemShort3 = null;
			nominalLedgerItemShort2 = null;
			string testOid = null;
			items = new List<NominalLedgerItem>();
            for (index = 0; index < mBos.Count; index = index + 1)
            {
                selected = mBos[index];
                using (nominalLedgerItemShort = new NominalLedgerItemShort(selected.GetNominalLedgerItemShort()))
                {
                    // Items without a parent group are added at the end of the new list.
                    if (nominalLedgerItemShort.HasParentGroupOid())
                    {
                        parentGroupOid = nominalLedgerItemShort.GetParentGroupOid();
                        // Looks for the parent in the new list; if found, insertPos points just
                        // after it, and if not, it ends at items.Count, which appends the item.
                        for (insertPos = 0; insertPos < items.Count; insertPos = insertPos + 1)
                        {
                            nominalLedgerItem = items[insertPos];
                            if (parentGroupOid == nominalLedgerItem.GetObjectID())
                            {
                                insertPos = insertPos + 1;
                                selected.SetParent(nominalLedgerItem);
                                break;
                            }
                        }
                        // Then moves past the run of following entries that share the same parent.
                        // Example: with [G, A] where A's parent is G, a new B under G starts at 1,
                        // passes A, and is inserted at 2, giving [G, A, B].
                        while (insertPos < items.Count)
                        {
                            using (nominalLedgerItemShort2 = new NominalLedgerItemShort(items[insertPos].GetNominalLedgerItemShort()))
                            {
                                if (!nominalLedgerItemShort2.HasParentGroupOid() || parentGroupOid != nominalLedgerItemShort2.GetParentGroupOid().ToString())
                                {
                                    break;
                                }
                            }
                            insertPos = insertPos + 1;
                        }
                        // Depth counts the steps up the parent chain, found through FindByOid,
                        // until a short record has no parent group; a child of a top-level group
                        // gets depth 1.
                        depth = 0;
                        using (nominalLedgerItemShort3 = new NominalLedgerItemShort(selected.GetNominalLedgerItemShort()))
                        {
                            while (nominalLedgerItemShort3.HasParentGroupOid())
                            {
                                depth = depth + 1;
                                testOid = nominalLedgerItemShort3.GetParentGroupOid();
                                nominalLedgerItemShort3.Assign(FindByOid(testOid).GetNominalLedgerItemShort());
                            }
                            selected.SetDepth(depth);
                            items.Insert(insertPos, selected);
                        }
                    }
                    else
                    {
                        items.Add(selected);
                    }
                    // Every item is marked open, which matches a fully expanded view.
                    selected.SetClosed(false);
                }
            }
            mBos = items;
        }
		
        /// <summary>
        /// Row 0 is skipped, so only real items count; one open item is enough to enable Collapse
        /// All.
        /// </summary>
        private bool IsCollapseAllActionEnabled()
        {
            int index = 0;
            bool result;
            if (!IsValid())
            {
				result = false;
                return result;
            }
            for (index = 1; index < mBos.Count; index = index + 1)
            {
				if (!mBos[index].IsClosed())
                {
                    result = true;
                    return result;
                }
            }
            result = false;
            return result;
        }

        /// <summary>
        /// On explicit dispose, the string lists are released first, and the finally block makes
        /// sure base.Dispose(true) runs even if one of them throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    DisposeStringLists();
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
		
		/// <summary>
		/// The state ID returned by GetId, equal to the class name.
		/// </summary>
		public static string STATE_ID = "NominalLedgerAccountListState";
    }
}
