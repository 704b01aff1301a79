/*
 * Handles the events of a nominal-ledger split screen, which has a main entry grid, a tax grid and
 * a costing (distribution) grid. Combo-box edits set a row's related company or tax code, and a
 * tax-code change also adjusts the matching tax entry and any deductible entry. Other handlers
 * cover Enter-key navigation, cell editability and formatting, selection, deletion of a row with
 * its dependent rows, and account info in the panel. The handlers share mEntries, mTaxEntries,
 * mPos and mUpdateState. EnableSave sends mUpdateState to every registered listener and then
 * resets it to UPDATE_NONE, so each handler must set the state before calling EnableSave.
 */
using System;
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using BasicCostingWrapper;
using NomledgerWrapper;
using FrameworkWrapper;

using NomledgerStringLists;

namespace Nomledger
{
    public partial class NominalLedgerSplitState : VarCom10.VBaseListState,VarCom10.DataChangedListenerInterface<Int32>
    {
        /// <summary>
        /// Called when a combo box cell in the main grid changes. For the related-company column it
        /// sets or clears the row's related company. For the tax-code column it sets or clears the
        /// tax code, fixes the gross flag, and recalculates the tax and deductible entries.
        /// Whichever path runs, the state is published through EnableSave and the grid update is
        /// closed, unless IsValid fails first.
        /// </summary>
        public override void GridComboBoxDataChanged(Int32 column, Int32 row, Int32 newIndex)
        {
            NominalLedgerEntry entry, pos;
            BaseWrapper.VFixed taxAmount;

            TaxCode code;
            TaxCode selectedCode;

            Int32 state;
            Int32 deductiblePos;

            NominalLedgerEntry taxEntry;
            String taxValue = null;
            code = null;
            selectedCode = null;
            taxEntry = null;
            taxAmount = null;
            pos = null;

            if (!IsValid())  return;

            // UPDATE_SAVE is the default state to publish; a tax-code change raises it to
            // UPDATE_ALL.
            state = NominalLedgerSplitState.UPDATE_SAVE;

            if (column == RELATEDCOMPANY_COL && mIsEditable)
            {
                if (mUseRelatedCompanyInNLSplit)
                {
                    pos = GetPos(row);
                    // An empty cell or a lookup index below 1 clears the related company; any
                    // index of 1 or more picks the matching object from mCompanyStringList.
                    if(   System.String.IsNullOrEmpty(mGrid.GetCellValueAsString(RELATEDCOMPANY_COL, row))
                       || mCompanyStringList.GetIndex(mGrid.GetCellValueAsString(RELATEDCOMPANY_COL, row)) < 1)
                    {
                      pos.ClearRelatedCompany();
                    }
                    else
                    {
                      Int32 companyIndex = mCompanyStringList.GetIndex(mGrid.GetCellValueAsString(RELATEDCOMPANY_COL, row));
                      pos.SetRelatedCompany(mCompanyStringList.GetObject(ref companyIndex));
                    }
                }
            }
            else if (column == TAXCODE_COL && mIsEditable)
            {
                entry = GetPos(row);
                // A newIndex of 0 takes the clearing branch below, so only indexes above 0 assign
                // a tax code.
                if (newIndex > 0)
                {
                    taxValue = mGrid.GetCellValueAsString(TAXCODE_COL, row);

                    /*#8284 : Getting reverse charge tax code from gridCell, as we are using gridCell value to comapare in ValidTaxCodeWithAccountStringList  is not having destrucor*/
                    using (code = new TaxCode(mValidTaxCodeWithAccountStringList.GetObject(taxValue).GetTaxCode()))
                    {
                        // For an EC purchase code the row is forced to net. The grid cell and the
                        // entry are both set so they stay in step.
                        if (IsEcPurchasePossible() && GetEcPurchase(code))
                        {
                            mGrid.SetCellValue(GROSS_COL, row,false);

                            entry.SetGross(false);
                        }

                        // GetTaxCode fills selectedCode from the row. The using block disposes it
                        // right after the entry takes it.
                        GetTaxCode(ref selectedCode, row);

                        using (selectedCode)
                        {
                            entry.SetTaxCode(selectedCode);
                        }
                    }
                }
                else
                {
                    // Clearing restores the default gross flag: row 0 takes mFirstGross and every
                    // other row takes mDefaultGross. The entry then reads the flag back from the
                    // cell, so the cell and the entry agree.
                    mGrid.SetCellValue(TAXCODE_COL, row,"");
                    entry.ClearTaxCode();
                    
                    if(row==0)
                    mGrid.SetCellValue(GROSS_COL, row,mFirstGross);
                    else
                     mGrid.SetCellValue(GROSS_COL, row,mDefaultGross);

                    entry.SetGross(mGrid.GetCellValueAsBool(GROSS_COL, row));
                }

                // BeginInvoke queues AVAdditionalEntries on the frame's UI thread. It runs only
                // after this handler has returned, so it sees the entry as left by the rest of
                // this method.
                mFrame.BeginInvoke(new AVAdditionalEntriesDelegate(AVAdditionalEntries), entry, row);

                state = NominalLedgerSplitState.UPDATE_ALL;
                // Outside preset editing, the entry's tax amount is set to -1 before UpdateGrids
                // refreshes the grids.
                if (!mEditingPreset)
                {
                    using (BaseWrapper.VFixed resetTaxAmount = new BaseWrapper.VFixed(-1))
                    {
                        entry.SetTaxAmount(resetTaxAmount);
                    }

                    UpdateGrids();
                }

                try
                {
                    // Only net entries go on to the tax adjustment. AdjustEntry fills taxAmount by
                    // reference from the tax entry that GetTaxEntry finds.
                    if (!(entry.IsGross()))
                    {
                        taxEntry = GetTaxEntry(entry, false);

                        AdjustEntry(ref taxAmount, taxEntry);

                        try
                        {
                            // A negative deductible with a non-zero tax amount means a deductible
                            // additional entry exists, and mImpl locates it. On the debit side the
                            // tax is subtracted (debit 100, tax 19 gives 81). On the credit side
                            // it is added (credit 100, tax 19 gives 119). Both use the entry's
                            // conversion rate and the base currency.
                            if (entry.GetDeductible() < 0 && taxAmount != 0)
                            {
                                deductiblePos = mImpl.GetDeductibleAdditionalEntryPos(entry.GetDeductible());
                                pos = GetPos(deductiblePos);

                                if (pos.IsDebit())
                                {
                                    BaseWrapper.VFixed amount = new BaseWrapper.VFixed(taxAmount);
                                    BaseWrapper.VFixed debit = new BaseWrapper.VFixed(pos.GetDebit());
                                    pos.SetDebit
                                      ( debit - amount
                                      , GetConversionRateForNominalEntry(),   mStateHelper.GetBaseCurrency()
                                      );
                                }
                                else
                                {
                                    BaseWrapper.VFixed amount = new BaseWrapper.VFixed(taxAmount);
                                    BaseWrapper.VFixed credit = new BaseWrapper.VFixed(pos.GetCredit());
                                    pos.SetCredit
                                      ( credit + amount
                                      , GetConversionRateForNominalEntry(),   mStateHelper.GetBaseCurrency()
                                      );
                                }
                                // After the amount changes, the deductible tax is recalculated and
                                // that row's ledger and costing cells are refilled, so the grid
                                // shows the new values.
                                mImpl.RecalculateDeductibleTax(pos);

                                FillNominalLedgerData(deductiblePos);
                                FillCostingData(deductiblePos);
                                state = NominalLedgerSplitState.UPDATE_ALL;
                            }

                            FillTaxData();
                        }
                        finally
                        {
                            // taxAmount is created by AdjustEntry, and the finally block disposes
                            // it even if the deductible adjustment throws.
                            taxAmount.Dispose();
                        }
                    }
                }
                catch (NominalLedgerSplitException ignore)
                {
                    /* Catch where the deductible entry is missing. */
                }
            }

            // EnableSave broadcasts this state to the listeners and then resets it to UPDATE_NONE.
            mUpdateState = state;

            EnableSave();
            
            // Closes the grid update on every path that passed the IsValid check.
            mGrid.EndUpdate();
        }

        /// <summary>
        /// The grid's automatic row add, insert and delete are ignored here.
        /// </summary>
        public override void GridAutoAddRow(Int32 row)
        {
        }

        public override void GridAutoInsertRow(Int32 row)
        {
        }

        public override void GridAutoDeleteRow(Int32 row)
        {
        }

        /// <summary>
        /// The hideable flag is left as the grid passed it in.
        /// </summary>
        public override void GridIsColumnHideable(Int32 col, ref bool hideable)
        {
        }

        public override bool GridCanSortColumn(Int32 i)
        {
            return true;
        }

        /// <summary>
        /// Sorting changes the view order that NextItem and PreviousItem walk, so the actions are
        /// refreshed.
        /// </summary>
        public override void GridSortingFinished(Int32 col)
        {
            mDocumentController.UpdateActions();
        }

        /// <summary>
        /// mPos is set to -1 before GridSetSelected so the clicked row is selected from a cleared
        /// position. After that, the change is processed like a normal cell edit and tax and
        /// costing are recalculated for that row.
        /// </summary>
        public override void GridCheckBoxClick(Int32 col, Int32 row, bool state)
        {
            mPos = -1;
            GridSetSelected(row);

            GridDataChanged(col, row);

            RecalculateAndFillTaxAndCosting(row);

            EnableSave();
        }

        /// <summary>
        /// Handles Enter-key navigation before the grid moves to another cell, and may veto the
        /// move through Allow. It returns at once for a costing register. The focus flags it keeps
        /// (description column, account column, last row) describe the cell being left the next
        /// time it runs.
        /// </summary>
        public void GridCellChanging(Int32 OldCol, Int32 OldRow, Int32 NewCol, Int32 NewRow, ref bool Allow)
        {
                int pos;
            NominalLedgerEntry entry;
            TransactionBaseController _tbcontr_;
            entry = null;

            if (IsCostingRegister) return; 
            
            try
            {
                _tbcontr_ = (TransactionBaseController)mDocumentController;

                //To count entries not need to be processed at saving stage
                Int32 addEntryCnt = 0;
                // Counts the trailing generated rows, walking from the last row down to row 1; row
                // 0 is never counted. The count stops at the first row that is not a positive
                // deductible, a down payment or an asset-accounting discount. Example: with 5 rows
                // where rows 4 and 3 are deductible and row 2 is normal, addEntryCnt is 2.
                for (Int32 i = mGrid.GetRowCount() - 1; i > 0; i--)
                {
                    entry = GetPos(i);
                    if (entry.GetDeductible() > 0 || entry.IsDownPayment() || entry.GetDiscountForAssetAccounting())
                    {
                        addEntryCnt++; //count the added Accounts for Deductibles and Down Payments Compensation
                        continue;
                    }
                    break;
                }
                
                // Enter in the description column outside an update opens the description detail.
                // If the last row had focus, the target is the last real row instead of OldRow (6
                // rows with 2 generated ones gives row 3) and the move is blocked. The move is
                // also blocked when a costing split is possible for the target row.
                if (mDescriptionColFocus && _tbcontr_.EnterPressed() && !mDocumentController.IsInUpdate())   // last row (maybe an account item, not just the text)
                {
                    pos = OldRow;
                    if (mLastRowFocus)
                    {
                        pos = mGrid.GetRowCount() - 1 - addEntryCnt;
                        Allow = false;
                    }

                    // test if it is possible to do costing split
                    if (CanDoCostingSplit(pos))
                    {
                        Allow = false;
                    }

                    String sText = mGrid.GetCellValueAsString(DESCRIPTION_COL, pos);
                    mGrid.PostGridDetailInvoked(DESCRIPTION_COL, pos, ref sText, true);
                }

                else if (mNominalAccountColFocus && _tbcontr_.EnterPressed())    // last row (whenever the NominalAccountColFocus is true, the DescriptionColFocus will be false)
                {
                    // do nothing. see the small part of (if !mDescriptionColFocus) below
                }
                else if (!mDocumentController.IsInUpdate())
                {
                    // Any other cell change outside an update clears the Enter flag, so a later
                    // move is not taken for an Enter press.
                    _tbcontr_.SetEnterPressed(false);
                }

                // mLastRowFocus is recomputed only when leaving a non-description column. Moving
                // from the description column keeps the value it had when description focus began.
                if (!mDescriptionColFocus)
                {
                    mLastRowFocus = ((NewRow == (mGrid.GetRowCount() - 1 - addEntryCnt))? true : false);
                }
                // These flags record the new column so the next call knows which column is being
                // left.
                mDescriptionColFocus = ((NewCol == DESCRIPTION_COL)?true:false);
                mNominalAccountColFocus = ((NewCol == NOMINALACCOUNT_COL)?true:false);
            }
            catch (VException ignore)
            {
            }
        }

        /// <summary>
        /// In a costing register, DoRowChangingCosting is switched off around NLGridSetSelected so
        /// the selection change does not start another costing row change. The method returns true
        /// in every case.
        /// </summary>
        public bool CostingGridSetSelected(Int32 pos)
        {
            if (IsCostingRegister && DoRowChangingCosting)
            {
                DoRowChangingCosting = false;
                NLGridSetSelected(pos);
                DoRowChangingCosting = true;
            }

            return true;
        }

        /// <summary>
        /// Columns 1 and 2 show numbers. Preset percentages use 2 places; otherwise the places are
        /// the negated mCurrency.DecimalPlaces, floored at 0 (DecimalPlaces -2 gives 2, and 1 gives
        /// 0). With no currency the default is 2.
        /// </summary>
        public void CostingGridGetFormat(Int32 col, Int32 row, ref VFormatType format, ref Int32 decimalPlaces)
        {
            if (col == 2 || col == 1)
            {
                format = VFormatType.Number;

                if (mEditingPreset && mPercentage)
                {
                    decimalPlaces = 2;
                }
                else if (mCurrency != null)
                {
                    decimalPlaces = -mCurrency.DecimalPlaces;

                    if (decimalPlaces < 0)
                        decimalPlaces = 0;
                }
                else
                {
                    decimalPlaces = 2;
                }
            }
        }
        /// <summary>
        /// The costing grid is read-only here.
        /// </summary>
        public bool CostingGridIsCellEditable(Int32 col, Int32 row)
        {
            return false;
        }

        public DataGridViewContentAlignment CostingGridGetAlignment(Int32 col, Int32 row)
        {

            DataGridViewContentAlignment retval;

            if (col == 1 || col == 2)  // Column 1 is "Amount" of distribution grid and column 2 is "Final Amount" 
                retval = DataGridViewContentAlignment.MiddleRight;
            else
                retval = DataGridViewContentAlignment.MiddleLeft;

            return retval;
        }

        /// <summary>
        /// A row that allows a costing split loads its split; any other row clears the costing
        /// state. The costing view always restarts at position 0.
        /// </summary>
        public void CostingGridClick(Int32 pos)
        {
            if (CanDoCostingSplit(pos))
            {
                InitCostingSplit(pos);
            }
            else
            {
                mCostingSplitState.ClearData();
            }
            mCostingSplitState.SetStartPos(0);
        }

        /// <summary>
        /// The checks run in order, and the first one that fails locks the cell: state valid,
        /// screen editable, tax sums editable, row inside mTaxEntries. Down-payment and
        /// non-deductible input tax entries are fully locked. Debit and credit are editable only on
        /// the entry's own side, and EC purchase entries with inverse tax lock both. Description is
        /// editable for manual tax codes, base amount when mTaxAmountInBaseCurrencyIsEnabled is
        /// set, and net base amount for rows where IsRitenuta is true.
        /// </summary>
        public bool TaxGridIsCellEditable(Int32 col, Int32 row)
        {
            bool result;

            if( !IsValid())                         { result = false; }
            else if( ! mIsEditable)                 { result = false; }
            else if( ! mIsTaxSumEditable)           { result = false; }
            else if( mTaxEntries.Count<=0 || 
                     mTaxEntries.Count<=row)        { result = false; }
            else
            {
              NominalLedgerEntry entry = GetTaxEntry(row);
    
              if      (entry.IsDownPayment())                          { result=false;}
              else if (entry.GetNonDeductibleInputTax())               { result = false;}
              else if (col == DEBIT_COL || col == CREDIT_COL)
              {
                if (IsEcPurchasePossible() && GetEcPurchase(entry.GetTaxCode()))
                {
                  if( ! entry.IsInverseTax())
                  {
                    if (entry.IsDebit()     && col == DEBIT_COL)   { result = entry.IsDebit();   }
                    else if(!entry.IsDebit()&& col == CREDIT_COL)  { result = !entry.IsDebit();  } 
                    else                                           { result = false;             }
                  }
                  else
                  {
                    result = false;
                  }
                }
                else
                {
                  if      (col == DEBIT_COL   ) { result = (entry.IsDebit());  } 
                  else if (col == CREDIT_COL  ) { result = (!entry.IsDebit()); }
                  else                          { result = false ;             } 
                }
              }
              else if (col == DESCRIPTION_COL && entry.GetTaxCode().GetTaxCodeShort().IsManual())  { result = true; }
              else if (col == BASEAMOUNT_COL)                           { result = mTaxAmountInBaseCurrencyIsEnabled; }
              else if (col == NET_BASEAMOUNT_COL)                       { result = IsRitenuta(row);                   }
              else                                                          result= false;
            }

            return result;
        }

        /// <summary>
        /// Returns a fixed-point formatter for the debit, credit and base-amount columns, and null
        /// for every other column or when the state is invalid. The places follow the same rule as
        /// the costing grid, except that the base-amount column takes the negated base-currency
        /// DecimalPlaces. Zero is shown only on the entry's own side, debit or credit.
        /// </summary>
        public VCellFormatter TaxGridGetCellFormatter(Int32 col, Int32 row)
        {
            int decimalPlaces;
            VFixedCellFormatter vFixedCellFormatter = null;
            VCellFormatter returnValue;
            NominalLedgerEntry ledgerEntry = null;
            if (!IsValid())
                returnValue = null;
            else
            {
                vFixedCellFormatter = new VarCom10.VFixedCellFormatter();
                if (col == DEBIT_COL || col == CREDIT_COL || col == BASEAMOUNT_COL)
                {
                    decimalPlaces = 2;
                    if (mEditingPreset && mPercentage)
                    {
                        decimalPlaces = 2;
                    }
                    else if (mCurrency != null)
                    {
                        decimalPlaces = -mCurrency.DecimalPlaces;
                        if (decimalPlaces < 0)
                            decimalPlaces = 0;
                        if (col == BASEAMOUNT_COL)
                        {
                            decimalPlaces = -mStateHelper.GetBaseCurrency().DecimalPlaces;
                        }
                    }
                    vFixedCellFormatter.SetDecimalPlaces(decimalPlaces);

                    // The row check keeps GetTaxEntry in range. If no tax entry can be read, the
                    // show-zero setting is left at the formatter's default.
                    if (mTaxEntries != null && row >= 0 && row < mTaxEntries.Count)
                    {
                        try
                        {
                            ledgerEntry = GetTaxEntry(row);

                            if (ledgerEntry.IsDebit() && col == DEBIT_COL)
                            {
                                vFixedCellFormatter.SetShowZero(true);
                            }
                            else if (!ledgerEntry.IsDebit() && col == CREDIT_COL)
                            {
                                vFixedCellFormatter.SetShowZero(true);
                            }
                            else
                            {
                                vFixedCellFormatter.SetShowZero(false);
                            }
                        }
                        catch (NominalLedgerSplitException ignore)
                        {
                            /* Catch where the deductible entry is missing. */
                        }
                    }
                    
                    returnValue = vFixedCellFormatter;
                }
                else
                {
                    returnValue = null;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Callback from another component: marks the state as needing a save and sends it on to
        /// this state's own listeners.
        /// </summary>
        public virtual void DataChanged(Int32 value)
        {
            mUpdateState = NominalLedgerSplitState.UPDATE_SAVE;
            EnableSave();
        }

        /// <summary>
        /// Builds the account info caption for the selected row: short name, company short name
        /// when it differs, description, then balance. For example, "4000" with company "AB" and
        /// description "Sales" gives "4000, AB, Sales, " followed by the balance text. An empty
        /// short name is replaced by the company name. Nothing is done when mPos is invalid.
        /// </summary>
        private void UpdateAccountInfoPanel()
        {
            String text = null;
            String companyShortName = null;
            VCurrency currency = null;
            BaseWrapper.VDate date = null;
            NominalLedgerEntry nominalLedgerEntry = null;
            String description = null;
            VException vException = null;
            FrameworkWrapper.Balance balance = null;
            if (IsValid(mPos))
            {
                    text = ((GetSelected().GetAccount().GetShortName()).ToString());
                    companyShortName = ((GetSelected().GetAccount().GetNLItemCompanySetting().GetShortName()).ToString());
                    if (!System.String.IsNullOrEmpty(companyShortName))
                    {
                        if (System.String.IsNullOrEmpty(text))
                        {
                            text = companyShortName;
                        }
                        else if (!text.Equals(companyShortName))
                        {
                            text = text + ", " + companyShortName;
                        }
                    }
                    if (!System.String.IsNullOrEmpty(text))
                    {
                        text = text + ", ";
                    }
                    description = (GetSelected().GetAccount().GetNominalLedgerItemShort().GetLocalizedDescription()).ToString();
                    if (!System.String.IsNullOrEmpty(description))
                    {
                        text = text + description + ", ";
                    }
                    try
                    {
                        nominalLedgerEntry = GetPos(mPos);
                        // A balance is fetched only for accounts that are not new. It uses the
                        // company, the financial year and the base currency, and is rounded by
                        // that currency before being appended.
                        if (!((nominalLedgerEntry.GetAccount()).IsNew()))
                        {
                            currency = mStateHelper.GetBaseCurrency();
                            using (date = new BaseWrapper.VDate())
                              balance = NominalBalance.GetNominalAccountBalance(mStateHelper.GetCompanyShort(), mStateHelper.GetFinancialYear(), nominalLedgerEntry.GetAccount().GetNominalLedgerItemShort(), currency, date, BaseWrapper.VDate.EMPTYDATE);
                            decimal balanceValue = balance.BalanceValue;
                            decimal roundedBalance = currency.RoundAmountClient(balanceValue);
                            text = text + mStringList.Strings[3] + " " + VarCom10.FixedHelper.GetViewFixed(roundedBalance, true) + " " + (currency.Code);
                        }
                    }
                    catch (VException vexception)
                    {
                        // A VException is shown to the user, and the caption is still set with the
                        // text built so far.
                        vException = vexception;
                        mDocumentController.ShowException(vException);
                    }

                    UpdateAccountInfoPanel(text);
                }
            
        }

        public void UpdateAccountInfoPanel(String caption)
        {
            mFrame.NominalAccountInfoPanel.Caption=caption;
        }

        /// <summary>
        /// Selects column 0 of the given data row inside a Guard. For an asset-accounting discount
        /// row, focus moves on to the next editable cell. The page control is then updated.
        /// </summary>
        public void SetSelectedItem(Int32 pos)
        {
            VarCom10.Guard guard = null;
            using (guard = new Guard(mDocumentController))
            {
                mGrid.SelectCellAt(0, pos);
                if (mEntries[pos].GetDiscountForAssetAccounting())
                {
                    mGrid.FocusNextEditableCell(0, pos);
                }
                PageControlChange();
            }
        }

        /// <summary>
        /// GetSelected and GetPos throw InternalException for an index outside mEntries or when the
        /// list is null, so callers get a clear error instead of a list exception.
        /// </summary>
        public NominalLedgerEntry GetSelected()
        {
            if (mEntries == null || mPos < 0 || mEntries.Count <= mPos)
            {
                throw new InternalException("NominalLedgerSplitState::GetSelected(): Index out of range!");
            }
            NominalLedgerEntry nominalLedgerEntry = mEntries[mPos];
            return nominalLedgerEntry;
        }

        public NominalLedgerEntry GetPos(Int32 pos)
        {
            if (mEntries == null || pos < 0 || mEntries.Count <= pos)
            {
                throw new InternalException("NominalLedgerSplitState::GetPos(int): Index out of range!");
            }
            NominalLedgerEntry nominalLedgerEntry = mEntries[pos];
            return nominalLedgerEntry;
        }

        /// <summary>
        /// Creates a row with a new, empty NominalLedgerItemShort and disposes it once Create has
        /// used it.
        /// </summary>
        public override void Create()
        {
            NominalLedgerItemShort nominalLedgerItemShort = default(NominalLedgerItemShort);
            using (nominalLedgerItemShort = new NominalLedgerItemShort())
            {
                Create(nominalLedgerItemShort);
            }
        }

        /// <summary>
        /// Deletes the current row together with its dependent rows, always the higher indexes
        /// first so the lower ones stay valid. addPos skips a following positive-deductible row. An
        /// asset-accounting discount pair after it is then removed. A negative deductible on the
        /// current entry also removes the next row. Example: mPos 2, row 3 deductible, row 4
        /// discount, row 5 present gives deletions 5, 4, 3, then 2.
        /// </summary>
        public override void Delete()
        {
            Int32 pos;
            Int32 addPos;
            VarCom10.Guard guard;
            VarCom10.Guard guard2;
            NominalLedgerEntry entry = null;
            guard2 = null;
            guard = null;
            entry = GetPos(mPos);
            pos = (addPos = mPos);

            // delete additional TaxCode entry if exists (e.g. for redemption)
            ++addPos;
            if (IsValid(addPos) && GetPos(addPos).GetDeductible() > 0)
                ++addPos;

            if (IsValid(addPos) && IsValid(addPos + 1)
                && GetPos(addPos).GetDiscountForAssetAccounting())
            {
                using (guard2 = (new Guard(mDocumentController)))
                {
                    Delete(addPos + 1);
                    Delete(addPos);
                }
            }
            if (entry.GetDeductible() < 0)
            {
                using (guard = (new Guard(mDocumentController)))
                {
                    Delete((pos + 1));
                }
            }
            Delete(pos);
        }

        /// <summary>
        /// Removes the selected tax-grid row from mTaxEntries and disposes its entry. The grid row
        /// is removed under a Guard, and UPDATE_ALL is published through EnableSave.
        /// </summary>
        public void DeleteTaxEntry()
        {
            Int32 index;
            VarCom10.Guard guard;
            System.IDisposable disposable;
            NominalLedgerEntry entry = null;
            guard = null;
            index = mFrame.TaxGrid.GetSelectedRowIndex();
            entry = mTaxEntries[index];
            mTaxEntries.RemoveAt(index);
            disposable = entry;
            if (disposable != null)
            {
                disposable.Dispose();
            }
            using (guard = (new Guard(mDocumentController)))
            {
                mFrame.TaxGrid.RemoveRow(index);
            }
            mUpdateState = NominalLedgerSplitState.UPDATE_ALL;
            EnableSave();
            mDocumentController.UpdateActions();
        }

        /// <summary>
        /// NextItem and PreviousItem step through view order, then convert back to a data index, so
        /// they follow the current sort.
        /// </summary>
        public override void NextItem()
        {
            SetSelectedItem(mGrid.ViewToDataRowIndex(mGrid.DataToViewRowIndex(mPos) + 1));
        }

        public override void PreviousItem()
        {
            SetSelectedItem(mGrid.ViewToDataRowIndex(mGrid.DataToViewRowIndex(mPos) - 1));
        }

        public override void FirstItem()
        {
            SetSelectedItem(0);
        }

        /// <summary>
        /// LastItem uses the last data index, not the last row in view order.
        /// </summary>
        public override void LastItem()
        {
            SetSelectedItem(mEntries.Count - 1);
        }

        public override bool IsFirstItem()
        {
            return mGrid.IsFirstRowIndex(mPos);
        }

        public override bool IsLastItem()
        {
            return mGrid.IsLastRowIndex(mPos);
        }

        /// <summary>
        /// A row can be deleted only when the screen is editable and the row is neither
        /// non-deductible input tax nor an asset-accounting discount.
        /// </summary>
        public override bool IsDeleteable()
        {
            NominalLedgerEntry nominalLedgerEntry = null;
            bool returnValue = false;
            if (IsValid(mPos))
            {
                nominalLedgerEntry = GetPos(mPos);
                if (mIsEditable && !nominalLedgerEntry.GetNonDeductibleInputTax() && !nominalLedgerEntry.GetDiscountForAssetAccounting())
                    returnValue = true;
                else
                    returnValue = false;
            }
            return returnValue;
        }

        public override bool IsSaveable()
        {
            return mChanged;
        }

        public override bool IsCreateable()
        {
            return mIsEditable;
        }

        /// <summary>
        /// This state exposes no sub-states.
        /// </summary>
        public override VState GetState(Int32 stateId)
        {
            return null;
        }

        public override bool IsStateEnabled(Int32 stateId)
        {
            return false;
        }

        /// <summary>
        /// The company is switched only when CheckCompany accepts it, and the costing state is told
        /// as well. Tax is recalculated and the tax grid refilled in either case.
        /// </summary>
        public override void CompanySelectionChanged(Int32 index)
        {
            VarCom10.Guard guard;
            CompanyShort companyShort = null;

            guard = null;

            companyShort = mDocumentController.GetCurrentCompany();

            if (mStateHelper.CheckCompany(companyShort))
            {
                mStateHelper.SetCompanyShort(companyShort);
                CompanyChanged();
                mCostingSplitState.CompanyChanged();
            }

            RecalculateTax();
            using (guard = (new Guard(mDocumentController)))
            {
                FillTaxData();
            }
        }

        public override bool OnClose()
        {
            return true;
        }

        /// <summary>
        /// Sends mUpdateState to each listener in list order, enables save, then resets the state
        /// so each value is delivered once.
        /// </summary>
        public override void EnableSave()
        {
            for (Int32 i = 0; i < mDataChangedListener.Count; ++i)
                mDataChangedListener[i].DataChanged(mUpdateState);
            base.EnableSave();

            mUpdateState = NominalLedgerSplitState.UPDATE_NONE;
        }

        /// <summary>
        /// Unlike EnableSave, this calls base.EnableSave directly and does not reset mUpdateState.
        /// A base-amount edit publishes UPDATE_TAXAMOUNT_IN_BASECURRENCY. Other columns publish the
        /// current state and then leave UPDATE_ALL for the next broadcast.
        /// </summary>
        public void TaxGridDataChanged(Int32 col)
        {
            if (col == BASEAMOUNT_COL)
            {
                mUpdateState = UPDATE_TAXAMOUNT_IN_BASECURRENCY;

                for (Int32 i = 0; i < mDataChangedListener.Count; ++i)
                    mDataChangedListener[i].DataChanged(mUpdateState);
                base.EnableSave();
            }
            else
            {
                for (Int32 i = 0; i < mDataChangedListener.Count; ++i)
                    mDataChangedListener[i].DataChanged(mUpdateState);
                base.EnableSave();

                mUpdateState = UPDATE_ALL;
            }
        }

        /// <summary>
        /// Opens the locale update in a fixed order: costing state, controller, grid, header.
        /// EndLocaleUpdate closes them in reverse.
        /// </summary>
        public override void StartLocaleUpdate()
        {
            mCostingSplitState.StartLocaleUpdate();
            mDocumentController.StartUpdate();
            mGrid.BeginUpdate();
            ProcessGridHeader(false);
        }
        public override void EndLocaleUpdate()
        {
            NominalLedgerEntry nominalLedgerEntry = null;
            ProcessGridHeader(true);
            mGrid.EndUpdate();
            mDocumentController.ResetUpdate();
            mCostingSplitState.EndLocaleUpdate();
            mDocumentController.UpdateActions();
            SynchronizeGridColumns();
            // After a locale change, each tax-code cell is rewritten from the refreshed list. A
            // code that is missing from the list, or whose lookup throws a VException, is reported
            // with its code.
            if (mValidTaxCodeWithAccountStringList != null)
            {
                mValidTaxCodeWithAccountStringList.LocaleChanged();
            }
            if (mEntries != null)
            {
                for (Int32 i = 0; i < mEntries.Count; i++)
                {
                    nominalLedgerEntry = GetPos(i);
                    if (nominalLedgerEntry.HasTaxCode())
                    {
                        try
                        {
                            if (mValidTaxCodeWithAccountStringList != null && mValidTaxCodeWithAccountStringList.GetIndexOf(nominalLedgerEntry.GetTaxCode().GetTaxCodeShort()) >= 0)
                            {
                                mGrid.SetCellValue(TAXCODE_COL, i, mValidTaxCodeWithAccountStringList.GetStringOf(nominalLedgerEntry.GetTaxCode().GetTaxCodeShort()));
                            }
                            else
                            {
                                TVMessageDialog.MessageDlg(mStringList.Strings[0] + " (" + (nominalLedgerEntry.GetTaxCode().GetTaxCodeShort().GetCode().ToString()) + ")", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                            }
                        }
                        catch (VException ignore)
                        {
                            TVMessageDialog.MessageDlg(mStringList.Strings[0] + " (" + (nominalLedgerEntry.GetTaxCode().GetTaxCodeShort().GetCode().ToString()) + ")", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                            /* Catch the case where the tax code is not valid for the current account.
                               Can be invalid after an account change which is then again corrected. */
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Actions need both a current company and a currency. Delete is also disabled on row 0
        /// when mFirstAccount is set.
        /// </summary>
        public override void UpdateActions()
        {
            bool currentCompany;
            currentCompany = (mDocumentController.GetCurrentCompany() != null);
            currentCompany = currentCompany && (mCurrency != null);
            mFrame.NewAction.Enabled = (currentCompany && IsCreateable());
            mFrame.DeleteAction.Enabled = (currentCompany && IsDeleteable());
            mFrame.RoundEntryAction.Enabled = (currentCompany && mIsEditable);
            mFrame.RecalculateTaxEntriesAction.Visible = false;
            mFrame.RecalculateTaxEntriesAction.Enabled = false;
            if (mFirstAccount != null && mPos == 0)
            {
                mFrame.DeleteAction.Enabled = false;
            }
            mCostingSplitState.UpdateActions();
        }

        /// <summary>
        /// The delete-tax-entry action is enabled only when the selected tax row has a manual tax
        /// code. With no tax entries it stays disabled.
        /// </summary>
        public void TaxGridPopup()
        {
            TaxCode taxCode = null;
            if (mTaxEntries != null && mTaxEntries.Count > 0)
            {
                using (taxCode = new TaxCode(mTaxEntries[mFrame.TaxGrid.GetSelectedRowIndex()].GetTaxCode()))
                    mFrame.DeleteTaxEntryAction.Enabled = taxCode.GetTaxCodeShort().IsManual();
            }
            else
            {
                mFrame.DeleteTaxEntryAction.Enabled = false;
            }
        }

        public void AddDataChangedListener(VarCom10.DataChangedListenerInterface<Int32> listener)
        {
 		    mDataChangedListener.Add(listener);
        }

        /// <summary>
        /// Only the first listener equal to the given reference is removed, so a listener added
        /// twice stays registered once.
        /// </summary>
        public void RemoveDataChangedListener(VarCom10.DataChangedListenerInterface<Int32> listener)
        {
            for (Int32 i = 0; i < mDataChangedListener.Count; ++i)
                if (mDataChangedListener[i] == listener)
                {
                    mDataChangedListener.RemoveAt(i);
                    break;
                }
        }
    }
}
