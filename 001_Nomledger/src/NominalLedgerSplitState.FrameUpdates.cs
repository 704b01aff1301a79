/*
 * Keeps the nominal ledger split grid (mGrid), the costing grid and the tax grid in step with the
 * entry lists and with the company, tax code and tab settings. Grid-refresh methods run inside a
 * Guard on mDocumentController and are followed by tax recalculation and refilling of the tax
 * grid. Analysis-code columns are inserted into or removed from mGrid and the tax grid together at
 * FIRSTANALYSISCODE_COL, with mAdded recording whether they are present. ShowNLTab and
 * PageControlChange share the one-shot DoNotPageControlChange flag, and PageControlChange moves
 * costing data between mCostingSplitState and the entry at mPos.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml.XPath;
using BasicCostingWrapper;
using NomledgerWrapper;
using VarCom10;
using BaseWrapper;
using NomledgerHelpers;
using FrameworkWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using System.Windows.Forms;
using ComboBox = System.Windows.Forms.ComboBox;
using DataGridView = System.Windows.Forms.DataGridView;
using CheckBox = System.Windows.Forms.CheckBox;
using PictureBox = System.Windows.Forms.PictureBox;

namespace Nomledger
{
    public partial class NominalLedgerSplitState : VBaseListState, DataChangedListenerInterface<Int32>
    {
        #region Interface

        /// <summary>
        /// Copies the nominal account text of every mGrid row into column 0 of the same costing
        /// grid row and refreshes its debit and credit. Tax is recalculated only after the guard is
        /// released.
        /// </summary>
        public void UpdateGrids()
        {
            using (var guard = new Guard(mDocumentController))
            {
                mGrid.EndUpdate();
                mFrame.CostingGrid.BeginUpdate();
                for (int pos = 0; pos < mGrid.GetRowCount(); pos++)
                {
                    mFrame.CostingGrid.SetCellValue(0, pos, mGrid.GetCellValueAsString(NOMINALACCOUNT_COL, pos));
                    FillDebitCredit(mFrame.CostingGrid, pos);
                }
                mFrame.CostingGrid.EndUpdate();
            }
            RecalculateTax();
            FillTaxData();
        }

        /// <summary>
        /// Unlike UpdateGrids, this leaves costing grid account cells as they are, covers the
        /// costing grid's own row count and recalculates tax while still inside the guard.
        /// </summary>
        public void UpdateNLGrid()
        {
            using (var guard = new Guard(mDocumentController))
            {
                // update copy from NrlGrid               
                mGrid.EndUpdate();
                mFrame.CostingGrid.BeginUpdate();
                for (int pos = 0; pos < mFrame.CostingGrid.GetRowCount(); pos++)
                {
                    FillDebitCredit(mFrame.CostingGrid, pos);
                }
                mFrame.CostingGrid.EndUpdate();

                RecalculateAndFillTax();
            }
        }

        /// <summary>
        /// Writes the stored first gross amount back into row 0 only when mFirstGrossSet says one
        /// was captured, then recalculates tax either way.
        /// </summary>
        public void UpdateFirstGross()
        {
            using (var guard = new Guard(mDocumentController))
            {
                mGrid.EndUpdate();
                if (mFirstGrossSet)
                    mGrid.SetCellValue(GROSS_COL, 0, mFirstGross);
            }
            RecalculateAndFillTax();
        }


        public void InitializeFrame()
        {
            mFrame.SetState(this);
            mCostingSplitState.InitializeFrame();
        }

        /// <summary>
        /// Matches tax grid widths to mGrid by view position, so the columns line up after a move
        /// or resize. Positions beyond the tax grid's column count are skipped.
        /// </summary>
        public void SynchronizeGridColumns()
        {
            for (int i = 0; i < mGrid.GetColumnCount(); i++)
            {
                if (mFrame.TaxGrid.GetColumnCount() > i)
                    mFrame.TaxGrid.Columns[mFrame.TaxGrid.ViewToCellColumnIndex(i)].Width =
                        mGrid.Columns[mGrid.ViewToCellColumnIndex(i)].Width;
            }
        }

        /// <summary>
        /// Turns every debit into a credit of the same amount and every credit into a debit,
        /// starting with the cached first-row values. For example, a row with debit 100 becomes a
        /// row with credit 100.
        /// </summary>
        public void SwapDebitCredit(bool withTax)
        {
            NominalLedgerEntry ntax;
            NominalLedgerEntry pos;
            VFixed debit;

            // swap in NrlGrid
            debit = mFirstCredit;
            mFirstCredit = mFirstDebit;
            mFirstDebit = debit;
            ntax = null;
            pos = null;
            // Converts with the nominal entry rate; tax entries below use the tax entry rate
            // instead.
            for (int ax = 0; ax < mGrid.GetRowCount(); ax++)
            {
                pos = GetPos(ax);
                if (pos.IsDebit())
                {
                    pos.SetCredit(pos.GetDebit(), GetConversionRateForNominalEntry(), mStateHelper.GetBaseCurrency());
                }
                else
                {
                    pos.SetDebit(pos.GetCredit(), GetConversionRateForNominalEntry(), mStateHelper.GetBaseCurrency());
                }
            }

            // With withTax false, tax entries are not flipped and every split entry loses its tax
            // code instead. None of this happens when mTaxEntries is null.
            if (mTaxEntries != null)
            {
                // TaxEntries
                if (withTax)
                {
                    for (int ay = 0; ay < mTaxEntries.Count; ay++)
                    {
                        ntax = mTaxEntries[ay];
                        if (ntax.IsDebit())
                        {
                            ntax.SetCredit(ntax.GetDebit(), GetConversionRateForTaxEntry(), mStateHelper.GetBaseCurrency());
                        }
                        else
                        {
                            ntax.SetDebit(ntax.GetCredit(), GetConversionRateForTaxEntry(), mStateHelper.GetBaseCurrency());
                        }
                    }
                }
                else
                {
                    for (int ai = 0; ai < mEntries.Count; ai++)
                    {
                        mEntries[ai].ClearTaxCode();
                    }
                }
            }

            // update TaxGrid
            FillData();
        }


        /// <summary>
        /// Column changes are bracketed by AdjustColumns(true) and AdjustColumns(false). mAdded
        /// makes repeat calls with the same flag do nothing, so columns are never inserted or
        /// removed twice.
        /// </summary>
        public void ProcessGridHeader(bool add)
        {
            mImpl.AdjustColumns(true);

            if (add && !mAdded && mCategoryHelper != null)
            {
                // Adds one column per analysis code category to both grids at the same index, so
                // the two grids keep identical column positions. AddToCol(1) is called once per
                // inserted column.
                for (uint i = 0; i < mCategoryHelper.Size(); i++)
                {
                    // The frame's state is detached while mGrid gets its new column and is
                    // attached again before the tax grid is changed.
                    mFrame.SetState(null);                    
                    mGrid.InsertColumn(FIRSTANALYSISCODE_COL + (int)i);
                    mGrid.Columns[FIRSTANALYSISCODE_COL + (int)i].Name = "ANA_CODE" + i;

                    mFrame.SetState(this);
                    mFrame.TaxGrid.InsertColumn(FIRSTANALYSISCODE_COL + (int)i);
                    mFrame.TaxGrid.Columns[FIRSTANALYSISCODE_COL + (int)i].Name = "ANA_CODE" + i;

                    mGrid.SetHeaderText(FIRSTANALYSISCODE_COL + (int)i, mCategoryHelper.GetCodeName((int)i));

                    AddToCol(1);
                }
                AddToCol(0);
            }
            else if (!add && mAdded)
            {
                // Removes from the highest index down, so each removal leaves lower indices
                // unchanged. For example, with FIRSTANALYSISCODE_COL 1 and
                // FIRST_COLUMN_AFTER_ANALYSISCODE_COL 4, columns 3, 2 and 1 are removed in that
                // order.
                for (int pos = FIRST_COLUMN_AFTER_ANALYSISCODE_COL - 1; pos >= FIRSTANALYSISCODE_COL; --pos)
                {
                    mGrid.RemoveColumn(pos);
                    mFrame.TaxGrid.RemoveColumn(pos);
                    AddToCol(-1);
                }
                AddToCol(0);
            }

            mAdded = add;

            mImpl.AdjustColumns(false);
        }


        public void UpdateSplit()
        {
            RecalculateTax();
            FillTaxData();
        }


        /// <summary>
        /// Sets the one-shot flag before changing the page, so PageControlChange skips its handling
        /// once for this change.
        /// </summary>
        public void ShowNLTab()
        {
            DoNotPageControlChange = true;
            mFrame.PageControl1.ActivePageIndex = mFrame.NLTabSheet.TabIndex;
        }

        public void ShowCostingTab()
        {
            mFrame.PageControl1.ActivePage = mFrame.CostingTabSheet;
        }

        /// <summary>
        /// Refreshes the valid tax code list, then rewrites the tax code cell of every entry whose
        /// code is still in the list. Cells of codes missing from the list keep their old text.
        /// </summary>
        public override void Reload()
        {
            NominalLedgerEntry ntax = null;

            if (mValidTaxCodeWithAccountStringList != null)
                mValidTaxCodeWithAccountStringList.Reload();
            if (mEntries != null)
            {
                for (int pos = 0; pos < mEntries.Count; pos++)
                {
                    ntax = GetPos(pos);
                    if (ntax.HasTaxCode() && mValidTaxCodeWithAccountStringList != null &&
                        mValidTaxCodeWithAccountStringList.GetIndexOf(
                            ntax.GetTaxCode().GetTaxCodeShort()) >= 0)
                        mGrid.SetCellValue(TAXCODE_COL, pos,
                                             mValidTaxCodeWithAccountStringList.GetStringOf(
                                                 ntax.GetTaxCode().GetTaxCodeShort()));
                }
            }
        }

        /// <summary>
        /// Reads back the costing grid's current row, then either creates the pending auto-added
        /// row or selects the next entry. Selection wraps to the first entry, so with 3 entries and
        /// mPos 2 it moves to entry 0.
        /// </summary>
        public void SetFocus()
        {
            ShowNLTab();
            if (mGrid.CanFocus)
                mGrid.Focus();
            mPos = mFrame.CostingGrid.CurrentRow.Index;
            RetrieveData(mPos);
            if (mAutoAddRow)
            {
                // The flag is cleared before Create, so only one row is auto-added per request.
                mAutoAddRow = false;
                Create();
            }
            else
            {
                SetSelectedItem((mPos + 1) % (mEntries.Count));
            }

            UpdateAccountInfoPanel();
        }

        /// <summary>
        /// Costing data is written into the entry only when the costing split state reports a
        /// change or a new split.
        /// </summary>
        public void CostingGridRowLeave(int row)
        {
            if (mCostingSplitState.IsChanged() || mCostingSplitState.IsNew())
            {
                SetCosting(row);
            }
        }

        /// <summary>
        /// Attaches the costing split to the entry at the given row when that row allows one, and
        /// clears any existing split otherwise. The ActCosting obtained here is disposed even if
        /// attaching fails.
        /// </summary>
        public void SetCosting(int row)
        {
            ActCosting actCosting = null;
            NominalLedgerEntry entry;
            entry = GetPos(row);
            if (CanDoCostingSplit(row))
            {
                mCostingSplitState.GetActCosting(ref actCosting);
                try
                {
                    actCosting.RemoveEmptySplits();
                    entry.SetCostingSplit(actCosting);
                }
                finally
                {
                    actCosting.Dispose();
                }
            }
            else
            {
                entry.ClearCostingSplit();
            }
        }

        /// <summary>
        /// Returns once and clears the flag when the switch came from ShowNLTab.
        /// </summary>
        public void PageControlChange()
        {
            if (DoNotPageControlChange)
            {
                DoNotPageControlChange = false;
                return;
            }

            if (ReferenceEquals(mFrame.PageControl1.ActivePage, mFrame.NLTabSheet))
            {
                if (mFrame.CostingGrid.CurrentRow != null)
                {
                    int pos = mFrame.CostingGrid.CurrentRow.Index;
                    // Commits costing edits only when the costing grid still points at the entry
                    // that was loaded into the costing split state.
                    if (pos == mPos)
                        if (mCostingSplitState.IsChanged()) CostingGridRowLeave(mPos);
                    UpdateAccountInfoPanel();
                }
            }
            else if (ReferenceEquals(mFrame.PageControl1.ActivePage, mFrame.CostingTabSheet))
            {
                // On the costing tab the split for mPos is loaded and positioned at its first row,
                // or the costing state is emptied when that entry cannot have a costing split.
                if (CanDoCostingSplit(mPos))
                {
                    InitCostingSplit(mPos);
                    mCostingSplitState.SetStartPos(0);
                }
                else mCostingSplitState.ClearData();
                mCostingSplitState.UpdateAccountInfoPanel();
            }
        }

        /// <summary>
        /// Setting the transaction type also updates whether a related company is used in the
        /// split.
        /// </summary>
        public void SetTransactionType(TransactionType type)
        {
            mTransactionType = type;

            SetUseRelatedCompanyInNLSplit();
        }

        public void RecalculateTaxEntries()
        {
            RecalculateWholeTaxAmount();
        }

        /// <summary>
        /// Hands the new tax code list to the helper implementation and to the tax rate dialog,
        /// then refreshes the accounts of manual tax entries from the tax grid. The rest runs only
        /// when editing a preset or when the codes in use have changed.
        /// </summary>
        public void SetValidTaxCodeWithAccountStringList(ValidTaxCodeWithAccountStringList p)
        {
            mValidTaxCodeWithAccountStringList = p;
            mImpl.SetValidTaxCodeWithAccountStringList(p);
            List<TaxCode> any = p.GetTaxCodes();
            GetSelectTaxRatesDialog().SetSelectableTaxCodes(any);
            GetSelectTaxRatesDialog().SetWithManual(p.IsWithManual());
            // The list from GetTaxCodes is freed once the dialog has been given its selectable
            // codes.
            NetHelpers.delVec(ref any);
            if (mImpl.HasManualTaxEntries())
            {
                for (int i = 0; i < mTaxEntries.Count; i++)
                {
                    NominalLedgerEntry entry = mTaxEntries[i];
                    if (entry.GetTaxCode().GetTaxCodeShort().IsManual())
                    {
                        NominalLedgerItemMedium acc = null;
                        GetTaxAccountFromTaxGrid(ref acc, i);
                        using (acc)
                        {
                            entry.SetAccount(acc); // Sufficient, just read from the tax grid.
                        }
                        FillTaxData();
                    }
                }
            }

            // Note the condition: when not editing a preset, the method returns here unless the
            // tax codes in use have changed.
            if (!mEditingPreset && !mImpl.HaveUsedTaxCodesChanged(p)) return;

            if (mEntries != null)
            {
                if (mEntries != null)
                {
                    mGrid.BeginUpdate();
                    // Update mEntries taxes (converting - into null)
                    for (int i = 0; i < mGrid.GetRowCount(); ++i)
                    {
                        try
                        {
                            string str = mGrid.GetCellValueAsString(TAXCODE_COL, i);
                            int index = mValidTaxCodeWithAccountStringList.GetIndex(str);
                            TaxCode taxCode = null;
                            mValidTaxCodeWithAccountStringList.GetTaxCode(ref taxCode, index);
                            using (taxCode)
                            {
                                mEntries[i].SetTaxCode(taxCode);
                            }
                            using (VFixed zeroTax = new VFixed(-1))
                            {
                                mEntries[i].SetTaxAmount(zeroTax); // Force recalc tax rate
                            }
                        }
                        catch (VException)
                        {
                            mGrid.SetCellValue(TAXCODE_COL, i, "");
                            mEntries[i].ClearTaxCode();
                            using (VFixed zero = new VFixed(-1))
                            {
                                mEntries[i].SetTaxAmount(zero);
                            }
                        }
                    }
                    // Check for tax entries of invalid tax codes
                    // and remove them.
                    for (int pos = mTaxEntries.Count - 1; pos >= 0; --pos)
                    {
                        if (!mTaxEntries[pos].GetTaxCode().GetTaxCodeShort().IsManual())
                        {
                            IGF.Disposable.SafeDispose(mTaxEntries[pos]);
                            mTaxEntries.RemoveAt(pos);
                        }
                        else
                        {
                            // It is a manual tax entry
                            try
                            {
                                p.GetIndex(mFrame.TaxGrid.GetCellValueAsString(TAXCODE_COL, pos));
                            }
                            catch (VException)
                            {
                                IGF.Disposable.SafeDispose(mTaxEntries[pos]);
                                mTaxEntries.RemoveAt(pos);
                            }
                        }
                    }

                    // ClearTaxEntries runs while mTaxEntries is null, and the surviving manual
                    // entries are put back afterwards.
                    List<NominalLedgerEntry> me = mTaxEntries;
                    mTaxEntries = null;
                    ClearTaxEntries();
                    mTaxEntries = me;
                    mGrid.EndUpdate();
                }

                RecalculateTax();
                FillTaxData();

                // The whole display is marked for update and saving is enabled, because entry tax
                // codes and amounts may have changed.
                mUpdateState = UPDATE_ALL;
                EnableSave();
            }
        }

        /// <summary>
        /// The previous helper is disposed before it is replaced, so this class holds the helper
        /// from then on and releases it on the next replacement.
        /// </summary>
        public void SetVAccountingStateHelper(VAccountingStateHelper p)
        {
            IGF.Disposable.SafeDispose(mStateHelper);
            mStateHelper = p;
            mImpl.SetVAccountingStateHelper(p);
            mStateHelperSet = true;
        }

        public void BeforeCompanyChanged()
        {
            mImpl.AdjustColumns(true);
        }

        /// <summary>
        /// Removes the old analysis columns, then builds the cost centre category helper for the
        /// new company. The columns go at index 1 when analysis codes are set to come first and at
        /// index 12 otherwise.
        /// </summary>
        public void CompanyChanged()
        {
            ProcessGridHeader(false);

            try
            {
                IGF.Disposable.SafeDispose(mCategoryHelper);
                mCategoryHelper = null;
                mCategoryHelper = new AnalysisCodeCategoryHelper(
                    AnalysisCodeCategory.GetAnalysisCodeCategory(mStateHelper.GetCompanyShort(),
                                                                 AnalysisCodeCategoryEnum.ACC_COST_CENTRE), false);
                if (mStateHelper.GetFinanceSetupShort().GetAnalyseCodeOrderInNLSplit() ==
                    AnalyseCodeOrderInNLSplitEnum.analysecodes_first)
                {
                    FIRSTANALYSISCODE_COL = 1;
                }
                else
                {
                    FIRSTANALYSISCODE_COL = 12;
                }
                ProcessGridHeader(true);
                SynchronizeGridColumns();
            }
            catch (VException) { } // No analysis codes

            // All entries are cleared, because the previous company's accounts and codes no longer
            // apply.
            using (var guard = new Guard(mDocumentController))
            {
                ClearAll();
            }

            // With tax, gross and tax code are shown, the net base amount column depends on
            // ritenuta, and the net amount column depends on use tax. Without tax, all of these
            // are hidden.
            if (mWithTax)
            {
                mGrid.UnHideColumn(GROSS_COL);
                mGrid.UnHideColumn(TAXCODE_COL);

                if (mStateHelper.GetJurisdiction().UsesRitenuta)
                {
                    mGrid.UnHideColumn(NET_BASEAMOUNT_COL);
                    mFrame.TaxGrid.UnHideColumn(NET_BASEAMOUNT_COL);
                }
                else
                {
                    mGrid.HideColumn(NET_BASEAMOUNT_COL);
                    mFrame.TaxGrid.HideColumn(NET_BASEAMOUNT_COL);
                }

                if (mImpl.IsUsingUseTax())
                {
                    mGrid.UnHideColumn(NET_AMOUNT_COL);
                    mFrame.TaxGrid.UnHideColumn(NET_AMOUNT_COL);
                }
                else
                {
                    mGrid.HideColumn(NET_AMOUNT_COL);
                    mFrame.TaxGrid.HideColumn(NET_AMOUNT_COL);
                }

                mCostingSplitState.SetDate(mTransactionDate);
            }
            else
            {
                mGrid.HideColumn(GROSS_COL);
                mGrid.HideColumn(NET_AMOUNT_COL);
                mFrame.TaxGrid.HideColumn(NET_AMOUNT_COL);
                mGrid.HideColumn(NET_BASEAMOUNT_COL);
                mFrame.TaxGrid.HideColumn(NET_BASEAMOUNT_COL);
                mGrid.HideColumn(TAXCODE_COL);
            }

            AdjustGui(mStateHelper.GetJurisdiction());
        }

        /// <summary>
        /// Edits are ended first, so a description still being typed in row 0 is included.
        /// </summary>
        public string GetSecondDescription()
        {
            mGrid.EndEdit();
            string str = mGrid.GetCellValueAsString(DESCRIPTION_COL, 0);
            return str;
        }

        public void SetSecondDescription(VString s)
        {
            mImpl.SetSecondDescription(s);
            mCostingSplitState.SetDefaultDescription(s.ToString());
        }

        /// <summary>
        /// Moves the selection one column right when it is on the account column as the state is
        /// left.
        /// </summary>
        public override void PerformOnExit()
        {
            int col, row;
            col = mGrid.GetSelectedColumnIndex();
            row = mGrid.GetSelectedRowIndex();
            if (col == NOMINALACCOUNT_COL)
            {
                mGrid.SelectCellAt(col + 1, row);
            }
        }

        public void SetRecurring(bool recurring)
        {
            mIsRecurring = recurring;
        }

        #endregion

        /// <summary>
        /// Mirrors a column move in mGrid onto the tax grid, so both grids keep the same column
        /// order.
        /// </summary>
        public void NLGridColumnMoved(int fromIndex, int toIndex)
        {
            mFrame.TaxGrid.MoveColumn(fromIndex, toIndex);
        }

        public void DisableCosting(bool disable)
        {
            mImpl.DisableCosting(disable);
        }


        public void SetFinalInvoiceOrCreditNote(bool isFinalInvoiceOrCreditNote)
        {
            mIsFinalInvoiceOrCreditNote = isFinalInvoiceOrCreditNote;
        }

        public void SetDownPaymentRequest(bool isDownPaymentRequest)
        {
            mIsDownPaymentRequest = isDownPaymentRequest;
        }

        /// <summary>
        /// The position is accepted only when the state is valid and pos is within 0 to
        /// mEntries.Count - 1.
        /// </summary>
        public bool IsValid(int pos)
        {
            return IsValid() && pos >= 0 && pos < mEntries.Count;
        }

        public virtual VFixed GetSelectedData() { return null; }

        /// <summary>
        /// The entry's own flag applies only when the split has a discount at all.
        /// </summary>
        public bool GetDiscountable(NominalLedgerEntry entry)
        {
            if (!mHasDiscount)
                return false;
            return entry.IsDiscountable();
        }

        /// <summary>
        /// Adds the original entry's debit or credit to the matching tax entry, keeping the same
        /// side. For example, a matching tax entry with debit 10 and an original debit of 5 gives a
        /// debit of 15. Entries without a tax code are ignored.
        /// </summary>
        public void AddTaxEntry(NomledgerWrapper.NominalLedgerEntry original, bool isECTax)
        {
            if (original.HasTaxCode())
            {
                NominalLedgerEntry tax = null;
                try
                {
                    tax = GetTaxEntry(original, true);
                    VFixed fixedValue = new VFixed("0");
                    try
                    {
                        if (original.IsDebit())
                        {
                            fixedValue.Assign(tax.GetDebit());
                            using (VFixed taxDebit = new VFixed(original.GetDebit()))
                            {
                                using (VFixed tmpTax = new VFixed(fixedValue))
                                {
                                    fixedValue.Assign(tmpTax + taxDebit);
                                    tax.SetDebit(fixedValue, GetConversionRateForTaxEntry(),
                                                    mStateHelper.GetBaseCurrency());
                                }
                            }
                        }
                        else
                        {
                            fixedValue.Assign(tax.GetCredit());
                            using (VFixed taxCredit = new VFixed(original.GetCredit()))
                            {
                                using (VFixed tmpTax = new VFixed(fixedValue))
                                {
                                    fixedValue.Assign(tmpTax + taxCredit);
                                    tax.SetCredit(fixedValue, GetConversionRateForTaxEntry(),
                                                    mStateHelper.GetBaseCurrency());
                                }
                            }
                        }
                    }
                    finally
                    {
                        IGF.Disposable.SafeDispose(fixedValue);
                    }
                }
                catch (NominalLedgerSplitException)
                {
                    mTaxEntries.Add(new NominalLedgerEntry(original));
                }
            }
        }

        /// <summary>
        /// Throws if taxCode is null, because the code is read from it without a check.
        /// </summary>
        public bool GetEcPurchase(TaxCode taxCode)
        {
            return taxCode.GetTaxCodeShort().IsEcPurchase();
        }
    }
}
