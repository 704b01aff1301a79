/*
 * Drives the chart-of-accounts document through its main form's named actions (New, Save, Back,
 * Detail, Reload, Delete) and its frames' own actions, then checks the grids and the Store. xUnit
 * builds a new instance for every fact, so the constructor reloads the Store and clears the static
 * dialog queues before each test, and Dispose closes the main form after it. Dialog answers,
 * account picks and company picks are queued before the step that shows their dialog, and shown
 * messages are read back from TVMessageDialog.Shown. Grid rows are found by code through Column
 * rather than by fixed index wherever an edit can reorder them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using Nomledger;
using NomledgerWrapper;
using VarCom10;
using Xunit;

namespace Tests
{
    /// <summary>The chart of accounts (TVNominalLedgerForm) opened as Start.exe opens it, on the stand-in's starting data.</summary>
    public class NomledgerTests : IDisposable
    {
        /// <summary>
        /// Created with the instance, so each fact gets its own main form.
        /// </summary>
        private readonly Start.MainForm mMain = new Start.MainForm();
        private readonly TVNominalLedgerForm mDoc;

        /// <summary>
        /// Store.Reload runs before the document opens, so the document reads the starting data.
        /// The message queues are static and would otherwise carry answers or shown texts over from
        /// an earlier fact.
        /// </summary>
        public NomledgerTests()
        {
            Store.Reload();
            TVMessageDialog.Answers.Clear();
            TVMessageDialog.Shown.Clear();
            mMain.Show();
            // The cast throws InvalidCastException if the name opens a document of another type,
            // failing the fact at once.
            mDoc = (TVNominalLedgerForm)mMain.OpenDocument("Nomledger");
        }

        /// <summary>
        /// xUnit calls this after each fact because the class implements IDisposable.
        /// </summary>
        public void Dispose() { mMain.Dispose(); }

        /// <summary>
        /// Convert.ToString turns a null cell value into "", so empty cells compare equal to "" in
        /// the assertions.
        /// </summary>
        private static List<string> Column(DataGridView grid, int col)
        {
            return Enumerable.Range(0, grid.RowCount).Select(r => Convert.ToString(grid.Rows[r].Cells[col].Value)).ToList();
        }

        private VStateGrid LedgerGrid { get { return mDoc.VNominalLedgerListFrame1.Grid; } }
        private TVNominalLedgerDetailFrame Detail { get { return mDoc.VNominalLedgerDetailFrame1; } }
        /// <summary>
        /// Read anew on every use, so an Assert.Same compares against the state current at that
        /// moment.
        /// </summary>
        private VarCom10.VState State { get { return mDoc.GetDocumentController().GetState(); } }

        [Fact]
        public void ListsTheCompanysLedgersAndFollowsTheCompany()
        {
            Assert.Equal(new[] { "SKR04" }, Column(LedgerGrid, 0));
            // Selecting the second company relists the ledgers with no explicit reload.
            mDoc.FirmaComboBox.SelectedIndex = 1;
            Assert.Equal(new[] { "SKR03" }, Column(LedgerGrid, 0));
        }

        [Fact]
        public void CreatesALedgerAndSavesItsHeader()
        {
            // Execute returns whether the action ran; NewAction switches the document to the
            // ledger detail state.
            Assert.True(mMain.Execute("NewAction"));
            Assert.Same(mDoc.mNominalLedgerDetailState, State);
            Detail.NominalLederDetailCodeTextField.Text = "IFRS";
            Detail.NominalLederDetailShortnameTextField.Text = "Konzern";
            Detail.NominalLederDetailDescriptionMemo.Text = "Konzernkontenrahmen";
            Detail.NominalLederDetailCodeLengthEdit.Text = "5";
            Assert.True(mMain.Execute("SaveAction"));
            // Single also fails on duplicates, so this checks that exactly one IFRS ledger was
            // stored.
            NominalLedger saved = Store.All<NominalLedger>().Single(l => l.Code == "IFRS");
            Assert.Equal("Konzern", (string)saved.ShortName);
            Assert.Equal(5, saved.CodeLength);
            // The new ledger takes the company current when it was created, the first one in the
            // combo.
            Assert.Equal("1", saved.Company.ObjectID);

            mMain.Execute("BackAction");
            // Sorted so that the check does not depend on where the new row is placed.
            Assert.Equal(new[] { "IFRS", "SKR04" }, Column(LedgerGrid, 0).OrderBy(s => s));
            // the saved ledger leaves nothing unsaved in the list: its detail opens without a save prompt
            Assert.True(mMain.Execute("DetailAction"));
            // Shown was cleared in the constructor, so any prompt opened by DetailAction would
            // appear here.
            Assert.Empty(TVMessageDialog.Shown);
        }

        [Fact]
        public void DeletesALedgerUnlessItsAccountsHavePostings()
        {
            // DeleteAction still returns true when the delete is refused; the refusal shows only
            // as the message and the unchanged list.
            Assert.True(mMain.Execute("DeleteAction"));
            Assert.Contains("The ledger has accounts with postings and cannot be deleted.", TVMessageDialog.Shown);
            Assert.Equal(new[] { "SKR04" }, Column(LedgerGrid, 0));

            mDoc.FirmaComboBox.SelectedIndex = 1;
            // The second company's only ledger is SKR03, which has no postings, so this delete
            // goes through.
            Assert.True(mMain.Execute("DeleteAction"));
            Assert.Empty(Store.All<NominalLedger>().Where(l => l.Code == "SKR03"));
            // The ledger's accounts, matched by OidLedger, are removed along with it.
            Assert.Empty(Store.All<NominalLedgerItem>().Where(i => i.OidLedger == "NL2"));
            Assert.Empty(Column(LedgerGrid, 0));
        }

        [Fact]
        public void ReopensALedgerAndSetsItsDefaultAccountsAndCompanies()
        {
            Assert.True(mMain.Execute("DetailAction"));
            Assert.Equal("SKR04", Detail.NominalLederDetailCodeTextField.Text);
            // F4 in the field opens its button's list, of the code typed.
            Detail.SupplierDiscountAccountEditPanel.TypeText("57");
            // The pick is queued before F4 so the account select form takes 5730 when it opens.
            VNomledgerDialogs.TVSelectAccountForm.Picks.Enqueue("5730");
            Control edit = Detail.SupplierDiscountAccountEditPanel.Controls[0];
            Message f4 = Message.Create(edit.Handle, 0x100, (IntPtr)Keys.F4, IntPtr.Zero);
            // PreProcessMessage returning true means the field handled F4 itself.
            Assert.True(edit.PreProcessMessage(ref f4));
            Assert.Equal("Erh. Skonti", Detail.SupplierDiscountShortAccountEdit.Text);
            // 1800 is a bank account, not a sales discount: the lookup offers nothing and the field stays unset.
            Detail.CustomerDiscountAcountEditPanel.TypeText("1800");
            // PerformExit runs the field's lookup on leaving, as leaving it by hand would.
            Detail.CustomerDiscountAcountEditPanel.PerformExit();
            Assert.Equal("", Detail.CustomerDiscountShortAccountEdit.Text);
            Detail.NominalLederDetailMulituseCheckBox.Checked = true;
            // Queued before AddCompaniesActionExecute opens the company select form; after saving,
            // the ledger holds the companies with ObjectIDs 1 and 2.
            VFrameworkDialogs.TCompanySelectForm.Answers.Enqueue(new[] { "100", "200" });
            mDoc.mNominalLedgerDetailState.AddCompaniesActionExecute();
            Assert.True(mMain.Execute("SaveAction"));

            NominalLedger saved = Store.Find<NominalLedger>("NL1");
            Assert.Equal("5730", (string)saved.GetSupplierDiscountAccount().GetCode());
            Assert.False(saved.HasCustomerDiscountAccount());
            Assert.Equal(new[] { "1", "2" }, saved.GetCompanies().Select(c => c.ObjectID).OrderBy(o => o));

            mMain.Execute("BackAction");
            mDoc.FirmaComboBox.SelectedIndex = 1;
            // With the ledger shared, the second company now lists it beside its own SKR03.
            Assert.Equal(new[] { "SKR03", "SKR04" }, Column(LedgerGrid, 0).OrderBy(c => c));
        }

        [Fact]
        public void CopiesALedgerWithItsAccounts()
        {
            // The copy opens in the detail state with a suggested code formed from the source code
            // plus "-2".
            mDoc.VNominalLedgerListFrame1.CopyAction.DoExecute();
            Assert.Same(mDoc.mNominalLedgerDetailState, State);
            Assert.Equal("SKR04-2", Detail.NominalLederDetailCodeTextField.Text);
            // The copy may not keep the code of its source.
            Detail.NominalLederDetailCodeTextField.Text = "SKR04";
            Assert.True(mMain.Execute("SaveAction"));
            Assert.Contains("A ledger with the code SKR04 exists already.", TVMessageDialog.Shown);
            // The refused save leaves the Store with one SKR04 ledger only.
            Assert.Single(Store.All<NominalLedger>().Where(l => l.Code == "SKR04"));
            Detail.NominalLederDetailCodeTextField.Text = "SKR04K";
            Assert.True(mMain.Execute("SaveAction"));

            NominalLedger copy = Store.All<NominalLedger>().Single(l => l.Code == "SKR04K");
            List<NominalLedgerItem> accounts = Store.All<NominalLedgerItem>().Where(i => i.OidLedger == copy.ObjectID).ToList();
            // Sixteen matches the source: its fully expanded tree shows 17 rows, the root row ""
            // included, and 17 − 1 = 16.
            Assert.Equal(16, accounts.Count);
            NominalLedgerItem group = accounts.Single(a => a.Code == "0");
            // Both objects belong to the copy, so the parent link points to the copy's own group
            // "0" and not to the source's.
            Assert.Equal(group.ObjectID, accounts.Single(a => a.Code == "0400").ParentGroupOid);
            // The copy's accounts are its own: a description changed in the copy's tree leaves the source's.
            mDoc.LedgerAction.DoExecute();
            // Column 2 of the tree is the description; the row is looked up by code because
            // expanded groups shift the rows.
            AccountGrid.CurrentCell = AccountGrid[2, Column(AccountGrid, 0).IndexOf("1600")];
            Assert.True(AccountGrid.IsCurrentCellInEditMode || AccountGrid.BeginEdit(true));
            AccountGrid.EditingControl.Text = "Handkasse";
            AccountGrid.NotifyCurrentCellDirty(true);
            AccountGrid.EndEdit();
            Assert.True(mMain.Execute("SaveAction"));
            // accounts was read before the edit, so this checks the same objects Store.All handed
            // out earlier.
            Assert.Equal("Handkasse", accounts.Single(a => a.Code == "1600").GetDescription().ToString());
            Assert.Equal("Kasse", Store.All<NominalLedgerItem>().Single(i => i.OidLedger == "NL1" && i.Code == "1600").GetDescription().ToString());
            mMain.Execute("BackAction");
            // Two steps back: from the tree to the detail, then to the ledger list.
            mMain.Execute("BackAction");
            Assert.Equal(new[] { "SKR04", "SKR04K" }, Column(LedgerGrid, 0).OrderBy(c => c));
            // The postings stay with the source: the copy can be deleted.
            LedgerGrid.CurrentCell = LedgerGrid[0, Column(LedgerGrid, 0).IndexOf("SKR04K")];
            Assert.True(mMain.Execute("DeleteAction"));
            Assert.Equal(new[] { "SKR04" }, Column(LedgerGrid, 0));
        }

        [Fact]
        public void CopiesTheSettingsIntoAllCompaniesAfterConfirmation()
        {
            // Added straight to the Store; account I5 is 1406, the same account the tree test
            // edits in row "1406" and then reads back as I5.
            Store.Add(new NominalLedgerTaxAccount { OidLedger = "NL1", OidCompany = "1", TaxCodeShort = Store.Find<TaxCodeShort>("T1"), InputTaxAccount = new NominalLedgerItemShort(Store.Find<NominalLedgerItem>("I5")) });
            // Cancel is answered first, so the first run copies nothing.
            TVMessageDialog.Answers.Enqueue(DialogResult.Cancel);
            mDoc.VNominalLedgerListFrame1.CopySettingsIntoAllCompaniesAction.DoExecute();
            // Nothing for company 2 proves that the Cancel answer stopped the copy.
            Assert.Empty(Store.All<NominalLedgerTaxAccount>().Where(a => a.OidCompany == "2"));

            TVMessageDialog.Answers.Enqueue(DialogResult.OK);
            mDoc.VNominalLedgerListFrame1.CopySettingsIntoAllCompaniesAction.DoExecute();
            NominalLedgerTaxAccount copied = Store.All<NominalLedgerTaxAccount>().Single(a => a.OidCompany == "2");
            Assert.Equal("1406", (string)copied.GetInputTaxAccount().GetCode());
            // The copy also records a request naming the source ledger.
            Assert.Contains(Store.Requests, r => r.StartsWith("copy settings of ledger SKR04"));
        }

        [Fact]
        public void SavesTheTaxAccountsPerTaxCode()
        {
            mMain.Execute("DetailAction");
            VStateGrid grid = Detail.VTaxListFrame1.Grid;
            // The rows are U19, U7 and V19; the assertions below show that V19 is tax code T1, U19
            // is T2 and U7 is T3.
            Assert.Equal(new[] { "U19", "U7", "V19" }, Column(grid, 0));
            // A code typed into the cell that no account begins with opens the list of all; OK (Return) takes the first.
            string noDialogs = Environment.GetEnvironmentVariable("HOST_NO_DIALOGS");
            // Cleared only around EndEdit and restored in finally, so later steps see the earlier
            // value even if EndEdit throws.
            Environment.SetEnvironmentVariable("HOST_NO_DIALOGS", null);
            // The handler presses OK without touching the list, so the list's preselected entry is
            // what gets taken.
            TVForm.DialogHandlers.Enqueue(f => DialogResult.OK);
            grid.CurrentCell = grid[4, 2];
            Assert.True(grid.IsCurrentCellInEditMode || grid.BeginEdit(true));
            grid.EditingControl.Text = "9";
            grid.NotifyCurrentCellDirty(true);
            try { grid.EndEdit(); }
            finally { Environment.SetEnvironmentVariable("HOST_NO_DIALOGS", noDialogs); }
            // An empty queue proves that the dialog opened and used the handler.
            Assert.Empty(TVForm.DialogHandlers);
            // Column 4 is the input tax account: the V19 row (T1) is later saved with 1406.
            Assert.Equal("1406", grid.GetCellValueAsString(4, 2));
            // The bank account is no output tax account: the pick is refused and the field stays empty.
            VNomledgerDialogs.TVSelectAccountForm.Picks.Enqueue("1800");
            // Column 6 is the output tax account; 1800 on U19 (T2) is refused, and T2 is saved
            // without one.
            grid.InvokeDetail(6, 0);
            VNomledgerDialogs.TVSelectAccountForm.Picks.Enqueue("3806");
            grid.InvokeDetail(6, 1);
            Assert.True(mMain.Execute("SaveAction"));

            List<NominalLedgerTaxAccount> saved = Store.All<NominalLedgerTaxAccount>().Where(a => a.OidLedger == "NL1" && a.OidCompany == "1").ToList();
            Assert.Equal("1406", (string)saved.Single(a => a.TaxCodeShort.ObjectID == "T1").GetInputTaxAccount().GetCode());
            Assert.False(saved.Single(a => a.TaxCodeShort.ObjectID == "T2").HasOutputTaxAccount());
            Assert.Equal("3806", (string)saved.Single(a => a.TaxCodeShort.ObjectID == "T3").GetOutputTaxAccount().GetCode());
            // Reloaded with a cell far right chosen, the grid keeps its first columns in view where all columns fit.
            Detail.PageControl1.SelectedTab = Detail.TabSheet1;
            grid.CurrentCell = grid[10, 0];
            mMain.Execute("ReloadAction");
            // After Reload the selection stays in column 10 rather than moving to the first cell.
            Assert.True(grid.GetSelectedColumnIndex() == 10 && grid[10, 0].Selected && !grid[0, 0].Selected);
            Assert.Equal(0, grid.HorizontalScrollingOffset);

            // An Austrian company's ledger shows the transitory account and its preset, an Italian one's ritenuta and
            // tax register: an account taken by F4 and an entry picked from the cell's list are kept after saving and reopening,
            // also where other rows were clicked before saving; a row only clicked through keeps what it held.
            void PickSaveAndReopen(int col, int row, string text, params int[] through)
            {
                grid.CurrentCell = grid[col, row];
                Assert.True(grid.IsCurrentCellInEditMode || grid.BeginEdit(true));
                ComboBox list = Assert.IsAssignableFrom<ComboBox>(grid.EditingControl);
                list.SelectedIndex = list.Items.IndexOf(text);
                // Setting SelectedIndex from code does not raise SelectionChangeCommitted, so the
                // handler the state listens to is invoked directly, as a user's pick would raise
                // it.
                typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(list, new object[] { EventArgs.Empty });
                // Each row passed in becomes current before saving, so the pick has to survive the
                // row changes.
                foreach (int r in through) grid.CurrentCell = grid[0, r];
                Assert.True(mMain.Execute("SaveAction"));
                mMain.Execute("BackAction");
                // Back and Detail reopen the ledger, so the assertions after a call read what was
                // stored.
                mMain.Execute("DetailAction");
            }
            mMain.Execute("BackAction");
            // Company index 3 shows columns 12 to 14 and hides 8 and 16; index 4 below does the
            // opposite with 8, 13 and 16.
            mDoc.FirmaComboBox.SelectedIndex = 3;
            mMain.Execute("DetailAction");
            Assert.True(grid.Columns[12].Visible && grid.Columns[13].Visible && grid.Columns[14].Visible && !grid.Columns[8].Visible && !grid.Columns[16].Visible);
            // IGE10 has no transitory account yet: its preset cell, written "", offers the list of its column once F4 gave the account.
            int ec = Column(grid, 0).IndexOf("IGE10");
            VNomledgerDialogs.TVSelectAccountForm.Picks.Enqueue("3550");
            // Column 13 is the transitory account; it has to be set before the preset in column 14
            // offers its list.
            grid.InvokeDetail(13, ec);
            PickSaveAndReopen(14, ec, "Debit");
            Assert.Equal(new[] { "3550", "Debit" }, new[] { grid.GetCellValueAsString(13, ec), grid.GetCellValueAsString(14, ec) });
            mMain.Execute("BackAction");
            mDoc.FirmaComboBox.SelectedIndex = 4;
            mMain.Execute("DetailAction");
            Assert.True(grid.Columns[8].Visible && grid.Columns[16].Visible && !grid.Columns[13].Visible);
            ec = Column(grid, 0).IndexOf("RC10");
            // U7 and RC22 are clicked through after the pick and before saving.
            PickSaveAndReopen(16, ec, "V2 Registro integrazioni", Column(grid, 0).IndexOf("U7"), Column(grid, 0).IndexOf("RC22"));
            Assert.Equal("V2 Registro integrazioni", grid.GetCellValueAsString(16, ec));
            // Company 5 is the one selected at index 4; its U7 row was only clicked through and
            // keeps the preset None.
            Assert.Equal(TransitoryPresetEnum.None, Store.All<NominalLedgerTaxAccount>().Single(a => a.OidCompany == "5" && (string)a.TaxCodeShort.Code == "U7").GetTransitoryPreset());
        }

        [Fact]
        public void SavesTheCurrencyAccounts()
        {
            mMain.Execute("DetailAction");
            VStateGrid grid = Detail.VNLCurrencyListFrame1.Grid;
            Assert.Equal(new[] { "CHF", "EUR", "USD" }, Column(grid, 0).OrderBy(c => c));
            // Indexes are looked up by code because the row order is not fixed (the check above
            // sorts).
            int usd = Column(grid, 0).IndexOf("USD"), chf = Column(grid, 0).IndexOf("CHF");
            VNomledgerDialogs.TVSelectAccountForm.Picks.Enqueue("6880");
            // Column 2 is the rounding account; USD is saved with 6880.
            grid.InvokeDetail(2, usd);
            Assert.Equal("6880", grid.GetCellValueAsString(2, usd));
            // A code typed into the cell is looked up as its editor is left; a unique one is taken without the list.
            grid.CurrentCell = grid[3, usd];
            Assert.True(grid.IsCurrentCellInEditMode || grid.BeginEdit(true));
            grid.EditingControl.Text = "1800";
            grid.NotifyCurrentCellDirty(true);
            // Leaving the editor looks up "1800"; it matches one account, so no list is shown and
            // USD's gain account (column 3) becomes 1800.
            grid.EndEdit();
            // F4 on a code being typed opens one list, F4's own: the second pick is left.
            VNomledgerDialogs.TVSelectAccountForm.Picks.Enqueue("1800");
            VNomledgerDialogs.TVSelectAccountForm.Picks.Enqueue("1600");
            grid.CurrentCell = grid[5, chf];
            Assert.True(grid.IsCurrentCellInEditMode || grid.BeginEdit(true));
            grid.EditingControl.Text = "1";
            grid.NotifyCurrentCellDirty(true);
            Message f4 = Message.Create(grid.EditingControl.Handle, 0x100, (IntPtr)Keys.F4, IntPtr.Zero);
            Assert.True(grid.EditingControl.PreProcessMessage(ref f4));
            // Only one list opened, so "1600" is left over. Dequeuing it also empties the queue,
            // so the 1800 picks queued below are not served behind it.
            Assert.Equal("1600", VNomledgerDialogs.TVSelectAccountForm.Picks.Dequeue());
            Assert.Equal("1800", grid.GetCellValueAsString(5, chf));
            // A bank account is no profit or loss account, so it cannot be the rounding account.
            VNomledgerDialogs.TVSelectAccountForm.Picks.Enqueue("1800");
            // 1800 is refused as CHF's rounding account; CHF is saved without one.
            grid.InvokeDetail(2, chf);
            // Loss columns offer control accounts; the starting data's bank account is one (the list was empty).
            VNomledgerDialogs.TVSelectAccountForm.Picks.Enqueue("1800");
            // Column 4 is the realized loss account; 1800 is saved for USD.
            grid.InvokeDetail(4, usd);
            Assert.True(mMain.Execute("SaveAction"));

            NominalLedgerCurrencyAccount saved = Store.All<NominalLedgerCurrencyAccount>().Single(a => a.OidLedger == "NL1" && a.Currency.Code == "USD");
            Assert.Equal("6880", (string)saved.GetRoundingAccount().GetCode());
            Assert.Equal("1800", (string)saved.GetRealizedGainAccount().GetCode());
            Assert.Equal("1800", (string)saved.GetRealizedLossAccount().GetCode());
            Assert.False(Store.All<NominalLedgerCurrencyAccount>().Single(a => a.Currency.Code == "CHF").HasRoundingAccount());
        }

        private VStateGrid AccountGrid { get { return mDoc.VNominalLedgerAccountListFrame1.Grid; } }

        [Fact]
        public void ShowsTheChartOfAccountsAsATreeAndMovesAnAccount()
        {
            // LedgerAction switches to the account tree of the selected ledger.
            mDoc.LedgerAction.DoExecute();
            NominalLedgerAccountListState accounts = mDoc.mNominalLedgerAccountListState;
            Assert.Same(accounts, State);
            // Collapsed, the tree shows 13 rows: the root row "", then groups and accounts in code
            // order.
            Assert.Equal(new[] { "", "0", "1200", "1406", "1600", "1800", "3300", "3806", "4", "4840", "5730", "6300", "6880" }, Column(AccountGrid, 0));
            Assert.Equal("Standard 04", AccountGrid.GetCellValueAsString(1, 0));

            // Row 1 is group "0"; clicking column 1 opens it, showing 0400 and 0650 below it, and
            // a second click closes it.
            accounts.CellClicked(1, 1);
            Assert.Equal(new[] { "", "0", "0400", "0650", "1200" }, Column(AccountGrid, 0).Take(5));
            accounts.CellClicked(1, 1);
            Assert.Equal(13, AccountGrid.RowCount);
            mDoc.VNominalLedgerAccountListFrame1.ExpandAllAction.DoExecute();
            // Four accounts are hidden inside groups when collapsed: 17 − 13 = 4.
            Assert.Equal(17, AccountGrid.RowCount);
            mDoc.VNominalLedgerAccountListFrame1.CollapseAllAction.DoExecute();
            Assert.Equal(13, AccountGrid.RowCount);

            // Dropping the bank account on another account (no group) moves nothing.
            accounts.GridSetSelected(5);
            System.Drawing.Rectangle onAccount = AccountGrid.GetCellDisplayRectangle(0, 2, false);
            int x = onAccount.X + 2, y = onAccount.Y + 2;
            // The point lies 2 pixels inside the top left of row 2's first cell, 1200, an account
            // rather than a group.
            accounts.Drop(ref x, ref y);
            Assert.Null(Store.Find<NominalLedgerItem>("I4").ParentGroupOid);

            accounts.GridSetSelected(5);
            System.Drawing.Rectangle onGroup = AccountGrid.GetCellDisplayRectangle(0, 1, false);
            x = onGroup.X + 2; y = onGroup.Y + 2;
            // An OK answer is queued ahead of this drop onto group "0" (I1); the drop onto an
            // account had none.
            TVMessageDialog.Answers.Enqueue(DialogResult.OK);
            accounts.Drop(ref x, ref y);
            Assert.Equal("I1", Store.Find<NominalLedgerItem>("I4").ParentGroupOid);
            // 1800 now sits inside the closed group "0" and drops out of the visible rows.
            Assert.DoesNotContain("1800", Column(AccountGrid, 0));

            // The tree's cells open: a description typed and a kind picked from the cell's list are saved.
            int tax = Column(AccountGrid, 0).IndexOf("1406");
            AccountGrid.CurrentCell = AccountGrid[2, tax];
            Assert.True(AccountGrid.IsCurrentCellInEditMode || AccountGrid.BeginEdit(true), "the description cell does not open");
            AccountGrid.EditingControl.Text = "Vorsteuer";
            AccountGrid.NotifyCurrentCellDirty(true);
            AccountGrid.EndEdit();
            AccountGrid.CurrentCell = AccountGrid[5, tax];
            Assert.True(AccountGrid.IsCurrentCellInEditMode || AccountGrid.BeginEdit(true), "the kind cell does not open");
            ComboBox kinds = Assert.IsAssignableFrom<ComboBox>(AccountGrid.EditingControl);
            kinds.SelectedIndex = kinds.Items.IndexOf("ASE_BANK");
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(kinds, new object[] { EventArgs.Empty });
            // Picking ASE_BANK also sets the control-account flag in column 6, and the flag is
            // saved (IsControlAccount below).
            Assert.True(AccountGrid.GetCellValueAsBool(6, tax));
            Assert.True(mMain.Execute("SaveAction"));
            NominalLedgerItem saved = Store.Find<NominalLedgerItem>("I5");
            Assert.Equal("Vorsteuer", saved.GetDescription().ToString());
            Assert.Equal(AssetEnum.ASE_BANK, saved.GetAsset());
            Assert.True(saved.IsControlAccount());
            // A description typed and left unsaved ("No") is dropped: the tree opened again shows the stored one.
            AccountGrid.CurrentCell = AccountGrid[2, tax];
            Assert.True(AccountGrid.IsCurrentCellInEditMode || AccountGrid.BeginEdit(true));
            AccountGrid.EditingControl.Text = "Unsaved";
            AccountGrid.NotifyCurrentCellDirty(true);
            AccountGrid.EndEdit();
            // No discards the unsaved description when leaving, so the reopened tree shows
            // Vorsteuer.
            TVMessageDialog.Answers.Enqueue(DialogResult.No);
            mMain.Execute("BackAction");
            mDoc.LedgerAction.DoExecute();
            Assert.Equal("Vorsteuer", AccountGrid.GetCellValueAsString(2, tax));

            // A new account's row starts empty (the ledger's name stands only in the root row).
            Assert.True(mMain.Execute("NewAction"));
            // The new row is appended last; column 1 holds the ledger's name only in the root row.
            Assert.Equal("", AccountGrid.GetCellValueAsString(1, AccountGrid.RowCount - 1));
            // Saved from its row and the tree reloaded, a later edit saves only the row edited (the saved row stayed
            // marked as edited, and the row selected on reload, the ledger's root row, was committed: InternalException).
            AccountGrid.CurrentCell = AccountGrid[0, AccountGrid.RowCount - 1];
            Assert.True(AccountGrid.IsCurrentCellInEditMode || AccountGrid.BeginEdit(true));
            AccountGrid.EditingControl.Text = "1700";
            AccountGrid.NotifyCurrentCellDirty(true);
            AccountGrid.EndEdit();
            Assert.True(mMain.Execute("SaveAction"));
            Assert.True(mMain.Execute("ReloadAction"));
            // Reload rebuilds the rows, so the cash row's index is looked up afresh.
            int cash = Column(AccountGrid, 0).IndexOf("1600");
            // The same after an edit the user chose not to save on reload.
            AccountGrid.CurrentCell = AccountGrid[2, cash];
            Assert.True(AccountGrid.IsCurrentCellInEditMode || AccountGrid.BeginEdit(true));
            AccountGrid.EditingControl.Text = "Unsaved";
            AccountGrid.NotifyCurrentCellDirty(true);
            AccountGrid.EndEdit();
            // No is the answer to the save prompt on reload, so "Unsaved" is dropped.
            TVMessageDialog.Answers.Enqueue(System.Windows.Forms.DialogResult.No);
            Assert.True(mMain.Execute("ReloadAction"));
            AccountGrid.CurrentCell = AccountGrid[2, cash];
            Assert.True(AccountGrid.IsCurrentCellInEditMode || AccountGrid.BeginEdit(true));
            AccountGrid.EditingControl.Text = "Barkasse";
            AccountGrid.NotifyCurrentCellDirty(true);
            AccountGrid.EndEdit();
            // Moving to the next row ends the edit on the cash row before saving.
            AccountGrid.CurrentCell = AccountGrid[2, cash + 1];
            Assert.True(mMain.Execute("SaveAction"));
            // Only Barkasse reaches the Store; the save throws no exception from rows left marked
            // by the earlier save.
            Assert.Equal("Barkasse", Store.All<NominalLedgerItem>().Single(i => i.OidLedger == "NL1" && i.GetCode().ToString() == "1600").GetDescription().ToString());
            // A description still in its editor when Neu is pressed goes with the row it leaves.
            AccountGrid.CurrentCell = AccountGrid[2, cash];
            Assert.True(AccountGrid.IsCurrentCellInEditMode || AccountGrid.BeginEdit(true));
            AccountGrid.EditingControl.Text = "Hauptkasse";
            // The editor is left open when NewAction runs; its text is committed to the cash row
            // it leaves.
            AccountGrid.NotifyCurrentCellDirty(true);
            Assert.True(mMain.Execute("NewAction"));
            // SetCellValue fills the new row's code without an editor, so the save stores the new
            // row and the cash row together.
            AccountGrid.SetCellValue(0, AccountGrid.RowCount - 1, "1710");
            Assert.True(mMain.Execute("SaveAction"));
            Assert.Equal("Hauptkasse", Store.All<NominalLedgerItem>().Single(i => i.OidLedger == "NL1" && i.GetCode().ToString() == "1600").GetDescription().ToString());

            // A group deleted in the last row takes no rows of the open group above it along.
            Store.Add(new NominalLedgerItem { ObjectID = "I30", OidLedger = "NL1", Code = new VString("7"), NominalLedgerItemType = NominalLedgerItemTypeEnum.nlSAMMLUNG });
            Store.Add(new NominalLedgerItem { ObjectID = "I31", OidLedger = "NL1", ParentGroupOid = "I30", Code = new VString("7100") });
            Store.Add(new NominalLedgerItem { ObjectID = "I32", OidLedger = "NL1", Code = new VString("8"), NominalLedgerItemType = NominalLedgerItemTypeEnum.nlSAMMLUNG });
            Assert.True(mMain.Execute("ReloadAction"));
            accounts.CellClicked(1, Column(AccountGrid, 0).IndexOf("7"));
            // Group 7 is open and group 8 is the last row, so the delete targets group 8.
            accounts.GridSetSelected(AccountGrid.RowCount - 1);
            Assert.True(mMain.Execute("DeleteAction"));
            // The last two rows are still 7 and 7100: deleting group 8 took none of group 7's open
            // rows with it.
            Assert.Equal(new[] { "7", "7100" }, Column(AccountGrid, 0).Skip(AccountGrid.RowCount - 2));
        }

        private TNominalLedgerAccountDetailPanel AccountDetail { get { return mDoc.VNominalLedgerAccountDetailFrame1; } }

        [Fact]
        public void EditsAndCreatesAnAccountInTheAccountDetail()
        {
            mDoc.LedgerAction.DoExecute();
            // Row 5 of the collapsed tree is 1800, account I4.
            mDoc.mNominalLedgerAccountListState.GridSetSelected(5);
            Assert.True(mMain.Execute("DetailAction"));
            Assert.Same(mDoc.mNominalLedgerAccountDetailState, State);
            Assert.Equal("1800", AccountDetail.NominalLedgerAccountDetailCodeEdit.Text);
            Assert.Equal("Bank", AccountDetail.NominalLedgerAccountDetailDescriptionEdit.Text);
            AccountDetail.NominalLedgerAccountDetailShortNameEdit.Text = "Hausbank";
            // The company is no consolidation company: the account can get costing.
            Assert.True(AccountDetail.NominalLedgerAccountDetailHasCostingCheckBox.Enabled);
            AccountDetail.NominalLedgerAccountDetailHasCostingCheckBox.Checked = true;
            Assert.True(mMain.Execute("SaveAction"));
            Assert.Equal("Hausbank", (string)Store.Find<NominalLedgerItem>("I4").ShortName);
            Assert.True(Store.Find<NominalLedgerItem>("I4").Costing);
            // Only the Descriptions grid edited: the text of the user's language shows in the Description box too.
            DataGridView texts = AccountDetail.NominalLedgerAccountDetailLanguageGrid;
            // The row of the current language is found by its code in column 0; column 1 holds the
            // text.
            int language = Column(texts, 0).IndexOf(LocaleManager.Instance().GetCurrentLanguage().Code);
            texts.CurrentCell = texts[1, language];
            Assert.True(texts.BeginEdit(true));
            // The editor is still open when Save runs, so the save has to take the text from it.
            texts.EditingControl.Text = "Hausbank Girokonto";
            Assert.True(mMain.Execute("SaveAction"));
            Assert.Equal("Hausbank Girokonto", Store.Find<NominalLedgerItem>("I4").GetDescription().ToString());
            // The Description box shows the saved text for the user's language.
            Assert.Equal("Hausbank Girokonto", AccountDetail.NominalLedgerAccountDetailDescriptionEdit.Text);

            // Only "Control account" ticked on another account, whose own description shows; the detail was left scrolled down.
            ((ScrollableControl)AccountDetail.DetailTabSheet.Controls[0]).AutoScrollPosition = new System.Drawing.Point(0, 300);
            mMain.Execute("BackAction");
            mDoc.mNominalLedgerAccountListState.GridSetSelected(Column(AccountGrid, 0).IndexOf("4840"));
            Assert.True(mMain.Execute("DetailAction"));
            Assert.Equal("Erträge aus Kursdifferenzen", AccountDetail.NominalLedgerAccountDetailDescriptionEdit.Text);
            // After reopening the detail scrolled, the description field still lies below the code
            // field.
            Assert.True(AccountDetail.NominalLedgerAccountDetailDescriptionEdit.Top > AccountDetail.NominalLedgerAccountDetailCodeEdit.Bottom, "the fields lie on one another");
            // Invoking the protected OnClick goes through the click path as a mouse click would,
            // rather than only setting Checked.
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(AccountDetail.NominalLedgerAccountDetailControlAccountCheckBox, new object[] { EventArgs.Empty });
            Assert.True(mMain.Execute("SaveAction"));
            Assert.True(Store.Find<NominalLedgerItem>("I13").IsControlAccount());
            // A tax-code split added on the XBRL expense/revenue page is saved with its account and shown again.
            VGrid splits = AccountDetail.XBRLUpperExpenseRevenueTaxGrid;
            AccountDetail.UpperPageControl.SelectedTab = AccountDetail.XBRLUpperExpenseRevenueTabSheet;
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(AccountDetail.XBRLUpperExpenseRevenueSplitCheckBox, new object[] { EventArgs.Empty });
            // Adds a split row and puts its tax code cell into edit mode with a combo box editor.
            mDoc.mNominalLedgerAccountDetailState.XBRLAddTaxCodeAction_Execute();
            Assert.True(splits.IsCurrentCellInEditMode || splits.BeginEdit(true));
            ComboBox codes = Assert.IsAssignableFrom<ComboBox>(splits.EditingControl);
            codes.SelectedIndex = codes.Items.IndexOf("U19");
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(codes, new object[] { EventArgs.Empty });
            Assert.True(mMain.Execute("SaveAction"));
            XBRLTaxCodeSplit split = Assert.Single(Store.Find<NominalLedgerItem>("I13").GetXBRLTaxSplits());
            // The split's account text joins the account code 4840 and the tax code U19.
            Assert.Equal("U19|4840-U19", split.GetTaxCodeShort().GetCode() + "|" + split.GetAccount());
            mMain.Execute("BackAction");
            mMain.Execute("DetailAction");
            // Reopened, the split grid shows the account text again in column 1.
            Assert.Equal("4840-U19", splits.GetCellValueAsString(1, 0));

            Assert.True(mMain.Execute("NewAction"));
            Assert.Equal("", AccountDetail.NominalLedgerAccountDetailDescriptionEdit.Text);
            // 1800 exists in NL1, so the first save is refused with a message and the Store keeps
            // a single 1800.
            AccountDetail.NominalLedgerAccountDetailCodeEdit.Text = "1800";
            AccountDetail.NominalLedgerAccountDetailShortNameEdit.Text = "Sparkasse";
            AccountDetail.NominalLedgerAccountDetailDescriptionEdit.Text = "Sparkasse Giro";
            AccountDetail.NominalLedgerAccountDetailAccountTypeComboBox.SelectedIndex = 0;
            Assert.True(mMain.Execute("SaveAction"));
            Assert.Contains("An account with the code 1800 exists already.", TVMessageDialog.Shown);
            Assert.Single(Store.All<NominalLedgerItem>().Where(i => i.Code == "1800" && i.OidLedger == "NL1"));

            AccountDetail.NominalLedgerAccountDetailCodeEdit.Text = "1810";
            Assert.True(mMain.Execute("SaveAction"));
            NominalLedgerItem created = Store.All<NominalLedgerItem>().Single(i => i.Code == "1810");
            Assert.Equal("NL1", created.OidLedger);
            Assert.Equal("Sparkasse", (string)created.ShortName);
            Assert.Equal("Sparkasse Giro", created.GetDescription().ToString());
            // Index 0 of the account type combo gives atAsset.
            Assert.Equal(AccountTypeEnum.atAsset, created.AccountType);
            // Only "Has quantity" ticked: Save is offered.
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(AccountDetail.NominalLedgerAccountDetailHasQuantityCheckBox, new object[] { EventArgs.Empty });
            Assert.True(mMain.Execute("SaveAction"));
        }

        [Fact]
        public void ShowsTheChangeLogOfAnAccount()
        {
            mDoc.LedgerAction.DoExecute();
            mDoc.mNominalLedgerAccountListState.GridSetSelected(5);
            mMain.Execute("DetailAction");
            AccountDetail.NominalLedgerAccountDetailShortNameEdit.Text = "Hausbank";
            // Two saves of I4's short name produce two change log entries.
            mMain.Execute("SaveAction");
            AccountDetail.NominalLedgerAccountDetailShortNameEdit.Text = "Girokonto";
            mMain.Execute("SaveAction");

            Assert.True(mDoc.ProtocolAction.Enabled);
            mDoc.ProtocolAction.DoExecute();
            Assert.Same(mDoc.mProtocolState, State);
            DataGridView log = mDoc.VProtocolPanel1.Grid;
            Assert.Equal(new[] { "Update", "Update" }, Column(log, 2));
            // Column 2 holds the action and column 3 the code with the short name as saved, oldest
            // first.
            Assert.Equal(new[] { "1800 Hausbank", "1800 Girokonto" }, Column(log, 3));

            // The ledger's own row (the root) has no change log.
            mMain.Execute("BackAction");
            // Two steps back lead out of the change log and the detail; LedgerAction then reopens
            // the tree.
            mMain.Execute("BackAction");
            mDoc.LedgerAction.DoExecute();
            // Row 0 is the ledger's root row, which has no change log, so the grid stays empty.
            mDoc.mNominalLedgerAccountListState.GridSetSelected(0);
            mDoc.ProtocolAction.DoExecute();
            Assert.Equal(0, log.RowCount);
        }
    }
}
