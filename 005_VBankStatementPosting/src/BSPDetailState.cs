/*
 * Runs the detail page of a bank statement posting session. It loads the session's bank statement
 * entries and splits them into an unallocated list and a fully allocated list. Each list has its
 * own list state, and each is paired with an open-item list state that follows the selected entry.
 * The constructor builds these four child states, binds them to their frames and registers them
 * with the controller. Initialize reads one-shot caller flags to choose between a full reload, a
 * refresh of one open-item list, or only updating changed flags, and then clears the flags. Pages
 * 0–1 belong to the unallocated side and pages 2–3 to the allocated side.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

using VarCom10;
using BaseWrapper;
using FrameworkWrapper;
using PersonalAccWrapper;
using CashbookWrapper;


namespace VBankStatementPosting {
public class BSPDetailState : VarCom10.VDetailState<BankStatementPostingSession,VarCom10.EmptyData> {
  /// <summary>
  /// Field class values passed to the entry list states, so that callbacks such as
  /// EntrySelectionChanged and SetCalledByRemainderOpenItemState can tell which list called. They
  /// equal the tab indices 0 and 2 that AllocationChanged and EntryAccountChanged test.
  /// </summary>
  private const int CLASS_BANK_STATEMENT_ENTRY_UNCLEARED_LIST = 0;
  private const int CLASS_BANK_STATEMENT_ENTRY_ALLOCATED_LIST = 2;

  public BSPDetailState(TVBSPDetailFrame frame,BankStatementPostingController controller,VarCom10.DataSource<BankStatementPostingSession,VarCom10.EmptyData> dataSource):base((VarCom10.VDocumentController)(controller),dataSource)
  {
    this.mFrame = frame;
    this.mController = controller;
    this.mBankStatementEntryUnclearedListState = null;
    this.mBankStatementEntryAllocatedListState = null;
    this.mBankStatementEntriesUncleared = null;
    this.mBankStatementEntriesAllocated = null;
    this.mBankStatementEntries = null;
    this.mBankStatementEntryUnclearedOpenItemsListState = null;
    this.mBankStatementEntryAllocatedOpenItemsListState = null;
    this.mCalledByTransaction = false;
    this.mCalledByRemainderOpenItemState_uncleared = false;
    this.mCalledByRemainderOpenItemState_allocated = false;
    this.mCalledByNextState = false;
    this.mCalledFromSave = false;
    // Stays true if building or registering any child state throws. The finally block then
    // disposes the base, and the flag is cleared only after every step has succeeded.
    bool _ownershipThrew = true;
    try
    {
      // Each entry list state receives this detail state and its field class, so it can report
      // back to EntrySelectionChanged and the other methods that take a fieldClass.
      this.mBankStatementEntryUnclearedListState = new BSPTransferFieldDataShortListState(this.mFrame.VBSPTransferFieldDataShortListFrame_1,this.mController,this,CLASS_BANK_STATEMENT_ENTRY_UNCLEARED_LIST);
      this.mFrame.VBSPTransferFieldDataShortListFrame_1.SetState(this.mBankStatementEntryUnclearedListState);
      ((VarCom10.VDocumentController)(this.mController)).AddState((VarCom10.VState)(this.mBankStatementEntryUnclearedListState));
      this.mBankStatementEntryAllocatedListState = new BSPTransferFieldDataShortListState(this.mFrame.VBSPTransferFieldDataShortListFrame_2,this.mController,this,CLASS_BANK_STATEMENT_ENTRY_ALLOCATED_LIST);
      this.mFrame.VBSPTransferFieldDataShortListFrame_2.SetState(this.mBankStatementEntryAllocatedListState);
      ((VarCom10.VDocumentController)(this.mController)).AddState((VarCom10.VState)(this.mBankStatementEntryAllocatedListState));
      // Each open-item list is built on the entry list state of the same side, so the unallocated
      // open items follow the unallocated entry list and the allocated ones follow the allocated
      // list.
      this.mBankStatementEntryUnclearedOpenItemsListState = new BSPOpenItemListState(this.mFrame.VBSPOpenItemListFrame_1,this.mController,this.mBankStatementEntryUnclearedListState,this.mBankStatementEntryUnclearedListState);
      this.mFrame.VBSPOpenItemListFrame_1.SetState(this.mBankStatementEntryUnclearedOpenItemsListState);
      ((VarCom10.VDocumentController)(this.mController)).AddState((VarCom10.VState)(this.mBankStatementEntryUnclearedOpenItemsListState));
      this.mBankStatementEntryAllocatedOpenItemsListState = new BSPOpenItemListState(this.mFrame.VBSPOpenItemListFrame_2,this.mController,this.mBankStatementEntryAllocatedListState,this.mBankStatementEntryAllocatedListState);
      this.mFrame.VBSPOpenItemListFrame_2.SetState(this.mBankStatementEntryAllocatedOpenItemsListState);
      ((VarCom10.VDocumentController)(this.mController)).AddState((VarCom10.VState)(this.mBankStatementEntryAllocatedOpenItemsListState));
      // The print helper gets this state as its PrintInterface; GetPrintCallback below supplies
      // the allocation callback.
      this.SetPrintHelper((VarCom10.VPrintHelper)(new VarCom10.VPrintHelper((VarCom10.PrintInterface)(this),this.mDocumentController)));
      _ownershipThrew = false;
    }
    finally
    {
      if (_ownershipThrew)
        base.Dispose(true);
    }
  }
  
  public TVBSPDetailFrame mFrame;
  private BankStatementPostingController mController;
  private BSPTransferFieldDataShortListState mBankStatementEntryUnclearedListState;
  private BSPTransferFieldDataShortListState mBankStatementEntryAllocatedListState;
  /// <summary>
  /// Partitions of mBankStatementEntries built by FillBankStatementEntryLists. They hold the same
  /// entry objects, not copies.
  /// </summary>
  private List<CashbookWrapper.BankStatementEntry> mBankStatementEntriesUncleared;
  private List<CashbookWrapper.BankStatementEntry> mBankStatementEntriesAllocated;
  /// <summary>
  /// Every entry loaded for the selected session, including entries whose state puts them in
  /// neither partition.
  /// </summary>
  private List<CashbookWrapper.BankStatementEntry> mBankStatementEntries;
  
  /// <summary>
  /// Cleanup called only from Dispose(true). It detaches the frame from this state first, then
  /// frees the full entry list and disposes the four child states. Each child is null-checked
  /// because a failed constructor can leave later ones unset.
  /// </summary>
  private void fh()
  {
    {
      this.mFrame.SetState(null);
      NetHelpers.delVec<CashbookWrapper.BankStatementEntry>(ref this.mBankStatementEntries);
      IDisposable unclearedListState = this.mBankStatementEntryUnclearedListState;
      if (unclearedListState != null)
        unclearedListState.Dispose();
      IDisposable allocatedListState = this.mBankStatementEntryAllocatedListState;
      if (allocatedListState != null)
        allocatedListState.Dispose();
      IDisposable unclearedOpenItemsListState = this.mBankStatementEntryUnclearedOpenItemsListState;
      if (unclearedOpenItemsListState != null)
        unclearedOpenItemsListState.Dispose();
      IDisposable allocatedOpenItemsListState = this.mBankStatementEntryAllocatedOpenItemsListState;
      if (allocatedOpenItemsListState != null)
        allocatedOpenItemsListState.Dispose();
    }
  }
  public override VarCom10.TVTranslator GetTranslator()
  {
    TVTranslator result = this.mFrame.DetailTranslator;
    return result;
  }
  public override void FillData()
  {
    // The guard is held on the document controller for the whole reload and released by the using
    // block, even if loading throws.
    using (VarCom10.Guard unused000 = new VarCom10.Guard (this.mDocumentController))
    {
      // Frees the full entry list first; the reload below runs only if the field is null after
      // this call.
      NetHelpers.delVec<CashbookWrapper.BankStatementEntry>(ref this.mBankStatementEntries);
      IDisposable unclearedEntries = (object)this.mBankStatementEntriesUncleared as IDisposable;
      if (unclearedEntries != null)
        unclearedEntries.Dispose();
      // The partition fields are nulled here and rebuilt from the reloaded entries by
      // FillBankStatementEntryLists.
      this.mBankStatementEntriesUncleared = null;
      IDisposable allocatedEntries = (object)this.mBankStatementEntriesAllocated as IDisposable;
      if (allocatedEntries != null)
        allocatedEntries.Dispose();
      this.mBankStatementEntriesAllocated = null;
      if (((this.mBankStatementEntries == null)))
      {
        // Loads the entries of the session currently selected in the data source.
        this.mBankStatementEntries = CashbookWrapper.BankStatementEntry.GetBankStatementEntries(this.mDataSource.GetSelected());
      }
      this.FillBankStatementEntryLists();
    }
  }
  /// <summary>
  /// Partitions mBankStatementEntries by entry state into fresh lists and hands them to the two
  /// list states. Entries in any state other than FullyAllocated or Unallocated appear in neither
  /// list. For example, the states [Unallocated, FullyAllocated, other] give one uncleared entry
  /// and one allocated entry. mBankStatementEntries must be non-null here.
  /// </summary>
  public void FillBankStatementEntryLists()
  {
    mBankStatementEntriesUncleared = new List<CashbookWrapper.BankStatementEntry>();
    mBankStatementEntriesAllocated = new List<CashbookWrapper.BankStatementEntry>();
    for (int i = 0; (i < mBankStatementEntries.Count); i = (i + 1))
    {
      if (mBankStatementEntries[i].GetBankStatementEntryState() == PersonalAccWrapper.BankStatementEntryStateEnum.FullyAllocated)
      {
        this.mBankStatementEntriesAllocated.Add(this.mBankStatementEntries[i]);
      }
      else if (mBankStatementEntries[i].GetBankStatementEntryState() == PersonalAccWrapper.BankStatementEntryStateEnum.Unallocated)
      {
        this.mBankStatementEntriesUncleared.Add(this.mBankStatementEntries[i]);
      }
    }
    mBankStatementEntryUnclearedListState.SetBankStatementEntries(mBankStatementEntriesUncleared);
    mBankStatementEntryAllocatedListState.SetBankStatementEntries(mBankStatementEntriesAllocated);
  }
  /// <summary>
  /// Does nothing unless the state is marked changed. Otherwise each list validates its values
  /// before its data is retrieved, the uncleared list first.
  /// </summary>
  public override void RetrieveData()
  {
    if ((!(this.mChanged)))
      return ;
    this.mBankStatementEntryUnclearedListState.CheckValues();
    this.mBankStatementEntryUnclearedListState.RetrieveData();
    this.mBankStatementEntryAllocatedListState.CheckValues();
    this.mBankStatementEntryAllocatedListState.RetrieveData();
  }
  /// <summary>
  /// One-shot flags set by other states through the setters before they return here. Initialize
  /// reads them and then clears them, so a plain activation always does a full reload.
  /// </summary>
  private bool mCalledByTransaction;
  private bool mCalledByRemainderOpenItemState_uncleared;
  private bool mCalledByRemainderOpenItemState_allocated;
  private bool mCalledByNextState;
  private bool mCalledFromSave;
  private BSPOpenItemListState mBankStatementEntryUnclearedOpenItemsListState;
  private BSPOpenItemListState mBankStatementEntryAllocatedOpenItemsListState;
  
  /// <summary>
  /// The flags are checked in priority order: remainder uncleared, remainder allocated, then the
  /// others. A full reload happens only when transaction, next state and save are all false. If
  /// transaction or save is set without next state, only the changed flags are updated; if next
  /// state is set, nothing is reloaded. Example: with mCalledByTransaction true and
  /// mCalledByNextState false, only UpdateChangedFlags runs.
  /// </summary>
  public override void Initialize()
  {
    this.mFrame.SetState(this);
    if ((this.mCalledByRemainderOpenItemState_uncleared))
    {
      // The amount is recalculated before FillData, so the refilled open-item list shows the new
      // amount.
      this.mBankStatementEntryUnclearedOpenItemsListState.calculatedAmount();
      this.mBankStatementEntryUnclearedOpenItemsListState.FillData();
    }
    else if ((this.mCalledByRemainderOpenItemState_allocated))
    {
      this.mBankStatementEntryAllocatedOpenItemsListState.calculatedAmount();
      this.mBankStatementEntryAllocatedOpenItemsListState.FillData();
    }
    else 
    {
      if ((!this.mCalledByTransaction) && (!this.mCalledByNextState) && (!this.mCalledFromSave))
      {
        // A full reload reads the selected session again into mBo before FillData, which makes
        // page navigation show the new item.
        this.mBo = this.mDataSource.GetSelected();
        this.mDocumentController.SetBoInterface(mBo);
        this.FillData();
      }
      else if ((!this.mCalledByNextState))
      {
        this.mBankStatementEntryUnclearedListState.UpdateChangedFlags();
        this.mBankStatementEntryAllocatedListState.UpdateChangedFlags();
      }
    }
    // Clearing every flag here makes the next Initialize a full reload unless a caller sets a flag
    // again.
    this.mCalledByNextState = false;
    this.mCalledByTransaction = false;
    this.mCalledFromSave = false;
    this.mCalledByRemainderOpenItemState_uncleared = false;
    this.mCalledByRemainderOpenItemState_allocated = false;
    // The business object is handed to the controller on every path, not only after a full reload.
    this.mDocumentController.SetBoInterface(mBo);
    ((VarCom10.VDocumentController)(this.mController)).UpdateActions();
    ((VarCom10.VDocumentController)(this.mController)).SetActivePageIndex(this.GetPageIndex());
  }
  /// <summary>
  /// Shows a wait cursor while the session allocates its statements. All flags are normally clear
  /// at this point, so Initialize then does a full reload. Only a VException goes to the general
  /// handler; any other exception propagates.
  /// </summary>
  public void AllocateBankStatements()
  {
    try
    {
      using (VarCom10.VWaitCursor unused000 = new VarCom10.VWaitCursor ())
      {
        mBo.AllocateBankStatements();
        this.Initialize();
      }
    }
    catch (VException e)
    {
      this.GeneralExceptionHandler(e);
    }
  }
  /// <summary>
  /// GetId returns this value, so the controller identifies the state by it.
  /// </summary>
  public static string STATE_ID = "BSPDetailState";
  public override string GetId()
  {
    string stateId;
    stateId = STATE_ID;
    return stateId;
  }
  /// <summary>
  /// Sessions cannot be created or deleted from this detail state.
  /// </summary>
  public override bool IsCreateable()
  {
    bool result;
    result = false;
    return result;
  }
  public override bool IsDeleteable()
  {
    bool result;
    result = false;
    return result;
  }
  /// <summary>
  /// Actions are updated right after the change flag is set, so the enabled commands follow the new
  /// value.
  /// </summary>
  public override void SetChanged([MarshalAs(UnmanagedType.U1)] bool b)
  {
    this.mChanged = b;
    this.mDocumentController.UpdateActions();
  }
  /// <summary>
  /// Clears four of the flags before moving, so that Initialize for the new item does a full
  /// reload. mCalledFromSave is left for Initialize to reset. NextItem, FirstItem and LastItem
  /// follow the same pattern.
  /// </summary>
  public override void PreviousItem()
  {
    this.mCalledByTransaction = false;
    this.mCalledByNextState = false;
    this.mCalledByRemainderOpenItemState_uncleared = false;
    this.mCalledByRemainderOpenItemState_allocated = false;
    base.PreviousItem();
  }
  public override void NextItem()
  {
    this.mCalledByTransaction = false;
    this.mCalledByNextState = false;
    this.mCalledByRemainderOpenItemState_uncleared = false;
    this.mCalledByRemainderOpenItemState_allocated = false;
    base.NextItem();
  }
  public override void FirstItem()
  {
    this.mCalledByTransaction = false;
    this.mCalledByNextState = false;
    this.mCalledByRemainderOpenItemState_uncleared = false;
    this.mCalledByRemainderOpenItemState_allocated = false;
    base.FirstItem();
  }
  public override void LastItem()
  {
    this.mCalledByTransaction = false;
    this.mCalledByNextState = false;
    this.mCalledByRemainderOpenItemState_uncleared = false;
    this.mCalledByRemainderOpenItemState_allocated = false;
    base.LastItem();
  }
  /// <summary>
  /// Passes the action update on to all four child states after the base has updated its own.
  /// </summary>
  public override void UpdateActions()
  {
    base.UpdateActions();
    this.mBankStatementEntryUnclearedListState.UpdateActions();
    this.mBankStatementEntryAllocatedListState.UpdateActions();
    this.mBankStatementEntryUnclearedOpenItemsListState.UpdateActions();
    this.mBankStatementEntryAllocatedOpenItemsListState.UpdateActions();
  }
  /// <summary>
  /// Stores the edited entries of both lists.
  /// </summary>
  public override void SaveImpl()
  {
    // Commits the entries held by the list states, not this class's partition fields.
    foreach (CashbookWrapper.BankStatementEntry entry in this.mBankStatementEntryUnclearedListState.GetBankStatementEntries())
      entry.Commit();
    foreach (CashbookWrapper.BankStatementEntry entry in this.mBankStatementEntryAllocatedListState.GetBankStatementEntries())
      entry.Commit();
  }
  public BankAccount GetBankAccount()
  {
    BankAccount result = mBo.GetBankAccount();
    return result;
  }
  public void SetCalledByTransaction([MarshalAs(UnmanagedType.U1)] bool calledByTransaction)
  {
    this.mCalledByTransaction = calledByTransaction;
  }
  public void SetCalledByNextState([MarshalAs(UnmanagedType.U1)] bool calledByNextState)
  {
    this.mCalledByNextState = calledByNextState;
  }
  /// <summary>
  /// Only the allocated class value sets the allocated flag; any other value, known or not, sets
  /// the uncleared flag.
  /// </summary>
  public void SetCalledByRemainderOpenItemState([MarshalAs(UnmanagedType.U1)] bool calledByRemainder, int fieldClass)
  {
    if (((CLASS_BANK_STATEMENT_ENTRY_ALLOCATED_LIST == fieldClass)))
    {
      this.mCalledByRemainderOpenItemState_allocated = calledByRemainder;
    }
    else 
    {
      this.mCalledByRemainderOpenItemState_uncleared = calledByRemainder;
    }
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public bool IsCalledByNextState()
  {
    bool result;
    result = mCalledByNextState;
    return result;
  }
  public BSPTransferFieldDataShortListState GetBankStatementEntryUnclearedListState()
  {
    BSPTransferFieldDataShortListState result;
    result = mBankStatementEntryUnclearedListState;
    return result;
  }
  public BSPTransferFieldDataShortListState GetBankStatementEntryAllocatedListState()
  {
    BSPTransferFieldDataShortListState result;
    result = mBankStatementEntryAllocatedListState;
    return result;
  }
  /// <summary>
  /// When a list has a valid selection, the paired open-item list is re-initialized for that entry;
  /// otherwise it is emptied. An unknown fieldClass changes nothing.
  /// </summary>
  public void EntrySelectionChanged(int fieldClass)
  {
    if (((CLASS_BANK_STATEMENT_ENTRY_UNCLEARED_LIST == fieldClass)))
    {
      if ((this.mBankStatementEntryUnclearedListState.IsValid()))
      {
        this.mBankStatementEntryUnclearedOpenItemsListState.Initialize();
      }
      else 
      {
        this.mBankStatementEntryUnclearedOpenItemsListState.ClearBos();
      }
    }
    else if (((CLASS_BANK_STATEMENT_ENTRY_ALLOCATED_LIST == fieldClass)))
    {
      if ((this.mBankStatementEntryAllocatedListState.IsValid()))
      {
        this.mBankStatementEntryAllocatedOpenItemsListState.Initialize();
      }
      else 
      {
        this.mBankStatementEntryAllocatedOpenItemsListState.ClearBos();
      }
    }
  }
  /// <summary>
  /// Acts only on tabs 0 and 2, and only when that list has a valid selection. Open-item data is
  /// retrieved first, so the view refresh and form adjustment that follow see the updated
  /// allocation.
  /// </summary>
  public void AllocationChanged(int tabIndex)
  {
    if ((tabIndex == 0))
    {
      if ((this.mBankStatementEntryUnclearedListState.IsValid()))
      {
        this.RetrieveOpenItemList(CLASS_BANK_STATEMENT_ENTRY_UNCLEARED_LIST);
        this.mBankStatementEntryUnclearedListState.UpdateStateView();
        this.mBankStatementEntryUnclearedListState.AdjustIdentifikationForm();
      }
    }
    else if ((tabIndex == 2))
    {
      if ((this.mBankStatementEntryAllocatedListState.IsValid()))
      {
        this.RetrieveOpenItemList(CLASS_BANK_STATEMENT_ENTRY_ALLOCATED_LIST);
        this.mBankStatementEntryAllocatedListState.UpdateStateView();
        this.mBankStatementEntryAllocatedListState.AdjustIdentifikationForm();
      }
    }
  }
  /// <summary>
  /// Retrieves the open-item list of the given side only when its entry list has a valid selection.
  /// An unknown fieldClass is ignored.
  /// </summary>
  public void RetrieveOpenItemList(int fieldClass)
  {
    if (((CLASS_BANK_STATEMENT_ENTRY_UNCLEARED_LIST == fieldClass)))
    {
      if ((this.mBankStatementEntryUnclearedListState.IsValid()))
      {
        this.mBankStatementEntryUnclearedOpenItemsListState.RetrieveData();
      }
    }
    else if (((CLASS_BANK_STATEMENT_ENTRY_ALLOCATED_LIST == fieldClass)))
    {
      if ((this.mBankStatementEntryAllocatedListState.IsValid()))
      {
        this.mBankStatementEntryAllocatedOpenItemsListState.RetrieveData();
      }
    }
  }
  /// <summary>
  /// Only tabs 0 and 2 trigger an allocation refresh. Pages 1 and 3 and any other index only update
  /// the actions.
  /// </summary>
  public void TabChangedTo(int tabIndex)
  {
    if (((tabIndex == 0) 
                || (tabIndex == 2)))
    {
      this.AllocationChanged(tabIndex);
    }
    this.mDocumentController.UpdateActions();
  }
  /// <summary>
  /// Clears the open items before re-initializing, so the list is rebuilt from scratch for the
  /// entry's new account.
  /// </summary>
  public void EntryAccountChanged(int tabIndex)
  {
    if ((tabIndex == 0))
    {
      this.mBankStatementEntryUnclearedOpenItemsListState.ClearBos();
      this.mBankStatementEntryUnclearedOpenItemsListState.Initialize();
    }
    else if ((tabIndex == 2))
    {
      this.mBankStatementEntryAllocatedOpenItemsListState.ClearBos();
      this.mBankStatementEntryAllocatedOpenItemsListState.Initialize();
    }
  }
  /// <summary>
  /// Pages 0–1 run recognition on the uncleared list and pages 2–3 on the allocated list. Any other
  /// page does nothing.
  /// </summary>
  public void Recognition()
  {
    if (((mFrame.PageControl1.ActivePageIndex == 0) 
                || (mFrame.PageControl1.ActivePageIndex == 1)))
    {
      mBankStatementEntryUnclearedListState.Recognition(StateNavigation.NEXT_STATE);
    }
    else if (((mFrame.PageControl1.ActivePageIndex == 2) 
                || (mFrame.PageControl1.ActivePageIndex == 3)))
    {
      mBankStatementEntryAllocatedListState.Recognition(StateNavigation.NEXT_STATE);
    }
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public bool IsRecognitionable()
  {
    bool result;
    // Uses the same page split as Recognition; any page outside 0–3 is never recognitionable.
    if (((mFrame.PageControl1.ActivePageIndex == 0) 
                || (mFrame.PageControl1.ActivePageIndex == 1)))
    {
      result = mBankStatementEntryUnclearedListState.IsValid();
    }
    else if (((mFrame.PageControl1.ActivePageIndex == 2) 
                || (mFrame.PageControl1.ActivePageIndex == 3)))
    {
      result = mBankStatementEntryAllocatedListState.IsValid();
    }
    else 
    {
      result = false;
    }
    return result;
  }
  /// <summary>
  /// Whether the shown session is released for posting; its entries are then no longer edited.
  /// </summary>
  public bool IsFreeForPosting()
  {
    // Short-circuits: a null session gives false without further calls, and GetFreeForPosting is
    // read only after HasFreeForPosting is true.
    return mBo != null && mBo.HasFreeForPosting() && mBo.GetFreeForPosting().GetOK();
  }
  public BankStatementPostingSession GetSession()
  {
    BankStatementPostingSession result = mBo;
    return result;
  }
  /// <summary>
  /// Pages 0 and 1 use the unallocated open items. Every other page returns the allocated list's
  /// items.
  /// </summary>
  public List<InvoiceAllocationOpenItem> GetBSPOpenItems()
  {
    List<InvoiceAllocationOpenItem> result;
    if (((mFrame.PageControl1.ActivePageIndex == 0) 
                || (mFrame.PageControl1.ActivePageIndex == 1)))
    {
      result = this.mBankStatementEntryUnclearedOpenItemsListState.GetBSPOpenItems();
    }
    else 
    {
      result = this.mBankStatementEntryAllocatedOpenItemsListState.GetBSPOpenItems();
    }
    return result;
  }
  /// <summary>
  /// oid is passed by ref, so any change made by the uncleared list is what the allocated list
  /// receives.
  /// </summary>
  public void CashTransactionWasSaved(ref string oid)
  {
    mBankStatementEntryUnclearedListState.CashTransactionWasSaved(ref oid);
    mBankStatementEntryAllocatedListState.CashTransactionWasSaved(ref oid);
  }
  /// <summary>
  /// Returns null when no session is loaded. Otherwise each call creates a new callback and
  /// subscribes HandleFinish to it, so the page is reinitialized when allocation finishes.
  /// </summary>
  public override VPrintCallback GetPrintCallback()
  {
    VPrintCallback result = null;
    if (((object)(this.mBo) != null))
    {
      result = BankStatementPostingSession.AllocateBankStatementsViaCallback(mBo);
      ((VCallbackBase)(result)).EventFinish += this.HandleFinish;
    }
    return result;
  }
  private delegate void FinishDelegate ();
  public void CallbackFinished()
  {
    this.Initialize();
  }
  public BSPOpenItemListState GetBankStatementEntryUnclearedOpenItemsListState()
  {
    BSPOpenItemListState result;
    result = this.mBankStatementEntryUnclearedOpenItemsListState;
    return result;
  }
  public BSPOpenItemListState GetBankStatementEntryAllocatedOpenItemsListState()
  {
    BSPOpenItemListState result;
    result = this.mBankStatementEntryAllocatedOpenItemsListState;
    return result;
  }
  /// <summary>
  /// The callback may finish off the UI thread. Control.Invoke runs CallbackFinished on the thread
  /// that owns the document control and blocks until it returns.
  /// </summary>
  private void HandleFinish(int totalcount)
  {
    ((System.Windows.Forms.Control)(mDocumentController.GetVDocument())).Invoke((Delegate)(new FinishDelegate(this.CallbackFinished)));
  }

  [HandleProcessCorruptedStateExceptions]
  protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    // When disposing, fh releases the child states and the base is disposed even if fh throws. The
    // finalizer path only disposes the base and leaves the children untouched.
    if ((disposing == true))
    {
      try
      {
        fh();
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
