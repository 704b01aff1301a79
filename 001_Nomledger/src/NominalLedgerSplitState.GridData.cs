/*
 * Keeps the split's three grids (entry, costing and tax) in step with the entry list mEntries and
 * the tax entry list mTaxEntries, and holds the edit actions that change those lists. Grid writes
 * run inside a VarCom10.Guard on mDocumentController, which is disposed in a finally block or a
 * using block. Create, Delete and RoundEntryActionExecute change mEntries. They then rebuild the
 * tax entries with RecalculateTax, show them with FillTaxData, set mUpdateState to UPDATE_ALL and
 * call EnableSave. mPos marks the selected line, and the *_COL fields are column indexes that
 * AddToCol can shift, so every method reads columns through those fields.
 */
using System;

namespace Nomledger {
  public partial class NominalLedgerSplitState : VarCom10.VBaseListState, VarCom10.DataChangedListenerInterface<int> {
    /// <summary>
    /// Rebuilds the entry grid from mEntries. Row 0 is never appended here, because the emptied
    /// grid is expected to keep one row; FillNominalLedgerData(row) still appends rows if the grid
    /// is shorter. For 3 entries, rows 1 and 2 are appended, and only row 2 is passed isLast =
    /// true. For one entry, no row is appended.
    /// </summary>
    private void FillNominalLedgerData()
    {
      VarCom10.Guard guard = new VarCom10.Guard(mDocumentController);
      try {
        // Empty runs while the frame has no state attached, and this state is attached again
        // before any row is filled.
        mFrame.SetState(null);
        mGrid.Empty();
        mFrame.SetState(this);
        for (int row = 0; row < mEntries.Count; row++) {
          if (row > 0) {
            bool isLast;
            if (row == mEntries.Count - 1) {
              isLast = true;
            } else {
              isLast = false;
            }
            mGrid.AppendRow(isLast);
          }
          FillNominalLedgerData(row);
        }
        // The first cell of the account column is selected even when mEntries is empty and the
        // loop wrote nothing.
        mGrid.SelectCellAt(NOMINALACCOUNT_COL, 0);
        mGrid.EndUpdate();
      } finally {
        guard.Dispose();
      }
    }
    private void FillAnalysisCodesData()
    {
      for (int row = 0; row < mEntries.Count; row++) {
        FillAnalysisCodesData(row);
      }
    }
    /// <summary>
    /// Writes the analysis codes of entry i into the analysis-code columns and caches the specific
    /// company setting of its account in mAccountSettingMap.
    /// </summary>
    private void FillAnalysisCodesData(int i)
    {
      NomledgerWrapper.NominalLedgerEntry entry = null;
      NomledgerWrapper.NominalLedgerItemMedium account = null;
      System.Collections.Generic.List<string> analysisCodes = null;
      VarCom10.Guard guard = new VarCom10.Guard(mDocumentController);
      try {
        entry = GetPos(i);
        analysisCodes = entry.GetAnalysisCodes();
        int lastColumn = FIRST_COLUMN_AFTER_ANALYSISCODE_COL;
        // When there are fewer codes than columns, the whole block is cleared first and only the
        // first Count columns are rewritten. With FIRSTANALYSISCODE_COL 1,
        // FIRST_COLUMN_AFTER_ANALYSISCODE_COL 4 and 2 codes, lastColumn is 3: columns 1–3 are
        // cleared, then columns 1 and 2 are set. When there are at least as many codes as columns,
        // codes beyond the block are not shown.
        if (analysisCodes.Count < FIRST_COLUMN_AFTER_ANALYSISCODE_COL - FIRSTANALYSISCODE_COL) {
          lastColumn = analysisCodes.Count + FIRSTANALYSISCODE_COL;
          for (int clearColumn = FIRSTANALYSISCODE_COL; clearColumn < FIRST_COLUMN_AFTER_ANALYSISCODE_COL; clearColumn++) {
            mGrid.SetCellValue(clearColumn, i, "");
          }
        }
        for (int column = FIRSTANALYSISCODE_COL; column < lastColumn; column++) {
          string analysisCode = analysisCodes[column - FIRSTANALYSISCODE_COL];
          mGrid.SetCellValue(column, i, analysisCode);
        }
        account = entry.GetAccount();
        // The map is keyed by account code, so the first row with a given account stores its
        // setting and later rows with the same account are skipped; new accounts are never cached.
        if (!account.IsNew()
            && account.GetNLItemCompanySetting().HasSpecificItemSetting()
            && !mAccountSettingMap.ContainsKey(account.GetCode().op_Implicit())) {
          NomledgerWrapper.SpecificNLAccountCompanySetting accountSetting = new NomledgerWrapper.SpecificNLAccountCompanySetting(account.GetNLItemCompanySetting().GetSpecificItemSetting());
          mAccountSettingMap.Add(account.GetCode().op_Implicit(), accountSetting);
        }
      } finally {
        guard.Dispose();
      }
    }
    /// <summary>
    /// Refreshes one costing row and sets up the costing split for that line, or clears the split
    /// when the line cannot be split, then selects the line in the costing grid.
    /// </summary>
    private void FillCostingDataInit(int i)
    {
      FillCostingData(i);
      if (CanDoCostingSplit(i)) {
        InitCostingSplit(i);
      } else {
        mCostingSplitState.ClearData();
      }
      mFrame.CostingGrid.SelectCellAt(0, i);
      mFrame.CostingGrid.EndUpdate();
    }
    /// <summary>
    /// Rebuilds the whole costing grid with the same row-append pattern as the entry grid. The
    /// costing split is set up for the selected line mPos, while the grid selection goes to row 0.
    /// </summary>
    private void FillCostingData()
    {
      VarCom10.Guard guard = new VarCom10.Guard(mDocumentController);
      try {
        mFrame.CostingGrid.Empty();
        for (int row = 0; row < mEntries.Count; row++) {
          if (row > 0) {
            bool isLast;
            if (row == mEntries.Count - 1) {
              isLast = true;
            } else {
              isLast = false;
            }
            mFrame.CostingGrid.AppendRow(isLast);
          }
          FillCostingData(row);
        }   
        if (CanDoCostingSplit(mPos)) {
          InitCostingSplit(mPos);
        } else {
          mCostingSplitState.ClearData();
        }
        mFrame.CostingGrid.SelectCellAt(0, 0);
        mFrame.CostingGrid.EndUpdate();
      } finally {
        guard.Dispose();
      }
    }
    /// <summary>
    /// Column 0 holds the account code. FillDebitCredit fills the amounts and, because this grid's
    /// name differs from mGrid's, takes its costing branch.
    /// </summary>
    private void FillCostingData(int i)
    {
      VarCom10.Guard guard = new VarCom10.Guard(mDocumentController);
      try {
        NomledgerWrapper.NominalLedgerEntry entry = GetPos(i);
        mFrame.CostingGrid.SetCellValue(0, i, entry.GetAccount().GetCode().op_Implicit());
        FillDebitCredit(mFrame.CostingGrid, i);
      } finally {
        guard.Dispose();
      }
    }
    /// <summary>
    /// Maps the text in the tax grid's tax-code cell to its index in
    /// mValidTaxCodeWithAccountStringList and returns the tax code at that index through taxCode.
    /// It throws NominalLedgerSplitException when the list has not been loaded.
    /// </summary>
    private void GetTaxCodeInTaxGrid(ref NomledgerWrapper.TaxCode taxCode, int i)
    {
      if (mValidTaxCodeWithAccountStringList != null) {
        int index = mValidTaxCodeWithAccountStringList.GetIndex(mFrame.TaxGrid.GetCellValueAsString(TAXCODE_COL, i));
        mValidTaxCodeWithAccountStringList.GetTaxCode(ref taxCode, index);
      } else {
        throw new NominalLedgerSplitException("strings = null");
      }
    }
    /// <summary>
    /// Same lookup as GetTaxCodeInTaxGrid, but it reads the tax-code cell of the entry grid.
    /// </summary>
    private void GetTaxCode(ref NomledgerWrapper.TaxCode taxCode, int i)
    {
      if (mValidTaxCodeWithAccountStringList != null) {
        int index = mValidTaxCodeWithAccountStringList.GetIndex(mGrid.GetCellValueAsString(TAXCODE_COL, i));
        mValidTaxCodeWithAccountStringList.GetTaxCode(ref taxCode, index);
      } else {
        throw new NominalLedgerSplitException("strings = null");
      }
    }
    /// <summary>
    /// Resolves the tax rate of the code shown in entry row i, through the list's index of that
    /// display string.
    /// </summary>
    private void GetTaxRate(ref NomledgerWrapper.TaxRate taxRate, int i)
    {
      int index = mValidTaxCodeWithAccountStringList.GetIndex(((VarCom10.VGrid)mGrid).GetCellValueAsString(TAXCODE_COL, i));
      mValidTaxCodeWithAccountStringList.GetTaxRate(ref taxRate, index);
    }
    /// <summary>
    /// A row counts as debit whenever its debit cell holds any text, whitespace included. A row
    /// with both amount cells empty therefore counts as credit.
    /// </summary>
    private bool IsDebit(int i)
    {
      bool isDebit;
      string debit = null;
      debit = mGrid.GetCellValueAsString(DEBIT_COL, i);
      if (debit.Length > 0) {
        isDebit = true;
      } else {
        isDebit = false;
      }
      return isDebit;
    }
    /// <summary>
    /// Gets the tax account of the code shown in entry row i; GetTaxAccountFromTaxGrid does the
    /// same for a tax-grid row.
    /// </summary>
    private void GetTaxAccount(ref NomledgerWrapper.NominalLedgerItemMedium account, int i)
    {
      int index = mValidTaxCodeWithAccountStringList.GetIndex(((VarCom10.VGrid)mGrid).GetCellValueAsString(TAXCODE_COL, i));
      mValidTaxCodeWithAccountStringList.GetTaxAccount(ref account, index);
    }
    private void GetTaxAccountFromTaxGrid(ref NomledgerWrapper.NominalLedgerItemMedium account, int i)
    {
      int index = mValidTaxCodeWithAccountStringList.GetIndex(mFrame.TaxGrid.GetCellValueAsString(TAXCODE_COL, i));
      mValidTaxCodeWithAccountStringList.GetTaxAccount(ref account, index);
    }
    /// <summary>
    /// Deletes every row except row 0 whose only non-blank cells are in columns that a new line
    /// fills by default (tax code, the amounts, gross, discount, description, related company). A
    /// row holding only a description and a tax code is removed; a row with an account code or an
    /// analysis code is kept.
    /// </summary>
    private void RemoveEmptyEntries()
    {
      int column;
      // The walk goes from the bottom up, so deleting a row does not shift the rows still to be
      // checked. The loop stops at 1, so the first line is never removed.
      for (int row = ((VarCom10.VGrid)mGrid).GetRowCount() - 1; row > 0; row --) {
        bool isEmpty = true;
        for (column = 0; column < ((VarCom10.VGrid)mGrid).GetColumnCount(); column++) {
          if (((VarCom10.VGrid)mGrid).GetCellValueAsString(column, row).Trim().Length != 0) {
            if (column == TAXCODE_COL || column == NET_AMOUNT_COL || column == NET_BASEAMOUNT_COL || column == BASEAMOUNT_COL || column == GROSS_COL || column == DISCOUNT_COL || column == DESCRIPTION_COL || column == RELATEDCOMPANY_COL) {
              continue;
            }
            isEmpty = false;
            break;
          } else {
            continue;
          }
        }
        if (isEmpty) {
          // Delete() acts on mPos, so mPos is pointed at the row first. mCreateOnDeleteLastEntry
          // is false only for that call, and after the loop mPos is left at the last row deleted.
          mPos = row;
          mCreateOnDeleteLastEntry = false;
          Delete();
          mCreateOnDeleteLastEntry = true;
        }
      }
    }
    /// <summary>
    /// Rewrites the amounts in both grids. In preset-percentage mode, entry-grid amounts are
    /// rewritten as fixed values without rounding. Otherwise, when a currency is set, they are
    /// rounded by mCurrency.RoundAmount. With no currency and no percentage mode, nothing changes.
    /// Only one side per row is touched, debit before credit.
    /// </summary>
    private void Reformat()
    {
      for (int row = 0; row < mGrid.GetRowCount(); row++) {
        if (mEditingPreset && mPercentage) {
          if (mGrid.GetCellValueAsString(DEBIT_COL, row).Length > 0) {
            mGrid.SetCellValue(DEBIT_COL, row, mGrid.GetCellValueAsFixed(DEBIT_COL, row));
          } else if (mGrid.GetCellValueAsString(CREDIT_COL, row).Length > 0) {
            mGrid.SetCellValue(CREDIT_COL, row, mGrid.GetCellValueAsFixed(CREDIT_COL, row));
          }
        } else if (mCurrency != null) {
          if (mGrid.GetCellValueAsString(DEBIT_COL, row).Length > 0) {
            decimal debit = mGrid.GetCellValueAsFixed(DEBIT_COL, row).ToDecimal();
            decimal roundedDebit = mCurrency.RoundAmount(debit);
            mGrid.SetCellValue(DEBIT_COL, row, roundedDebit);
          } else if (mGrid.GetCellValueAsString(CREDIT_COL, row).Length > 0) {
            decimal credit = mGrid.GetCellValueAsFixed(CREDIT_COL, row).ToDecimal();
            decimal roundedCredit = mCurrency.RoundAmount(credit);
            mGrid.SetCellValue(CREDIT_COL, row, roundedCredit);
          }
        }
      }
      // Tax-grid rows are only rounded to the currency; the percentage mode does not apply to
      // them.
      for (int taxRow = 0; taxRow < mFrame.TaxGrid.GetRowCount(); taxRow++) {
        if (mCurrency != null) {
          if (mFrame.TaxGrid.GetCellValueAsString(DEBIT_COL, taxRow).Length > 0) {
            decimal debit = mFrame.TaxGrid.GetCellValueAsFixed(DEBIT_COL, taxRow).ToDecimal();
            decimal roundedDebit = mCurrency.RoundAmount(debit);
            mFrame.TaxGrid.SetCellValue(DEBIT_COL, taxRow, roundedDebit);
          } else if (mFrame.TaxGrid.GetCellValueAsString(CREDIT_COL, taxRow).Length > 0) {
            decimal credit = mFrame.TaxGrid.GetCellValueAsFixed(CREDIT_COL, taxRow).ToDecimal();
            decimal roundedCredit = mCurrency.RoundAmount(credit);
            mFrame.TaxGrid.SetCellValue(CREDIT_COL, taxRow, roundedCredit);
          }
        }
      }
    }
    /// <summary>
    /// Writes the amount of entry row into either the entry grid or the costing grid, telling them
    /// apart by Name. Nothing is written while mCurrency is null.
    /// </summary>
    private void FillDebitCredit(VarCom10.VGrid grid, int row)
    {
      NomledgerWrapper.NominalLedgerEntry entry = null;
      entry = GetPos(row);
      if (mCurrency != null) {
        if (grid.Name == mGrid.Name) {
          // On the entry grid, a zero amount shows as a blank cell and the opposite side is always
          // blanked. A non-zero amount is also copied into costing column 1 (debit) or 2 (credit)
          // when that costing row exists. A zero amount leaves the costing row as it was.
          if (entry.IsDebit()) {
            using (BaseWrapper.VFixed debit = new BaseWrapper.VFixed(entry.GetDebit())) {
              if (debit == 0) {
                grid.SetCellValue(DEBIT_COL, row, "");
              } else {
                grid.SetCellValue(DEBIT_COL, row, entry.GetDebit());
                if (mFrame.CostingGrid.Rows.Count > row) {
                  mFrame.CostingGrid.SetCellValue(1, row, entry.GetDebit());
                }
              }
            }
            grid.SetCellValue(CREDIT_COL, row, "");
          } else {
            using (BaseWrapper.VFixed credit = new BaseWrapper.VFixed(entry.GetCredit())) {
              if (credit == 0) {
                grid.SetCellValue(CREDIT_COL, row, "");
              } else {
                grid.SetCellValue(CREDIT_COL, row, entry.GetCredit());
                if (mFrame.CostingGrid.Rows.Count > row) {
                  mFrame.CostingGrid.SetCellValue(2, row, entry.GetCredit());
                }
              }
            }
            grid.SetCellValue(DEBIT_COL, row, "");
          }
          // The base amount is written whatever the side or value.
          grid.SetCellValue(BASEAMOUNT_COL, row, entry.GetBaseAmount());
        } else {
          // Any grid other than the entry grid is treated as the costing grid. Its amount comes
          // from GetCostingAmount; the costing split, which holds the current line's split, takes it for that line.
          BaseWrapper.VFixed costingAmount = null;
          GetCostingAmount(ref costingAmount, row);
          decimal amount;
          using (costingAmount) {
            amount = costingAmount.ToDecimal();
          }
          // Costing column 1 holds debit and column 2 holds credit, matching the copy made from
          // the entry grid.
          if (entry.IsDebit()) {
            grid.SetCellValue(1, row, amount);
            grid.SetCellValue(2, row, "");
          } else {
            grid.SetCellValue(2, row, amount);
            grid.SetCellValue(1, row, "");
          }
          if (row == mPos) {
            mCostingSplitState.SetAmount(amount);
          }
        }
      }
    }
    private void FillNominalLedgerEntry(int row, NomledgerWrapper.NominalLedgerEntry entry)
    {
      if (IsValid()) {
        if (row == 0) {
          if (mFirstAccount != null) {
            entry.SetAccount(mFirstAccount);
            AnalysisCodesPresets(entry, mFirstAccount);
          }
          // When both a first debit and a first credit are set, the debit wins.
          if (mFirstDebit != null) {
            entry.SetDebit(mFirstDebit, GetConversionRateForNominalEntry(), mStateHelper.GetBaseCurrency());
          } else if (mFirstCredit != null) {
            entry.SetCredit(mFirstCredit, GetConversionRateForNominalEntry(), mStateHelper.GetBaseCurrency());
          }
          if (mWithTax && mFirstGrossSet) {
            entry.SetGross(mFirstGross);
          }
        } else {
          using (BaseWrapper.VFixed outOfBalance = new BaseWrapper.VFixed()) {
            // For NL_TRANSACTION the out-of-balance is not fetched and keeps the value of a
            // default-constructed VFixed.
            if (mTransactionType != NominalLedgerSplitState.TransactionType.NL_TRANSACTION) {
              BaseWrapper.VFixed balance = null;
              GetOutOfBalance(ref balance);
              using (balance) {
                outOfBalance.op_Assign(balance);
              }
            }
            using (BaseWrapper.VFixed taxAmount = new BaseWrapper.VFixed(0)) {
              if (row == 1 && mSecondAccount != null) {
                entry.SetAccount(mSecondAccount);
                if (mSecondAccount.GetNLItemCompanySetting().HasSpecificItemSetting()) {
                  using (NomledgerWrapper.SpecificNLAccountCompanySetting accountSetting = new NomledgerWrapper.SpecificNLAccountCompanySetting(mSecondAccount.GetNLItemCompanySetting().GetSpecificItemSetting())) {
                    for (int index = 0; index < accountSetting.GetAnalysisPresets().Count; index++) {
                      if (accountSetting.GetAnalysisPresets()[index].IsActivated) {
                        using (BaseWrapper.VString preset = new BaseWrapper.VString(accountSetting.GetAnalysisPresets()[index].Preset)) {
                          entry.SetAnalysisCode(preset.op_Implicit(), (uint) index);
                        }
                      }
                    }
                  }
                }
              }
              // The discount flag is forced only while the user cannot choose it: all lines are
              // discountable when mAllDiscount holds, and none are otherwise.
              if (mHasDiscount && !mEnableDiscountSelection) {
                if (mAllDiscount) {
                  entry.SetDiscountable(true);
                } else {
                  entry.SetDiscountable(false);
                }
              }
              if (mWithTax) {
                entry.SetGross(mDefaultGross);
                System.Collections.Generic.List<NomledgerWrapper.TaxCode> taxCodes = null;
                // Fixed tax codes of the caller take precedence over the preferred tax code; with
                // neither, no tax code is set.
                if (mImpl.HasFixTaxCodes()) {
                  taxCodes = mImpl.GetFixTaxCodes();
                } else if (! mPreferredTaxCode.IsNew()) {
                  taxCodes = new System.Collections.Generic.List<NomledgerWrapper.TaxCode>();
                  taxCodes.Add(new NomledgerWrapper.TaxCode(mPreferredTaxCode));
                }
                if (taxCodes != null) {
                  if (taxCodes.Count != 0) {
                    entry.SetTaxCodes(taxCodes);
                    if (mImpl.HasUseTax(entry)) {
                      using (BaseWrapper.VFixed netAmount = new BaseWrapper.VFixed()) {
                        using (BaseWrapper.VFixed firstAmount = new BaseWrapper.VFixed()) {
                          netAmount.op_Assign(entry.GetAmount());
                          if (netAmount == 0) {
                            netAmount.op_Assign(GetPos(0).GetAmount());
                          }
                          if (firstAmount == 0) {
                            firstAmount.op_Assign(GetPos(0).GetAmount());
                          }
                          if (((VarCom10.VGrid)mGrid).GetCellValueAsFixed(NET_AMOUNT_COL, row) == 0) {
                            entry.SetNetAmount(netAmount);
                          }
                        }
                      }
                    } else {
                      using (BaseWrapper.VFixed zeroNetAmount = new BaseWrapper.VFixed(0)) {
                        entry.SetNetAmount(zeroNetAmount);
                      }
                      using (BaseWrapper.VFixed zeroBaseNetAmount = new BaseWrapper.VFixed(0)) {
                        entry.SetBaseNetAmount(zeroBaseNetAmount);
                      }
                    }
                    // For a non-manual code, the tax is computed on the out-of-balance. When lines
                    // are entered net (mDefaultGross false), the line posts the computed net
                    // amount instead. If the calculation throws one of the two caught exceptions,
                    // both values stay as they were.
                    if (! taxCodes[0].GetTaxCodeShort().IsManual()) {
                      try {
                        bool isNotEcPurchase = true;
                        if (taxCodes[0].GetTaxCodeShort().IsEcPurchase()) {
                          isNotEcPurchase = false;
                        }
                        NomledgerWrapper.CalculateTaxReturnData taxReturnData = null;
                        mImpl.GetCalculateTaxReturnData(ref taxReturnData, outOfBalance, taxCodes, isNotEcPurchase, GetDiscountable(entry));
                        using (taxReturnData) {
                          taxAmount.op_Assign(taxReturnData.GetTaxAmount());
                          if (! mDefaultGross) {
                            outOfBalance.op_Assign(taxReturnData.GetNetAmount());
                          }
                        }
                      } catch (NominalLedgerSplitException) {
                      } catch (BaseWrapper.StringListException) {
                      }
                    }
                    // An EC purchase carries no tax on the line and is never gross.
                    if (IsEcPurchasePossible() && taxCodes != null) {
                      if (taxCodes.Count != 0 && GetEcPurchase(taxCodes[0])) {
                        taxAmount.op_Assign(0);
                        entry.SetGross(false);
                      }
                    }
                  }
                }
              }
              NomledgerWrapper.NominalLedgerEntry previousEntry;
              previousEntry = GetPos(row - 1);
              // Picks the side. With negative postings allowed, the line goes to debit when its
              // out-of-balance has the opposite sign to the previous line's amount: previous 100
              // with out-of-balance -50 gives debit 50, while previous -100 with -50 gives credit
              // -50. Otherwise only a negative out-of-balance goes to debit: -50 becomes debit 50
              // and 30 becomes credit 30. Presets being edited get no amount.
              if (!mEditingPreset) {
                bool postAsDebit;
                if (mStateHelper.GetJurisdiction().AllowNegativePostings) {
                  using (BaseWrapper.VFixed previousAmount = new BaseWrapper.VFixed(previousEntry.GetAmount())) {
                    using (BaseWrapper.VFixed amount = new BaseWrapper.VFixed(outOfBalance)) {
                      postAsDebit = (previousAmount < 0) != (amount < 0);
                    }
                  }
                } else {
                  using (BaseWrapper.VFixed amount = new BaseWrapper.VFixed(outOfBalance)) {
                    postAsDebit = (amount < 0);
                  }
                }
                if (postAsDebit) {
                  using (BaseWrapper.VFixed amount = new BaseWrapper.VFixed(outOfBalance)) {
                    entry.SetDebit(-amount, GetConversionRateForNominalEntry(), mStateHelper.GetBaseCurrency());
                  }
                } else {
                  entry.SetCredit(outOfBalance, GetConversionRateForNominalEntry(), mStateHelper.GetBaseCurrency());
                }
              }
              // The description is carried on from the previous line, or taken from the second
              // description when that is empty. It is not carried on from a non-deductible input
              // tax line or a discount-for-asset line.
              using (BaseWrapper.VString description = new BaseWrapper.VString(previousEntry.GetDescription())) {
                if (description.empty()) {
                  BaseWrapper.VString secondDescription = null;
                  mImpl.GetSecondDescription(ref secondDescription);
                  using (secondDescription) {
                    description.op_Assign(secondDescription);
                  }
                }
                if (! previousEntry.GetNonDeductibleInputTax()) {
                  if (! previousEntry.GetDiscountForAssetAccounting()) {
                    entry.SetDescription(description);
                  }
                }
              }
            }
          }
        }
      }
    }
    /// <summary>
    /// Rebuilds and shows the tax entries. For a net entry with a tax code, its tax entry is then
    /// set by AdjustEntry, and the tax grid is redrawn only when that changed the amount. A
    /// VException in the adjustment leaves the tax grid as the first FillTaxData drew it.
    /// </summary>
    private void RecalculateTaxAndAdjust(NomledgerWrapper.NominalLedgerEntry entry)
    {
      RecalculateTax();
      FillTaxData();
      try {
        if (! entry.IsGross()) {
          if (entry.HasTaxCode()) {
            BaseWrapper.VFixed adjustment = null;
            NomledgerWrapper.NominalLedgerEntry taxEntry = GetTaxEntry(entry, false);
            AdjustEntry(ref adjustment, taxEntry);
            bool adjusted;
            using (adjustment) {
              adjusted = adjustment != 0;
            }
            if (adjusted) {
              FillTaxData();
            }
          }
        }
      } catch (BaseWrapper.VException) {
      }
    }
    /// <summary>
    /// Shifts column indexes by offset. When analysis codes start at column 1, right after the
    /// account column, every later column moves and the analysis block ends where debit begins.
    /// Otherwise only description moves and the block ends there. With offset 3 and DEBIT_COL 1,
    /// debit becomes 4 and analysis codes take columns 1–3. NOMINALACCOUNT_COL never moves, and
    /// each call shifts again.
    /// </summary>
    private void AddToCol(int offset)
    {
      if (FIRSTANALYSISCODE_COL == 1) {
        DEBIT_COL = DEBIT_COL + offset;
        CREDIT_COL = CREDIT_COL + offset;
        BASEAMOUNT_COL = BASEAMOUNT_COL + offset;
        TAXCODE_COL = TAXCODE_COL + offset;
        NET_AMOUNT_COL = NET_AMOUNT_COL + offset;
        GROSS_COL = GROSS_COL + offset;
        NET_BASEAMOUNT_COL = NET_BASEAMOUNT_COL + offset;
        QUANTITY_COL = QUANTITY_COL + offset;
        UNIT_COL = UNIT_COL + offset;
        RELATEDCOMPANY_COL = RELATEDCOMPANY_COL + offset;
        DISCOUNT_COL = DISCOUNT_COL + offset;
        DESCRIPTION_COL = DESCRIPTION_COL + offset;
        FIRST_COLUMN_AFTER_ANALYSISCODE_COL = DEBIT_COL;
      } else {
        DESCRIPTION_COL = DESCRIPTION_COL + offset;
        FIRST_COLUMN_AFTER_ANALYSISCODE_COL = DESCRIPTION_COL;
      }
    }
    /// <summary>Writes entry row into the entry grid (and its account into the costing grid).</summary>
    private void FillNominalLedgerData(int row)
    {
      NomledgerWrapper.NominalLedgerEntry entry = GetPos(row);
      using (new VarCom10.Guard(mDocumentController)) {
        // Appending up to row lets this be called for a line beyond the grid's current end.
        // Analysis codes are written separately by FillAnalysisCodesData.
        while (mGrid.GetRowCount() <= row) {
          mGrid.AppendRow();
        }
        mGrid.SetCellValue(NOMINALACCOUNT_COL, row, entry.GetAccount().GetCode().ToString());
        FillDebitCredit(mGrid, row);
        string taxCode = "";
        // The tax-code cell is blank when the entry has no code or the code list is not loaded.
        if (entry.HasTaxCode() && mValidTaxCodeWithAccountStringList != null) {
          taxCode = mValidTaxCodeWithAccountStringList.GetStringOf(entry.GetTaxCode().GetTaxCodeShort());
        }
        mGrid.SetCellValue(TAXCODE_COL, row, taxCode);
        mGrid.SetCellValue(NET_AMOUNT_COL, row, entry.GetNetAmount());
        mGrid.SetCellValue(GROSS_COL, row, entry.IsGross());
        mGrid.SetCellValue(DISCOUNT_COL, row, entry.IsDiscountable());
        mGrid.SetCellValue(QUANTITY_COL, row, entry.Quantity == null ? "" : entry.Quantity.ToString());
        mGrid.SetCellValue(DESCRIPTION_COL, row, entry.GetDescription().ToString());
      }
    }
    /// <summary>Shows the tax entries in the tax grid: tax code, account, amount on its side, base amount.</summary>
    public void FillTaxData()
    {
      VarCom10.VGrid grid = mFrame.TaxGrid;
      using (new VarCom10.Guard(mDocumentController)) {
        // Setting RowsCount first drops rows left over from a longer previous list; a null list
        // gives an empty grid.
        grid.RowsCount = mTaxEntries == null ? 0 : mTaxEntries.Count;
        for (int row = 0; mTaxEntries != null && row < mTaxEntries.Count; row++) {
          NomledgerWrapper.NominalLedgerEntry entry = mTaxEntries[row];
          grid.SetCellValue(NOMINALACCOUNT_COL, row, entry.GetAccount() == null ? "" : entry.GetAccount().GetCode().ToString());
          grid.SetCellValue(TAXCODE_COL, row, mValidTaxCodeWithAccountStringList == null ? "" : mValidTaxCodeWithAccountStringList.GetStringOf(entry.GetTaxCode().GetTaxCodeShort()));
          grid.SetCellValue(DEBIT_COL, row, entry.IsDebit() ? (object)entry.GetDebit() : "");
          grid.SetCellValue(CREDIT_COL, row, entry.IsDebit() ? "" : (object)entry.GetCredit());
          grid.SetCellValue(BASEAMOUNT_COL, row, entry.GetBaseAmount());
          grid.SetCellValue(DESCRIPTION_COL, row, entry.GetDescription().ToString());
        }
      }
    }
    /// <summary>
    /// Builds the tax entries anew from the lines: each line with a tax code gives its tax (from the
    /// net or gross amount), posted on the line's side to the code's tax account; lines of one code,
    /// side and account share one tax entry. Manual tax lines stay as the user left them.
    /// </summary>
    public void RecalculateTax()
    {
      if (!mWithTax || mEntries == null) {
        return;
      }
      // Only manual tax entries survive the rebuild; every computed tax entry is dropped and made
      // again from the lines.
      System.Collections.Generic.List<NomledgerWrapper.NominalLedgerEntry> manual = mTaxEntries == null ? new System.Collections.Generic.List<NomledgerWrapper.NominalLedgerEntry>()
        : mTaxEntries.FindAll(t => t.HasTaxCode() && t.GetTaxCode().GetTaxCodeShort().IsManual());
      mTaxEntries = manual;
      foreach (NomledgerWrapper.NominalLedgerEntry entry in mEntries) {
        // A manual tax line is made once, when the line takes its code (tax amount -1); after that it is the user's.
        if (!entry.HasTaxCode() || entry.GetAmount() == 0 || (entry.GetTaxCode().GetTaxCodeShort().IsManual() && entry.GetTaxAmount() != -1)) {
          continue;
        }
        NomledgerWrapper.CalculateTaxReturnData data = null;
        // The entry's gross flag tells the calculation whether its amount includes tax. The line's
        // own tax and net amounts are updated before its tax entry is built.
        mImpl.GetCalculateTaxReturnData(ref data, entry.GetAmount(), entry, entry.IsGross(), GetDiscountable(entry));
        using (data) {
          entry.SetTaxAmount(data.GetTaxAmount());
          entry.SetNetAmount(data.GetNetAmount());
          NomledgerWrapper.NominalLedgerEntry tax = new NomledgerWrapper.NominalLedgerEntry();
          tax.SetTaxCode(new NomledgerWrapper.TaxCode(entry.GetTaxCode()));
          NomledgerWrapper.NominalLedgerItemMedium account = null;
          // The tax account is the one listed for the code's index. When there is none, the tax
          // entry gets a new empty account, so it is never left without an account.
          mValidTaxCodeWithAccountStringList.GetTaxAccount(ref account, mValidTaxCodeWithAccountStringList.GetIndexOf(entry.GetTaxCode().GetTaxCodeShort()));
          tax.SetAccount(account ?? new NomledgerWrapper.NominalLedgerItemMedium());
          tax.SetDescription(entry.GetTaxCode().GetTaxRate().GetLocalizedDescription());
          if (entry.IsDebit()) {
            tax.SetDebit(data.GetTaxAmount(), GetConversionRateForTaxEntry(), mStateHelper.GetBaseCurrency());
          } else {
            tax.SetCredit(data.GetTaxAmount(), GetConversionRateForTaxEntry(), mStateHelper.GetBaseCurrency());
          }
          AddTaxEntry(tax, false);
        }
      }
    }
    /// <summary>
    /// Sets the tax entry to the tax of the summed amounts of its lines (rather than the sum of each
    /// line's rounded tax) and returns by how much it changed.
    /// </summary>
    private void AdjustEntry(ref BaseWrapper.VFixed adjustment, NomledgerWrapper.NominalLedgerEntry taxEntry)
    {
      // Only net lines with an equal tax code on the same side as the tax entry are summed, so
      // gross lines and the other side do not count. For two 0.12 lines at 20%, rounded per line
      // this gives 0.02 + 0.02 = 0.04, while on the sum it gives 0.24 × 20% = 0.048, rounded to
      // 0.05, so adjustment is 0.01.
      decimal sum = 0;
      foreach (NomledgerWrapper.NominalLedgerEntry entry in mEntries) {
        if (entry.HasTaxCode() && !entry.IsGross() && entry.GetTaxCode().IsEqual(taxEntry.GetTaxCode()) && entry.IsDebit() == taxEntry.IsDebit()) {
          sum += entry.GetAmount().ToDecimal();
        }
      }
      NomledgerWrapper.CalculateTaxReturnData data = null;
      mImpl.GetCalculateTaxReturnData(ref data, new BaseWrapper.VFixed(sum), taxEntry.GetTaxCode().GetTaxRate(), false, false);
      using (data) {
        // adjustment is always returned, even when zero, and the caller owns and disposes it; the
        // tax entry is changed only when it is non-zero.
        adjustment = new BaseWrapper.VFixed(data.GetTaxAmount() - taxEntry.GetAmount());
        if (adjustment != 0) {
          if (taxEntry.IsDebit()) {
            taxEntry.SetDebit(data.GetTaxAmount(), GetConversionRateForTaxEntry(), mStateHelper.GetBaseCurrency());
          } else {
            taxEntry.SetCredit(data.GetTaxAmount(), GetConversionRateForTaxEntry(), mStateHelper.GetBaseCurrency());
          }
        }
      }
    }
    /// <summary>Whether the tax line's code is a withholding (ritenuta) tax.</summary>
    private bool IsRitenuta(int row)
    {
      return GetTaxEntry(row).HasTaxCode() && GetTaxEntry(row).GetTaxCode().GetTaxCodeShort().IsRitenutaTax();
    }
    /// <summary>Adds a line for the account, with the defaults of a new line (the open balance on the side that clears it).</summary>
    private void Create(NomledgerWrapper.NominalLedgerItemShort account)
    {
      // The entry is appended for a moment so that FillNominalLedgerEntry treats it as the last
      // line: with an empty list it gets the line-0 values, and otherwise the previous line is the
      // current last one. It is then taken out again so that AddNominalLedgerEntry can add it.
      NomledgerWrapper.NominalLedgerEntry entry = new NomledgerWrapper.NominalLedgerEntry();
      entry.SetAccount(new NomledgerWrapper.NominalLedgerItemMedium(account));
      mEntries.Add(entry);
      FillNominalLedgerEntry(mEntries.Count - 1, entry);
      mEntries.RemoveAt(mEntries.Count - 1);
      AddNominalLedgerEntry(entry);
      mUpdateState = UPDATE_ALL;
      EnableSave();
    }
    /// <summary>Removes one line and its grid rows; the last line is never removed but emptied.</summary>
    private void Delete(int pos)
    {
      // An invalid position does nothing. When only one line exists, it is replaced by a blank
      // entry with a new empty account and its row is redrawn, so the grids keep one row.
      if (!IsValid(pos)) {
        return;
      }
      if (mEntries.Count == 1) {
        mEntries[0] = new NomledgerWrapper.NominalLedgerEntry { Account = new NomledgerWrapper.NominalLedgerItemMedium() };
        FillNominalLedgerData(0);
      } else {
        mEntries.RemoveAt(pos);
        using (new VarCom10.Guard(mDocumentController)) {
          mGrid.RemoveRow(pos);
          mFrame.CostingGrid.RemoveRow(pos);
        }
        if (mPos >= mEntries.Count) {
          mPos = mEntries.Count - 1;
        }
      }
      RecalculateTax();
      FillTaxData();
      mUpdateState = UPDATE_ALL;
      EnableSave();
    }
    /// <summary>Puts the split's out-of-balance onto the selected line, so that debit and credit meet.</summary>
    public void RoundEntryActionExecute()
    {
      if (!IsValid(mPos)) {
        return;
      }
      // RetrieveData runs before the out-of-balance is read, and nothing changes when the split is
      // already balanced.
      RetrieveData();
      BaseWrapper.VFixed outOfBalance = null;
      GetOutOfBalance(ref outOfBalance);
      using (outOfBalance) {
        if (outOfBalance == 0) {
          return;
        }
        NomledgerWrapper.NominalLedgerEntry entry = GetPos(mPos);
        // The selected line absorbs the difference on its own side. With an out-of-balance of 5,
        // debit 100 becomes 95 and credit 100 becomes 105.
        if (entry.IsDebit()) {
          entry.SetDebit(new BaseWrapper.VFixed(entry.GetDebit() - outOfBalance), GetConversionRateForNominalEntry(), mStateHelper.GetBaseCurrency());
        } else {
          entry.SetCredit(new BaseWrapper.VFixed(entry.GetCredit() + outOfBalance), GetConversionRateForNominalEntry(), mStateHelper.GetBaseCurrency());
        }
      }
      // The row is redrawn before the tax is rebuilt and adjusted for this line.
      FillNominalLedgerData(mPos);
      RecalculateTaxAndAdjust(GetPos(mPos));
      mUpdateState = UPDATE_ALL;
      EnableSave();
    }
    /// <summary>
    /// Every tax-grid cell uses the plain edit editor.
    /// </summary>
    public VarCom10.TEditorType TaxGridGetEditor(int col, int row)
    {
      return VarCom10.TEditorType.EdEdit;
    }
    /// <summary>An amount typed into the tax grid must be a number.</summary>
    public void TaxGridEditorExit(int col, int row, ref string value, ref bool valid)
    {
      // Blank input is accepted in the amount columns. In other columns, valid is left as the
      // caller passed it. decimal.TryParse reads the text with the current culture.
      if (col == DEBIT_COL || col == CREDIT_COL || col == BASEAMOUNT_COL || col == NET_BASEAMOUNT_COL) {
        decimal number;
        valid = value.Trim().Length == 0 || decimal.TryParse(value, out number);
      }
    }
    /// <summary>
    /// What may be edited: nothing in a split that is not editable; on the first line what the caller
    /// allows; the tax code and gross flag with tax; discount when it may be chosen; quantity for
    /// accounts with a quantity; the computed columns never.
    /// </summary>
    public override bool GridIsCellEditable(int col, int row)
    {
      if (!mIsEditable || !IsValid(row)) {
        return false;
      }
      NomledgerWrapper.NominalLedgerEntry entry = GetPos(row);
      if (entry.GetDiscountForAssetAccounting() || entry.IsDownPayment()) {
        return false;
      }
      if (col == NOMINALACCOUNT_COL) {
        return row > 0 || mIsFirstAccountEditable;
      }
      if (col == DEBIT_COL) {
        return row > 0 || mIsFirstDebitEditable;
      }
      if (col == CREDIT_COL) {
        return row > 0 || mIsFirstCreditEditable;
      }
      if (col == TAXCODE_COL) {
        return mWithTax && (row > 0 || mIsFirstTaxEditable);
      }
      if (col == GROSS_COL) {
        return mWithTax && (row > 0 || mIsFirstGrossEditable);
      }
      if (col == NET_AMOUNT_COL) {
        return mWithTax && mImpl.HasUseTax(entry);
      }
      if (col == DISCOUNT_COL) {
        return mHasDiscount && mEnableDiscountSelection;
      }
      if (col == QUANTITY_COL) {
        return entry.GetAccount().HasQuantity();
      }
      if (col == RELATEDCOMPANY_COL) {
        return mUseRelatedCompanyInNLSplit;
      }
      // An analysis column is editable when the category helper allows the code at its offset
      // within the block; without a helper, none is editable.
      if (col >= FIRSTANALYSISCODE_COL && col < FIRST_COLUMN_AFTER_ANALYSISCODE_COL) {
        return mCategoryHelper != null && mCategoryHelper.IsAnalysisCodeEditable(col - FIRSTANALYSISCODE_COL);
      }
      return col == DESCRIPTION_COL;
    }
  }
}
