/*
 * Edits one split posting as rows of a nominal ledger grid, with tax lines in a separate tax grid
 * and each row's costing split handled by a DBCostingSplitState. The lists mEntries and
 * mTaxEntries line up index for index with the rows of those grids, and the column fields give
 * each value's cell position. RetrieveData copies cell values back into the entries, but only
 * while mChanged is set. CheckValues first drops empty entries, then validates every row and
 * selects the first bad cell before throwing. The sum methods add the net line sums to sums read
 * from the tax grid. Initialize builds the frame before filling it, and DisposeResources detaches
 * the frame before releasing the objects the state owns.
 */
using BasicCostingWrapper;
using BaseWrapper;
using CostingStringLists;
using FrameworkStringLists;
using FrameworkWrapper;
using VNomledgerDialogs;
using NomledgerHelpers;
using NomledgerStringLists;
using NomledgerWrapper;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using VarCom10;
using static Nomledger.Module1;

namespace Nomledger
{
    public partial class NominalLedgerSplitState : VBaseListState, DataChangedListenerInterface<int>
    {
        public override TVTranslator GetTranslator()
        {
            return mFrame.Translator;
        }
        public VStateGrid GetGrid()
        {
            return mGrid;
        }
        public VGrid GetCostingGrid()
        {
            return mFrame.CostingGrid;
        }
        /// <summary>
        /// Total debit is the net debit sum of the ledger lines plus the debit column of the tax
        /// grid: with net debits 100 and tax debits 19, b becomes 119.
        /// </summary>
        public void GetDebitSum(ref VFixed b)
        {
            VFixed aTaxSum = null;
            GetNetTaxSum(ref aTaxSum, DEBIT_COL);
            VFixed aSum = null;
            try
            {
                GetNetSum(ref aSum, NominalAccountDebit);
            }
            catch
            {
                // The tax sum already exists when the net sum fails, so it is released here before
                // the exception goes on.
                aTaxSum?.Dispose();
                throw;
            }
            // b is given a new object rather than changed in place, so whatever the caller passed
            // in is replaced.
            b = new VFixed(aSum + aTaxSum);
        }
        public void GetCreditSum(ref VFixed b)
        {
            VFixed aTaxSum = null;
            GetNetTaxSum(ref aTaxSum, CREDIT_COL);
            VFixed aSum = null;
            try
            {
                GetNetSum(ref aSum, NominalAccountCredit);
            }
            catch
            {
                aTaxSum?.Dispose();
                throw;
            }
            // Built the same way as the debit total: net credits 80 plus tax credits 20 give 100.
            b = new VFixed(aSum + aTaxSum);
        }
        /// <summary>
        /// Returns debit minus credit, so a positive result means the debits are larger: debit 119
        /// and credit 100 give 19, and 0 means the posting balances.
        /// </summary>
        public void GetOutOfBalance(ref VFixed b)
        {
            VFixed credit = null;
            GetCreditSum(ref credit);
            VFixed debit = null;
            try
            {
                GetDebitSum(ref debit);
            }
            catch
            {
                // The credit total exists once GetCreditSum returns, so it is released here if the
                // debit total fails.
                credit?.Dispose();
                throw;
            }

            b = new VFixed(debit - credit);
        }
        /// <summary>
        /// Reads the first mTaxEntries.Count rows of the tax grid and adds debit minus credit for
        /// each. Rows (19, 0) and (0, 5) give 14.
        /// </summary>
        public void GetTaxSum(ref VFixed Amount)
        {
            VFixed Sum;

            using (Sum = new VFixed(0))
            {
                for (int Counter = 0; Counter < mTaxEntries.Count; ++Counter)
                {
                    using (VFixed Debit = new VFixed(mFrame.TaxGrid.GetCellValueAsFixed(DEBIT_COL, Counter)))
                    using (VFixed Credit = new VFixed(mFrame.TaxGrid.GetCellValueAsFixed(CREDIT_COL, Counter)))
                    {
                        Sum.op_Assign(Sum + Debit);
                        Sum.op_Assign(Sum - Credit);
                    }
                }
                // The absolute value drops the direction, so a sum of -14 (credits larger) is also
                // returned as 14.
                Sum.op_Assign(Sum.abs());
                // Rounding uses the transaction currency when one is set. Without one the sum is
                // returned unrounded.
                if (mCurrency != null)
                {
                    {
                        decimal roundedValue = mCurrency.RoundAmount(Sum.ToDecimal());
                        Amount = new VFixed(roundedValue);
                    }
                }
                else
                    Amount = new VFixed(Sum);
            }
        }
        /// <summary>
        /// Works like GetTaxSum but on the base amount column. Whether a row is added or subtracted
        /// depends on the entry's IsDebit and not on which cell holds a value. The result is always
        /// rounded with the base currency.
        /// </summary>
        public void GetTaxSumBaseAmount(ref VFixed Amount)
        {
            VFixed Sum;

            using (Sum = new VFixed(0))
            {
                for (int Counter = 0; Counter < mTaxEntries.Count; ++Counter)
                {
                    if (mTaxEntries[Counter].IsDebit())
                    {
                        using (VFixed Debit = new VFixed(mFrame.TaxGrid.GetCellValueAsFixed(BASEAMOUNT_COL, Counter)))
                        using (VFixed SumCopy = new VFixed(Sum))
                        {
                            Sum.op_Assign(SumCopy + Debit);
                        }
                    }
                    //Subtrahieren, wegen Doppelter Entry Buchhaltung
                    else
                    {
                        using (VFixed Credit = new VFixed(mFrame.TaxGrid.GetCellValueAsFixed(BASEAMOUNT_COL, Counter)))
                        using (VFixed SumCopy = new VFixed(Sum))
                        {
                            Sum.op_Assign(SumCopy - Credit);
                        }
                    }
                }
                Sum.op_Assign(Sum.abs());
                {
                    // The base currency is used without a null check here, unlike mCurrency in
                    // GetTaxSum.
                    decimal roundedValue = mStateHelper.GetBaseCurrency().RoundAmount(Sum.ToDecimal());
                    Amount = new VFixed(roundedValue);
                }
            }
        }
        /// <summary>
        /// Recomputes base amounts only for payable and receivable invoices. Each entry's own debit
        /// or credit is set again with the current conversion rate and base currency, and the new
        /// base amount is written to the same grid row.
        /// </summary>
        public void UpdateBaseAmounts()
        {
            NominalLedgerEntry Entry;
            NominalLedgerEntry TaxEntry;

            if (mTransactionType != TransactionType.INVOICE_PAYABLE && mTransactionType != TransactionType.INVOICE_RECEIVABLE)
                return;

            Entry = null;
            TaxEntry = null;

            // The guard on the document controller is held across both loops. The early returns
            // inside the using block still dispose it.
            using (Guard myLock = new Guard(mDocumentController))
            {
                for (int Index = 0; Index < mEntries.Count; ++Index)
                {
                    Entry = mEntries[Index];
                    // Down-payment entries keep their base amount unless IsPAEntry is non-zero.
                    if (!Entry.IsDownPayment() || Entry.IsPAEntry() != 0)
                    {
                        if (Entry.IsDebit())
                            Entry.SetDebit(Entry.GetDebit(), GetConversionRateForNominalEntry(), mStateHelper.GetBaseCurrency());
                        else
                            Entry.SetCredit(Entry.GetCredit(), GetConversionRateForNominalEntry(), mStateHelper.GetBaseCurrency());

                        // Entry index and grid row are the same number because the two line up.
                        mGrid.SetCellValue(BASEAMOUNT_COL, Index, Entry.GetBaseAmount());
                    }
                }

                // Tax lines are left alone when the posting has no tax or has no tax entry list.
                if (!mWithTax)
                    return;
                if (mTaxEntries == null)
                    return;

                for (int Counter = 0; Counter < mTaxEntries.Count; ++Counter)
                {
                    TaxEntry = mTaxEntries[Counter];
                    if (!TaxEntry.IsDownPayment() || TaxEntry.IsPAEntry() != 0)
                    {
                        if (TaxEntry.IsDebit())
                            TaxEntry.SetDebit(TaxEntry.GetDebit(), GetConversionRateForTaxEntry(), mStateHelper.GetBaseCurrency());
                        else
                            TaxEntry.SetCredit(TaxEntry.GetCredit(), GetConversionRateForTaxEntry(), mStateHelper.GetBaseCurrency());

                        mFrame.TaxGrid.SetCellValue(BASEAMOUNT_COL, Counter, TaxEntry.GetBaseAmount());
                    }
                }
            }
        }
        /// <summary>
        /// Opens the posting description dialog with the current row's description, the company and
        /// the description area. The area is switched to MASTER when the costing split state is
        /// used by MA.
        /// </summary>
        public void DescriptionAction(object sender)
        {
            if (mCostingSplitState.mUsedByMA == true)
            {
                PostDescriptionArea = PostDescriptionAreaEnum.MASTER;
            }
            mDescriptionDialog = new TVPostDescriptionForm();
            mDescriptionDialog.DefaultParameter(mGrid.GetCellValueAsString(DESCRIPTION_COL, mPos), mDocumentController.GetCurrentCompany(), mPostDescriptionArea);
            // The description cell of row mPos changes only on OK. Cancel leaves it as it was.
            if (mDescriptionDialog.ShowForm(true) == DialogResult.OK)
            {
                mGrid.SetCellValue(DESCRIPTION_COL, mPos, mDescriptionDialog.GetSelected());
            }
            // The field only holds the dialog while it is shown.
            mDescriptionDialog = null;
        }
        public override void Initialize()
        {
            // The discount flag and the cached tax amounts are reset before the frame is built, so
            // values from an earlier fill cannot carry over.
            mAllDiscount = false;
            mTaxAmountMap.Clear();
            InitializeFrame();
            FillData();
            // Actions are refreshed last so their enabled state matches the data just filled in.
            mDocumentController.UpdateActions();
        }
        public override void FillData()
        {
            // The grids are filled only when IsValid holds and the first entry already has an
            // account. Otherwise they stay as InitializeFrame set them up.
            if (IsValid() &&
              ((NominalLedgerItemShort)mEntries[0].GetAccount()).IsNew() == false)
            {
                FillNominalLedgerData();
                FillAnalysisCodesData();
                FillCostingData();
                FillTaxData();
                FillRelatedCompanyData();
            }
        }
        /// <summary>
        /// Checks the entries in three passes: every line has an account, obligatory analysis codes
        /// and costing splits are set, and the accounts' tax codes match the fixed tax code. On the
        /// first failure it focuses the grid, selects the offending cell, clears IsChecKValues and
        /// throws. Success ends with row 0 selected in both grids.
        /// </summary>
        public override void CheckValues()
        {
            NominalLedgerEntry Pos = null;
            NominalLedgerEntry Entry = null;
            NominalLedgerItemMedium PosAccount = null;
            string TaxCodeOid = null;
            TaxCodeShort TaxShort = null;
            // While IsChecKValues is true, SelectCostPos moves the costing grid even when a
            // costing register is active.
            IsChecKValues = true;
            //empty Entries are deleted
            RemoveEmptyEntries();

            for (int Index = 0; Index < mEntries.Count; ++Index)
            {
                // Each row is read back from the grid before its account is checked, so the check
                // sees what the user typed.
                RetrieveData(Index);
                Pos = GetPos(Index);
                if (((NominalLedgerItemShort)Pos.GetAccount()).IsNew())
                {
                    ShowNLTab();
                    if (mGrid.CanFocus)
                    {
                        mGrid.Focus();
                    }
                    mGrid.SelectCellAt(NOMINALACCOUNT_COL, Index);
                    IsChecKValues = false;
                    VExceptionMgr.ThrowException("NominalLedgerTransaction", 10010);
                }
            }

            for (int Index = 0; Index < mEntries.Count; ++Index)
            {
                Entry = GetPos(Index);
                // The range runs from FIRSTANALYSISCODE_COL up to
                // FIRST_COLUMN_AFTER_ANALYSISCODE_COL. With the constructor's values both are
                // DESCRIPTION_COL, so the inner loop runs zero times.
                for (int Index2 = FIRSTANALYSISCODE_COL; Index2 < FIRST_COLUMN_AFTER_ANALYSISCODE_COL; ++Index2)
                {
                    if (GridIsCellEditable(Index2, Index) && mCategoryHelper.IsAnalysisCodeObligatory(Index2 - FIRSTANALYSISCODE_COL) &&
                      string.IsNullOrEmpty(Entry.GetAnalysisCode(Index2 - FIRSTANALYSISCODE_COL)))
                    {
                        if (mGrid.CanFocus)
                        {
                            mGrid.Focus();
                        }
                        mGrid.SelectCellAt(Index2, Index);
                        IsChecKValues = false;
                        VExceptionMgr.ThrowException("NominalLedgerTransaction", 10012);
                    }
                }
                // The row is selected before its costing split is checked so the costing split
                // state works on that row's split.
                GridSetSelected(Index);
                if (CanDoCostingSplit(Index, Entry))
                    try
                    {
                        mCostingSplitState.CheckValues();
                    }
                    catch (VException)
                    {
                        // The flag is reset before rethrowing so later SelectCostPos calls behave
                        // as outside a check.
                        IsChecKValues = false;
                        throw;
                    }
            }

            //check tax codes
            for (int Index = 0; Index < mEntries.Count; ++Index)
            {
                using (PosAccount = new NominalLedgerItemMedium(GetPos(Index).GetAccount()))
                {
                    TaxCodeOid = PosAccount.GetOidTaxCodeShort();

                    // The tax code id is read before the skip checks. A line is checked only with
                    // tax, with fixed tax codes, and when its account has a tax code.
                    if (!mWithTax)
                        continue;
                    if (!mImpl.HasFixTaxCodes())
                        continue;
                    if (string.IsNullOrEmpty(TaxCodeOid))
                        continue;

                    TaxCode pFixTaxCode = null;
                    // The fixed tax code is fetched again for each row and disposed at the end of
                    // that row's check.
                    mImpl.GetFixTaxCode(ref pFixTaxCode);
                    using (pFixTaxCode)
                    {
                        using (TaxCodeShort taxShort = new TaxCodeShort(pFixTaxCode.GetTaxCodeShort()))
                        {
                            TaxShort = taxShort;
                            if (TaxShort.IsNew() == false)
                            {
                                // A fixed code that is set but has a different object id from the
                                // account's tax code fails with 10001 on that row's account cell.
                                if (TaxShort.GetObjectID() != TaxCodeOid)
                                {
                                    if (mGrid.CanFocus)
                                    {
                                        mGrid.Focus();
                                    }
                                    mGrid.SelectCellAt(NOMINALACCOUNT_COL, Index);
                                    IsChecKValues = false;
                                    VExceptionMgr.ThrowException("NominalTransactionBase", 10001);
                                }
                            }
                        }
                    }
                }
            }
            GridSetSelected(0);
            CostingGridSetSelected(0);
            IsChecKValues = false;
        }
        /// <summary>
        /// Copies one grid row into its entry, and only when mChanged is set. A non-empty debit
        /// cell wins over the credit cell. With both cells empty, the amount is not set again here.
        /// </summary>
        void RetrieveData(int row)
        {
            NominalLedgerEntry pPos = null;
            string DebitString;
            string CreditString;
            DebitString = null;
            CreditString = null;
            ActCosting pCosting;
            pCosting = null;

            if (mChanged)
            {
                pPos = GetPos(row);
                DebitString = mGrid.GetCellValueAsString(DEBIT_COL, row);
                CreditString = mGrid.GetCellValueAsString(CREDIT_COL, row);
                if (!String.IsNullOrEmpty(DebitString))
                {
                    pPos.SetDebit(mGrid.GetCellValueAsFixed(DEBIT_COL, row), GetConversionRateForNominalEntry(), mStateHelper.GetBaseCurrency());
                }
                else if (!String.IsNullOrEmpty(CreditString))
                {
                    pPos.SetCredit(mGrid.GetCellValueAsFixed(CREDIT_COL, row), GetConversionRateForNominalEntry(), mStateHelper.GetBaseCurrency());
                }
                pPos.SetNetAmount(mGrid.GetCellValueAsFixed(NET_AMOUNT_COL, row));
                // The base net amount is reset to zero for each retrieved line.
                using (VFixed BaseNetAmount = new VFixed(0))
                {
                    pPos.SetBaseNetAmount(BaseNetAmount);
                }
                if (mWithTax)
                {
                    pPos.SetGross(mGrid.GetCellValueAsBool(GROSS_COL, row));
                }
                if (mHasDiscount)
                {
                    pPos.SetDiscountable(mGrid.GetCellValueAsBool(DISCOUNT_COL, row));
                }
                // Quantity is kept only for accounts that carry a quantity. Otherwise it is
                // cleared, so a value left in the cell is dropped.
                if (pPos.GetAccount().HasQuantity())
                    pPos.SetQuantity(mGrid.GetCellValueAsFixed(QUANTITY_COL, row));
                else
                    pPos.ClearQuantity();
                pPos.SetDescription(mGrid.GetCellValueAsVString(DESCRIPTION_COL, row));
                // Analysis code i is read from column FIRSTANALYSISCODE_COL + i, for as many codes
                // as the category helper holds.
                for (uint Index = 0; Index < mCategoryHelper.Size(); ++Index)
                    pPos.SetAnalysisCode(mGrid.GetCellValueAsVString(FIRSTANALYSISCODE_COL + (int)Index, row), Index);

                // The costing grid's inline editor is closed and editor mode switched off before
                // the costing split is read.
                mFrame.CostingGrid.HideInplaceEdit();
                mFrame.CostingGrid.EditorMode = false;
                try
                {
                    // Only the current row mPos has its costing split read, since that is the row
                    // whose split the costing state holds. Other rows keep the split they already
                    // have.
                    if (row == mPos)
                    {
                        if (CanDoCostingSplit(mPos))
                        {
                            mCostingSplitState.GetActCosting(ref pCosting);
                            using (pCosting)
                            {
                                // Empty splits are removed before the split is stored on the
                                // entry.
                                pCosting.RemoveEmptySplits();
                                pPos.SetCostingSplit(pCosting);
                            }
                        }
                        else
                            pPos.ClearCostingSplit();
                    }
                }
                catch (VException)
                {
                    //Do Nothing Exception is thrown if No CostCentre is set, Updating of ActCosting is not performed is this case
                }
            }
        }
        /// <summary>
        /// Closes the ledger grid editor, then, if anything changed, copies every line and then
        /// every tax line back from the grids.
        /// </summary>
        public override void RetrieveData()
        {
            int Index;
            NominalLedgerEntry pTaxPos = null;

            mGrid.HideInplaceEdit();
            mGrid.EditorMode = false;
            if (mChanged)
            {
                for (Index = 0; Index < mEntries.Count; ++Index)
                {
                    RetrieveData(Index);
                }

                if (mWithTax && mTaxEntries != null)
                {
                    for (Index = 0; Index < mTaxEntries.Count; ++Index)
                    {
                        pTaxPos = GetTaxEntry(Index);
                        // Unlike the ledger lines, a tax line with both cells filled has the debit
                        // and then the credit applied, so the credit is set last.
                        if ((int)mFrame.TaxGrid.GetCellValueAsString(DEBIT_COL, Index).Length > 0)
                        {
                            pTaxPos.SetDebit(mFrame.TaxGrid.GetCellValueAsFixed(DEBIT_COL, Index), GetConversionRateForTaxEntry(), mStateHelper.GetBaseCurrency());
                        }
                        if ((int)mFrame.TaxGrid.GetCellValueAsString(CREDIT_COL, Index).Length > 0)
                        {
                            pTaxPos.SetCredit(mFrame.TaxGrid.GetCellValueAsFixed(CREDIT_COL, Index), GetConversionRateForTaxEntry(), mStateHelper.GetBaseCurrency());
                        }
                        // Tax lines are always stored as net (gross false).
                        pTaxPos.SetGross(false);
                        // The net base amount is taken from its column only while that column is
                        // visible. Otherwise it is zero.
                        if(mFrame.TaxGrid.Columns[NET_BASEAMOUNT_COL].Visible)
                        {
                            pTaxPos.SetBaseNetAmount(mFrame.TaxGrid.GetCellValueAsFixed(NET_BASEAMOUNT_COL, Index));
                        }
                        else
                        {
                            using (VFixed BaseNetAmount = new VFixed(0))
                            {
                                pTaxPos.SetBaseNetAmount(BaseNetAmount);
                            }
                        }

                    }
                }
            }
        }
        public override string GetId()
        {
            return STATE_ID;
        }
        public void Load()
        {
        }
        public int GetNLRowsCostingGrid()
        {
            return mFrame.CostingGrid.GetRowCount();
        }

        /// <summary>
        /// Moves the costing grid to column 0 of row pos only while DoSetPosCostingGrid is set, and
        /// either no costing register is active or CheckValues is running.
        /// </summary>
        public void SelectCostPos(int pos)
        {
            if (DoSetPosCostingGrid)
            {
                if (IsCostingRegister == false || (IsCostingRegister == true && IsChecKValues == true))
                {
                    // DoRowChangingCosting is cleared before the selection moves, so it is already
                    // false when the costing grid changes row.
                    DoRowChangingCosting = false;
                    mFrame.CostingGrid.SelectCellAt(0, pos);
                }
            }
        }
        /// <summary>
        /// The frame is detached first so it no longer refers to this state while the owned objects
        /// are released.
        /// </summary>
        private void DisposeResources()
        {
            mFrame.SetState(null);
            (mSelectTaxRatesDialog as IDisposable)?.Dispose();
            (mAccountSelectionDialog as IDisposable)?.Dispose();
            (mPreferredTaxCode as IDisposable)?.Dispose();
            (mStringList as IDisposable)?.Dispose();
            (mCategoryHelper as IDisposable)?.Dispose();
            (mTransactionDate as IDisposable)?.Dispose();
            // The state helper is disposed only when mStateHelperSet is false.
            if (!mStateHelperSet)
                (mStateHelper as IDisposable)?.Dispose();
            (mFirstDebit as IDisposable)?.Dispose();
            (mFirstCredit as IDisposable)?.Dispose();
            (mFirstAccount as IDisposable)?.Dispose();
            (mSecondAccount as IDisposable)?.Dispose();
            (mDefaultCostcenter as IDisposable)?.Dispose();
            // Each group of account code lists has its string lists disposed before the outer list
            // itself.
            for (int Pos = 0; Pos < mAccountCodes.Count; ++Pos)
                DeleteStringList(mAccountCodes[Pos]);
            (mAccountCodes as IDisposable)?.Dispose();
            (mCurrency as IDisposable)?.Dispose();
            NetHelpers.delVec<NominalLedgerEntry>(ref mEntries);
            NetHelpers.delVec<NominalLedgerEntry>(ref mTaxEntries);
            NetHelpers.delVec<NominalLedgerEntry>(ref mOriginalTaxEntries);
            NetHelpers.delVec<NominalLedgerEntry>(ref mOriginalEntries);
            // Each account setting held in the map is disposed before the map.
            for (int i = 0; i < mAccountSettingMap.Count; ++i)
            {
                (mAccountSettingMap.Values[i])?.Dispose();
            }
            (mAccountSettingMap as IDisposable)?.Dispose();
            (mCostingSplitState as IDisposable)?.Dispose();
        }

        /// <summary>
        /// The split-posting editor on its panel. The calling document hands in its controller (a
        /// TransactionBaseController), then the company (CompanyChanged), the valid tax codes and
        /// the entries, and listens to DataChanged.
        /// </summary>
        public NominalLedgerSplitState(TVNominalLedgerSplitPanel frame, TransactionBaseController controller) : base(controller)
        {
            mFrame = frame;
            mGrid = frame.NLGrid;
            mPos = 0;
            // The column indices are fixed here. FIRSTANALYSISCODE_COL and
            // FIRST_COLUMN_AFTER_ANALYSISCODE_COL are both DESCRIPTION_COL (12), so these values
            // leave no analysis code columns.
            NOMINALACCOUNT_COL = 0; DEBIT_COL = 1; CREDIT_COL = 2; BASEAMOUNT_COL = 3; TAXCODE_COL = 4; NET_AMOUNT_COL = 5;
            GROSS_COL = 6; NET_BASEAMOUNT_COL = 7; DISCOUNT_COL = 8; RELATEDCOMPANY_COL = 9; QUANTITY_COL = 10; UNIT_COL = 11;
            DESCRIPTION_COL = 12; FIRSTANALYSISCODE_COL = DESCRIPTION_COL; FIRST_COLUMN_AFTER_ANALYSISCODE_COL = DESCRIPTION_COL;
            // The state gets its own accounting helper for the controller's current company.
            mStateHelper = new VAccountingStateHelper();
            mStateHelper.SetCompanyShort(controller.GetCurrentCompany());
            mEntries = new List<NominalLedgerEntry>();
            mTaxEntries = new List<NominalLedgerEntry>();
            mDataChangedListener = new List<DataChangedListenerInterface<int>>();
            mTaxAmountMap = new SortedList<string, VFixed>();
            mAccountSettingMap = new SortedList<string, SpecificNLAccountCompanySetting>();
            mAccountCodes = new List<List<TTntStringList>>();
            mStringList = new TTntStringList();
            // The list's five texts have fixed positions 0 to 4, and positions 1 and 2 hold empty
            // strings.
            foreach (string text in new[] { "This tax code cannot be used here", "", "", "Balance", "Discount" })
                mStringList.Add(text, null);
            mFixedFormatter = new VFixedCellFormatter();
            mDetailFormatter = new VDetailCellFormatter();
            mBoolFormatter = new VBoolCellFormatter();
            mCellFormatter = new VCellFormatter();
            mPreferredTaxCode = new TaxCode();
            mTransactionDate = new VDate();
            mTransactionType = TransactionType.NL_TRANSACTION;
            mPostDescriptionArea = PostDescriptionAreaEnum.AccountingPlace;
            // All editing flags start as true.
            mIsEditable = mIsTaxSumEditable = mIsFirstAccountEditable = mIsFirstTaxEditable = true;
            mIsFirstDebitEditable = mIsFirstCreditEditable = mIsFirstGrossEditable = true;
            mImpl = new NominalLedgerSplitStateImpl(this);
            // The costing split state works on the panel's costing frame and reports back through
            // this state's DataChangedListenerInterface<int>.
            mCostingSplitState = new DBCostingSplitState(frame.VCostingSplitFrame1, controller, this);
            mCostingSplitState.AddDataChangedListener(this);
            // The frame is linked only after every field is set, and DisposeResources undoes this
            // with SetState(null).
            frame.SetState(this);
        }

        private void DeleteStringList(List<TTntStringList> lists)
        {
            // Disposes every string list in one group of account codes.
            foreach (TTntStringList list in lists)
                (list as IDisposable)?.Dispose();
        }

        /// <summary>A detail button on the account cell opens the account selection, on the description the description dialog.</summary>
        public override void GridDetailInvoked(int col, int row, ref string s, bool mustShow)
        {
            // Detail buttons do nothing on an invalid row or while the grid is not editable.
            if (!IsValid(row) || !mIsEditable)
                return;
            if (col == DESCRIPTION_COL)
                DescriptionAction(this);
            else if (col == NOMINALACCOUNT_COL && GetAccountSelectionDialog().ShowAccounts(s, mStateHelper.GetFinanceSetup().GetLedger(), mustShow) == DialogResult.OK)
            {
                // The picked code is taken as a typed one, so the line gets the stored account (with its costing flag).
                s = GetAccountSelectionDialog().GetSelectedAccount().GetCode().ToString();
                // The validity result of the forwarded edit is not used here; an unknown code is
                // already reported inside GridEditorExit.
                bool valid = true;
                GridEditorExit(col, row, ref s, ref valid);
            }
        }

        /// <summary>A typed account code is taken when the company's ledger holds it; else the edit is refused.</summary>
        public override void GridEditorExit(int col, int row, ref string value, ref bool valid)
        {
            // The tax code column is checked only on a valid row while a valid tax code list is
            // set.
            if (col == TAXCODE_COL && IsValid(row) && mValidTaxCodeWithAccountStringList != null)
            {
                // The tax code is one of the valid codes ("" for none); the line takes it once the cell holds it.
                int index = mValidTaxCodeWithAccountStringList.GetIndex(value.Trim());
                // The trimmed text has to be in the list. An unknown code is refused and shown as
                // error 10001.
                valid = index >= 0;
                if (valid)
                    mFrame.BeginInvoke((Action)(() => GridComboBoxDataChanged(col, row, index)));
                else
                    mDocumentController.ShowException(new VException("NominalTransactionBase", "The tax code " + value + " cannot be used here.", 10001, false));
                return;
            }
            // Nothing happens for other columns, invalid rows, or when the text equals the line's
            // current code.
            if (col != NOMINALACCOUNT_COL || !IsValid(row) || value == GetPos(row).GetAccount().GetCode().ToString())
                return;
            FinanceSetup setup = mStateHelper.GetFinanceSetup();
            string code = value.Trim();
            // Finds the first stored non-group account in the setup's ledger whose code equals the
            // trimmed text. With no setup or ledger, no account matches and the edit is refused.
            NominalLedgerItem item = Store.All<NominalLedgerItem>().Find(a => setup != null && setup.GetLedger() != null && a.OidLedger == setup.GetLedger().ObjectID && a.GetCode().ToString() == code && !a.IsGroup());
            valid = item != null;
            if (valid)
                SetAccount(row, new NominalLedgerItemMedium(item));
            else
                mDocumentController.ShowException(new VException("NominalLedgerTransaction", "The account " + code + " does not exist.", 10010, false));
        }

        /// <summary>
        /// Puts the account on the entry and its code in the cell, then marks everything for update
        /// and enables saving.
        /// </summary>
        private void SetAccount(int row, NominalLedgerItemMedium account)
        {
            GetPos(row).SetAccount(account);
            mGrid.SetCellValue(NOMINALACCOUNT_COL, row, account.GetCode().ToString());
            mUpdateState = UPDATE_ALL;
            EnableSave();
        }

        public bool mIsDownPaymentRequest;
        public TVNominalLedgerSplitPanel mFrame;
        public VAccountingStateHelper mStateHelper;

        /// <summary>
        /// Index i is row i of the ledger grid.
        /// </summary>
        public List<NominalLedgerEntry> mEntries;
        /// <summary>
        /// Index i is row i of the tax grid, and the tax sums read exactly mTaxEntries.Count rows.
        /// </summary>
        public List<NominalLedgerEntry> mTaxEntries;
        public List<NominalLedgerEntry> mOriginalTaxEntries;
        public List<NominalLedgerEntry> mOriginalEntries;

        public readonly VFixed mDiscountPercent = new VFixed(0);
        public VCurrency mCurrency;

        public bool mWithTax;
        public int mUpdateState;
        public TransactionType mTransactionType;

        public DBCostingSplitState mCostingSplitState;

        public VFixed mFirstDebit;
        public VFixed mFirstCredit;

        /// <summary>
        /// Grid column indices, set in the constructor and used for both the ledger grid and the
        /// tax grid.
        /// </summary>
        public int NOMINALACCOUNT_COL;
        public int FIRSTANALYSISCODE_COL;
        public int DEBIT_COL;
        public int CREDIT_COL;
        public int TAXCODE_COL;
        public int NET_AMOUNT_COL;
        public int NET_BASEAMOUNT_COL;
        public int GROSS_COL;
        public int DISCOUNT_COL;
        public int QUANTITY_COL;
        public int UNIT_COL;
        public int RELATEDCOMPANY_COL;
        public int DESCRIPTION_COL;
        public int BASEAMOUNT_COL;
        public int FIRST_COLUMN_AFTER_ANALYSISCODE_COL;

        bool mUseRelatedCompanyInNLSplit;
        CompanyStringList mCompanyStringList;
        bool mTaxAmountInBaseCurrencyIsEnabled;
        bool mAllDiscount;
        bool mHasDiscount;
        bool mEnableDiscountSelection;
        readonly List<DataChangedListenerInterface<int>> mDataChangedListener;
        List<List<TTntStringList>> mAccountCodes;
        TVSelectAccountForm mAccountSelectionDialog;
        TVPostDescriptionForm mDescriptionDialog;
        AnalysisCodeCategoryHelper mCategoryHelper;
        bool mInitialized;
        VDate mTransactionDate;
        NominalLedgerItemMedium mFirstAccount;
        NominalLedgerItemMedium mSecondAccount;
        CostCentreBase mDefaultCostcenter;
        bool mFirstGross;
        bool mFirstGrossSet;
        TaxCode mPreferredTaxCode;

        bool mIsTaxSumEditable;
        bool mIsEditable;
        bool mIsFirstAccountEditable;
        bool mIsFirstTaxEditable;
        bool mIsFirstDebitEditable;
        bool mIsFirstCreditEditable;
        bool mIsFirstGrossEditable;
        bool mDefaultGross;
        bool mAdded;
        bool mCreateOnDeleteLastEntry = false;
        SortedList<string, SpecificNLAccountCompanySetting> mAccountSettingMap;
        /// <summary>
        /// Tax amounts keyed by string, cleared on each Initialize.
        /// </summary>
        readonly SortedList<string, VFixed> mTaxAmountMap;
        bool mEditingPreset;
        bool mPercentage;
        bool mIsNLPreset;
        int mDiscountWidth;
        int mTaxWidth;
        int mGrossWidth;
        TTntStringList mStringList;
        bool mAutoAddRow;
        bool mDescriptionColFocus;
        bool mNominalAccountColFocus;
        bool mLastRowFocus;
        bool mIsFinalInvoiceOrCreditNote;
        /// <summary>
        /// While this is null, the tax code column is not checked on editor exit.
        /// </summary>
        ValidTaxCodeWithAccountStringList mValidTaxCodeWithAccountStringList;
        bool mStateHelperSet;

        int mDeductibleId;
        bool mIsRecurring;

        ForeignCurrencyRate mForeignCurrencyRate;
        ConversionRate mConversionRateForTaxEntry;

        NominalLedgerSplitStateImpl mImpl;
        VFixedCellFormatter mFixedFormatter;
        VDetailCellFormatter mDetailFormatter;
        VBoolCellFormatter mBoolFormatter;
        VCellFormatter mCellFormatter;

        TSelectTaxRatesDialog mSelectTaxRatesDialog;

        bool mDoNotPageControlChange = false;
        bool mDoNotRowChangingNL = false;

        bool mDoRowChangingCosting = true;
        bool mDoSetPosCostingGrid = true;


        bool mIsChecKValues = false;
        PostDescriptionAreaEnum mPostDescriptionArea;
    }
}
