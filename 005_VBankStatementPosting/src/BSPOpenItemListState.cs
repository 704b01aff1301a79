/*
 * Manages the grid of open items that the selected bank statement entry settles through its
 * personal account allocation. It fills each grid row from an item and turns cell edits, OK
 * check-box clicks and dialog picks into changes on the items. It keeps the allocation's
 * settlement totals and the frame's summary number fields in step with those items. The rows live
 * in mBos: GetBos takes them from the entry's allocation, and RetrieveData writes them back.
 * Nearly every change path ends in calculatedAmount, which re-sums every row, stores the totals on
 * the allocation, updates the remaining base amount and refreshes the discount grid. Edits to the
 * rate, the base amount or the charges recompute the entry's conversion rate or base values, then
 * push the rate to matching rows through SetConversionRates; most handlers return early while
 * mDocumentController reports IsInUpdate and wrap their writes in a Guard on that controller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using FrameworkWrapper;
using CashbookWrapper;
using PersonalAccWrapper;
using VPersonalAccStringLists;
using VCostingBaseDialogs;
using VNomledgerDialogs;
using VCashbookDialogs;
using VPersonalAccountDialogs;
using VInvoiceAllocation;
using VFrameworkComponents;

namespace VBankStatementPosting
{
    public partial class BSPOpenItemListState : VListState<InvoiceAllocationOpenItem, EmptyData>, RemainderOpenItemDetailParentInterface, RemainderOpenItemDetailDataSourceInterface
    {
        /// <summary>
        /// Identifier that GetId hands back for this state. It is a public static field and is not
        /// readonly, so any code can reassign it, and GetId will then report the new value.
        /// </summary>
        public static string STATE_ID = "BSPOpenItemListState";

        /// <summary>
        /// Frame that owns the list translator and the summary number fields: statement amount,
        /// statement base amount, rate, amount, charges, base charges and remaining settlement base
        /// amount. calculatedAmount and the TextChanged handlers read and write these fields. The
        /// disposal hook detaches this state from the frame.
        /// </summary>
        private TVBSPOpenItemListFrame mFrame;
        /// <summary>
        /// Controller used in two places: SelectAllocatedPayment checks its IsInUpdate flag, and
        /// SetOkToOpenItem reads the customer and supplier discount tolerance days from the finance
        /// setup through it.
        /// </summary>
        private BankStatementPostingController mController;
        /// <summary>
        /// Holds the bank statement entry whose open items are listed. Almost every method calls
        /// GetSelected() on it without a null check, so an entry must be selected before any of
        /// these methods runs.
        /// </summary>
        private VarCom10.DataSource<BankStatementEntry, EmptyData> mDataSource;
        /// <summary>
        /// Parent state that supplies the base currency, the bank account and the financial year.
        /// This state forwards EnableSave, UpdateStateView and the remainder-state flag to it.
        /// </summary>
        private BSPTransferFieldDataShortListState mParent;
        /// <summary>
        /// Open item selection dialog used by SelectOpenItem. GridDetailInvoked opens either
        /// selection dialog only while this field is non-null; otherwise it returns an empty value.
        /// </summary>
        private VPersonalAccountDialogs.TVSelectInvoiceAllocationOpenItemForm mSelectInvoiceAllocationOpenItem;
        /// <summary>
        /// Set to true by DisableView.
        /// </summary>
        private bool mViewDisabled;
        /// <summary>
        /// Strings for the discount grid. The disposal hook releases them only if the runtime
        /// object implements IDisposable.
        /// </summary>
        private TTntStringList mDiscountGridStrings;
        /// <summary>
        /// Maps a personal account type to the short text that FillData writes into the personal
        /// account type column.
        /// </summary>
        private VPersonalAccStringLists.PATypeShortStringList mPersonalAccountTypeShortStrings;
        /// <summary>
        /// Remaining base amount: the entry's base amount minus the base total allocated to the
        /// rows. calculatedAmount sets it, and SetBalanceDiff adds to the last value set. The field
        /// is readonly, so it is always changed in place with op_Assign and never replaced, and
        /// Dispose releases it last.
        /// </summary>
        private readonly VFixed mRemainingBaseAmount;
        /// <summary>
        /// Allocated payment dialog, created on first use by GetSelectAllocatedPayment and released
        /// by the disposal hook.
        /// </summary>
        private VCashbookDialogs.TVSelectAllocatedPaymentForm mSelectAllocatedPayment;

        #region IDisposable
        /// <summary>
        /// Lets this method see corrupted-state exceptions. The nested finally blocks make sure
        /// each cleanup step still runs when an earlier step throws.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // Cleanup order when disposing: first this state's own hook (frame detach, dialogs,
            // string lists), then the base class, and last the remaining base amount. Each step
            // sits in a finally so that a throw from one step cannot skip the steps after it.
            if (disposing)
            {
                try
                {
                    // Releases the dialogs and string lists and clears mBos before the base class
                    // disposes its own resources.
                    ____DisposeStateHook();
                }
                finally
                {
                    try
                    {
                        base.Dispose(true);
                    }
                    finally
                    {
                        // Released only after base.Dispose has returned, so the base class still
                        // has access to the amount during its own cleanup.
                        mRemainingBaseAmount.Dispose();
                    }
                }
            }
            else
            {
                // When called from a finalizer, this only forwards to the base class and leaves
                // the managed fields alone.
                base.Dispose(false);
            }
        }
        #endregion
        
        #region StateInterface
        /// <summary>
        /// Grid captions come from the frame's list translator.
        /// </summary>
        public override TVTranslator GetTranslator()
        {
            TVTranslator result = mFrame.ListTranslator;
            return result;
        }

        /// <summary>
        /// Writes every column of row pos from the item at that position; an invalid position is
        /// ignored. New items get blank amount cells. Items that have a remainder open item get
        /// blank settlement, base settlement and residue cells. Personal account columns are
        /// written only when the entry has an allocation. Last, the OK check box is derived from
        /// the settlement cell just written.
        /// </summary>
        public override void FillData(int pos)
        {
            if (IsValid(pos))
            {
                // All cell writes for the row happen inside a Guard on the document controller.
                using (Guard guard = new Guard(mDocumentController))
                {
                    InvoiceAllocationOpenItem item = null;

                    item = GetPos(pos);

                    // Identifier, invoice number, sequence number, document date and due date are
                    // written for every item, new or not.
                    mGrid.SetCellValue((int)COL.CELL_OID, pos, item.GetProcessId());
                    mGrid.SetCellValue((int)COL.CELL_INVOICE_NUMBER, pos, item.GetReferenceNumber());
                    mGrid.SetCellValue((int)COL.CELL_SEQUENCE_NUMBER, pos, item.GetSequenceNumber());
                    mGrid.SetCellValue((int)COL.CELL_DOCUMENT_DATE, pos, item.GetDocumentDate());
                    mGrid.SetCellValue((int)COL.CELL_DUE_DATE, pos, item.GetDueDate());

                    // A new item has no amounts yet, so every amount, rate, residue and
                    // days-overdue cell is cleared to an empty string instead of showing a number.
                    if (item.IsNew())
                    {
                        //Leave blank cells
                        mGrid.SetCellValue((int)COL.CELL_DAYS_BEFORE_OVERDURE, pos, new VString(""));
                        mGrid.SetCellValue((int)COL.CELL_ORIGINAL_AMOUNT, pos, new VString(""));
                        mGrid.SetCellValue((int)COL.CELL_OPEN_AMOUNT, pos, new VString(""));
                        mGrid.SetCellValue((int)COL.CELL_SETTLEMENT_AMOUNT, pos, new VString(""));
                        mGrid.SetCellValue((int)COL.CELL_BASE_ORIGINAL_AMOUNT, pos, new VString(""));
                        mGrid.SetCellValue((int)COL.CELL_BASE_OPEN_AMOUNT, pos, new VString(""));
                        mGrid.SetCellValue((int)COL.CELL_BASE_SETTLEMENT_AMOUNT, pos, new VString(""));
                        mGrid.SetCellValue((int)COL.CELL_RATE_VALUE, pos, new VString(""));
                        mGrid.SetCellValue((int)COL.CELL_BASE_DISCOUNT_AMOUNT, pos, new VString(""));
                        mGrid.SetCellValue((int)COL.CELL_RESIDUE_VALUE, pos, new VString(""));
                    }
                    else
                    {
                        //Fill data

                        mGrid.SetCellValue((int)COL.CELL_DAYS_BEFORE_OVERDURE, pos, item.GetDaysOverdue());
                        mGrid.SetCellValue((int)COL.CELL_ORIGINAL_AMOUNT, pos, item.GetForeignOriginalAmount());
                        mGrid.SetCellValue((int)COL.CELL_BASE_ORIGINAL_AMOUNT, pos, item.GetBaseOriginalAmount());
                        // The rate cell shows the item's conversion rate only when the item has
                        // one; otherwise it is blank.
                        if (item.HasConversionRate())
                        {
                            mGrid.SetCellValue((int)COL.CELL_RATE_VALUE, pos, item.GetConversionRate().GetRate());
                        }
                        else
                        {
                            mGrid.SetCellValue((int)COL.CELL_RATE_VALUE, pos, new VString(""));
                        }
                        mGrid.SetCellValue((int)COL.CELL_OPEN_AMOUNT, pos, item.GetForeignOpenAmount());
                        mGrid.SetCellValue((int)COL.CELL_BASE_OPEN_AMOUNT, pos, item.GetBaseOpenAmount());
                        // For an item that has a remainder open item, the settlement, base
                        // settlement and residue cells stay blank. The OK check box below still
                        // comes out true for it because of the HasRemainderOpenItem test.
                        if (item.HasRemainderOpenItem())
                        {
                            mGrid.SetCellValue((int)COL.CELL_SETTLEMENT_AMOUNT, pos, new VString(""));
                            mGrid.SetCellValue((int)COL.CELL_BASE_SETTLEMENT_AMOUNT, pos, new VString(""));
                            mGrid.SetCellValue((int)COL.CELL_RESIDUE_VALUE, pos, new VString(""));
                        }
                        else
                        {
                            mGrid.SetCellValue((int)COL.CELL_SETTLEMENT_AMOUNT, pos, item.GetForeignSettlementAmount());
                            mGrid.SetCellValue((int)COL.CELL_BASE_SETTLEMENT_AMOUNT, pos, item.GetBaseSettlementAmount());
                            mGrid.SetCellValue((int)COL.CELL_RESIDUE_VALUE, pos, item.GetForeignResidue());
                        }
                    }

                    mGrid.SetCellValue((int)COL.CELL_NOTE, pos, item.GetNote());
                    mGrid.SetCellValue((int)COL.CELL_CURRENCY_CODE, pos, item.GetOriginalCurrency().Code);
                    // The discount percent cell is blank when the item has no discount percent.
                    if (item.HasDiscountPercent())
                    {
                        mGrid.SetCellValue((int)COL.CELL_DISCOUNT_PERCENT, pos, item.GetPercentDiscountForDisplay());
                    }
                    else
                    {
                        mGrid.SetCellValue((int)COL.CELL_DISCOUNT_PERCENT, pos, new VString(""));
                    }
                    if (item.HasForeignDiscountAmount())
                    {
                        mGrid.SetCellValue((int)COL.CELL_DISCOUNT_AMOUNT, pos, item.GetForeignDiscountAmount());
                        mGrid.SetCellValue((int)COL.CELL_BASE_DISCOUNT_AMOUNT, pos, item.GetBaseDiscountAmount());
                    }
                    else
                    {
                        // Each blank discount cell gets its own disposable empty VString, released
                        // right after the cell is written.
                        using (VString emptyString = new VString(""))
                        {
                            mGrid.SetCellValue((int)COL.CELL_DISCOUNT_AMOUNT, pos, emptyString);
                        }
                        using (VString emptyString = new VString(""))
                        {
                            mGrid.SetCellValue((int)COL.CELL_BASE_DISCOUNT_AMOUNT, pos, emptyString);
                        }
                    }

                    //Personal Account Columns
                    if (mDataSource.GetSelected().HasPersonalAccountAllocation())
                    {
                        // Reached only when the entry has a personal account allocation; without
                        // one, these cells are not touched. Any item that is not a customer item
                        // is labelled with the supplier type text.
                        if (item.IsCustomer())
                        {
                            mGrid.SetCellValue((int)COL.CELL_PERSONAL_ACCOUNT_TYPE, pos, mPersonalAccountTypeShortStrings.GetString(PersonalAccWrapper.PersonalAccountTypeEnum.PA_TYPE_CUSTOMER));
                        }
                        else
                        {
                            mGrid.SetCellValue((int)COL.CELL_PERSONAL_ACCOUNT_TYPE, pos, mPersonalAccountTypeShortStrings.GetString(PersonalAccWrapper.PersonalAccountTypeEnum.PA_TYPE_SUPPLIER));
                        }

                        mGrid.SetCellValue((int)COL.CELL_PERSONAL_ACCOUNT_CODE, pos, item.GetPersonalAccountCode());
                        mGrid.SetCellValue((int)COL.CELL_PERSONAL_ACCOUNT_SHORT_ADDRESS, pos, item.GetPersonalAccountShortAddress());
                        mGrid.SetCellValue((int)COL.CELL_CONTROL_ACCOUNT_CODE, pos, item.GetPersonalAccountControlAccountCode());
                        mGrid.SetCellValue((int)COL.CELL_CONTROL_ACCOUNT_SHORT_NAME, pos, item.GetPersonalAccountControlAccountShortName());
                        mGrid.SetCellValue((int)COL.CELL_NAME, pos, item.GetPersonalAccountName());
                    }

                    //set OK checkbox

                    using (VFixed zeroFixed = new VFixed(0))
                    {
                        // OK is read back from the settlement cell written above, not from the
                        // item. For example, a settlement of 0 with no remainder leaves the box
                        // unchecked, a settlement of 50 checks it, and an item with a remainder is
                        // checked even though its settlement cell is blank.
                        bool ok = false;
                        if ((mGrid.GetCellValueAsFixed((int)COL.CELL_SETTLEMENT_AMOUNT, pos) != zeroFixed) || item.HasRemainderOpenItem())
                        {
                            ok = true;
                        }
                        mGrid.SetCellValue((int)COL.CELL_ITEM_OK, pos, ok);
                    }
                }
            }
        }

        /// <summary>
        /// Refills the row at the current position mPos. Loops such as CopyDiscountPercent move
        /// mPos before they call this.
        /// </summary>
        public override void FillData()
        {
            FillData(mPos);
        }
        
        /// <summary>
        /// Copies the current row list into a new allocation built from the entry's allocation,
        /// then stores that allocation on the entry. When mBos is null, it is first replaced by an
        /// empty list, so the allocation ends up with no items. When the entry has no allocation,
        /// nothing happens.
        /// </summary>
        public override void RetrieveData()
        {
            if (mDataSource.GetSelected().HasPersonalAccountAllocation())
            {
                // The temporary allocation is disposed when the using block ends, which is after
                // SetPersonalAccountAllocation has taken it.
                using (PersonalAccountAllocation pa = new PersonalAccountAllocation(mDataSource.GetSelected().GetPersonalAccountAllocation()))
                {
                    if (mBos == null)
                    {
                        mBos = new List<PersonalAccWrapper.InvoiceAllocationOpenItem>();
                    }

                    pa.SetAllocatedOpenItems(mBos);
                    mDataSource.GetSelected().SetPersonalAccountAllocation(pa);
                }
            }
        }
        
        /// <summary>
        /// Always returns STATE_ID.
        /// </summary>
        public override string GetId()
        {
            string result = "";
            result = BSPOpenItemListState.STATE_ID;
            return result;
        }
        
        /// <summary>
        /// Returns the allocation's list of allocated open items, or null when the entry has no
        /// personal account allocation.
        /// </summary>
        public override List<InvoiceAllocationOpenItem> GetBos()
        {
            List<InvoiceAllocationOpenItem> result = null;

            if (mDataSource.GetSelected().HasPersonalAccountAllocation())
            {
                result = mDataSource.GetSelected().GetPersonalAccountAllocation().GetAllocatedOpenItems();
            }

            return result;
        }
        
        /// <summary>
        /// Both IsValid overloads only forward to the base list state.
        /// </summary>
        public override bool IsValid(int pos)
        {
            return base.IsValid(pos);
        }
        public override bool IsValid()
        {
            return base.IsValid();
        }
        
        /// <summary>
        /// This function empties the state by removing all bos and updating the actions.
        /// </summary>
        public void EmptyAndDisable()
        {
            // Clears the rows and sets mBos to a new empty list under a wait cursor and a Guard,
            // then updates the actions. Unlike DeleteAllOpenItem, it neither marks the entry as
            // changed nor calls calculatedAmount, so the summary fields keep their old values.
            using (VWaitCursor wait = new VWaitCursor())
            {
                using (Guard guard = new Guard(mDocumentController))
                {
                    ClearBos();
                    mBos = new List<InvoiceAllocationOpenItem>();
                    UpdateActions();
                }
            }
        }
        
        /// <summary>
        /// Format is reset to unknown at the start. DecimalPlaces is assigned only for the
        /// fixed-point columns. An invalid row, or any column not listed here, keeps the unknown
        /// format.
        /// </summary>
        public override void GridGetFormat(int col, int row, ref VFormatType Format, ref int DecimalPlaces)
        {
            VCurrency currency = null;
            InvoiceAllocationOpenItem invoiceAllocationOpenItem = null;

            Format = VFormatType.VFORMAT_ENUM_UNKNOWN;
            if (IsValid(row))
            {
                // Document date and due date are shown as dates. Days overdue is shown as a whole
                // number.
                if (col == (int)COL.CELL_DOCUMENT_DATE || col == (int)COL.CELL_DUE_DATE)
                {
                    Format = VFormatType.VFORMAT_DATE;
                }
                else if (col == (int)COL.CELL_DAYS_BEFORE_OVERDURE)
                {
                    Format = VFormatType.VFORMAT_FIXEDPOINT;
                    DecimalPlaces = 0;
                }
                else if (col == (int)COL.CELL_ORIGINAL_AMOUNT ||
                                col == (int)COL.CELL_OPEN_AMOUNT ||
                                col == (int)COL.CELL_SETTLEMENT_AMOUNT ||
                                col == (int)COL.CELL_DISCOUNT_AMOUNT)
                {
                    // Foreign amount columns take their decimal places from the item's own
                    // original currency, so rows in different currencies can show different
                    // precision.
                    invoiceAllocationOpenItem = GetPos(row);

                    Format = VFormatType.VFORMAT_FIXEDPOINT;
                    // A positive currency DecimalPlaces value gives 0 places; zero or a negative
                    // value is negated. For example, -2 gives 2 places, 0 gives 0 and 3 gives 0.
                    if (invoiceAllocationOpenItem.GetOriginalCurrency().DecimalPlaces > 0)
                    {
                        DecimalPlaces = 0;
                    }
                    else
                    {
                        DecimalPlaces = -invoiceAllocationOpenItem.GetOriginalCurrency().DecimalPlaces;
                    }
                }
                else if (col == (int)COL.CELL_BASE_ORIGINAL_AMOUNT  || 
                                col == (int)COL.CELL_BASE_OPEN_AMOUNT ||
                                col == (int)COL.CELL_BASE_SETTLEMENT_AMOUNT ||
                                col == (int)COL.CELL_BASE_DISCOUNT_AMOUNT ||
                                col == (int)COL.CELL_RESIDUE_VALUE)
                {
                    // Base amount columns, including residue, use the parent's base currency. When
                    // no base currency is available they use 2 places; otherwise the same negation
                    // rule applies as for the foreign columns.
                    currency = mParent.GetBaseCurrency();
                    Format = VFormatType.VFORMAT_FIXEDPOINT;

                    if (currency == null)
                    {
                        DecimalPlaces = 2;
                    }
                    else if (currency.DecimalPlaces > 0)
                    {
                        DecimalPlaces = 0;
                    }
                    else
                    {
                        DecimalPlaces = -currency.DecimalPlaces;
                    }
                }
                else if (col == (int)COL.CELL_INVOICE_NUMBER)
                {
                    // The invoice number column uses the key format, and discount percent shows
                    // two decimals.
                    Format = VFormatType.VFORMAT_KEY;
                }
                else if (col == (int)COL.CELL_DISCOUNT_PERCENT)
                {
                    Format = VFormatType.VFORMAT_FIXEDPOINT;
                    DecimalPlaces = 2;
                }
                else if (col == (int)COL.CELL_ITEM_OK)
                {
                    Format = VFormatType.VFORMAT_BOOLEAN;
                }
            }
        }
        
        public override VCellFormatter GridGetCellFormatter(int col, int row)
        {
            VFixedCellFormatter formatter = null;

            formatter = null;
            if (col == (int)COL.CELL_RATE_VALUE)
            {
                formatter = new VFixedCellFormatter();
                formatter.SetPositiveValuesOnly(true);
                formatter.SetDecimalPlaces(9);
            }
            
            return formatter;
        }

        public override void GridDetailInvoked(int col, int row, ref string value, bool mustShow)
        {
            // For a return debit note entry, a detail request on a row opens the allocated payment
            // dialog; for any other entry it opens the open item dialog. Both branches require the
            // open item dialog field to be set. On success, value becomes the invoice number shown
            // in the invoked row; otherwise it becomes an empty string.
            if (mDataSource.GetSelected().IsReturnDebitNote())
            {
                if (mSelectInvoiceAllocationOpenItem != null && SelectAllocatedPayment(value, mustShow, row))
                {
                    value = mGrid.GetCellValueAsString((int)COL.CELL_INVOICE_NUMBER, row);
                }
                else
                {
                    value = "";
                }
            }
            else
            {
                if (mSelectInvoiceAllocationOpenItem != null && SelectOpenItem(value, mustShow, row))
                {
                    value = mGrid.GetCellValueAsString((int)COL.CELL_INVOICE_NUMBER, row);
                }
                else
                {
                    value = "";
                }
            }
        }

        /// <summary>
        /// Besides the base behaviour, this flags the selected entry as changed and forwards
        /// EnableSave to the parent, so the parent's save action also reflects edits made in this
        /// list.
        /// </summary>
        public override void EnableSave()
        {
            base.EnableSave();
            mDataSource.GetSelected().SetBOChanged(true);
            mParent.EnableSave();
        }
        
        public override void ClearBos()
        {
            base.ClearBos();
        }
        
        /// <summary>
        /// Same position returns true at once. Otherwise, for a non-empty list outside an update, a
        /// pending change is either saved or discarded, then the row is selected. An empty or null
        /// list returns false. During an update, only FillDiscountGrid runs and the method returns
        /// false.
        /// </summary>
        public override bool SetSelected(int pos)
        {
            bool result = false;

            if (pos == mPos)
            {
                result = true;
            }
            else
            {
                if (mBos != null && mBos.Count > 0)
                {
                    if (!mDocumentController.IsInUpdate())
                    {
                        try
                        {
                            // The steps run in this order: PerformOnExit and CheckValues, then
                            // RetrieveData copies mBos into the entry's allocation, then Save
                            // persists it. Saving before RetrieveData would persist the previous
                            // list. If the user declines, ResetBo restores the row and the changed
                            // flag is cleared.
                            if (mChanged)
                            {
                                if (ShouldSave())
                                {
                                    PerformOnExit();
                                    CheckValues();
                                    RetrieveData();
                                    Save();
                                }
                                else
                                {
                                    GetSelected().ResetBo();
                                    mChanged = false;
                                }
                                FillData();
                            }

                            using (Guard guard = new Guard(mDocumentController))
                            {
                                // The requested position is clamped to the last row. For example,
                                // with 5 rows a request for position 9 selects position 4.
                                if (pos > mBos.Count - 1)
                                {
                                    mPos = mBos.Count - 1;
                                }
                                else
                                {
                                    mPos = pos;
                                }

                                mGrid.SelectRow(mPos);

                                // The selected item becomes the document controller's business
                                // object only when ShouldSetBoInterface allows it; actions are
                                // refreshed in either case.
                                if (ShouldSetBoInterface())
                                {
                                    mDocumentController.SetBoInterface(GetSelected());
                                }
                                mDocumentController.UpdateActions();
                                result = true;
                            }
                        }
                        catch (InternalException)
                        {
                            result = false;
                        }
                        catch (VException e)
                        {
                            GeneralExceptionHandler(e);
                            result = false;
                        }
                    }

                    // Runs for every non-empty list, whether the selection succeeded, failed or
                    // was skipped during an update.
                    FillDiscountGrid();
                }
            }

            return result;
        }

        /// <summary>
        /// After the base deletes the current row, the entry is marked changed and the totals are
        /// recomputed. An InternalException is swallowed, and the actions are updated in every
        /// case.
        /// </summary>
        public override void Delete()
        {
            try
            {
                base.Delete();
                EnableSave();
                calculatedAmount();
            }
            catch (InternalException)
            {
            }
            UpdateActions();
        }

        /// <summary>
        /// Does nothing, which overrides the base behaviour.
        /// </summary>
        public override void CheckAndSetState()
        {
            return;
        }
        #endregion

        #region MyMembers
        /// <summary>
        /// Uses the invoice number of the current row as the value, or an empty string when the
        /// current position is not valid, and always asks for the dialog to be shown.
        /// </summary>
        public void SelectOpenItem()
        {
            string value;

            if (IsValid())
            {
                value = mGrid.GetCellValueAsString((int)COL.CELL_INVOICE_NUMBER, mPos);
            }
            else
            {
                value = "";
            }

            SelectOpenItem(value, true, mPos);
        }

        /// <summary>
        /// Builds an open item filter from the selected entry, shows the selection dialog and
        /// appends each picked item as a new row with its discount and settlement already worked
        /// out. It returns true only when the dialog closed with OK. The value, mustShow and row
        /// parameters do not affect the filter.
        /// </summary>
        public bool SelectOpenItem(string value, bool mustShow, int row)
        {
            bool selectionMade = false;
            DialogResult result = DialogResult.Cancel;
            InvoiceAllocationOpenItemFilter filter = null;
            InvoiceAllocationOpenItem item;
            List<InvoiceAllocationOpenItem> newOpenItems = null;

            item = null;
            try
            {
                using (filter = new InvoiceAllocationOpenItemFilter())
                {
                    // The filter is scoped to this entry's object id, the current company, the
                    // entry's value date and its with-sub-accounts flag.
                    filter.SetOidBankStatementEntry(mDataSource.GetSelected().GetObjectID());
                    filter.SetCompany(mDocumentController.GetCurrentCompany());
                    filter.SetValueDate(mDataSource.GetSelected().GetValueDate());
                    filter.SetWithSubAccounts(mDataSource.GetSelected().IsWithSubAccounts());

                    // Account code editing in the dialog starts disabled. It is enabled only when
                    // the allocation has a personal account association, which also goes into the
                    // filter.
                    mSelectInvoiceAllocationOpenItem.DisableAccountCodeVEdit();

                    if (mDataSource.GetSelected().HasPersonalAccountAllocation())
                    {
                        using (PersonalAccountAllocation pa = new PersonalAccountAllocation(mDataSource.GetSelected().GetPersonalAccountAllocation()))
                        {
                            if (pa.HasAssociation())
                            {
                                filter.SetPersonalAccountAssociation(pa.GetAssociation());
                                mSelectInvoiceAllocationOpenItem.EnableAccountCodeVEdit();
                            }
                        }
                    }

                    // When the entry has a currency, the search is limited to items in that
                    // currency.
                    if (mDataSource.GetSelected().HasCurrency())
                    {
                        filter.SetOidCurrency(mDataSource.GetSelected().GetCurrency().ObjectID);
                    }

                    // A one-off personal account on the allocation limits the search to that
                    // account's code and object id.
                    if (mDataSource.GetSelected().HasPersonalAccountAllocation() &&
                        mDataSource.GetSelected().GetPersonalAccountAllocation().HasPersonalAccountOneOff())
                    {
                        filter.SetAccountCode(mDataSource.GetSelected().GetPersonalAccountAllocation().GetPersonalAccountOneOff().GetPersonalAccountShort().GetCode());
                        filter.SetOidPersonalAccount(mDataSource.GetSelected().GetPersonalAccountAllocation().GetPersonalAccountOneOff().GetPersonalAccountShort().GetObjectID());
                    }

                    // Customer and customer BESR allocations both search customer items, and
                    // supplier allocations search supplier items. Any other entry returns false
                    // before the dialog opens; the using block still disposes the filter.
                    if (mDataSource.GetSelected().IsCustomerAllocation())
                    {
                        filter.SetPersonalAccountType(PersonalAccWrapper.PersonalAccountTypeEnum.PA_TYPE_CUSTOMER);
                    }
                    else if (mDataSource.GetSelected().IsCustomerBesrAllocation())
                    {
                        filter.SetPersonalAccountType(PersonalAccWrapper.PersonalAccountTypeEnum.PA_TYPE_CUSTOMER);
                    }
                    else if (mDataSource.GetSelected().IsSupplierAllocation())
                    {
                        filter.SetPersonalAccountType(PersonalAccWrapper.PersonalAccountTypeEnum.PA_TYPE_SUPPLIER);
                    }
                    else
                    {
                        return false;
                    }

                    // Rows already in the list are passed to the dialog as items to ignore, so the
                    // same open item is not offered twice.
                    mSelectInvoiceAllocationOpenItem.SetOpenItemsToIgnore(mBos);
                    result = mSelectInvoiceAllocationOpenItem.ShowForm(filter, false, true);
                }
            }
            catch (VException e)
            {
                LoadExceptionHandler(e);
            }

            if (result == DialogResult.OK)
            {
                newOpenItems = mSelectInvoiceAllocationOpenItem.GetSelectedOpenItems();
                // For each picked item, Create appends a placeholder row and mPos moves to it. The
                // discount is computed for the full open amount and rounded in the item's
                // currency, and the settlement is open minus discount. For example, if the open
                // amount is 1000.00 and the discount works out to 20.00, the settlement stored is
                // 980.00.
                for (int newOpenItemIndex = 0; newOpenItemIndex < newOpenItems.Count; newOpenItemIndex++)
                {
                    item = newOpenItems[newOpenItemIndex];

                    Create();
                    mPos = mBos.Count - 1;

                    using (VFixed ForeignOpenAmount = new VFixed(item.GetForeignOpenAmount()))
                    {
                        decimal discount = item.GetDiscountForAmount(ForeignOpenAmount).ToDecimal();
                        using (VFixed discountAmount = new VFixed(item.GetOriginalCurrency().RoundAmount(discount)))
                        {
                            item.SetForeignDiscountAmount(discountAmount, false);
                            using (VFixed calcDiscountAmount = new VFixed(discountAmount))
                            {
                                using (VFixed openAmount = new VFixed(ForeignOpenAmount))
                                {
                                    // ForeignOpenAmount is overwritten in place, so from here on
                                    // it holds the settlement, not the open amount.
                                    ForeignOpenAmount.op_Assign(openAmount - calcDiscountAmount);
                                }
                                item.SetForeignSettlementAmount(ForeignOpenAmount, false);

                                // The placeholder made by Create is replaced with a new
                                // InvoiceAllocationOpenItem built from the prepared item, and
                                // FillData then shows it, because mPos points at that row.
                                mBos[mPos] = new InvoiceAllocationOpenItem(item);

                                FillData();
                            }
                        }
                    }
                }

                // Totals are recomputed once after all picked items are added, not once per item.
                if (mBos != null)
                {
                    calculatedAmount();
                }

                // Focus goes to the invoice number cell of the last row added. EnableSave then
                // marks the entry and the parent as changed.
                mGrid.SelectCellAt((int)COL.CELL_INVOICE_NUMBER, mPos);
                EnableSave();

                selectionMade = true;
            }

            return selectionMade;
        }

        /// <summary>
        /// Reads the current row's invoice number the same way as the parameterless SelectOpenItem,
        /// then opens the allocated payment dialog.
        /// </summary>
        public void SelectAllocatedPayment()
        {
            string value;

            if (IsValid())
            {
                value = mGrid.GetCellValueAsString((int)COL.CELL_INVOICE_NUMBER, mPos);
            }
            else
            {
                value = "";
            }

            SelectAllocatedPayment(value, true, mPos);
        }

        /// <summary>
        /// Opens the allocated payment dialog for the entry's bank account, one-off personal
        /// account and currency, and appends the chosen payments as rows. It returns false while
        /// mController is in an update. The entry must have an allocation with a one-off personal
        /// account, because those are read without a check.
        /// </summary>
        public bool SelectAllocatedPayment(string value, bool mustShow, int row)
        {
            bool selectionMade = false;
            int itemCounter;
            DialogResult result = DialogResult.Cancel;
            AllocatedPaymentQuery query = null;
            List<InvoiceAllocationOpenItem> newOpenItems = null;
            InvoiceAllocationOpenItem item;
            List<AllocatedPayment> newAllocatedPayments = null;
            BankStatementEntry bankStatementEntry;

            bankStatementEntry = null;
            newAllocatedPayments = null;
            newOpenItems = null;
            item = null;

            if (mController.IsInUpdate())
            {
                return false;
            }

            try
            {
                using (query = new AllocatedPaymentQuery())
                {
                    // Rows already in the list are passed to the dialog to be ignored, just as
                    // SelectOpenItem does.
                    GetSelectAllocatedPayment().SetInvoiceAllocationOpenItemsToIgnore(mBos);
                    bankStatementEntry = mDataSource.GetSelected();
                    // A negative foreign entry amount is passed to the dialog as a flag. For
                    // example, an entry of -250.00 passes true and one of 250.00 passes false.
                    using (VFixed bankStatementAmount = new VFixed(mDataSource.GetSelected().GetForeignAmount()))
                    {
                        result = GetSelectAllocatedPayment().ShowForm(query, mParent.GetBankAccount(), bankStatementEntry.GetPersonalAccountAllocation().GetPersonalAccountOneOff().GetPersonalAccountShort(),
mDataSource.GetSelected().GetCurrency(), (bankStatementAmount < 0), false, true, false);
                    }
                }
            }
            catch (VException e)
            {
                // On a dialog or query error, the exception is reported and result stays Cancel,
                // so nothing is added.
                LoadExceptionHandler(e);
            }

            if (result == DialogResult.OK)
            {
                newAllocatedPayments = GetSelectAllocatedPayment().GetSelectedAllocatedPayments();
                // The chosen payments are turned into open items keyed by this entry's object id.
                // They are appended as they are, without the discount and settlement calculation
                // that SelectOpenItem does.
                newOpenItems = AllocatedPayment.ToInvoiceAllocationOpenItems(mDataSource.GetSelected().GetObjectID(), newAllocatedPayments);

                // The counter advances at the end of the loop body, after the row is created,
                // replaced and filled.
                for (itemCounter = 0; itemCounter < newOpenItems.Count; )
                {
                    item = newOpenItems[itemCounter];

                    Create();
                    mPos = mBos.Count - 1;

                    mBos[mPos] = new InvoiceAllocationOpenItem(item);

                    FillData();

                    itemCounter++;
                }

                // Totals are recomputed once after all payments are added. Then the last new row's
                // invoice number cell gets focus and the entry is marked changed.
                if (mBos != null)
                {
                    calculatedAmount();
                }

                mGrid.SelectCellAt((int)COL.CELL_INVOICE_NUMBER, mPos);
                EnableSave();

                selectionMade = true;
            }

            return selectionMade;
        }
        /// <summary>
        /// Applies an edited cell to the item in that row. It does nothing during an update. It
        /// moves mPos to the edited row, sets valid to true and then branches on the column. The
        /// note and foreign settlement columns are tested with separate if statements; from base
        /// settlement onward the branches form one else-if chain.
        /// </summary>
        public override void GridEditorExit(int col, int row, ref string value, ref bool valid)
        {
            InvoiceAllocationOpenItem pao = null;

            if (mDocumentController.IsInUpdate()) return;

            if (mPos != row)
            {
                mPos = row;
            }

            valid = true;
            pao = GetPos(row);

            // A note is stored on the item as entered, with no other effect.
            if (col == (int)COL.CELL_NOTE)
            {
                using (VString note = new VString(value))
                {
                    pao.SetNote(note);
                }
            }
            // Foreign settlement edit. When the item's open amount is negative and the entered
            // amount is positive, the sign is flipped and a minus sign is put in front of the cell
            // text. For example, with an open amount of -500 an entry of 200 becomes -200 and
            // shows as "-200". A positive open amount keeps the entered sign.
            if (col == (int)COL.CELL_SETTLEMENT_AMOUNT)
            {
                using (VFixed amount = new VFixed(VarCom10.FixedHelper.GetDbFixed(value)))
                {
                    using (VFixed settleAmount = new VFixed(amount))
                    {
                        using (VFixed baseSettlementAmount = new VFixed(pao.GetForeignSettlementAmount()))
                        {
                            using (VFixed open = new VFixed(pao.GetForeignOpenAmount()))
                            {
                                if (open < 0)
                                {
                                    using (VFixed enteredSettle = new VFixed(settleAmount))
                                    {
                                        if (enteredSettle > 0)
                                        {
                                            using (VFixed positiveSettle = new VFixed(settleAmount))
                                            {
                                                settleAmount.op_Assign(-positiveSettle);
                                                value = "-" + value;
                                            }
                                        }
                                    }
                                }
                                // The settlement is stored with the flag set to true; the paths
                                // that derive a settlement from a discount pass false.
                                pao.SetForeignSettlementAmount(settleAmount, true);
                                // The foreign discount cell is rewritten from the item right after
                                // the settlement is stored, and is blank when the item has no
                                // foreign discount.
                                if (pao.HasForeignDiscountAmount())
                                {
                                    mGrid.SetCellValue((int)COL.CELL_DISCOUNT_AMOUNT, mPos, pao.GetForeignDiscountAmount());
                                }
                                else
                                {
                                    using (VString emptyString = new VString(""))
                                    {
                                        mGrid.SetCellValue((int)COL.CELL_DISCOUNT_AMOUNT, mPos, emptyString);
                                    }
                                }

                                // The totals are recomputed before FillData rewrites the row, so
                                // the allocation and summary fields already include the new
                                // settlement.
                                calculatedAmount();
                                FillData();
                            }
                        }
                    }
                }
            }
            // Base settlement edit, with the same sign rule applied to the base open amount. The
            // value goes through SetBaseSettlementAmount, which takes no flag, and then the totals
            // and the row are refreshed.
            if (col == (int)COL.CELL_BASE_SETTLEMENT_AMOUNT)
            {
                using (VFixed amount = new VFixed(VarCom10.FixedHelper.GetDbFixed(value)))
                {
                    using (VFixed settleAmount = new VFixed(amount))
                    {
                        using (VFixed baseSettlementAmount = new VFixed(pao.GetBaseSettlementAmount()))
                        {
                            using (VFixed open = new VFixed(pao.GetBaseOpenAmount()))
                            {
                                if (open < 0)
                                {
                                    using (VFixed enteredSettle = new VFixed(settleAmount))
                                    {
                                        if (enteredSettle > 0)
                                        {
                                            using (VFixed positiveSettle = new VFixed(settleAmount))
                                            {
                                                settleAmount.op_Assign(-positiveSettle);
                                                value = "-" + value;
                                            }
                                        }
                                    }
                                }
                                pao.SetBaseSettlementAmount(settleAmount);

                                calculatedAmount();
                                FillData();
                            }
                        }
                    }
                }
            }
            else if (col == (int)COL.CELL_DISCOUNT_AMOUNT)
            {
                // The OK state is read before the discount changes. It decides both the flag
                // passed when storing the discount and whether the settlement is adjusted
                // afterwards.
                bool ok = pao.IsOk();

                using (VFixed amount = new VFixed(VarCom10.FixedHelper.GetDbFixed(value)))
                {
                    using (VFixed discountAmount = new VFixed(amount))
                    {
                        using (VFixed old = new VFixed())
                        {
                            // Without an existing foreign discount, old keeps the default value of
                            // a new VFixed.
                            if (pao.HasForeignDiscountAmount())
                            {
                                old.op_Assign(pao.GetForeignDiscountAmount());
                            }
                            using (VFixed settleAmount = new VFixed(pao.GetForeignSettlementAmount()))
                            {
                                using (VFixed open = new VFixed(pao.GetForeignOpenAmount()))
                                {
                                    // Same sign rule as for settlements: a positive discount on an
                                    // item with a negative open amount is made negative, and the
                                    // cell text gets a leading minus sign.
                                    if (open < 0)
                                    {
                                        using (VFixed enteredDiscount = new VFixed(discountAmount))
                                        {
                                            if (enteredDiscount > 0)
                                            {
                                                using (VFixed positiveDiscount = new VFixed(discountAmount))
                                                {
                                                    discountAmount.op_Assign(-positiveDiscount);
                                                    value = "-" + value;
                                                }
                                            }
                                        }
                                    }

                                    // The discount is capped at the settlement by absolute value.
                                    // For example, with a settlement of 300 an entered discount of
                                    // 500 is replaced by 300, and with a settlement of -300 a
                                    // discount of -500 becomes -300.
                                    using (VFixed settleSize = new VFixed(settleAmount.abs()))
                                    {
                                        using (VFixed discountSize = new VFixed(discountAmount.abs()))
                                        {
                                            if (discountSize > settleSize)
                                            {
                                                discountAmount.op_Assign(settleAmount);
                                            }
                                        }

                                    }

                                    // The discount is stored with the flag set to true when the
                                    // row is not OK, and false when it is OK.
                                    if (!ok)
                                    {
                                        pao.SetForeignDiscountAmount(discountAmount, true);
                                    }
                                    else
                                    {
                                        pao.SetForeignDiscountAmount(discountAmount, false);
                                    }

                                    VFormatType Format = VFormatType.VFORMAT_ENUM_UNKNOWN;
                                    int decPlace = 0;

                                    // The cell text is rewritten from the stored discount, rounded
                                    // to the decimal places that GridGetFormat gives for this
                                    // column and row. That means the precision of the item's
                                    // original currency.
                                    GridGetFormat(col, row, ref Format, ref decPlace);

                                    value = VarCom10.FixedHelper.GetViewFixed(discountAmount.op_Subscript(decPlace)).ToString();

                                    // Only for an OK row whose discount changed, the settlement
                                    // moves by old minus new. For example, an old discount of 20,
                                    // a new discount of 30 and a settlement of 980 give a
                                    // settlement of 970.
                                    if (discountAmount != old && ok)
                                    {
                                        using (VFixed newDiscount = new VFixed(discountAmount))
                                        {
                                            using (VFixed oldDiscount = new VFixed(old))
                                            {
                                                using (VFixed difference = new VFixed(oldDiscount - newDiscount))
                                                {
                                                    using (VFixed setSettlePlus = new VFixed(pao.GetForeignSettlementAmount()))
                                                    {
                                                        pao.SetForeignSettlementAmount(setSettlePlus + difference, false);
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    calculatedAmount();
                                    FillData();
                                }
                            }
                        }
                    }
                }
            }
            else if (col == (int)COL.CELL_BASE_DISCOUNT_AMOUNT)
            {
                // Base discount edit. It repeats the foreign discount steps on the base amounts:
                // sign rule, cap at the base settlement, reformat the cell text, and adjust the
                // base settlement by old minus new on OK rows. Here the discount is always stored
                // through SetBaseDiscountAmount, whatever the OK state.
                bool ok = pao.IsOk();

                using (VFixed amount = new VFixed(VarCom10.FixedHelper.GetDbFixed(value)))
                {
                    using (VFixed discountAmount = new VFixed(amount))
                    {
                        using (VFixed old = new VFixed())
                        {
                            if (pao.HasBaseDiscountAmount())
                            {
                                old.op_Assign(pao.GetBaseDiscountAmount());
                            }
                            using (VFixed settleAmount = new VFixed(pao.GetBaseSettlementAmount()))
                            {
                                using (VFixed open = new VFixed(pao.GetBaseOpenAmount()))
                                {
                                    if (open < 0)
                                    {
                                        using (VFixed enteredDiscount = new VFixed(discountAmount))
                                        {
                                            if (enteredDiscount > 0)
                                            {
                                                using (VFixed positiveDiscount = new VFixed(discountAmount))
                                                {
                                                    discountAmount.op_Assign(-positiveDiscount);
                                                    value = "-" + value;
                                                }
                                            }
                                        }
                                    }

                                    using (VFixed settleSize = new VFixed(settleAmount.abs()))
                                    {
                                        using (VFixed discountSize = new VFixed(discountAmount.abs()))
                                        {
                                            if (discountSize > settleSize)
                                            {
                                                discountAmount.op_Assign(settleAmount);
                                            }
                                        }
                                    }

                                    pao.SetBaseDiscountAmount(discountAmount);

                                    VFormatType Format = VFormatType.VFORMAT_ENUM_UNKNOWN;
                                    int decPlace = 0;

                                    GridGetFormat(col, row, ref Format, ref decPlace);

                                    value = VarCom10.FixedHelper.GetViewFixed(discountAmount.op_Subscript(decPlace)).ToString();

                                    if (discountAmount != old && ok)
                                    {
                                        using (VFixed newDiscount = new VFixed(discountAmount))
                                        {
                                            using (VFixed oldDiscount = new VFixed(old))
                                            {
                                                using (VFixed difference = new VFixed(oldDiscount - newDiscount))
                                                {
                                                    using (VFixed setSettlePlus = new VFixed(pao.GetBaseSettlementAmount()))
                                                    {
                                                        pao.SetBaseSettlementAmount(setSettlePlus + difference);
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    calculatedAmount();
                                    FillData();
                                }
                            }
                        }
                    }
                }
            }
            else if (col == (int)COL.CELL_DISCOUNT_PERCENT)
            {
                // The discount percent is made non-negative and capped at 100. For example, -5
                // becomes 5, and 150 becomes 100 with the cell text set to "100".
                VFixed value1 = VarCom10.FixedHelper.GetDbFixed(value);
                value1 = value1.abs();
                using (VFixed hundred = new VFixed(100))
                {
                    using (VFixed work = new VFixed(value1))
                    {
                        if (work > hundred)
                        {
                            value1 = new VFixed(100);
                            value = "100";
                        }
                    }
                }
                pao.SetPercentDiscountForDisplay(value1, true);
                // When the row is OK and now has a foreign discount, the settlement is reset to
                // open amount minus that discount. For example, an open amount of 1000 with a
                // discount of 30 gives a settlement of 970.
                if (pao.IsOk() && pao.HasForeignDiscountAmount())
                {
                    using (VFixed old = new VFixed(pao.GetForeignDiscountAmount()))
                    {
                        using (VFixed settleAmount = new VFixed(pao.GetForeignOpenAmount()))
                        {
                            pao.SetForeignSettlementAmount(settleAmount - old, false);
                        }
                    }
                }

                calculatedAmount();
                FillData();
            }
            else if (col == (int)COL.CELL_RATE_VALUE)
            {
                // Rate edit. The rate starts as a new inverse rate of 1. When the selected entry
                // has a conversion rate, the edited item's own conversion rate object is used and
                // changed instead.
                ConversionRate conversionRate = null;

                using (VFixed conversionRateFixed = new VFixed(1))
                {
                    conversionRate = new ConversionRate(conversionRateFixed, true);
                }

                if (mDataSource.GetSelected().HasConversionRate())
                {
                    conversionRate = pao.GetConversionRate();
                }

                using (VFixed newRate = new VFixed(VarCom10.FixedHelper.GetDbFixed(value)))
                {
                    using (VFixed check = new VFixed(newRate))
                    {
                        // A rate of zero becomes 1, and the cell text is set to "1".
                        if (check == 0)
                        {
                            newRate.op_Assign(1);
                            value = "1";
                        }
                    }

                    conversionRate.SetRate(newRate);

                    // The new rate is pushed to every row in the edited item's original currency,
                    // not just the edited row. SetConversionRates also refills those rows and
                    // recomputes the totals.
                    SetConversionRates(conversionRate, pao.GetOriginalCurrency());
                }
            }
        }
        public override void GridCheckBoxClick(int aCol, int aRow, bool state)
        {
            // Only the OK column reacts. Checking a row fills in its discount and settlement, and
            // unchecking zeroes them. After that the totals are recomputed and the row is
            // refilled.
            if (aCol == (int)COL.CELL_ITEM_OK)
            {
                SetOkToOpenItem(state, aRow);
                calculatedAmount();
                FillData(aRow);
            }
        }
        public override void DisableView()
        {
            // Sets a flag that nothing else in this class reads.
            mViewDisabled = true;
        }
        /// <summary>
        /// Recomputes the settlement totals from every row, in both foreign and base currency. It
        /// stores them on the entry's allocation, updates the summary fields and the remaining base
        /// amount, and then refreshes the discount grid. It must run after any change to rows,
        /// charges or rates, or the displayed totals will be stale.
        /// </summary>
        public void calculatedAmount()
        {
            PersonalAccWrapper.InvoiceAllocationOpenItem item = null;

            using (VFixed foreignLiabilities = new VFixed())
            using (VFixed foreignAssets = new VFixed())
            using (VFixed foreignDebit = new VFixed())
            using (VFixed foreignCredit = new VFixed())
            using (VFixed foreignFirstTotal = new VFixed())
            using (VFixed foreignSecondTotal = new VFixed())
            using (VFixed baseLiabilities = new VFixed())
            using (VFixed baseAssets = new VFixed())
            using (VFixed baseDebit = new VFixed())
            using (VFixed baseCredit = new VFixed())
            using (VFixed baseFirstTotal = new VFixed())
            using (VFixed baseSecondTotal = new VFixed())
            {
                // Customer BESR allocations count as customer allocations for choosing how the
                // groups are combined.
                bool isCustomer = mDataSource.GetSelected().IsCustomerAllocation() || mDataSource.GetSelected().IsCustomerBesrAllocation();
                bool differentCurrencies = false;

                if (mBos != null)
                {
                    // Checked before summing. When the counted rows are in currencies other than
                    // the entry's, the foreign totals are later written as zero.
                    differentCurrencies = this.hasDifferentCurrencies();
                    for (int bos = 0; bos < mBos.Count; bos++)
                    {
                        item = GetPos(bos);
                        bool baseIsDebit = item.IsDebit();
                        NomledgerWrapper.OpenItemTypeEnum openItemType = item.GetOpenItemType();
                        // Current-asset and other-claim items go to the assets bucket. An item
                        // with a remainder open item subtracts its settlement from the bucket; any
                        // other item adds it.
                        if (openItemType == NomledgerWrapper.OpenItemTypeEnum.OPEN_ITEM_TYPE_GC_CURRENT_ASSETS ||
                                openItemType == NomledgerWrapper.OpenItemTypeEnum.OPEN_ITEM_TYPE_GC_OTHER_CLAIMS)
                        {
                            if (item.HasRemainderOpenItem())
                            {
                                using (VFixed amount = new VFixed(item.GetBaseSettlementAmount()))
                                {
                                    baseAssets.op_Assign(baseAssets - amount);
                                }
                                using (VFixed amount = new VFixed(item.GetForeignSettlementAmount()))
                                {
                                    foreignAssets.op_Assign(foreignAssets - amount);
                                }
                            }
                            else
                            {
                                using (VFixed amount = new VFixed(item.GetBaseSettlementAmount()))
                                {
                                    baseAssets.op_Assign(baseAssets + amount);
                                }
                                using (VFixed amount = new VFixed(item.GetForeignSettlementAmount()))
                                {
                                    foreignAssets.op_Assign(foreignAssets + amount);
                                }
                            }
                        }
                        else if (openItemType == NomledgerWrapper.OpenItemTypeEnum.OPEN_ITEM_TYPE_GC_OTHER_LIABS ||
                                 openItemType == NomledgerWrapper.OpenItemTypeEnum.OPEN_ITEM_TYPE_GC_OTHER_LIABS_CHECKED)
                        {
                            if (item.HasRemainderOpenItem())
                            {
                                using (VFixed amount = new VFixed(item.GetBaseSettlementAmount()))
                                {
                                    baseLiabilities.op_Assign(baseLiabilities - amount);
                                }
                                using (VFixed amount = new VFixed(item.GetForeignSettlementAmount()))
                                {
                                    foreignLiabilities.op_Assign(foreignLiabilities - amount);
                                }
                            }
                            else
                            {
                                using (VFixed amount = new VFixed(item.GetBaseSettlementAmount()))
                                {
                                    baseLiabilities.op_Assign(baseLiabilities + amount);
                                }
                                using (VFixed amount = new VFixed(item.GetForeignSettlementAmount()))
                                {
                                    foreignLiabilities.op_Assign(foreignLiabilities + amount);
                                }
                            }
                        }
                        else if (baseIsDebit)
                        {
                            if (item.HasRemainderOpenItem())
                            {
                                using (VFixed amount = new VFixed(item.GetBaseOpenAmount()))
                                {
                                    baseDebit.op_Assign(baseDebit + amount);
                                }
                                using (VFixed amount = new VFixed(item.GetForeignOpenAmount()))
                                {
                                    foreignDebit.op_Assign(foreignDebit + amount);
                                }
                            }
                            else
                            {
                                using (VFixed amount = new VFixed(item.GetBaseSettlementAmount()))
                                {
                                    baseDebit.op_Assign(baseDebit + amount);
                                }
                                using (VFixed amount = new VFixed(item.GetForeignSettlementAmount()))
                                {
                                    foreignDebit.op_Assign(foreignDebit + amount);
                                }
                            }
                        }
                        else
                        {
                            if (item.HasRemainderOpenItem())
                            {
                                using (VFixed amount = new VFixed(item.GetBaseOpenAmount()))
                                {
                                    baseCredit.op_Assign(baseCredit + amount);
                                }
                                using (VFixed amount = new VFixed(item.GetForeignOpenAmount()))
                                {
                                    foreignCredit.op_Assign(foreignCredit + amount);
                                }
                            }
                            else
                            {
                                using (VFixed amount = new VFixed(item.GetBaseSettlementAmount()))
                                {
                                    baseCredit.op_Assign(baseCredit + amount);
                                }
                                using (VFixed amount = new VFixed(item.GetForeignSettlementAmount()))
                                {
                                    foreignCredit.op_Assign(foreignCredit + amount);
                                }
                            }
                        }
                    }
                }
                // Customers pair liabilities with debit and assets with credit; suppliers swap
                // assets and liabilities. Because both totals are added together below, the
                // combined sum is the same either way. For example, assets 100, liabilities 50,
                // debit 300 and credit 20 give 470.
                if (isCustomer)
                {
                    foreignFirstTotal.op_Assign(foreignLiabilities + foreignDebit);
                    foreignSecondTotal.op_Assign(foreignAssets + foreignCredit);
                    baseFirstTotal.op_Assign(baseLiabilities + baseDebit);
                    baseSecondTotal.op_Assign(baseAssets + baseCredit);
                }
                else
                {
                    foreignFirstTotal.op_Assign(foreignAssets + foreignDebit);
                    foreignSecondTotal.op_Assign(foreignLiabilities + foreignCredit);
                    baseFirstTotal.op_Assign(baseAssets + baseDebit);
                    baseSecondTotal.op_Assign(baseLiabilities + baseCredit);
                }

                // Charges are taken off the combined sum. For example, rows totalling 1480 with
                // charges of 10 give a total of 1470. The base total uses the base charges.
                using (VFixed chargesAmount = new VFixed(mDataSource.GetSelected().GetCharges()))
                using (VFixed foreignSum = new VFixed(foreignFirstTotal + foreignSecondTotal))
                using (VFixed foreignTotal = new VFixed(foreignSum - chargesAmount))
                using (VFixed chargesBaseAmount = new VFixed(mDataSource.GetSelected().GetBaseCharges()))
                using (VFixed baseSum = new VFixed(baseFirstTotal + baseSecondTotal))
                using (VFixed baseTotal = new VFixed(baseSum - chargesBaseAmount))
                {
                    // The totals are written to a new allocation built from the entry's
                    // allocation, and that allocation is then stored back on the entry. Without an
                    // allocation, only the frame fields are updated.
                    if (mDataSource.GetSelected().HasPersonalAccountAllocation())
                    {
                        using (PersonalAccountAllocation pAllocation = new PersonalAccountAllocation(mDataSource.GetSelected().GetPersonalAccountAllocation()))
                        {
                            // The base settlement from before the update is captured here, so that
                            // the parent view is refreshed only when that value actually changes.
                            using (VFixed baseSettlementAmountVAL = new VFixed(pAllocation.GetBaseSettlementAmount()))
                            {
                                // With mixed currencies, the allocation's foreign settlement is
                                // set to zero. Otherwise it is the foreign total. The base
                                // settlement is always the base total.
                                if (differentCurrencies)
                                {
                                    using (VFixed zeroVAR = new VFixed(0))
                                    {
                                        pAllocation.SetForeignSettlementAmount(zeroVAR);
                                    }
                                }
                                else
                                {
                                    pAllocation.SetForeignSettlementAmount(foreignTotal);
                                }
                                pAllocation.SetBaseSettlementAmount(baseTotal);
                                mDataSource.GetSelected().SetPersonalAccountAllocation(pAllocation);

                                if (baseSettlementAmountVAL != pAllocation.GetBaseSettlementAmount())
                                {
                                    mParent.UpdateStateView(true);
                                }
                            }
                        }
                    }
                    // The statement amount, statement base amount and, when present, the rate
                    // fields are refreshed from the entry each time.
                    mFrame.StatementAmountVNumberField.SetFixed(mDataSource.GetSelected().GetForeignAmount());
                    mFrame.StatementBaseAmountVNumberField.SetFixed(mDataSource.GetSelected().GetBaseAmount());
                    if (mDataSource.GetSelected().HasConversionRate())
                    {
                        mFrame.RateNumberField.SetFixed(mDataSource.GetSelected().GetConversionRate().GetRate());
                    }
                    // The amount field shows zero with mixed currencies; otherwise it shows the
                    // entry's foreign amount minus the foreign total. For example, 1500 minus 1470
                    // shows 30.
                    if (differentCurrencies)
                    {
                        using (VFixed zero = new VFixed(0))
                        {
                            mFrame.AmountNumberField.SetFixed(zero);
                        }
                    }
                    else
                    {
                        using (VFixed foreignAmount = new VFixed(mDataSource.GetSelected().GetForeignAmount()))
                        {
                            mFrame.AmountNumberField.SetFixed(foreignAmount - foreignTotal);
                        }
                    }
                    using (VFixed baseAmount = new VFixed(mDataSource.GetSelected().GetBaseAmount()))
                    {
                        // Remaining base amount equals the entry's base amount minus the base
                        // total. It is kept in the field so that SetBalanceDiff can add to it
                        // later, and the settlement base amount field shows it.
                        mRemainingBaseAmount.op_Assign(baseAmount - baseTotal);
                    }
                    mFrame.SettlementBaseAmountNumberField.SetFixed(mRemainingBaseAmount);
                    FillDiscountGrid();
                }
            }
        }

        /// <summary>
        /// Returns the list object itself, so callers see and affect the rows directly.
        /// </summary>
        public List<InvoiceAllocationOpenItem> GetBSPOpenItems()
        {
            return mBos;
        }

        /// <summary>
        /// Appends every open item of the allocation's one-off account or association that is not
        /// already listed, each with its discount and settlement preset. Nothing is fetched unless
        /// the entry has an allocation with a one-off account or an association. Missing ids are
        /// passed as empty strings.
        /// </summary>
        public void LoadAllOpenItem()
        {
            List<InvoiceAllocationOpenItem> newOpenItems = null;
            VFixed checkOpenAmount;
            string personalAccountAssociationOid = null;
            string personalAccountOid = "";
            List<InvoiceAllocationOpenItem> oldOpenItems = null;
            bool itemWasThere;

            newOpenItems = new List<InvoiceAllocationOpenItem>();
            checkOpenAmount = null;
            oldOpenItems = null;
            try
            {
                if (mDataSource.GetSelected().HasPersonalAccountAllocation())
                {
                    if (mDataSource.GetSelected().GetPersonalAccountAllocation().HasPersonalAccountOneOff() || mDataSource.GetSelected().GetPersonalAccountAllocation().HasAssociation())
                    {
                        personalAccountAssociationOid = "";
                        if (mDataSource.GetSelected().GetPersonalAccountAllocation().HasAssociation())
                        {
                            personalAccountAssociationOid = mDataSource.GetSelected().GetPersonalAccountAllocation().GetAssociation().GetObjectID();
                        }

                        personalAccountOid = "";
                        if (mDataSource.GetSelected().GetPersonalAccountAllocation().HasPersonalAccountOneOff())
                        {
                            personalAccountOid = mDataSource.GetSelected().GetPersonalAccountAllocation().GetPersonalAccountOneOff().GetPersonalAccountShort().GetObjectID();
                        }

                        newOpenItems = PersonalAccWrapper.InvoiceAllocation.GetAllOpenItemsByPA(personalAccountOid, mDataSource.GetSelected().GetValueDate(), mDataSource.GetSelected().GetObjectID(), "", mDataSource.GetSelected().IsWithSubAccounts(), personalAccountAssociationOid);
                    }
                }
                // Marks the entry as changed even when no items were fetched.
                EnableSave();

                if (newOpenItems == null)
                {
                    newOpenItems = new List<InvoiceAllocationOpenItem>();
                }
                else
                {
                    // Works on a snapshot of the current rows. A fetched item that IsEqual to any
                    // snapshot row is skipped, so repeated loads do not duplicate rows. The scan
                    // compares every fetched item with every existing row.
                    oldOpenItems = BaseFunctions.copyVectorOfPointers<InvoiceAllocationOpenItem>(mBos);
                    int newOpenItemCounter = 0;
                    while (newOpenItemCounter < newOpenItems.Count)
                    {
                        itemWasThere = false;
                        if (oldOpenItems != null)
                        {
                            int oldOpenItemCounter = 0;
                            while (oldOpenItemCounter < oldOpenItems.Count)
                            {
                                if (oldOpenItems[oldOpenItemCounter].IsEqual(newOpenItems[newOpenItemCounter]))
                                {
                                    itemWasThere = true;
                                }
                                oldOpenItemCounter++;
                            }
                        }
                        if (!itemWasThere)
                        {
                            Create();
                            mPos = mBos.Count - 1;
                            // Same preset as in SelectOpenItem. The discount is computed for the
                            // open amount and rounded in the item's currency, and the settlement
                            // is open minus discount. For example, 600.00 open with a 12.00
                            // discount gives a settlement of 588.00.
                            using (VFixed openAmount = new VFixed(newOpenItems[newOpenItemCounter].GetForeignOpenAmount()))
                            {
                                checkOpenAmount = openAmount;
                                decimal discoutAmount = newOpenItems[newOpenItemCounter].GetDiscountForAmount(checkOpenAmount).ToDecimal();
                                using (VFixed discountAmount = new VFixed(newOpenItems[newOpenItemCounter].GetOriginalCurrency().RoundAmount(discoutAmount)))
                                {
                                    newOpenItems[newOpenItemCounter].SetForeignDiscountAmount(discountAmount, false);
                                    using (VFixed discount = new VFixed(discountAmount))
                                    {
                                        using (VFixed open = new VFixed(checkOpenAmount))
                                        {
                                            checkOpenAmount.op_Assign(open - discount);
                                            newOpenItems[newOpenItemCounter].SetForeignSettlementAmount(checkOpenAmount, false);
                                        }
                                    }
                                    // The row holds a newly constructed item, apart from the
                                    // fetched list, which is released with delVec below along with
                                    // the snapshot.
                                    mBos[mPos] = new InvoiceAllocationOpenItem(newOpenItems[newOpenItemCounter]);
                                    FillData();
                                }
                            }
                        }
                        newOpenItemCounter++;
                    }
                    VarCom10.NetHelpers.delVec<InvoiceAllocationOpenItem>(ref oldOpenItems);
                }
                VarCom10.NetHelpers.delVec<InvoiceAllocationOpenItem>(ref newOpenItems);
                // Totals are recomputed once after the load.
                calculatedAmount();
            }
            catch (VException e)
            {
                // On an error, the fetched list is released and the error reported. Rows appended
                // before the error stay, and the totals are not recomputed here.
                VarCom10.NetHelpers.delVec<InvoiceAllocationOpenItem>(ref newOpenItems);
                LoadExceptionHandler(e);
            }
        }

        public void DeleteAllOpenItem()
        {
            try
            {
                // Removes every row, installs an empty list, marks the entry as changed and
                // recomputes the totals, which then reflect only the charges. An InternalException
                // is swallowed, and the actions are updated either way.
                ClearBos();
                mBos = new List<InvoiceAllocationOpenItem>();
                EnableSave();
                calculatedAmount();
            }
            catch (InternalException)
            {
            }
            UpdateActions();
        }

        /// <summary>
        /// Copies the discount percent of the current row to rows of the listed accepts and
        /// current-liability types, including the checked and CC variants. A row is updated only
        /// when its percent cell is zero and its settlement cell is not zero. The loop steps mPos
        /// itself, so FillData refreshes each updated row, and mPos is restored at the end.
        /// </summary>
        public void CopyDiscountPercent()
        {
            VFixed one = null;
            InvoiceAllocationOpenItem item = null;

            one = mGrid.GetCellValueAsFixed((int)COL.CELL_DISCOUNT_PERCENT, mPos);
            int currentPos = mPos;

            for (mPos = 0; mPos < mBos.Count; mPos++)
            {
                item = GetPos(mPos);

                NomledgerWrapper.OpenItemTypeEnum itemType = item.GetOpenItemType();

                if (itemType == NomledgerWrapper.OpenItemTypeEnum.OPEN_ITEM_TYPE_GC_ACCEPTS ||
                    itemType == NomledgerWrapper.OpenItemTypeEnum.OPEN_ITEM_TYPE_GC_ACCEPTS_CHECKED ||
                    itemType == NomledgerWrapper.OpenItemTypeEnum.OPEN_ITEM_TYPE_GC_CURRENT_LIABS ||
                    itemType == NomledgerWrapper.OpenItemTypeEnum.OPEN_ITEM_TYPE_GC_CURRENT_LIABS_CHECKED ||
                    itemType == NomledgerWrapper.OpenItemTypeEnum.OPEN_ITEM_TYPE_GC_CC_ACCEPTS ||
                    itemType == NomledgerWrapper.OpenItemTypeEnum.OPEN_ITEM_TYPE_GC_CC_ACCEPTS_CHECKED ||
                    itemType == NomledgerWrapper.OpenItemTypeEnum.OPEN_ITEM_TYPE_GC_CC_CURRENT_LIABS ||
                    itemType == NomledgerWrapper.OpenItemTypeEnum.OPEN_ITEM_TYPE_GC_CC_CURRENT_LIABS_CHECKED)
                {
                    bool ok;

                    using (VFixed zero = new VFixed(0))
                    {
                        using (VFixed percent = new VFixed(mGrid.GetCellValueAsFixed((int)COL.CELL_DISCOUNT_PERCENT, mPos)))
                        {
                            // For example, a row with percent 0 and settlement 250 takes the
                            // copied percent; a row with percent 3, or with settlement 0, is left
                            // alone.
                            if (percent == zero)
                            {
                                using (VFixed settlementZero = new VFixed(0))
                                {
                                    if (mGrid.GetCellValueAsFixed((int)COL.CELL_SETTLEMENT_AMOUNT, mPos) != settlementZero)
                                    {
                                        ok = true;
                                    }
                                    else
                                    {
                                        ok = false;
                                    }
                                }
                            }
                            else
                            {
                                ok = false;
                            }
                        }
                    }

                    if (ok)
                    {
                        // The copied percent is applied. For an OK row with a foreign discount,
                        // the settlement is reset to open amount minus discount, as a manual
                        // percent edit does.
                        item.SetPercentDiscountForDisplay(one, true);
                        if (item.IsOk() && item.HasForeignDiscountAmount())
                        {
                            using (VFixed oldAmount = new VFixed(item.GetForeignDiscountAmount()))
                            {
                                using (VFixed openAmount = new VFixed(item.GetForeignOpenAmount()))
                                {
                                    item.SetForeignSettlementAmount(openAmount - oldAmount, false);
                                }
                            }
                        }

                        FillData();
                    }
                }
            }
            // Totals are recomputed once after every row has been visited.
            calculatedAmount();
            mPos = currentPos;
        }

        /// <summary>
        /// Stores the charges from the frame and converts them to base charges with the entry's
        /// rate. When the entry has no rate, an inverse rate of 1 is used. The conversion is
        /// skipped during an update, but calculatedAmount runs at the end in every case.
        /// </summary>
        public void ChargesNumberFieldTextChanged()
        {
            FrameworkWrapper.ConversionRate conversionRate;
            VFixed BaseCharges;
            VFixed viewFixed;

            conversionRate = null;
            BaseCharges = null;
            if (!mDocumentController.IsInUpdate())
            {
                EnableSave();

                using (Guard guard = new Guard(mDocumentController))
                {
                    mDataSource.GetSelected().SetCharges(mFrame.ChargesNumberField.GetFixed());

                    using (viewFixed = new VFixed(1))
                    {
                        using (conversionRate = new ConversionRate(viewFixed, true))
                        {
                            if (mDataSource.GetSelected().HasConversionRate())
                            {
                                conversionRate = mDataSource.GetSelected().GetConversionRate();
                            }

                            using (BaseCharges = new VFixed())
                            {
                                // An inverse rate divides and a direct rate multiplies, and the
                                // result is rounded in the base currency. For example, charges of
                                // 10 at a direct rate of 1.1 give 11; at an inverse rate of 1.1
                                // they give 9.0909…, before rounding.
                                if (conversionRate.IsInverseRate())
                                {
                                    using (VFixed rate = new VFixed(conversionRate.GetRate()))
                                    {
                                        using (VFixed charges = new VFixed(mDataSource.GetSelected().GetCharges()))
                                        {
                                            decimal exactCharges = (charges / rate).ToDecimal();
                                            decimal roundedCharges = mParent.GetBaseCurrency().RoundAmount(exactCharges);
                                            BaseCharges.op_Assign(roundedCharges);
                                        }
                                    }
                                }
                                else
                                {
                                    using (VFixed rate = new VFixed(conversionRate.GetRate()))
                                    {
                                        using (VFixed charges = new VFixed(mDataSource.GetSelected().GetCharges()))
                                        {
                                            decimal decimalval = (charges * rate).ToDecimal();
                                            decimal roundedCharges = mParent.GetBaseCurrency().RoundAmount(decimalval);
                                            BaseCharges.op_Assign(roundedCharges);
                                        }
                                    }
                                }
                                // The base charges are stored on the entry and then shown in the
                                // base charges field.
                                mDataSource.GetSelected().SetBaseCharges(BaseCharges);
                                mFrame.BaseChargesNumberField.SetFixed(mDataSource.GetSelected().GetBaseCharges());
                            }
                        }
                    }
                }
            }
            calculatedAmount();
        }
        /// <summary>
        /// Stores the edited base amount and derives the entry's conversion rate from the foreign
        /// and base amounts. The rate field and the matching rows are then updated. It does nothing
        /// during an update.
        /// </summary>
        public void StatementBaseAmountVNumberFieldTextChanged()
        {
            FrameworkWrapper.ConversionRate conversionRate = null;
            VFixed viewFixed = default(VFixed);
            FrameworkWrapper.ConversionRate conversionRate2 = default(FrameworkWrapper.ConversionRate);
            VFixed test = default(VFixed);

            if (mDocumentController.IsInUpdate())
            {
                return;
            }

            EnableSave();
            using (Guard guard = new Guard(mDocumentController))
            {
                mDataSource.GetSelected().SetBaseAmount(mFrame.StatementBaseAmountVNumberField.GetFixed());
                using (VFixed foreignAmount = new VFixed(mDataSource.GetSelected().GetForeignAmount()))
                {
                    // A foreign amount of zero leaves no ratio to take, so the entry gets a direct
                    // rate of 1.
                    if (foreignAmount == 0)
                    {
                        using (VFixed ratValue = new VFixed(1))
                        {
                            test = ratValue;
                            using (ConversionRate convRate = new ConversionRate(test, false))
                            {
                                conversionRate2 = convRate;
                                mDataSource.GetSelected().SetConversionRate(conversionRate2);
                            }
                        }
                    }
                    else
                    {
                        // Starts from an inverse rate of 1, or from the entry's own rate when one
                        // exists.
                        using (VFixed ratValue = new VFixed(1))
                        {
                            viewFixed = ratValue;
                            conversionRate = new ConversionRate(viewFixed, true);
                        }
                        if (mDataSource.GetSelected().HasConversionRate())
                        {
                            conversionRate = mDataSource.GetSelected().GetConversionRate();
                        }
                        // An inverse rate is foreign divided by base, and a direct rate is base
                        // divided by foreign, both cut to nine decimals. For example, a foreign
                        // amount of 1000 with a base amount of 1100 gives a direct rate of 1.1 and
                        // an inverse rate of 0.909090909.
                        if (conversionRate.IsInverseRate())
                        {
                            using (VFixed baseValue = new VFixed(mDataSource.GetSelected().GetBaseAmount()))
                            {
                                using (VFixed foreignValue = new VFixed(mDataSource.GetSelected().GetForeignAmount()))
                                {
                                    conversionRate.SetRate((foreignValue / baseValue).op_Subscript(9));
                                }
                            }
                        }

                        else
                        {
                            using (VFixed foreignValue = new VFixed(mDataSource.GetSelected().GetForeignAmount()))
                            {
                                using (VFixed baseValue = new VFixed(mDataSource.GetSelected().GetBaseAmount()))
                                {
                                    conversionRate.SetRate((baseValue / foreignValue).op_Subscript(9));
                                }
                            }
                        }
                        mDataSource.GetSelected().SetConversionRate(conversionRate);
                    }
                    mFrame.RateNumberField.SetFixed(mDataSource.GetSelected().GetConversionRate().GetRate());
                    // The new rate goes to every row in the entry's currency. This also refills
                    // those rows and recomputes the totals through calculatedAmount.
                    SetConversionRates(mDataSource.GetSelected().GetConversionRate(), mDataSource.GetSelected().GetCurrency());
                }
            }
        }
        /// <summary>
        /// Takes the rate typed in the frame, stores it on the entry and recomputes the base amount
        /// and base charges from it. The matching rows are then updated. It does nothing during an
        /// update.
        /// </summary>
        public void RateNumberFieldTextChanged()
        {
            VFixed rate = null;
            ConversionRate conversionRate = null;

            if (mDocumentController.IsInUpdate())
            {
                return;
            }

            EnableSave();

            using (Guard guard = new Guard(mDocumentController))
            {
                using (VFixed tmpRate = new VFixed(mFrame.RateNumberField.GetFixed()))
                {
                    rate = tmpRate;

                    using (VFixed rateCheck = new VFixed(rate))
                    {
                        // A negative rate is made positive, and a rate of zero becomes 1. For
                        // example, -1.2 becomes 1.2.
                        if (rateCheck < 0)
                        {
                            using (VFixed negativeRate = new VFixed(rate))
                            {
                                rate.op_Assign(negativeRate * -1);
                            }
                        }
                        else
                        {
                            using (VFixed rateValue = new VFixed(rate))
                            {
                                if (rateValue == 0)
                                {
                                    rate.op_Assign(1);
                                }
                            }
                        }

                        // An existing rate object keeps its inverse setting and only gets the new
                        // value. When the entry has no rate, a new inverse rate is created.
                        if (mDataSource.GetSelected().HasConversionRate())
                        {
                            conversionRate = mDataSource.GetSelected().GetConversionRate();
                            conversionRate.SetRate(rate);
                            mDataSource.GetSelected().SetConversionRate(conversionRate);
                        }
                        else
                        {
                            conversionRate = new ConversionRate(rate, true);
                            mDataSource.GetSelected().SetConversionRate(conversionRate);
                        }

                        using (VFixed baseAmount = new VFixed())
                        {
                            using (VFixed baseCharges = new VFixed())
                            {

                                // An inverse rate divides and a direct rate multiplies, each
                                // rounded in the base currency. For example, at a direct rate of
                                // 1.2 a foreign amount of 1000 gives a base amount of 1200, and
                                // charges of 5 give base charges of 6.
                                if (mDataSource.GetSelected().GetConversionRate().IsInverseRate())
                                {
                                    using (VFixed currentRate = new VFixed(mDataSource.GetSelected().GetConversionRate().GetRate()))
                                    {
                                        using (VFixed foreignAmount = new VFixed(mDataSource.GetSelected().GetForeignAmount()))
                                        {
                                            decimal exactAmount = (foreignAmount / currentRate).ToDecimal();
                                            decimal roundedAmount = mParent.GetBaseCurrency().RoundAmount(exactAmount);
                                            baseAmount.op_Assign(roundedAmount);
                                        }
                                    }

                                    using (VFixed currentRate = new VFixed(mDataSource.GetSelected().GetConversionRate().GetRate()))
                                    {
                                        using (VFixed charges = new VFixed(mDataSource.GetSelected().GetCharges()))
                                        {
                                            decimal exactCharges = (charges / currentRate).ToDecimal();
                                            decimal roundedCharges = mParent.GetBaseCurrency().RoundAmount(exactCharges);
                                            baseCharges.op_Assign(roundedCharges);
                                        }
                                    }
                                }
                                else
                                {
                                    using (VFixed currentRate = new VFixed(mDataSource.GetSelected().GetConversionRate().GetRate()))
                                    {
                                        using (VFixed foreignAmount = new VFixed(mDataSource.GetSelected().GetForeignAmount()))
                                        {
                                            decimal exactAmount = (foreignAmount * currentRate).ToDecimal();
                                            decimal roundedAmount = mParent.GetBaseCurrency().RoundAmount(exactAmount);
                                            baseAmount.op_Assign(roundedAmount);
                                        }
                                    }

                                    using (VFixed currentRate = new VFixed(mDataSource.GetSelected().GetConversionRate().GetRate()))
                                    {
                                        using (VFixed charges = new VFixed(mDataSource.GetSelected().GetCharges()))
                                        {
                                            decimal exactCharges = (charges * currentRate).ToDecimal();
                                            decimal roundedCharges = mParent.GetBaseCurrency().RoundAmount(exactCharges);
                                            baseCharges.op_Assign(roundedCharges);
                                        }
                                    }
                                }

                                // The entry is updated first and the fields are then refreshed
                                // from it, so the fields show the stored, rounded values.
                                mDataSource.GetSelected().SetBaseAmount(baseAmount);
                                mDataSource.GetSelected().SetBaseCharges(baseCharges);

                                mFrame.StatementBaseAmountVNumberField.SetFixed(mDataSource.GetSelected().GetBaseAmount());
                                mFrame.BaseChargesNumberField.SetFixed(mDataSource.GetSelected().GetBaseCharges());

                                // The rate is pushed to the rows in the entry's currency, and the
                                // totals are recomputed through SetConversionRates.
                                SetConversionRates(mDataSource.GetSelected().GetConversionRate(), mDataSource.GetSelected().GetCurrency());
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Forwards the document controller's update flag.
        /// </summary>
        public bool IsInUpdate()
        {
            bool result = false;
            result = mDocumentController.IsInUpdate();
            return result;
        }
        /// <summary>
        /// Saves one layout setting for the current user, under section Layout, ident Discounts and
        /// form key BSPostingForm. The value is "T" when the discounts check box is checked and "F"
        /// otherwise. The settings list is released right after saving.
        /// </summary>
        public void SaveSettings()
        {
            List<BaseWrapper.Setting> settings = null;
            BaseWrapper.Setting setting;
            VString discountsVisibleEntry;

            settings = new List<BaseWrapper.Setting>();

            setting = new BaseWrapper.Setting();

            setting.SetSection("Layout");
            setting.SetIdent("Discounts");

            if (mFrame.DiscountsVisibleVCheckBox.Checked)
            {
                discountsVisibleEntry = new VString("T");
            }
            else
            {
                discountsVisibleEntry = new VString("F");
            }

            using (discountsVisibleEntry)
            {
                setting.SetValue(discountsVisibleEntry);
            }

            settings.Add(setting);

            using (VString user = new VString(BaseWrapper.Priravio.Instance().GetUserID()))
            {
                BaseWrapper.Setting.Save(settings, user.ToString(), "BSPostingForm");
                VarCom10.NetHelpers.delVec<BaseWrapper.Setting>(ref settings);
            }
        }
        /// <summary>
        /// Adds balanceDiff to the remaining base amount and shows the result. For example, a
        /// remaining amount of 30 with a difference of -5 shows 25. This method takes ownership of
        /// balanceDiff and disposes it in the finally block, so the caller must not use it
        /// afterwards.
        /// </summary>
        public virtual void SetBalanceDiff(VFixed balanceDiff)
        {
            try
            {
                using (VFixed tmpBalanceDiff = new VFixed(balanceDiff))
                {
                    using (VFixed tmp_mRemainingBaseAmount = new VFixed(mRemainingBaseAmount))
                    {
                        mRemainingBaseAmount.op_Assign(tmp_mRemainingBaseAmount + tmpBalanceDiff);
                        mFrame.SettlementBaseAmountNumberField.SetFixed(mRemainingBaseAmount);
                    }
                }
            }
            finally
            {
                if (balanceDiff != null)
                    balanceDiff.Dispose();
            }
        }
        /// <summary>
        /// Returns a copy of the allocation's association, or an empty association. The allocation
        /// is read without a presence check, so the entry must have one.
        /// </summary>
        public virtual void GetPersonalAccountAssociation(ref PersonalAccWrapper.PersonalAccountAssociationShort personalAccountAssociationShort)
        {
            if (mDataSource.GetSelected().GetPersonalAccountAllocation().HasAssociation())
            {
                personalAccountAssociationShort = new PersonalAccWrapper.PersonalAccountAssociationShort(mDataSource.GetSelected().GetPersonalAccountAllocation().GetAssociation());
            }
            else
            {
                personalAccountAssociationShort = new PersonalAccWrapper.PersonalAccountAssociationShort();
            }
        }
        /// <summary>
        /// Also reads the allocation without checking for it, so the entry must have a personal
        /// account allocation.
        /// </summary>
        public virtual bool HasPersonalAccountAssociation()
        {
            bool result = false;
            result = mDataSource.GetSelected().GetPersonalAccountAllocation().HasAssociation();
            return result;
        }
        /// <summary>
        /// Forwards the selected entry's with-sub-accounts flag.
        /// </summary>
        public virtual bool GetWithSubAccounts()
        {
            return mDataSource.GetSelected().IsWithSubAccounts();
        }
        /// <summary>
        /// Empty implementation.
        /// </summary>
        public virtual void SetChangedBo(PersonalAccWrapper.InvoiceAllocationOpenItem invoiceAllocationOpenItem)
        {
        }

        /// <summary>
        /// Always returns false.
        /// </summary>
        public virtual bool IsBaseCurrencyEnalbled()
        {
            bool result = false;
            result = false;
            return result;
        }
        /// <summary>
        /// Returns the currently selected row's item.
        /// </summary>
        public virtual PersonalAccWrapper.InvoiceAllocationOpenItem GetInvoiceAllocationOpenItem()
        {
            PersonalAccWrapper.InvoiceAllocationOpenItem result = null;
            result = GetSelected();
            return result;
        }

        /// <summary>
        /// Returns new allocation data that carries only the parent's financial year.
        /// </summary>
        public virtual VInvoiceAllocation.InvoiceAllocationData GetInvoiceAllocationData()
        {
            VInvoiceAllocation.InvoiceAllocationData result = null;
            result = new VInvoiceAllocation.InvoiceAllocationData();
            result.mFinancialYear.Assign(mParent.GetFinancialYear());
            return result;
        }
        /// <summary>
        /// Creates a remainder open item, switches to the remainder open item state, marks that
        /// state for saving and tells the parent the switch came from here. A VException from any
        /// step is shown by the document controller, and the steps after it do not run.
        /// </summary>
        public void AddRemainderOpenItemAction()
        {
            try
            {
                AddRemainderOpenItem();
                mDocumentController.SetState(GetState(VarCom10.StateNavigation.REMAINDER_OPENITEM_STATE));
                GetState(VarCom10.StateNavigation.REMAINDER_OPENITEM_STATE).EnableSave();
                mParent.SetCalledByRemainderOpenItemState(true);
            }
            catch (VException e)
            {
                mDocumentController.ShowException(e);
            }
        }

        /// <summary>
        /// For NEXT_STATE, this moves to the remainder state only when the list is not empty and
        /// the selected item has a remainder open item; otherwise it does nothing. Every other
        /// state id is handled by the base class.
        /// </summary>
        public override void NextState(int stateId)
        {
            if (stateId == VarCom10.StateNavigation.NEXT_STATE)
            {
                if (mBos != null && mBos.Count > 0)
                {
                    if (GetSelected().HasRemainderOpenItem())
                    {
                        mDocumentController.SetState(GetState(VarCom10.StateNavigation.REMAINDER_OPENITEM_STATE));
                        mParent.SetCalledByRemainderOpenItemState(true);
                    }
                }
            }
            else
            {
                base.NextState(stateId);
            }
        }
        #endregion

        #region private members
        /// <summary>
        /// Detaches this state from the frame, disposes whichever dialogs and string lists exist,
        /// and drops the reference to the row list.
        /// </summary>
        private void ____DisposeStateHook()
        {
            mFrame.SetState(null);

            if (mSelectInvoiceAllocationOpenItem != null)
                mSelectInvoiceAllocationOpenItem.Dispose();
            // The discount grid strings are disposed only when the runtime object implements
            // IDisposable.
            IDisposable discountGridStrings = mDiscountGridStrings as IDisposable;
            if (discountGridStrings != null)
                discountGridStrings.Dispose();
            if (mPersonalAccountTypeShortStrings != null)
                mPersonalAccountTypeShortStrings.Dispose();
            if (mSelectAllocatedPayment != null)
                mSelectAllocatedPayment.Dispose();
            mBos = null;
        }
        /// <summary>
        /// Checking a row presets its discount and settlement; unchecking sets both to zero.
        /// Invalid rows are ignored.
        /// </summary>
        private void SetOkToOpenItem(bool state, int aRow)
        {
            InvoiceAllocationOpenItem item = null;

            if (IsValid(aRow))
            {
                if (state)
                {
                    item = GetPos(aRow);

                    using (VFixed openAmount = new VFixed())
                    {
                        // The starting amount is the return payment amount for an allocated
                        // payment, and the foreign open amount for any other item.
                        if (item.IsAllocatedPayment())
                        {
                            openAmount.op_Assign(item.GetReturnPaymentAmount());
                        }
                        else
                        {
                            openAmount.op_Assign(item.GetForeignOpenAmount());
                        }

                        // Runs only when the item has a discount percent whose value is zero. In
                        // that case a percent is looked up from the item's discount schedule for
                        // the entry's value date.
                        if (item.HasDiscountPercent())
                        {
                            using (VFixed work1 = new VFixed(0))
                            {
                                using (VFixed work2 = new VFixed(item.GetPercentDiscount()))
                                {
                                    if (work2 == work1)
                                    {
                                        List<OpenItemDiscount> discounts = null;
                                        OpenItemDiscount discountForDate = null;

                                        discounts = item.GetOpenItemDiscounts();
                                        if (discounts.Count > 0)
                                        {
                                            // Tolerance days come from the item's own override
                                            // when present. Otherwise they come from the finance
                                            // setup's customer or supplier value, depending on the
                                            // item's type.
                                            bool hasTolOverr = item.HasDefaultToleranceForOverduePayments();
                                            short toleranceDays = 0;
                                            if (hasTolOverr)
                                            {
                                                toleranceDays = item.GetDefaultToleranceForOverduePayments();
                                            }
                                            else if (item.IsCustomer())
                                            {
                                                toleranceDays = mController.GetStateHelper().GetFinanceSetupShort().GetTolDaysDiscountCust();
                                            }
                                            else
                                            {
                                                toleranceDays = mController.GetStateHelper().GetFinanceSetupShort().GetTolDaysDiscountSupp();
                                            }
                                            using (VDate valueDate = new VDate(mDataSource.GetSelected().GetValueDate()))
                                            {
                                                discountForDate = OpenItemDiscount.GetOpenItemDiscountForDate(discounts, valueDate, toleranceDays);

                                                // When no discount applies on that date, the
                                                // displayed percent is left unchanged.
                                                if (discountForDate != null)
                                                {
                                                    using (VFixed fix = new VFixed(discountForDate.Percent))
                                                    {
                                                        item.SetPercentDiscountForDisplay(fix, false);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // The discount is computed for the starting amount and rounded in the
                        // item's currency, and the settlement is the amount minus the discount.
                        // For example, an open amount of 800.00 with a 16.00 discount gives a
                        // settlement of 784.00.
                        decimal discount = item.GetDiscountForAmount(openAmount).ToDecimal();
                        using (VFixed discountAmount = new VFixed(item.GetOriginalCurrency().RoundAmount(discount)))
                        {
                            item.SetForeignDiscountAmount(discountAmount, false);

                            using (VFixed tmpDiscountAmount1 = new VFixed(discountAmount))
                            {
                                using (VFixed results = new VFixed(openAmount))
                                {
                                    openAmount.op_Assign(results - tmpDiscountAmount1);
                                    item.SetForeignSettlementAmount(openAmount, false);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Unchecking clears both the foreign discount and the foreign settlement to
                    // zero.
                    InvoiceAllocationOpenItem invoiceAllocationOpenItem = GetPos(aRow);

                    using (VFixed zeroDiscount = new VFixed(0))
                    {
                        invoiceAllocationOpenItem.SetForeignDiscountAmount(zeroDiscount, false);
                    }
                    using (VFixed zeroAmount = new VFixed(0))
                    {
                        invoiceAllocationOpenItem.SetForeignSettlementAmount(zeroAmount, false);
                    }
                }
            }
        }


        /// <summary>
        /// This function returns if current allocation has different currencies.
        /// </summary>
        private bool hasDifferentCurrencies()
        {
            // Only rows with a non-zero base settlement, or with a remainder open item, count. It
            // returns true at the first counted row whose original currency differs from the
            // entry's currency, and false for a null or empty list or when all counted rows match.
            InvoiceAllocationOpenItem item = null;

            item = null;
            if (mBos != null)
            {
                FrameworkWrapper.VCurrency orgCurrency = mDataSource.GetSelected().GetCurrency();

                for (int i = 0; i < mBos.Count; i++)
                {
                    item = GetPos(i);
                    bool itemWasThere;

                    using (VFixed fixedZero = new VFixed(0))
                    {
                        using (VFixed settleAmount = new VFixed(item.GetBaseSettlementAmount()))
                        {
                            if (settleAmount != fixedZero || item.HasRemainderOpenItem())
                            {
                                itemWasThere = true;
                            }
                            else
                            {
                                itemWasThere = false;
                            }
                        }
                    }

                    if (itemWasThere)
                    {
                        if (!orgCurrency.IsEqual(item.GetOriginalCurrency()))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }


        /// <summary>
        /// This function sets the conversion rate of all open items in the given currency
        /// </summary>
        private bool SetConversionRates(FrameworkWrapper.ConversionRate newConversionRate, FrameworkWrapper.VCurrency currency)
        {
            // Sets the new rate on each row whose original currency equals the given currency. For
            // rows with a remainder it also sets the original rate and recomputes the base
            // original and base open amounts from the foreign original amount. Each changed row is
            // refilled, and the totals are recomputed once. It always returns false.
            InvoiceAllocationOpenItem item = null;
            if (mBos != null)
            {
                for (int i = 0; i < mBos.Count; i++)
                {
                    item = GetPos(i);
                    if (currency.IsEqual(item.GetOriginalCurrency()))
                    {
                        item.SetConversionRate(newConversionRate);

                        if (item.HasRemainderOpenItem())
                        {
                            item.SetOriginalRate(newConversionRate);
                            using (VFixed convertedAmount = new VFixed())
                            {
                                // An inverse rate divides and a direct rate multiplies, and the
                                // result is rounded in the base currency. For example, a foreign
                                // original amount of 500 at a direct rate of 1.2 gives 600; at an
                                // inverse rate of 1.2 it gives 416.666…, before rounding.
                                if (newConversionRate.IsInverseRate())
                                {
                                    using (VFixed originalAmount = new VFixed(item.GetForeignOriginalAmount()))
                                    {
                                        using (VFixed itemRate = new VFixed(newConversionRate.GetRate()))
                                        {
                                            convertedAmount.op_Assign(originalAmount / itemRate);
                                        }
                                    }
                                }
                                else
                                {
                                    using (VFixed originalAmount = new VFixed(item.GetForeignOriginalAmount()))
                                    {
                                        using (VFixed itemRate = new VFixed(newConversionRate.GetRate()))
                                        {
                                            convertedAmount.op_Assign(originalAmount * itemRate);
                                        }
                                    }
                                }
                                decimal conv = convertedAmount.ToDecimal();
                                decimal convertedAmountDecimal = mParent.GetBaseCurrency().RoundAmount(conv);
                                convertedAmount.op_Assign(convertedAmountDecimal);
                                item.SetBaseOriginalAmount(convertedAmount);

                                // The same converted value is stored as both the base original
                                // amount and the base open amount.
                                item.SetBaseOpenAmount(convertedAmount);
                            }
                        }

                        FillData(i);
                    }
                }
                calculatedAmount();
            }
            return false;
        }


        /// <summary>
        /// This function returns whether a conversion rate of and item can be changed in this form or not
        /// </summary>
        private bool IsRateChangeable(int pos)
        {
            // Returns false when there is no list or the position is past its end. It also returns
            // false when the item's currency is the base currency or the entry's currency, and
            // true otherwise.
            if (mBos == null || pos > mBos.Count - 1)
            {
                return false;
            }
            else if (mBos[pos].GetOriginalCurrency().IsEqual(mParent.GetBaseCurrency()) ||
                mBos[pos].GetOriginalCurrency().IsEqual(mDataSource.GetSelected().GetCurrency()))
            {
                return false;
            }

            return true;
        }

        private VCashbookDialogs.TVSelectAllocatedPaymentForm GetSelectAllocatedPayment()
        {
            // Creates the allocated payment dialog on first use with the document controller.
            // Later calls reuse it, and the disposal hook releases it.
            if (mSelectAllocatedPayment == null)
            {
                mSelectAllocatedPayment = new VCashbookDialogs.TVSelectAllocatedPaymentForm(mDocumentController);
            }
            return mSelectAllocatedPayment;
        }
        #endregion
    }
}
