/*
 * Manages the rows of a nominal ledger split: editability and discount flags, filling rows from
 * transaction presets or entry presets, and handing back copies of the rows and tax rows. Every
 * path that loads rows ends in SetEntries or SetTaxEntries. These replace the shared lists
 * mEntries and mTaxEntries and keep a copy in mOriginalEntries or mOriginalTaxEntries. They also
 * clear the mTaxAmountMap cache and reset the grids. GetEntries and GetTaxEntries later merge
 * object-structure data from those stored originals into the copies they return. Row 0 is handled
 * as a header row: discount loops start at index 1, and AddEntries always keeps it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;
using BasicCostingWrapper;
using FrameworkWrapper;
using NomledgerWrapper;
using VarCom10;

namespace Nomledger;
public partial class NominalLedgerSplitState : VBaseListState, DataChangedListenerInterface<int>
{
  public void SetIsTaxSumEditable(bool value)
  {
    // This flag affects the tax grid, so the refresh goes to mFrame.TaxGrid rather than the main
    // grid. The field is assigned before EndUpdate, so anything read during that call already sees
    // the new value.
    mIsTaxSumEditable = value;
    mFrame.TaxGrid.EndUpdate();
  }

  public void SetIsEditable(bool value)
  {
    mIsEditable = value;
    // The costing split state gets the same editability, and UpdateActions runs last so the
    // document actions reflect the new flag.
    mCostingSplitState.SetIsEditable(value);
    mGrid.EndUpdate();
    mDocumentController.UpdateActions();
  }

  public void SetIsFirstAccountEditable(bool value)
  {
    mIsFirstAccountEditable = value;
    mGrid.EndUpdate();
  }

  public void SetIsFirstTaxEditable(bool value)
  {
    mIsFirstTaxEditable = value;
    mGrid.EndUpdate();
  }

  public void SetIsFirstDebitEditable(bool value)
  {
    mIsFirstDebitEditable = value;
    mGrid.EndUpdate();
  }

  public void SetIsFirstCreditEditable(bool value)
  {
    mIsFirstCreditEditable = value;
    mGrid.EndUpdate();
  }

  public void SetIsFirstGrossEditable(bool value)
  {
    mIsFirstGrossEditable = value;
    mGrid.EndUpdate();
  }

  public void SetDiscountable(bool b)
  {
    // Unchanged input returns at once, so repeated calls cost no grid or data work.
    if (mHasDiscount == b) {
      return ;
    }
    mHasDiscount = b;
    if (b) {
      using (new Guard(mDocumentController)) {
        mGrid.UnHideColumn(DISCOUNT_COL);
        mFrame.TaxGrid.UnHideColumn(DISCOUNT_COL);
        // Rows start at 1, so row 0's discount flag is never changed here.
        for (int i = 1; i < mEntries.Count; i++) {
          // Rows are forced to mAllDiscount only when per-row discount selection is off. Otherwise
          // each row keeps its own flag, and additional entries are not recomputed for it.
          if (mHasDiscount && !mEnableDiscountSelection) {
            if (mAllDiscount) {
              GetPos(i).SetDiscountable(true);
            }
            else {
              GetPos(i).SetDiscountable(false);
            }
            AVAdditionalEntries(GetPos(i), i);
          }
        }
      }
    }
    else {
      using (new Guard(mDocumentController)) {
        mGrid.HideColumn(DISCOUNT_COL);
        mFrame.TaxGrid.HideColumn(DISCOUNT_COL);
        // Only this branch checks mEntries for null, so switching the discount off works before
        // any rows have been loaded.
        if (mEntries != null) {
          for (int j = 1; j < mEntries.Count; j++) {
            // With the discount column hidden, every row from index 1 is reset to discountable.
            GetPos(j).SetDiscountable(true);
            AVAdditionalEntries(GetPos(j), j);
          }
        }
      }
    }
    FillData();
    mDocumentController.UpdateActions();
  }

  public void SetBaseAmountColumnIsVisible(bool b)
  {
    if (b) {
      mGrid.UnHideColumn(BASEAMOUNT_COL);
      mFrame.TaxGrid.UnHideColumn(BASEAMOUNT_COL);
    }
    else {
      mGrid.HideColumn(BASEAMOUNT_COL);
      mFrame.TaxGrid.HideColumn(BASEAMOUNT_COL);
    }
  }

  public void EnableDiscountSelection(bool b)
  {
    mEnableDiscountSelection = b;
  }

  public void SetAllDiscount()
  {
    // Additional entries are recomputed for rows 1 onward without changing their flags. Then tax
    // is recalculated, the grid refilled, and every listener gets UPDATE_ALL.
    for (int i = 1; i < mEntries.Count; i++) {
      AVAdditionalEntries(GetPos(i), i);
    }
    RecalculateTax();
    FillData();
    for (int j = 0; j < mDataChangedListener.Count; j++) {
      mDataChangedListener[j].DataChanged(UPDATE_ALL);
    }
    mDocumentController.UpdateActions();
  }

  public void SetAllDiscount(bool b)
  {
    mAllDiscount = b;
    for (int i = 1; i < mEntries.Count; i++) {
      // Rows that report GetDiscountForAssetAccounting keep their discount flag and are not
      // recomputed.
      if (!GetPos(i).GetDiscountForAssetAccounting()) {
        GetPos(i).SetDiscountable(b);
        AVAdditionalEntries(GetPos(i), i);
      }
    }
    RecalculateTax();
    FillData();
    for (int j = 0; j < mDataChangedListener.Count; j++) {
      mDataChangedListener[j].DataChanged(UPDATE_ALL);
    }
    mDocumentController.UpdateActions();
  }

  public void SetTransactionPreset(TransactionPreset preset, VFixed amount)
  {
    // The amount is disposed when the method ends, so callers must pass a value they no longer
    // need. The overload below passes a fresh copy.
    using (amount) {
      mIsEditable = preset.IsChangeable();
      if (preset.IsNLPreset()) {
        VDate date = null;
        // The tax date is fetched before the preset calculates its entries and is disposed
        // straight after that call.
        GetTaxDate(ref date);
        List<NominalLedgerEntry> entries;
        using (date) {
          entries = preset.GetCalculatedEntries(amount, mDiscountPercent, GetCurrency(), mStateHelper.GetCompanyShort(), date);
        }
        bool makeNonDeductible = false;
        TaxCode fixTaxCode = null;
        TaxCode validTaxCode = null;
        for (int j = 0; j < entries.Count; j++) {
          NominalLedgerEntry entry = entries[j];
          // When mImpl has a fixed tax code, it overrides each entry's own code before validation.
          if (mImpl.HasFixTaxCodes()) {
            mImpl.GetFixTaxCode(ref fixTaxCode);
            using (fixTaxCode) {
              entry.SetTaxCode(fixTaxCode);
            }
          }
          // A flag set by the previous entry marks this entry as non-deductible input tax, then
          // resets. Example: entries [A with an input-tax-deduction rate, B, C] give B
          // non-deductible and C unchanged.
          if (makeNonDeductible) {
            entry.SetNonDeductibleInputTax(true);
            makeNonDeductible = false;
          }
          // Entries without a tax code skip validation. Because the flag was already reset above,
          // it only ever reaches the next entry.
          if (!(entry.HasTaxCode())) {
            continue;
          }
          try {
            mValidTaxCodeWithAccountStringList.GetTaxCodeByOid(ref validTaxCode, entry.GetTaxCode().GetObjectID());
            using (validTaxCode) {
              entry.SetTaxCode(validTaxCode);
              if (validTaxCode.GetTaxRate().IsInputTaxDeduction()) {
                makeNonDeductible = true;
              }
            }
          }
          catch (StringListException e) {
            // Error 104 clears the entry's tax code and takes the deduction flag from a default
            // TaxCode's rate. Any other string list error propagates to the caller.
            if (e.ErrorNumber() == 104) {
              entry.ClearTaxCode();
              using (TaxCode code = new TaxCode()) {
                makeNonDeductible = code.GetTaxRate().IsInputTaxDeduction();
              }
            }
            else {
              throw e;
            }
          }
        }
        SetEntries(entries);
      }
      else {
        VDate date = null;
        GetTaxDate(ref date);
        List<NominalLedgerEntry> entries;
        using (date) {
          entries = preset.GetCalculatedEntries(amount, mDiscountPercent, GetCurrency(), mStateHelper.GetCompanyShort(), date);
        }
        bool makeNonDeductible = false;
        TaxCode fixTaxCode = null;
        TaxCode validTaxCode = null;
        for (int i = 0; i < entries.Count; i++) {
          NominalLedgerEntry entry = entries[i];
          if (mImpl.HasFixTaxCodes()) {
            mImpl.GetFixTaxCode(ref fixTaxCode);
            using (fixTaxCode) {
              entry.SetTaxCode(fixTaxCode);
            }
          }
          if (makeNonDeductible) {
            entry.SetNonDeductibleInputTax(true);
            makeNonDeductible = false;
          }
          if (!(entry.HasTaxCode())) {
            continue;
          }
          try {
            mValidTaxCodeWithAccountStringList.GetTaxCodeByOid(ref validTaxCode, entry.GetTaxCode().GetObjectID());
            using (validTaxCode) {
              entry.SetTaxCode(validTaxCode);
              if (validTaxCode.GetTaxRate().IsInputTaxDeduction()) {
                makeNonDeductible = true;
              }
            }
          }
          catch (VException) {
          }
        }
        // A "several" preset replaces all rows. Otherwise AddEntries keeps the current row 0 and
        // puts the preset rows after it.
        if (preset.GetIsSeveralPreset()) {
          SetEntries(entries);
        }
        else {
          AddEntries(entries);
        }
        // With at least one row after the header, row 1's description is copied into row 0 and its
        // grid cell. The DESCRIPTION_CHANGED state set here is overwritten by UPDATE_ALL further
        // down.
        if (mEntries.Count > 1) {
          using (VString desc = new VString(GetPos(1).GetDescription())) {
            GetPos(0).SetDescription(desc);
            mGrid.SetCellValue(DESCRIPTION_COL, 0, (string)desc);
            mUpdateState = DESCRIPTION_CHANGED;
            EnableSave();
          }
        }
      }
      bool wasEditable = mIsEditable;
      // Editing is forced on only while UpdateGrids runs, then the preset's changeability is
      // restored.
      mIsEditable = true;
      UpdateGrids();
      mIsEditable = wasEditable;
      RecalculateTax();
      FillTaxData();
      mUpdateState = UPDATE_ALL;
      mCostingSplitState.EnableSave();
      EnableSave();
    }
  }

  public void SetTransactionPreset(TransactionPreset preset)
  {
    // Only non-NL presets are applied here, and NL presets are ignored. The amount comes from
    // mFirstDebit when it is set, otherwise from mFirstCredit.
    if (!preset.IsNLPreset()) {
      if (mFirstDebit != null) {
        SetTransactionPreset(preset, new VFixed(mFirstDebit));
      }
      else {
        SetTransactionPreset(preset, new VFixed(mFirstCredit));
      }
    }
  }

  public void SetEntryPresets(List<NominalEntryPreset> presets)
  {
    // A null list clears all rows. Otherwise one new entry is built per preset, carrying a copy of
    // each tax code found for it.
    if (presets == null) {
      SetEntries(null);
    }
    else {
      List<NominalLedgerEntry> list = new List<NominalLedgerEntry>();
      bool expectNonDeductible = false;
      TaxCode taxCode = null;
      for (int i = 0; i < presets.Count; i++) {
        NominalLedgerEntry entry = new NominalLedgerEntry();
        // If any tax code of the previous preset has an input-tax-deduction rate, this entry is
        // marked non-deductible, following the same pattern as in SetTransactionPreset.
        if (expectNonDeductible) {
          entry.SetNonDeductibleInputTax(true);
          expectNonDeductible = false;
        }
        entry.SetPreset(presets[i]);
        List<ObjectID> ids = presets[i].GetOidTaxCodes();
        List<TaxCode> taxCodes = new List<TaxCode>();
        for (int k = 0; k < ids.Count; k++) {
          try {
            mValidTaxCodeWithAccountStringList.GetTaxCodeByOid(ref taxCode, ids[k].ToString());
            using (taxCode) {
              taxCodes.Add(new TaxCode(taxCode));
              if (taxCode.GetTaxRate().IsInputTaxDeduction()) {
                expectNonDeductible = true;
              }
            }
          }
          catch (StringListException) {
            // A tax code that cannot be found is skipped after a warning dialog, and the entry
            // keeps its other codes.
            TVMessageDialog.MessageDlg(mStringList.Strings[0], MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
          }
        }
        entry.SetTaxCodes(taxCodes);
        NetHelpers.delVec(ref taxCodes);
        list.Add(entry);
      }
      SetEntries(list);
    }
    RecalculateTax();
    FillTaxData();
  }

  public List<NominalEntryPreset> GetEntryPresets()
  {
    NominalEntryPreset preset = null;
    List<NominalEntryPreset> list = new List<NominalEntryPreset>();
    // One preset is built for each row, including row 0. It is built from a copy of the row, and
    // mPercentage decides how the amounts are stored.
    for (int i = 0; i < mEntries.Count; i++) {
      preset = new NominalEntryPreset();
      using (NominalLedgerEntry entry = new NominalLedgerEntry(mEntries[i])) {
        preset.SetNominalLedgerEntry(entry, mPercentage);
      }
      list.Add(preset);
    }
    return list;
  }

  public void SetEditingPreset(bool value)
  {
    mCostingSplitState.SetEditingPreset(value);
    mEditingPreset = value;
    SetUseRelatedCompanyInNLSplit();
  }

  public void SetPercentage(bool percentage)
  {
    // The costing split state always receives the flag. The local work only runs when the value
    // actually changes.
    mCostingSplitState.SetPercentage(percentage);
    if (mPercentage != percentage) {
      mPercentage = percentage;
      if (mPercentage) {
        // Percentage mode drops the tax rows, and leaving it recalculates them.
        ClearTaxEntries();
      }
      else {
        RecalculateTax();
        FillTaxData();
      }
      Reformat();
    }
  }

  public void SetIsNLPreset(bool value)
  {
    mIsNLPreset = value;
  }

  public bool IsNLPreset()
  {
    return mIsNLPreset;
  }

  public void SetEntries(List<NominalLedgerEntry> entries)
  {
    InitializeFrame();
    // The previous originals are released and replaced by a copy of the incoming list. This copy
    // is taken before deductible ids are assigned below, so the originals carry none.
    NetHelpers.delVec(ref mOriginalEntries);
    mOriginalEntries = BaseFunctions.copyVectorOfPointers(entries);
    mTaxAmountMap.Clear();
    // Account settings are disposed before the map is cleared.
    for (int i = 0; i != mAccountSettingMap.Count; i++) {
      if (mAccountSettingMap.Values[i] is IDisposable setting) {
        setting.Dispose();
      }
    }
    mAccountSettingMap.Clear();
    // The grid is detached from this state while it is emptied and only reattached once mEntries
    // holds the new list.
    mGrid.SetState(null);
    mGrid.Empty();
    mFrame.CostingGrid.Empty();
    NetHelpers.delVec(ref mEntries);
    mCostingSplitState.ClearData();
    mDeductibleId = 0;
    if (entries != null) {
      for (int j = 0; j < entries.Count; j++) {
        NominalLedgerEntry entry = entries[j];
        // Each non-deductible entry gets a new positive id, and the entry before it gets the
        // negative of that id. Example: [A, B*, C, D*] gives B=1, A=-1, D=2, C=-2. A
        // non-deductible row 0 has no partner.
        if (entry.GetNonDeductibleInputTax()) {
          mDeductibleId += 1;
          entry.SetDeductible(mDeductibleId);
          if (j > 0) {
            entries[j - 1].SetDeductible(-mDeductibleId);
          }
        }
      }
      // The caller's list becomes mEntries itself, so the caller must not reuse or free it
      // afterwards.
      mEntries = entries;
    }
    else {
      mEntries = new List<NominalLedgerEntry>();
    }
    mGrid.SetState(this);
    // An empty or null input calls Create before row 0 is selected and filled.
    if (mEntries.Count == 0) {
      Create();
    }
    mPos = 0;
    if (CanDoCostingSplit(mPos)) {
      InitCostingSplit(mPos);
    }
    SetSelectedItem(0);
    FillData();
    UpdateAccountInfoPanel();
  }

  public void AddEntries(List<NominalLedgerEntry> entries)
  {
    // A copy of the current row 0 is inserted into the caller's list, which changes that list. All
    // other current rows are dropped. Example: current [H, X, Y] plus [P, Q] gives [H, P, Q].
    entries.Insert(0, new NominalLedgerEntry(GetPos(0)));
    SetEntries(entries);
    mUpdateState = UPDATE_ALL;
    EnableSave();
  }

  public void SetTaxEntries(List<NominalLedgerEntry> entries)
  {
    mTaxAmountMap.Clear();
    NetHelpers.delVec(ref mTaxEntries);
    NetHelpers.delVec(ref mOriginalTaxEntries);
    if (entries != null) {
      mTaxEntries = entries;
      // The originals are copied entry by entry, so later edits to mTaxEntries leave them intact.
      mOriginalTaxEntries = new List<NominalLedgerEntry>();
      for (int i = 0; i < mTaxEntries.Count; i++) {
        mOriginalTaxEntries.Add(new NominalLedgerEntry(mTaxEntries[i]));
      }
    }
    else {
      mTaxEntries = new List<NominalLedgerEntry>();
      // With no tax rows, the tax grid's selection moves to cell 0,0 before the grid is emptied.
      mFrame.TaxGrid.SelectCellAt(0, 0);
      mFrame.TaxGrid.Empty();
    }
    FillTaxData();
  }

  public void SetDownPaymentEntries(List<NominalLedgerEntry> entries)
  {
    // A null list keeps copies of the current rows that are not down payments.
    if (entries == null) {
      entries = new List<NominalLedgerEntry>();
      for (int i = 0; mEntries != null && i < mEntries.Count; i++) {
        NominalLedgerEntry entry = mEntries[i];
        if (entry.IsDownPayment()) {
          continue;
        }
        entries.Add(new NominalLedgerEntry(entry));
      }
    }
    else {
      // The reverse walk with Insert(0) puts the current non-down-payment rows before the given
      // ones in their original order. Example: current [H, D, X] with D a down payment, given [N],
      // gives [H, X, N].
      for (int j = mEntries.Count; j > 0; j -= 1) {
        NominalLedgerEntry entry = GetPos(j - 1);
        if (entry.IsDownPayment()) {
          continue;
        }
        entries.Insert(0, new NominalLedgerEntry(entry));
      }
    }
    SetEntries(entries);
    mUpdateState = UPDATE_ALL;
    EnableSave();
  }

  public void SetDownPaymentTaxEntries(List<NominalLedgerEntry> entries)
  {
    if (entries == null) {
      entries = new List<NominalLedgerEntry>();
      // Same handling as SetDownPaymentEntries, applied to the tax rows.
      for (int i = 0; mTaxEntries != null && i < mTaxEntries.Count; i++) {
        NominalLedgerEntry entry = mTaxEntries[i];
        if (entry.IsDownPayment()) {
          continue;
        }
        entries.Add(new NominalLedgerEntry(entry));
      }
    }
    else {
      for (int j = mTaxEntries.Count; j > 0; j -= 1) {
        NominalLedgerEntry entry = mTaxEntries[j - 1];
        if (entry.IsDownPayment()) {
          continue;
        }
        entries.Insert(0, new NominalLedgerEntry(entry));
      }
    }
    SetTaxEntries(entries);
    mUpdateState = UPDATE_ALL;
    EnableSave();
  }

  public List<NominalLedgerEntry> GetEntries()
  {
    NominalLedgerEntry entry = null;
    NominalLedgerEntry originalEntry = null;
    List<NominalLedgerEntry> list = new List<NominalLedgerEntry>();
    for (int i = 0; i < mEntries.Count; i++) {
      entry = new NominalLedgerEntry(mEntries[i]);
      if (mOriginalEntries != null) {
        // mImpl finds the matching original row, and -1 means there is none, so the copy is
        // returned as it is.
        int index = mImpl.GetIndexOfOriginalEntry(entry);
        if (index != -1) {
          originalEntry = mOriginalEntries[index];
          if (entry.HasCostingSplit() && originalEntry.HasCostingSplit()) {
            using (ActCosting actCosting = new ActCosting(entry.GetCostingSplit())) {
              using (ActCosting originalCosting = new ActCosting(originalEntry.GetCostingSplit())) {
                // The costing split takes the original's object structure, and its splits are
                // matched to the original's by position. Extra splits beyond the original's count
                // keep their own structure.
                actCosting.SetObjectStruct(originalCosting);
                List<CostingSplit> splits = actCosting.GetCostingSplits();
                List<CostingSplit> costingSplits = originalCosting.GetCostingSplits();
                for (int j = 0; j < splits.Count; j++) {
                  CostingSplit split = splits[j];
                  if (costingSplits != null && j < costingSplits.Count) {
                    CostingSplit originalSplit = costingSplits[j];
                    split.SetObjectStruct(originalSplit);
                  }
                }
                actCosting.SetCostingSplits(splits);
                entry.SetCostingSplit(actCosting);
              }
            }
          }
        }
      }
      list.Add(entry);
    }
    return list;
  }

  public List<NominalLedgerEntry> GetTaxEntries()
  {
    NominalLedgerEntry entry = null;
    NominalLedgerEntry origEntry = null;
    List<NominalLedgerEntry> list = new List<NominalLedgerEntry>();
    for (int i = 0; i < mTaxEntries.Count; i++) {
      entry = new NominalLedgerEntry(mTaxEntries[i]);
      // An original is looked up only while the index is within the count of originals. The match
      // itself comes from GetSameOldTaxEntry.
      if (mOriginalTaxEntries != null && i < mOriginalTaxEntries.Count) {
        mImpl.GetSameOldTaxEntry(ref origEntry, entry);
        using (origEntry) {
          entry.SetObjectStruct(origEntry);
        }
      }
      list.Add(entry);
    }
    return list;
  }

  public void ClearEntries()
  {
    SetEntries(null);
  }

  public void ClearTaxEntries()
  {
    SetTaxEntries(null);
  }

  public void SetFinancialYear(FinancialYear year)
  {
    mStateHelper.SetFinancialYear(year);
    // The cached tax amounts are cleared, so later tax calculations use the new year.
    mTaxAmountMap.Clear();
    mGrid.EndUpdate();
  }

  public void SetCurrency(VCurrency currency)
  {
    // Work only runs on the first call or when the currency differs. The old currency is disposed,
    // and a copy of the new one is kept.
    if (mCurrency == null || !currency.IsEqual(mCurrency)) {
      mTaxAmountMap.Clear();
      if (mCurrency is IDisposable oldCurrency) {
        oldCurrency.Dispose();
      }
      mCurrency = new VCurrency(currency);
      // The costing split state is null-checked here, because it may not exist yet.
      if (mCostingSplitState != null) {
        mCostingSplitState.SetCurrency(currency);
      }
      RecalculateTax();
      FillTaxData();
      Reformat();
      mGrid.EndUpdate();
    }
  }

  public TextBox GetPtrColumnTextBox()
  {
    TextBox result;
    // Returns null unless a cell is being edited through a TextBox.
    if (mGrid.EditingControl != null && mGrid.EditingControl is TextBox) {
      result = mGrid.EditingControl as TextBox;
    }
    else {
      result = null;
    }
    return result;
  }
}
