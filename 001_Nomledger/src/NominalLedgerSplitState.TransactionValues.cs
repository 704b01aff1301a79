/*
 * Keeps the header values of a split nominal ledger transaction and pushes them into row 0 of the
 * entry grid. These values are the currency and conversion rates, the first account and amount,
 * the gross flag, the tax settings and the discount. Most setters first clear mTaxAmountMap and
 * replace an owned copy of the value, disposing the old one. Then, when IsValid() holds and at
 * least one entry exists, they rebuild row 0 with FillNominalLedgerEntry and redraw with FillData.
 * The grid callbacks choose alignment and formatters per column and react to edits of the gross,
 * discount and tax code cells, ending in mUpdateState and EnableSave. Row selection is kept in
 * step with the costing split state through the flags DoNotRowChangingNL, DoRowChangingCosting and
 * DoSetPosCostingGrid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;
using BasicCostingWrapper;
using CostingStringLists;
using FrameworkStringLists;
using FrameworkWrapper;
using NomledgerHelpers;
using NomledgerStringLists;
using NomledgerWrapper;
using VarCom10;

namespace Nomledger
{

    //===========================================================================
    public partial class NominalLedgerSplitState : VBaseListState, DataChangedListenerInterface<int>
    {
        #region Public Methods

        //*****************************************************************
        public void SetForeignCurrencyRate(ForeignCurrencyRate rate)
        {
            // A null rate disposes and forgets the stored rate; a non-null rate is stored as a new
            // ForeignCurrencyRate built from the argument, and GetConversionRateForNominalEntry
            // reads from it.
            if (rate == null)
            {
                if (mForeignCurrencyRate != null)
                    ((IDisposable)mForeignCurrencyRate).Dispose();
                mForeignCurrencyRate = null;
            }
            else
                mForeignCurrencyRate = new ForeignCurrencyRate(rate);
        }

        //*****************************************************************
        public void SetConversionRateForTaxEntry(ConversionRate conversionRate)
        {
            // Stored by reference with no copy, so GetConversionRateForTaxEntry hands back this
            // same instance to its callers.
            mConversionRateForTaxEntry = conversionRate;
        }

        //*****************************************************************
        public void SetTaxAmountInBaseCurrencyIsEnabled(bool enabled)
        {
            // Only records the flag; no grid or row 0 refresh is triggered here.
            mTaxAmountInBaseCurrencyIsEnabled = enabled;
        }

        //*****************************************************************
        public ConversionRate GetConversionRateForTaxEntry()
        {
            ConversionRate conversionRate;
            // Without a stored tax-entry rate, each call builds a fresh ConversionRate from 0 with
            // flag true; with one, the stored instance itself is returned and shared with the
            // caller.
            if (mConversionRateForTaxEntry != null)
                conversionRate = mConversionRateForTaxEntry;
            else
            {
                using (VFixed f = new VFixed(0))
                {
                    conversionRate = new ConversionRate(f, true);
                }
            }

            return conversionRate;
        }

        //*****************************************************************
        public ConversionRate GetConversionRateForNominalEntry()
        {
            ConversionRate conversionRate;
            // The default here differs from the tax entry's default: with no foreign currency
            // rate, a fresh ConversionRate is built from 1 with flag false; otherwise the rate
            // comes from mForeignCurrencyRate.
            if (mForeignCurrencyRate == null)
            {
                using (VFixed f = new VFixed(1))
                {
                    conversionRate = new ConversionRate(f, false);
                }
            }
            else
            {
                conversionRate = mForeignCurrencyRate.GetConversionRate();
            }

            return conversionRate;
        }

        //*****************************************************************
        public VCurrency GetCurrency()
        {
            // Precondition: a currency must be set; after ClearCurrency, or before any currency is
            // assigned, this throws InternalException. Each successful call returns a new
            // VCurrency object.
            if (mCurrency == null)
                throw new InternalException("NominalLedgerSplitState::GetCurrency: mCurrency = nullptr!");

            return new VCurrency(mCurrency);
        }

        //*****************************************************************
        public void ClearCurrency()
        {
            // Like the other setters here, changing the currency first discards the cached tax
            // amounts so they are not reused with different inputs.
            mTaxAmountMap.Clear();

            // Only a currency object that implements IDisposable is disposed; the field is set to
            // null either way.
            if (mCurrency != null && mCurrency is IDisposable)
                ((IDisposable)mCurrency).Dispose();
            mCurrency = null;
        }

        //*****************************************************************
        public void SetFirstAccount(NominalLedgerItemMedium account)
        {
            NominalLedgerEntry entry;
            string quantityUnitCode = null;

            // The old first account is disposed and cleared before the new one is checked, so
            // passing null simply leaves no first account.
            mTaxAmountMap.Clear();
            if (mFirstAccount != null)
                ((IDisposable)mFirstAccount).Dispose();
            mFirstAccount = null;

            // A null account leaves the grid and row 0 untouched, whereas ClearFirstAccount
            // refills row 0.
            if (account != null)
            {
                mFirstAccount = new NominalLedgerItemMedium(account);
                quantityUnitCode = null;
                // The unit cell of row 0 shows the account's quantity unit code, or is set to null
                // when the account carries no quantity.
                if (account.HasQuantity())
                    quantityUnitCode = account.GetQuantity().GetQuantityUnit().Code;

                mGrid.SetCellValue(UNIT_COL, 0, quantityUnitCode);
                mGrid.EndUpdate();

                // Row 0 is refilled only when the state is valid and an entry exists.
                // FillNominalLedgerEntry must run before entry.GetAccount() is read for the
                // account cell, and the analysis presets are applied before FillAnalysisCodesData
                // draws them.
                if (IsValid() && mEntries.Count > 0)
                {
                    entry = GetPos(0);

                    FillNominalLedgerEntry(0, entry);

                    mGrid.SetCellValue(NOMINALACCOUNT_COL, 0, entry.GetAccount().GetCode().op_Implicit());

                    AnalysisCodesPresets(entry, account);
                    FillAnalysisCodesData(0);
                }
            }
        }

        //*****************************************************************
        public void ClearFirstAccount()
        {
            mTaxAmountMap.Clear();
            if (mFirstAccount != null)
                ((IDisposable)mFirstAccount).Dispose();
            mFirstAccount = null;

            // Unlike SetFirstAccount, which writes only single cells, this rebuilds row 0 and
            // redraws the whole grid with FillData.
            if (IsValid() && mEntries.Count > 0)
            {
                FillNominalLedgerEntry(0, GetPos(0));
                FillData();
            }
        }

        //*****************************************************************
        public void SetTransactionDate(VDate date)
        {
            // An empty date is rejected with InternalException. The stored copy is the same
            // instance that is passed on to the costing split state.
            if (date.IsEmpty())
                throw new InternalException("NominalLedgerSplitState::SetTransactionDate: date must not be empty!");
            mTransactionDate = new VDate(date);
            mCostingSplitState.SetDate(mTransactionDate);
        }

        //*****************************************************************
        public void SetSecondAccount(NominalLedgerItemMedium account)
        {
            bool ok = true;
            bool hasCosting = false;

            // The previous second account is dropped before the rights check, so a failed check
            // leaves no second account at all rather than keeping the old one.
            if (mSecondAccount != null)
                ((IDisposable)mSecondAccount).Dispose();
            mSecondAccount = null;

            if (account != null)
                hasCosting = account.HasCosting();

            VException VEXCEPTIONTEMP = null;
            try
            {
                // Only accounts with costing require the cost accounting rights check for the
                // current company. A VException is shown to the user through the document
                // controller and is not rethrown.
                if (hasCosting)
                {
                    string company = mDocumentController.GetCurrentCompany().ObjectID;
                    NominalTransactionBase.CheckCostAccountingRights(company);
                }
            }
            catch (VException ex)
            {
                VEXCEPTIONTEMP = ex;
                mDocumentController.ShowException(VEXCEPTIONTEMP);
                ok = false;
            }

            // The new account is kept only when it is non-null and the rights check did not fail.
            if (account != null && ok)
                mSecondAccount = new NominalLedgerItemMedium(account);
        }

        //*****************************************************************
        public void ClearSecondAccount()
        {
            if (mSecondAccount != null)
                ((IDisposable)mSecondAccount).Dispose();
            mSecondAccount = null;
        }

        //*****************************************************************
        public void SetDefaultCostcenter(CostCentreBase center)
        {
            mDefaultCostcenter = null;
            // A null center leaves no default cost center; otherwise a new CostCentreBase built
            // from the argument is stored.
            if (center != null)
                mDefaultCostcenter = new CostCentreBase(center);
        }

        //*****************************************************************
        public void ClearDefaultCostcenter()
        {
            // Same pattern as ClearCurrency: it disposes only when the object is IDisposable and
            // clears the field in every case.
            if (mDefaultCostcenter != null && mDefaultCostcenter is IDisposable)
                ((IDisposable)mDefaultCostcenter).Dispose();
            mDefaultCostcenter = null;
        }

        //*****************************************************************
        public bool IsEcPurchasePossible()
        {
            bool retVal = mValidTaxCodeWithAccountStringList.WithEcPurchase();
            return retVal;
        }

        //*****************************************************************
        public void GetTaxDate(ref VDate b)
        {
            // When no valid tax code list exists, b is replaced by a new default VDate; otherwise
            // the list fills b.
            if (mValidTaxCodeWithAccountStringList != null)
            {
                mValidTaxCodeWithAccountStringList.GetTaxDate(ref b);
            }
            else
            {
                b = new VDate();
            }
        }

        //*****************************************************************
        public void SetFirstDescription(VString description)
        {
            // The description is written only when row 0 has none yet, so text already entered in
            // row 0 is kept.
            if (IsValid() && mEntries.Count > 0 && GetPos(0).GetDescription().empty())
            {
                GetPos(0).SetDescription(description);
                FillData();
            }
        }

        //*****************************************************************
        public void SetFirstDebit(VFixed amount)
        {
            // Debit and credit are mutually exclusive. For example, SetFirstCredit(100) followed
            // by SetFirstDebit(50) leaves debit 50 and credit null before row 0 is rebuilt.
            mTaxAmountMap.Clear();
            if (mFirstDebit != null)
                ((IDisposable)mFirstDebit).Dispose();
            mFirstDebit = new VFixed(amount);

            if (mFirstCredit != null)
                ((IDisposable)mFirstCredit).Dispose();
            mFirstCredit = null;

            if (IsValid() && mEntries.Count > 0)
            {
                FillNominalLedgerEntry(0, GetPos(0));
                FillData();
            }
        }

        //*****************************************************************
        public void SetFirstCredit(VFixed amount)
        {
            mTaxAmountMap.Clear();
            if (mFirstCredit != null)
                ((IDisposable)mFirstCredit).Dispose();
            // Mirror of SetFirstDebit: storing a credit disposes and clears any debit.
            mFirstCredit = new VFixed(amount);

            if (mFirstDebit != null)
                ((IDisposable)mFirstDebit).Dispose();
            mFirstDebit = null;

            if (IsValid() && mEntries.Count > 0)
            {
                FillNominalLedgerEntry(0, GetPos(0));
                FillData();
            }
        }

        //*****************************************************************
        public void ClearFirstAmount()
        {
            mTaxAmountMap.Clear();

            if (mFirstDebit != null)
                ((IDisposable)mFirstDebit).Dispose();

            if (mFirstCredit != null)
                ((IDisposable)mFirstCredit).Dispose();

            // Both amounts end as null, so row 0 is rebuilt without a first amount.
            mFirstDebit = null;
            mFirstCredit = null;

            if (IsValid() && mEntries.Count > 0)
            {
                FillNominalLedgerEntry(0, GetPos(0));
                FillData();
            }
        }

        //*****************************************************************
        public void SetFirstGross(bool gross)
        {
            mTaxAmountMap.Clear();

            // mFirstGrossSet marks that gross was given explicitly. ClearFirstGross resets only
            // this flag, keeping mFirstGross, and does not rebuild row 0.
            mFirstGross = gross;
            mFirstGrossSet = true;

            if (IsValid() && mEntries.Count > 0)
            {
                FillNominalLedgerEntry(0, GetPos(0));
                FillData();
            }
        }

        //*****************************************************************
        public void ClearFirstGross()
        {
            mTaxAmountMap.Clear();

            mFirstGrossSet = false;
            // Only ends the grid update; no entry is refilled here.
            mGrid.EndUpdate();
        }

        //*****************************************************************
        public void SetDiscount(VFixed p)
        {
            VFixed z2 = null;
            int i;
            NominalLedgerEntry entry = null;

            mTaxAmountMap.Clear();
            // The percentage is assigned into the existing mDiscountPercent object rather than
            // replacing the reference.
            mDiscountPercent.op_Assign(p);

            entry = null;
            // Row 0 is skipped. Every later grid row gets a tax amount of -1 and its additional
            // entries rebuilt before the tax recalculation, the same value GridDataChanged writes
            // after a gross or discount edit.
            for (i = 1; i < mGrid.GetRowCount(); ++i)
            {
                NominalLedgerEntry ent = GetPos(i);
                using (VFixed v2 = new VFixed(-1))
                {
                    ent.SetTaxAmount(v2);
                }

                AVAdditionalEntries(ent, i);
            }

            RecalculateTax();
            FillTaxData();

            // The last net row wins. For example, with rows 1 net, 2 gross and 3 net, entry ends
            // as row 3, and only its tax entry is adjusted below.
            for (i = 1; i < mGrid.GetRowCount(); ++i)
            {
                NominalLedgerEntry ent = GetPos(i);
                if (!ent.IsGross())
                    entry = ent;
            }

            if (entry != null && !entry.IsGross())
            {
                try
                {
                    // The tax entry of that net row is adjusted and the tax grid redrawn a second
                    // time. A VException here is caught, so the discount stays set even if the
                    // adjustment fails.
                    NominalLedgerEntry other = this.GetTaxEntry(entry, false);
                    AdjustEntry(ref z2, other);
                    ((IDisposable)z2).Dispose();
                    FillTaxData();
                }
                catch (VException x)
                {
                }
            }
        }

        //*****************************************************************
        public void SetOidFixTaxCodes(List<ObjectID> codeWithoutGroupSet)
        {
            // Delegates directly to mImpl; no tax cache is cleared and the grid is not refreshed.
            mImpl.SetOidFixTaxCodes(codeWithoutGroupSet);
        }

        //*****************************************************************
        public void SetPreferredTaxCode(TaxCode preferred)
        {
            // Assigns into the existing mPreferredTaxCode, so that field must already hold an
            // object.
            mPreferredTaxCode.Assign(preferred);
        }

        //*****************************************************************
        public void ClearTaxCode()
        {
            mTaxAmountMap.Clear();

            //we have to tell the splitter not to show tax columns since no tax would be calculated
            mImpl.SetOidFixTaxCodes(null);

            // The tax cache is cleared and the fixed codes reset, but entries keep their tax
            // codes; SetWithTax(false) is what blanks them.
            mGrid.EndUpdate();
        }

        //*****************************************************************
        public void SetWithTax(bool tax)
        {
            Guard g = null;

            mTaxAmountMap.Clear();

            mWithTax = tax;
            // With tax on, the gross and tax code columns are shown. The net base amount columns
            // in both grids are shown only when mImpl.IsUsingRitenuta(), and the net amount
            // columns only when mImpl.IsUsingUseTax(). Then the tax grid and its splitter become
            // visible, all inside a Guard on the document controller.
            if (mWithTax)
            {
                using (g = new Guard(mDocumentController))
                {
                    mGrid.UnHideColumn(GROSS_COL);
                    mGrid.UnHideColumn(TAXCODE_COL);
                    if (mImpl.IsUsingRitenuta())
                    {
                        mGrid.UnHideColumn(NET_BASEAMOUNT_COL);
                        mFrame.TaxGrid.UnHideColumn(NET_BASEAMOUNT_COL);
                    }
                    if (mImpl.IsUsingUseTax())
                    {
                        mGrid.UnHideColumn(NET_AMOUNT_COL);
                        mFrame.TaxGrid.UnHideColumn(NET_AMOUNT_COL);
                    }

                    mFrame.TaxGrid.Visible = true;
                    mFrame.Splitter2.Visible = true;
                }
            }
            else
            {
                // With tax off and entries present, each grid row's tax code cell is blanked. Only
                // rows below mEntries.Count have an entry whose code is cleared, since the grid
                // row count can exceed the entry count. The tax entries are then removed and the
                // grids updated inside one Begin/EndUpdate bracket.
                if (mEntries != null)
                {
                    mGrid.BeginUpdate();

                    for (int i = 0; i < mGrid.GetRowCount(); ++i)
                    {
                        mGrid.SetCellValue(TAXCODE_COL, i, "");
                        if (i < mEntries.Count)
                            mEntries[i].ClearTaxCode();
                    }

                    ClearTaxEntries();
                    UpdateGrids();

                    mGrid.EndUpdate();
                }

                // All tax-related columns are hidden whatever the mImpl flags are, and the tax
                // grid and splitter are hidden with them.
                using (g = new Guard(mDocumentController))
                {
                    mGrid.HideColumn(GROSS_COL);
                    mGrid.HideColumn(NET_AMOUNT_COL);
                    mFrame.TaxGrid.HideColumn(NET_AMOUNT_COL);

                    mGrid.HideColumn(NET_BASEAMOUNT_COL);
                    mFrame.TaxGrid.HideColumn(NET_BASEAMOUNT_COL);

                    mGrid.HideColumn(TAXCODE_COL);
                    mFrame.Splitter2.Visible = false;
                    mFrame.TaxGrid.Visible = false;
                }
            }

            // Runs in both branches, after the columns have been shown or hidden.
            SynchronizeGridColumns();
        }

        //*****************************************************************
        public void SetDefaultGross(bool gross)
        {
            // Only stores the flag; existing rows are not changed.
            mDefaultGross = gross;
        }

        //*****************************************************************
        public void ClearAll()
        {
            mTaxAmountMap.Clear();

            // Order matters: the header values are cleared first, and ClearFirstAccount and
            // ClearFirstAmount still rebuild row 0 against the existing entries. Tax entries and
            // then entries are removed last.
            ClearCurrency();
            ClearFirstAccount();
            ClearFirstAmount();
            ClearFirstGross();
            ClearTaxCode();
            mDiscountPercent.op_Assign(0);

            ClearTaxEntries();
            ClearEntries();
        }

        //*****************************************************************
        public void DoFocus()
        {
            mCostingSplitState.SetFocus();
        }

        //*****************************************************************
        public override DataGridViewContentAlignment GridGetAlignment(int column, int row)
        {
            // Quantity and amount columns are right-aligned, and gross is centered. The discount
            // column is centered only when mHasDiscount is set, otherwise it falls through to left
            // alignment like every other column.
            if (column == QUANTITY_COL)
                return DataGridViewContentAlignment.MiddleRight;
            else if (column == GROSS_COL || (mHasDiscount && column == DISCOUNT_COL))
                return DataGridViewContentAlignment.MiddleCenter;
            else if (column == DEBIT_COL || column == CREDIT_COL || column == BASEAMOUNT_COL)
                return DataGridViewContentAlignment.MiddleRight;
            else
                return DataGridViewContentAlignment.MiddleLeft;
        }

        //*****************************************************************
        public override void GridGetFormat(int col, int row, ref VFormatType format, ref int decimalPlaces)
        {
        }

        //*****************************************************************
        public override VCellFormatter GridGetCellFormatter(int col, int row)
        {
            // For valid rows, all amount columns share mFixedFormatter. In preset percentage
            // editing, 2 decimal places are used. Otherwise the currency's DecimalPlaces is
            // negated and clamped at 0: a value of -2 gives 2 and a value of 2 gives 0. The base
            // amount column uses the negated base currency value without the clamp.
            if (IsValid(row))
            {
                if (col == DEBIT_COL || col == CREDIT_COL || col == NET_AMOUNT_COL || col == NET_BASEAMOUNT_COL || col == BASEAMOUNT_COL)
                {
                    int dp;

                    NominalLedgerEntry entry = GetPos(row);
                    if (mEditingPreset && mPercentage)
                        dp = 2;
                    else
                    {
                        dp = -mCurrency.DecimalPlaces;
                        if (dp < 0)
                            dp = 0;
                        if (col == BASEAMOUNT_COL)
                            dp = -mStateHelper.GetBaseCurrency().DecimalPlaces;
                    }

                    // The one formatter object is changed on each call, so the returned object
                    // carries only the settings of the latest call.
                    mFixedFormatter.SetDecimalPlaces(dp);
                    return mFixedFormatter;
                }
                else if (col == QUANTITY_COL)
                {
                    // Quantity uses the unit's decimal places only for rows backed by an entry
                    // whose account has a quantity; any other row falls through and gets null.
                    if (row < mEntries.Count && GetPos(row).GetAccount().HasQuantity())
                    {
                        mFixedFormatter.SetDecimalPlaces((int)GetPos(row).GetAccount().GetQuantity().GetQuantityUnit().DecimalPlaces);
                        return mFixedFormatter;
                    }
                }
                else if (col == NOMINALACCOUNT_COL)
                    return mDetailFormatter;
                else if (col == TAXCODE_COL)
                    if (!mEditingPreset && mStateHelper.GetJurisdiction().UsesMultipleTaxCodes)
                        return mDetailFormatter;
            }

            // These formatters apply to any row, including invalid ones; descriptions are limited
            // to 80 characters.
            if (col == GROSS_COL || col == DISCOUNT_COL)
                return mBoolFormatter;
            else if (col == DESCRIPTION_COL)
            {
                mCellFormatter.SetMaxLength(80);
                return mCellFormatter;
            }

            return null;
        }

        //*****************************************************************
        public override void GridDataChanged(int column, int row)
        {
            if (!IsValid(row))
                return;

            // After a gross edit, the row is read back and its tax amount reset to -1.
            // AVAdditionalEntries is posted with BeginInvoke, so it runs after this handler
            // returns, while UpdateGrids runs at once. A VException from any of these steps is
            // caught.
            if (column == GROSS_COL)
            {
                try
                {
                    RetrieveData(row);
                    NominalLedgerEntry entry = GetPos(row);

                    using (VFixed null0 = new VFixed(-1))
                    {
                        entry.SetTaxAmount(null0);
                    }

                    object[] args = new object[2];
                    args[0] = entry;
                    args[1] = row;
                    mFrame.BeginInvoke(new AVAdditionalEntriesDelegate(this.AVAdditionalEntries), args);

                    UpdateGrids();

                    // Only a net entry has its tax entry adjusted and the tax grid redrawn; gross
                    // entries skip this step.
                    if (!entry.IsGross())
                    {
                        NominalLedgerEntry otherSide = GetTaxEntry(entry, false);
                        VFixed z2 = null;
                        AdjustEntry(ref z2, otherSide);
                        ((IDisposable)z2).Dispose();
                        FillTaxData();
                    }
                }
                catch (VException x)
                {
                }
            }
            else
                if (mHasDiscount && column == DISCOUNT_COL)
            {
                // A discount edit follows the same steps as a gross edit but without the tax entry
                // adjustment, and is reached only when mHasDiscount is set.
                try
                {
                    RetrieveData(row);
                    NominalLedgerEntry entry = GetPos(row);

                    using (VFixed null0 = new VFixed(-1))
                    {
                        entry.SetTaxAmount(null0);
                    }

                    object[] args = new object[2];
                    args[0] = entry;
                    args[1] = row;
                    mFrame.BeginInvoke(new AVAdditionalEntriesDelegate(AVAdditionalEntries), args);

                    UpdateGrids();
                }
                catch (VException x)
                {

                }
            }
            else
                    if (column == TAXCODE_COL)
            {
                try
                {
                    // in Variante Kleinunternehmerprofil tax code change => gross_col changed automatically to false and thus would also clear the ec_purchase in code 
                    if (IsEcPurchasePossible())
                    {
                        TaxCode taxCode = null;
                        // The tax code chosen in the row is always disposed in the finally block,
                        // even when GetEcPurchase throws. An EC purchase code forces the row's
                        // gross cell to false.
                        GetTaxCode(ref taxCode, row);
                        bool ecPurchase;
                        try
                        {
                            ecPurchase = GetEcPurchase(taxCode);
                        }
                        finally
                        {
                            ((IDisposable)taxCode).Dispose();
                        }
                        if (ecPurchase)
                        {
                            mGrid.SetCellValue(GROSS_COL, row, false);
                        }
                    }
                }
                catch (StringListException x)
                {
                }

                // Ends the grid update whether or not a StringListException was caught above.
                mGrid.EndUpdate();
            }

            // Every edit of a valid row ends with UPDATE_SAVE, raised to UPDATE_ALL for gross or
            // discount edits, and then enables saving.
            mUpdateState = UPDATE_SAVE;
            if (column == GROSS_COL || (mHasDiscount && column == DISCOUNT_COL))
                mUpdateState = UPDATE_ALL;

            EnableSave();
        }

        //*****************************************************************
        public override bool GridSetSelected(int pos)
        {
            // DoNotRowChangingNL works once: the next call after it is set returns true without
            // doing any work and resets the flag.
            if (DoNotRowChangingNL)
            {
                DoNotRowChangingNL = false;
                return true;
            }

            // Reselecting the current row does nothing. While the document controller is in an
            // update, mPos is not changed either.
            if (pos == mPos)
                return true;

            if (!mDocumentController.IsInUpdate())
            {
                mPos = pos;

                // In a costing register that is not checking values, the selection is only moved
                // to the nominal account cell of the row, with DoRowChangingCosting off and
                // DoNotRowChangingNL set. Otherwise the costing position follows, and the costing
                // split is set up for the row or cleared when that is not possible.
                if (IsCostingRegister && !IsChecKValues)
                {
                    DoRowChangingCosting = false;
                    DoNotRowChangingNL = true;

                    mGrid.SelectCellAt(NOMINALACCOUNT_COL, pos);

                    DoRowChangingCosting = true;
                }
                else
                {
                    SelectCostPos(pos);

                    if (CanDoCostingSplit(mPos))
                        InitCostingSplit(mPos);
                    else
                        mCostingSplitState.ClearData();

                }

                // The account info panel is refreshed for each row change made outside a document
                // update.
                UpdateAccountInfoPanel();
            }
            return true;
        }

        //*****************************************************************
        public void NLGridSetSelected(int pos)
        {
            try
            {
                // DoSetPosCostingGrid is turned off only for the duration of the cell selection; a
                // VException is passed to GeneralExceptionHandler instead of being thrown.
                DoSetPosCostingGrid = false;
                mGrid.SelectCellAt(NOMINALACCOUNT_COL, pos);
                DoSetPosCostingGrid = true;

            }
            catch (VException x)
            {
                this.GeneralExceptionHandler(x);
            }
        }

        //*****************************************************************
        #endregion

    }//END CLASS DEFINITION NominalLedgerSplitState

}//END NAMESPACE Nomledger
