/*
 * Shows and edits the open items allocated to the bank statement entry that the data source has
 * selected in the parent entry list. Initialize fills the header panels and loads the rows.
 * UpdateActions and GridIsCellEditable apply the same test: the entry must be allocated to a
 * personal account and not yet posted, so actions and cell editing agree. Every change to the rows
 * follows one order: change the items, recalculate with calculatedAmount, redraw the rows touched,
 * mark the state for saving, then refresh the actions. The discount grid is filled on its own, for
 * the selected row.
 */
using System;
using System.Collections.Generic;
using BaseWrapper;
using CashbookWrapper;
using PersonalAccWrapper;
using VarCom10;

namespace VBankStatementPosting
{
    // The parts of the open-item list state that its other file and its frame call: the grid's
    // columns, the constructor, the discount grid, the remainder item and the OK flag of all rows.
    public partial class BSPOpenItemListState
    {
        /// <summary>The columns of the open-item grid, in the frame's order.</summary>
        public enum COL
        {
            /// <summary>
            /// The members' values are the grid's column indexes: CELL_INVOICE_NUMBER is 0,
            /// CELL_ITEM_OK is 12 and CELL_RESIDUE_VALUE is 25. Reordering members therefore moves
            /// the columns that GridIsCellEditable and SetReverseOkToAllOpenItem address.
            /// </summary>
            CELL_INVOICE_NUMBER, CELL_SEQUENCE_NUMBER, CELL_DOCUMENT_DATE, CELL_DUE_DATE, CELL_DAYS_BEFORE_OVERDURE, CELL_NOTE,
            CELL_CURRENCY_CODE, CELL_ORIGINAL_AMOUNT, CELL_OPEN_AMOUNT, CELL_SETTLEMENT_AMOUNT, CELL_DISCOUNT_PERCENT, CELL_DISCOUNT_AMOUNT,
            CELL_ITEM_OK, CELL_OID, CELL_PERSONAL_ACCOUNT_TYPE, CELL_PERSONAL_ACCOUNT_CODE, CELL_PERSONAL_ACCOUNT_SHORT_ADDRESS, CELL_NAME,
            CELL_CONTROL_ACCOUNT_CODE, CELL_CONTROL_ACCOUNT_SHORT_NAME, CELL_BASE_ORIGINAL_AMOUNT, CELL_BASE_OPEN_AMOUNT, CELL_RATE_VALUE,
            CELL_BASE_SETTLEMENT_AMOUNT, CELL_BASE_DISCOUNT_AMOUNT, CELL_RESIDUE_VALUE
        }

        /// <summary>
        /// The data source gives the entry the rows belong to; parent is the entry list state.
        /// </summary>
        public BSPOpenItemListState(TVBSPOpenItemListFrame frame, BankStatementPostingController controller, DataSource<BankStatementEntry, EmptyData> dataSource, BSPTransferFieldDataShortListState parent)
            : base(controller)
        {
            mFrame = frame;
            mController = controller;
            mDataSource = dataSource;
            mParent = parent;
            mGrid = frame.Grid;
            mRemainingBaseAmount = new VFixed();
            mSelectInvoiceAllocationOpenItem = new VPersonalAccountDialogs.TVSelectInvoiceAllocationOpenItemForm();
            mPersonalAccountTypeShortStrings = new VPersonalAccStringLists.PATypeShortStringList();
            // Its single entry is the label prefix of every discount row. It is registered with
            // the translator under DiscountGridStrings, and FillDiscountGrid reads it as
            // Strings[0].
            mDiscountGridStrings = new TTntStringList();
            mDiscountGridStrings.Add("Skonto");
            GetTranslator().Register(mDiscountGridStrings, "DiscountGridStrings");
        }

        /// <summary>Shows the open items of the entry selected in the entry list, under its account, association and value date.</summary>
        public override void Initialize()
        {
            mFrame.SetState(this);
            mGrid.SetState(this);
            // Viewing is enabled again on every Initialize; while mViewDisabled is set,
            // UpdateActions and GridIsCellEditable allow nothing.
            mViewDisabled = false;
            BankStatementEntry entry = mDataSource.GetSelected();
            // Without an entry or without a personal account allocation, allocation stays null and
            // the account and association panels show empty text.
            PersonalAccountAllocation allocation = entry != null && entry.HasPersonalAccountAllocation() ? entry.GetPersonalAccountAllocation() : null;
            mFrame.AccountCodePanel.Text = allocation != null && allocation.HasPersonalAccountOneOff() ? allocation.GetPersonalAccountOneOff().GetPersonalAccountShort().GetCode().ToString() : "";
            mFrame.AssociationVPanel.Text = allocation != null && allocation.HasAssociation() ? allocation.GetAssociation().GetCode().ToString() : "";
            mFrame.ValueDatePanel.Text = entry != null ? entry.GetValueDate().ToString() : "";
            mFrame.WithSubAccountsCheckBox.Checked = entry != null && entry.IsWithSubAccounts();
            // With no entry selected, the rows are cleared and replaced by an empty list instead
            // of being loaded, so later mBos.Count checks see zero rows rather than null.
            if (entry == null) { ClearBos(); mBos = new List<InvoiceAllocationOpenItem>(); UpdateActions(); return; }
            // Load fills the rows first, so calculatedAmount works on the loaded items before the
            // actions are set.
            Load();
            calculatedAmount();
            UpdateActions();
        }

        /// <summary>Adding and changing open items needs an entry allocated to a personal account.</summary>
        public override void UpdateActions()
        {
            BankStatementEntry entry = mDataSource.GetSelected();
            // The entry must exist, be allocated to a personal account and not be posted yet;
            // GridIsCellEditable repeats this test.
            bool personal = !mViewDisabled && entry != null && entry.HasPersonalAccountAllocation() && !entry.IsAlreadyPosted();
            // Actions on existing rows also need at least one row.
            bool any = personal && mBos != null && mBos.Count > 0;
            mFrame.AddOpenItemAction.Enabled = personal;
            mFrame.AddAllOpenItemAction.Enabled = personal;
            // Short-circuit matters here: personal already guarantees that entry is not null and
            // has an allocation. The action also needs a one-off personal account.
            mFrame.AddAllocatedPaymentAction.Enabled = personal && entry.GetPersonalAccountAllocation().HasPersonalAccountOneOff();
            mFrame.NewAction.Enabled = personal;
            mFrame.DeleteAction.Enabled = any && IsValid();
            mFrame.DeleteAllOpenItemAction.Enabled = any;
            mFrame.CopyDiscountPercentAction.Enabled = any;
            mFrame.SetOKToAllOpenItem.Enabled = any;
            mFrame.SetNotOKToAllOpenItem.Enabled = any;
            mFrame.SetReverseOKToAllOpenItem.Enabled = any;
            // The remainder actions depend on the selected row: add while it has no remainder
            // item, remove while it has one.
            mFrame.AddRemainderOpenItemAction.Enabled = any && IsValid() && !GetSelected().HasRemainderOpenItem();
            mFrame.RemoveRemainderOpenItemAction.Enabled = any && IsValid() && GetSelected().HasRemainderOpenItem();
            // Detail of the remainder item and DetailAction are enabled exactly when a remainder
            // item can be removed.
            mFrame.DetailRemainderOpenItemAction.Enabled = mFrame.RemoveRemainderOpenItemAction.Enabled;
            mFrame.DetailAction.Enabled = mFrame.RemoveRemainderOpenItemAction.Enabled;
        }

        /// <summary>The cells the edit handlers take, while the entry's open items may be changed (as UpdateActions allows).</summary>
        public override bool GridIsCellEditable(int col, int row)
        {
            BankStatementEntry entry = mDataSource.GetSelected();
            bool personal = !mViewDisabled && entry != null && entry.HasPersonalAccountAllocation() && !entry.IsAlreadyPosted();
            // Nine columns are editable: invoice number, note, settlement and base settlement,
            // discount and base discount amount, discount percent, rate and OK. For example column
            // 12 (CELL_ITEM_OK) is editable, but column 8 (CELL_OPEN_AMOUNT) is not.
            return personal && IsValid(row) && Array.IndexOf(new[] { COL.CELL_INVOICE_NUMBER, COL.CELL_NOTE, COL.CELL_SETTLEMENT_AMOUNT, COL.CELL_BASE_SETTLEMENT_AMOUNT, COL.CELL_DISCOUNT_AMOUNT,
                COL.CELL_BASE_DISCOUNT_AMOUNT, COL.CELL_DISCOUNT_PERCENT, COL.CELL_RATE_VALUE, COL.CELL_ITEM_OK }, (COL)col) >= 0;
        }

        /// <summary>The discounts of the selected open item, and which one the value date reaches.</summary>
        public void FillDiscountGrid()
        {
            // The grid is emptied first, so it shows no rows when no row is selected.
            VGrid grid = mFrame.DiscountVGrid;
            grid.RowsCount = 0;
            if (!IsValid()) return;
            InvoiceAllocationOpenItem item = GetSelected();
            List<OpenItemDiscount> discounts = item.GetOpenItemDiscounts();
            VDate valueDate = mDataSource.GetSelected().GetValueDate();
            grid.RowsCount = discounts.Count;
            for (int i = 0; i < discounts.Count; i++)
            {
                OpenItemDiscount d = discounts[i];
                // The discount amount is taken from the foreign open amount and rounded to 2
                // places. For example, open 1000.00 at 2.5 percent gives 25.00, and column 3 then
                // shows 975.00.
                VFixed amount = new VFixed(Math.Round(item.GetForeignOpenAmount().Value * d.Percent.Value / 100m, 2));
                // Column 0 shows the translated prefix and a number counted from 1, so the second
                // discount ends in 2. Columns 2 and 6 are not written.
                grid.SetCellValue(0, i, mDiscountGridStrings.Strings[0] + " " + (i + 1));
                grid.SetCellValue(1, i, d.Until);
                grid.SetCellValue(3, i, item.GetForeignOpenAmount() - amount);
                grid.SetCellValue(4, i, d.Percent);
                grid.SetCellValue(5, i, amount);
                // Column 7 is ticked for the discount whose percent equals the item's display
                // percent, and only while the entry's value date is not after that discount's
                // Until date.
                grid.SetCellValue(7, i, d.Percent == item.GetPercentDiscountForDisplay() && valueDate <= d.Until);
            }
        }

        /// <summary>
        /// Formats the discount grid's columns as FillDiscountGrid fills them: the until date,
        /// amounts with two places, the percent with three places and a tick for the reached
        /// discount. Every other column is shown as a key.
        /// </summary>
        public void DiscountGridGetFormat(int col, int row, ref VFormatType format, ref int decimalPlaces)
        {
            switch (col)
            {
                case 1: format = VFormatType.VFORMAT_DATE; break;
                case 3: case 5: format = VFormatType.VFORMAT_FIXEDPOINT; decimalPlaces = 2; break;
                case 4: format = VFormatType.VFORMAT_FIXEDPOINT; decimalPlaces = 3; break;
                case 7: format = VFormatType.VFORMAT_BOOLEAN; break;
                default: format = VFormatType.VFORMAT_KEY; break;
            }
        }

        /// <summary>What the selected item leaves open becomes a remainder open item, settled in full by this entry.</summary>
        public void AddRemainderOpenItem()
        {
            // With no row selected this throws a VException with code 10040, whereas
            // RemoveRemainderOpenItem just returns.
            if (!IsValid()) throw new VException("BankStatementPosting", "Bitte einen offenen Posten wählen.", 10040, false);
            InvoiceAllocationOpenItem item = GetSelected();
            // Only the flag is set here; the selected row is then redrawn and the amounts
            // recalculated.
            item.RemainderOpenItem = true;
            FillData(mPos);
            calculatedAmount();
            EnableSave();
            UpdateActions();
        }

        /// <summary>
        /// Clears the selected item's remainder flag. Does nothing when no row is selected or the
        /// row has no remainder item.
        /// </summary>
        public void RemoveRemainderOpenItem()
        {
            if (!IsValid() || !GetSelected().HasRemainderOpenItem()) return;
            GetSelected().RemainderOpenItem = false;
            FillData(mPos);
            calculatedAmount();
            EnableSave();
            UpdateActions();
        }

        /// <summary>Sets every row OK (settled) or not OK (nothing settled).</summary>
        public void SetOkToAllOpenItem(bool ok)
        {
            // With no rows loaded nothing changes, and the save state stays as it is.
            if (mBos == null) return;
            // All rows are set first, the amounts are recalculated once after the last row, and
            // then every row is redrawn.
            for (int i = 0; i < mBos.Count; i++) SetOkToOpenItem(ok, i);
            calculatedAmount();
            for (int i = 0; i < mBos.Count; i++) FillData(i);
            EnableSave();
            UpdateActions();
        }

        /// <summary>Turns every row's OK flag round.</summary>
        public void SetReverseOkToAllOpenItem()
        {
            if (mBos == null) return;
            // Each row's new flag is the opposite of what its OK cell shows, read just before that
            // row is set: a ticked row becomes not OK.
            for (int i = 0; i < mBos.Count; i++) SetOkToOpenItem(!mGrid.GetCellValueAsBool((int)COL.CELL_ITEM_OK, i), i);
            calculatedAmount();
            for (int i = 0; i < mBos.Count; i++) FillData(i);
            EnableSave();
            UpdateActions();
        }
    }
}
