/*
 * Runs xUnit tests against the vehicle allocation document, opened through the real main form.
 * xUnit builds a new instance for each test. The constructor clears the static Store and the
 * dialog queues, then seeds two companies, a currency, two users, one financial year, four open
 * items, five sessions with different workflow flags, and two accounts on the first session. It
 * then opens the document and waits until the list's load has stopped. Tests move from list to
 * detail to the open item list with DetailAction and go back with BackAction. They imitate clicks
 * and keys by calling protected WinForms handlers through reflection. A dialog answer must be
 * queued before the action that shows the dialog.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;
using PersonalAccWrapper;
using VAllocationOfVehicle;
using VarCom10;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Disposable so that the main form, and the document it opened, is torn down after every test
    /// before the next instance seeds the Store again.
    /// </summary>
    public class VAllocationOfVehicleTests : IDisposable
    {
        /// <summary>
        /// Built as a field initialiser, so it exists before the constructor body runs. It is only
        /// shown once the Store has been seeded.
        /// </summary>
        private readonly Start.MainForm mMain = new Start.MainForm();
        /// <summary>
        /// Set once in the constructor from OpenDocument. All frame and state accessors below read
        /// through it.
        /// </summary>
        private readonly TVAllocationOfVehicleForm mDoc;

        public VAllocationOfVehicleTests()
        {
            // Store and the dialog queues are static and outlive a test instance. Clearing them
            // keeps an earlier test's objects, or an answer it queued and never used, from
            // reaching this one.
            Store.Clear();
            TVMessageDialog.Answers.Clear();
            TVMessageDialog.Shown.Clear();
            // Fixed before the document opens, so every test starts from the same value of this
            // static whatever an earlier test set.
            PortionCallback.PortionSize = 25;
            // Company "1" is the one the document shows first. The second company is reached only
            // when ListsTheCompanysSessionsThroughTheFilter switches the company combo box to
            // index 1.
            CompanyShort muster = new CompanyShort { ObjectID = "1", Name = "Muster GmbH" };
            Store.Add(muster);
            Store.Add(new CompanyShort { ObjectID = "2", Name = "Beispiel AG" });
            VCurrency eur = new VCurrency("EUR");
            Store.Add(eur);
            // Ties company 1 to the EUR currency added just above, as its base currency.
            Store.Add(new FinanceSetup { OidCompany = "1", BaseCurrency = eur });
            Store.Add(new User { ObjectID = "anna", Name = "Anna Meier" });
            Store.Add(new User { ObjectID = "bernd", Name = "Bernd Schulz" });
            // Covers all of 2026 for company 1. A new session dated 15.12.2026 is saved with FY26,
            // while a date in 2030 falls outside every financial year and is refused.
            Store.Add(new FinancialYear { ObjectID = "FY26", Company = muster, Name = "2026", From = new VDate(2026, 1, 1), Until = new VDate(2026, 12, 31) });
            Store.Add(new TaxCodeShort { ObjectID = "T1", Code = new VString("U19") });
            // The only sequence for company 1. CreatesASessionAndReopensIt picks index 0 of the
            // allocation number box and expects "AV1" stored.
            Store.Add(new SequenceNumberForAccountCleanup { CompanyOID = "1", Code = "AV1", Name = "Vehicle costs" });
            Store.Add(new AnalysisCodeTable { Company = muster, Category = AnalysisCodeCategoryEnum.PersAccountOpenItem, Code = "Vehicle" });
            // R-1001 and R-1002 are used by the first session's two accounts below. R-1003 and
            // R-1004 stay free for the selection form in AddsOpenItemsThroughTheSelectionForm.
            OpenItem("R-1001", 250m, "ZH-101");
            OpenItem("R-1002", 480m, "ZH-102");
            OpenItem("R-1003", 300m, "ZH-101");
            OpenItem("R-1004", 35.5m, "ZH-103");
            // The flags (free, posted, done) give the status column: Open, Free for posting,
            // Posted, Done. The day sets the December creation date, and the list shows the newest
            // first. So the default list reads Fleet October (day 3), Leasing Q4 (day 2), Fleet
            // November (day 1). S4 is hidden because it is done, and S5 because it belongs to
            // company 2.
            Session("S1", "1", "Fleet November", "anna", 1, false, false, false);
            Session("S2", "1", "Leasing Q4", "bernd", 2, true, false, false);
            Session("S3", "1", "Fleet October", "anna", 3, true, true, false);
            Session("S4", "1", "Fleet September", "anna", 4, true, true, true);
            Session("S5", "2", "Pool cars", "bernd", 5, false, false, false);
            // Each account gets one open item that settles its whole amount, so each remaining
            // total equals that amount: 250 and 480.
            Account("A1", "S1", "6520", "Fuel", "R-1001", 250m);
            Account("A2", "S1", "6530", "Repairs", "R-1002", 480m);
            // The one stored error of S1 belongs to account A2. ShowsTheErrorsOfASession expects
            // its Message value as the text "The currency of the open item differs from the
            // account".
            Store.Add(new AllocationOfVehicleError { OIDSession = "S1", OIDAllocationOfVehicle = "A2", NLAccountCode = "6530", NLAccountShortName = "Repairs", ReferenceNumber = "R-1002", Message = 2 });
            // The form is shown before OpenDocument so the document's controls are created in a
            // visible window.
            mMain.Show();
            mDoc = (TVAllocationOfVehicleForm)mMain.OpenDocument("VAllocationOfVehicle");
            // The list loads while the message loop runs, so the constructor pumps it until the
            // load has ended before any test reads the grid.
            WaitLoaded();
        }

        public void Dispose() { mMain.Dispose(); }

        /// <summary>
        /// ObjectID is "OI" plus the reference, which is the id Account links to. SequenceNumber
        /// drops the first two characters: "R-1001" gives "1001". Open and original amounts are
        /// equal, so the item is wholly open.
        /// </summary>
        private static void OpenItem(string reference, decimal amount, string vehicle)
        {
            Store.Add(new OpenItem { ObjectID = "OI" + reference, CompanyOID = "1", ReferenceNumber = reference, SequenceNumber = reference.Substring(2), CurrencyCode = "EUR", OriginalAmount = amount, OpenAmount = amount, DocumentDate = new VDate(2026, 11, 3), AnalysisCodes = vehicle });
        }

        private static void Session(string oid, string company, string name, string creator, int day, bool free, bool posted, bool done)
        {
            // Every session falls in FY26, with a transaction date of 1 December. Only its
            // creation day varies.
            Store.Add(new AllocationOfVehicleSession { ObjectID = oid, CompanyOID = company, Name = name, Creator = creator, CreationDate = new VDate(2026, 12, day), FinancialYearOID = "FY26", TransactionDate = new DateTime(2026, 12, 1), FreeForPostingOK = free, PostedOK = posted, IsDoneOK = done });
        }

        /// <summary>
        /// Adds an account and one linked open item. OidOpenItem is built as "OI" plus the
        /// reference, so it only resolves when OpenItem was called with the same reference. The
        /// link's AnalysisCodes is always "ZH-101", whatever the open item carries.
        /// </summary>
        private static void Account(string oid, string session, string code, string name, string reference, decimal amount)
        {
            Store.Add(new AllocationOfVehicle { ObjectID = oid, OIDSession = session, NLAccountCode = code, NLAccountShortName = name, CurrencyCode = "EUR", RemainingTotalAmount = amount, BaseRemainingTotalAmount = amount });
            Store.Add(new AllocationOfVehicleOpenItem { OIDAllocationOfVehicle = oid, OidOpenItem = "OI" + reference, ReferenceNumber = reference, CurrencyCode = "EUR", OriginalAmount = amount, OpenAmount = amount, SettlementAmount = amount, BaseSettlementAmount = amount, AnalysisCodes = "ZH-101" });
        }

        /// <summary>
        /// These accessors read through mDoc on each use, so they follow whatever the document
        /// holds at that moment.
        /// </summary>
        private AllocationOfVehicleListState List { get { return mDoc.mAllocationOfVehicleListState; } }
        private TVAllocationOfVehicleListFrame ListFrame { get { return mDoc.VAllocationOfVehicleListFrame1; } }
        private TVAllocationOfVehicleDetailFrame DetailFrame { get { return mDoc.VAllocationOfVehicleDetailFrame1; } }
        private TVAllocationOfVehicleOIListFrame OIFrame { get { return mDoc.VAllocationOfVehicleOIListFrame1; } }

        /// <summary>
        /// The stop action stays enabled while a load runs, so pumping until it is disabled waits
        /// for the load. The do-while pumps at least once. After 10 seconds it returns without
        /// failing and leaves the test's own asserts to report an unfinished load.
        /// </summary>
        private void WaitLoaded()
        {
            Stopwatch sw = Stopwatch.StartNew();
            do { Application.DoEvents(); } while (List.IsStopActionEnabled() && sw.ElapsedMilliseconds < 10000);
        }

        private static List<string> Column(VGrid grid, int col, int rows = -1)
        {
            // A negative row count reads every row of the grid. Column(ListFrame.Grid, 0) on the
            // default list gives the three session names in display order.
            return Enumerable.Range(0, rows < 0 ? grid.GetRowCount() : rows).Select(r => grid.GetCellValueAsString(col, r)).ToList();
        }

        private void SelectSession(string name)
        {
            // Asserts the name is present, so a missing session fails with its name instead of
            // selecting row -1.
            int row = Column(ListFrame.Grid, 0).IndexOf(name);
            Assert.True(row >= 0, name + " is not listed");
            ListFrame.Grid.SelectRow(row);
        }

        private static void Click(Control control)
        {
            // Calls the protected Control.OnClick, so the control's Click handlers run as for a
            // mouse click. This works for a check box as well as a button.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>A click on a grid's cell, as the mouse gives it.</summary>
        private static void ClickCell(VGrid grid, int col, int row)
        {
            // The current cell is set first so the cell click handler sees the same current cell a
            // mouse click would have made.
            grid.CurrentCell = grid[col, row];
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(col, row) });
        }

        [Fact]
        public void ListsTheCompanysSessionsThroughTheFilter()
        {
            // The default list holds only company 1's sessions that are not done, newest first.
            // Column 3 is their status.
            Assert.Equal(new[] { "Fleet October", "Leasing Q4", "Fleet November" }, Column(ListFrame.Grid, 0));
            Assert.Equal(new[] { "Posted", "Free for posting", "Open" }, Column(ListFrame.Grid, 3));

            // Ticking all sessions brings back the done S4. The name filter "fleet" matches the
            // capitalised names, leaving days 4, 3 and 1 in that order.
            ListFrame.AllSessionsCheckBox.Checked = true;
            ListFrame.NameEdit.Text = "fleet";
            mMain.Execute("ReloadAction");
            WaitLoaded();
            Assert.Equal(new[] { "Fleet September", "Fleet October", "Fleet November" }, Column(ListFrame.Grid, 0));
            Assert.Equal("Done", ListFrame.Grid.GetCellValueAsString(3, 0));

            // The user at index 1 created only Leasing Q4 in this company. The name filter is
            // cleared so it does not also apply.
            ListFrame.UserComboBox.SelectedIndex = 1;
            ListFrame.NameEdit.Text = "";
            mMain.Execute("ReloadAction");
            WaitLoaded();
            Assert.Equal(new[] { "Leasing Q4" }, Column(ListFrame.Grid, 0));

            // Changing the company starts a reload by itself, with no ReloadAction, so the test
            // only waits for it.
            mDoc.FirmaComboBox.SelectedIndex = 1;
            WaitLoaded();
            Assert.Equal(new[] { "Pool cars" }, Column(ListFrame.Grid, 0));
        }

        [Fact]
        public void CreatesASessionAndReopensIt()
        {
            // NewAction returns true and leaves the document in its detail state with an empty
            // session.
            Assert.True(mMain.Execute("NewAction"));
            Assert.True(mDoc.mAllocationOfVehicleDetailState.IsCurrentState());
            DetailFrame.NameEdit.Text = "Fleet December";
            DetailFrame.NoteMemo.Text = "Pool and leasing";
            // Index 1 of the allocation method is stored as VehicleCode. Index 0 of the allocation
            // number picks the only sequence, AV1.
            DetailFrame.AllocationMethodComboBox.SelectedIndex = 1;
            DetailFrame.AllocationNumberComboBox.SelectedIndex = 0;
            // The date is typed as dd.MM.yyyy. On save, 15.12.2026 leads to FY26 and to
            // TransactionDate 2026-12-15.
            DetailFrame.VTransactionDateFinancialYearPanel_1.DateField.Text = "15.12.2026";
            DetailFrame.VNominalLedgerSelectionPanel1.FromNominalAccountVEditPanel.Text = "6500";
            DetailFrame.VNominalLedgerSelectionPanel1.ToNominalAccountVEditPanel.Text = "6599";
            Assert.True(mMain.Execute("SaveAction"));

            // Single proves the save wrote exactly one session with this name.
            AllocationOfVehicleSession saved = Store.All<AllocationOfVehicleSession>().Single(s => s.Name == "Fleet December");
            Assert.Equal("1", saved.CompanyOID);
            Assert.Equal("Pool and leasing", saved.Note);
            Assert.Equal(AllocationOfVehicleAccountSelectionTypeEnum.VehicleCode, saved.AccountSelectionType);
            Assert.Equal("AV1", saved.SequenceNumber);
            Assert.Equal("FY26", saved.FinancialYearOID);
            Assert.Equal(new DateTime(2026, 12, 15), saved.TransactionDate);
            Assert.Equal("6500", saved.FromAccount);
            Assert.Equal("6599", saved.ToAccount);

            // Back to the list and a reload are needed before the new session can be found and
            // selected there.
            Assert.True(mMain.Execute("BackAction"));
            mMain.Execute("ReloadAction");
            WaitLoaded();
            SelectSession("Fleet December");
            Assert.True(mMain.Execute("DetailAction"));
            Assert.Equal("Fleet December", DetailFrame.NameEdit.Text);
            Assert.Equal("15.12.2026", DetailFrame.VTransactionDateFinancialYearPanel_1.DateField.Text);
            Assert.Equal(1, DetailFrame.AllocationMethodComboBox.SelectedIndex);
            Assert.Equal("6500", DetailFrame.VNominalLedgerSelectionPanel1.FromNominalAccountVEditPanel.Text);
            // Once saved, the allocation method can no longer be changed in the detail frame.
            Assert.False(DetailFrame.AllocationMethodComboBox.Enabled);

            // A session that selects its accounts by a tax code alone shows that tax code again.
            Assert.True(mMain.Execute("BackAction"));
            Assert.True(mMain.Execute("NewAction"));
            DetailFrame.NameEdit.Text = "Fleet taxed";
            // Only the tax code grid's first cell is filled, with the code of T1. The account
            // range stays empty.
            DetailFrame.VNominalLedgerSelectionPanel1.TaxCodeGrid.SetCellValue(0, 0, "U19");
            Assert.True(mMain.Execute("SaveAction"));
            Assert.True(mMain.Execute("BackAction"));
            mMain.Execute("ReloadAction");
            WaitLoaded();
            SelectSession("Fleet taxed");
            Assert.True(mMain.Execute("DetailAction"));
            Assert.Equal("U19", DetailFrame.VNominalLedgerSelectionPanel1.TaxCodeGrid.GetCellValueAsString(0, 0));
        }

        [Fact]
        public void ATransactionDateOutsideTheFinancialYearsIsRefused()
        {
            mMain.Execute("NewAction");
            DetailFrame.NameEdit.Text = "Fleet 2030";
            DetailFrame.VTransactionDateFinancialYearPanel_1.DateField.Text = "15.01.2030";
            mMain.Execute("SaveAction");
            // The refusal reaches the user as a message naming 10005 and FinancialYear.
            Assert.Contains(TVMessageDialog.Shown, t => t.Contains("10005") && t.Contains("FinancialYear"));
            Assert.DoesNotContain(Store.All<AllocationOfVehicleSession>(), s => s.Name == "Fleet 2030");
            // The detail stays saveable after the refusal, so the user can correct the date and
            // save again.
            Assert.True(mDoc.mAllocationOfVehicleDetailState.IsSaveable());
        }

        [Fact]
        public void ReleasesASessionForPosting()
        {
            SelectSession("Fleet November");
            // An open session cannot be posted from the list.
            Assert.False(mDoc.PostAction.Enabled);
            mMain.Execute("DetailAction");
            Assert.True(DetailFrame.FreeForPostingOKCheckBox.Enabled);
            // Ticking the release box also stamps the current user's id in the ident panel. The
            // save then stores both.
            Click(DetailFrame.FreeForPostingOKCheckBox);
            Assert.True(DetailFrame.FreeForPostingOKCheckBox.Checked);
            Assert.Equal(Priravio.Instance().GetUserID(), DetailFrame.FreeForPostingIdentPanel.Caption);
            Assert.True(mMain.Execute("SaveAction"));

            AllocationOfVehicleSession stored = Store.Find<AllocationOfVehicleSession>("S1");
            Assert.True(stored.FreeForPostingOK);
            Assert.Equal(Priravio.Instance().GetUserID(), stored.FreeForPostingIdent);
            // Fleet November is the third row (index 2) of the default list. Its status changes at
            // once after the save.
            Assert.Equal("Free for posting", ListFrame.Grid.GetCellValueAsString(3, 2));
            // Action enablement is refreshed on Idle, so PostAction is only checked after an Idle
            // event has been raised.
            Application.RaiseIdle(EventArgs.Empty);
            Assert.True(mDoc.PostAction.Enabled);
        }

        [Fact]
        public void EditsTheAccountsAndOpenItemsOfASession()
        {
            SelectSession("Fleet November");
            // The first DetailAction opens the session's detail. The second moves on to its
            // account and open item list.
            mMain.Execute("DetailAction");
            Assert.True(mMain.Execute("DetailAction"));
            Assert.True(mDoc.mAllocationOfVehicleOIListState.IsCurrentState());
            Assert.Equal(new[] { "6520", "6530" }, Column(OIFrame.Grid, 1));
            // "Neu laden" on the open items page, then that page again: its Remove tick flips on a click.
            OIFrame.VPageControl1.SelectedIndex = 1;
            ClickCell(OIFrame.OpenItemGrid, 0, 0);
            // The second account, passed without showing its open items, takes no tick from the first one's.
            OIFrame.VPageControl1.SelectedIndex = 0;
            // Moving to A2 through row 0 and back to row 1 without opening its page must not carry
            // A1's tick over to A2's open item.
            OIFrame.Grid.SelectRow(1);
            OIFrame.Grid.SelectRow(0);
            OIFrame.Grid.SelectRow(1);
            OIFrame.VPageControl1.SelectedIndex = 1;
            Assert.Equal("R-1002", OIFrame.OpenItemGrid.GetCellValueAsString(1, 0));
            Assert.False(OIFrame.OpenItemGrid.GetCellValueAsBool(0, 0));
            // The reload asks about the unsaved tick. The queued No is taken as its answer.
            TVMessageDialog.Answers.Enqueue(DialogResult.No);
            mMain.Execute("ReloadAction");
            OIFrame.VPageControl1.SelectedIndex = 1;
            ClickCell(OIFrame.OpenItemGrid, 0, 0);
            Assert.True(OIFrame.OpenItemGrid.GetCellValueAsBool(0, 0));
            // A click flips the tick at once without leaving the cell in edit mode.
            Assert.False(OIFrame.OpenItemGrid.IsCurrentCellInEditMode);
            // Space flips it back, as a click does.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(OIFrame.OpenItemGrid, new object[] { new KeyEventArgs(Keys.Space) });
            Assert.False(OIFrame.OpenItemGrid.GetCellValueAsBool(0, 0));
            TVMessageDialog.Answers.Enqueue(DialogResult.No);
            mMain.Execute("ReloadAction");

            // Select all ticks both account rows. After Deselect all and Invert on row 0, only A1
            // is ticked. SetCellValue on row 1 keeps A2 unticked.
            OIFrame.SelectAllAction.DoExecute();
            Assert.Equal(new[] { true, true }, new[] { OIFrame.Grid.GetCellValueAsBool(0, 0), OIFrame.Grid.GetCellValueAsBool(0, 1) });
            OIFrame.DeSelectAllAction.DoExecute();
            OIFrame.Grid.SelectRow(0);
            OIFrame.InvertSelectionAction.DoExecute();
            OIFrame.Grid.SetCellValue(0, 1, false);
            Assert.Equal(new[] { true, false }, new[] { OIFrame.Grid.GetCellValueAsBool(0, 0), OIFrame.Grid.GetCellValueAsBool(0, 1) });

            // A2's only open item is R-1002. Row 1 is the total row, and its column 7 sums the
            // 480.
            OIFrame.Grid.SelectRow(1);
            OIFrame.VPageControl1.SelectedIndex = 1;
            Assert.Equal("R-1002", OIFrame.OpenItemGrid.GetCellValueAsString(1, 0));
            Assert.Equal("Total", OIFrame.OpenItemGrid.GetCellValueAsString(3, 1));
            Assert.Equal(480m, OIFrame.OpenItemGrid.GetCellValueAsFixed(7, 1).Value);
            // Ticking R-1002 for removal drops A2's remaining amount in the account grid (column
            // 8) from 480 to 0.
            ClickCell(OIFrame.OpenItemGrid, 0, 0);
            Assert.Equal(0m, OIFrame.Grid.GetCellValueAsFixed(8, 1).Value);
            OIFrame.VPageControl1.SelectedIndex = 0;
            OIFrame.Grid.SelectRow(0);

            // The save deletes the ticked account A1, and also deletes A2's removed open item
            // link, leaving A2 with 0 remaining.
            Assert.True(mMain.Execute("SaveAction"));
            Assert.Null(Store.Find<AllocationOfVehicle>("A1"));
            AllocationOfVehicle repairs = Store.Find<AllocationOfVehicle>("A2");
            Assert.Equal(0m, repairs.RemainingTotalAmount);
            Assert.Empty(Store.Where<AllocationOfVehicleOpenItem>(i => i.OIDAllocationOfVehicle == "A2"));
            Assert.Equal(new[] { "6530" }, Column(OIFrame.Grid, 1));
            // The account that remains shows its own (now empty) open items, and nothing is left to save.
            OIFrame.VPageControl1.SelectedIndex = 1;
            // With no open items left, row 0 is the total row, with an empty reference and a total
            // of 0.
            Assert.Equal("", OIFrame.OpenItemGrid.GetCellValueAsString(1, 0));
            Assert.Equal("Total", OIFrame.OpenItemGrid.GetCellValueAsString(3, 0));
            Assert.Equal(0m, OIFrame.OpenItemGrid.GetCellValueAsFixed(7, 0).Value);
            // After the save nothing is pending, so SaveAction is disabled.
            Assert.False(mDoc.ActionStates["SaveAction"]);

            // Neu laden shows the open items as stored.
            Store.Add(new AllocationOfVehicleOpenItem { OIDAllocationOfVehicle = "A2", OidOpenItem = "OIR-1004", ReferenceNumber = "R-1004", CurrencyCode = "EUR", OriginalAmount = 35.5m, OpenAmount = 35.5m, SettlementAmount = 35.5m, BaseSettlementAmount = 35.5m });
            repairs.RemainingTotalAmount = repairs.BaseRemainingTotalAmount = 35.5m;
            // With no pending change the reload asks nothing, so no answer is queued. It succeeds
            // and leaves nothing to save.
            Assert.True(mMain.Execute("ReloadAction"));
            OIFrame.VPageControl1.SelectedIndex = 1;
            Assert.Equal("R-1004", OIFrame.OpenItemGrid.GetCellValueAsString(1, 0));
            Assert.Equal(35.5m, OIFrame.OpenItemGrid.GetCellValueAsFixed(7, 1).Value);
            Assert.False(mDoc.ActionStates["SaveAction"]);
        }

        [Fact]
        public void AddsOpenItemsThroughTheSelectionForm()
        {
            SelectSession("Fleet November");
            mMain.Execute("DetailAction");
            mMain.Execute("DetailAction");
            List<string> found = null;
            // The queued handler receives the selection form in place of a modal show. Its return
            // value is taken as the dialog's result.
            TVForm.DialogHandlers.Enqueue(f =>
            {
                TVSelectAllocationOfVehicleOpenItemForm form = (TVSelectAllocationOfVehicleOpenItemForm)f;
                Assert.NotEqual(IntPtr.Zero, form.Handle);
                // R-1001 falls below the lower reference bound and R-1002 is already in the
                // session, so only R-1003 and R-1004 are found.
                form.ReferenceNumberFromVEdit.Text = "R-1002";
                Click(form.StartButton);
                found = Column(form.OpenItemGrid, 2);
                // The first result row, R-1003, is selected and OK returned. It is added to A1,
                // the current account.
                form.OpenItemGrid.Rows[0].Selected = true;
                return DialogResult.OK;
            });
            Assert.True(OIFrame.AddOpenItemsAction.DoExecute());

            Assert.Equal(new[] { "R-1003", "R-1004" }, found);
            Assert.True(mMain.Execute("SaveAction"));
            Assert.Equal(new[] { "R-1001", "R-1003" }, Store.Find<AllocationOfVehicle>("A1").OpenItems.Select(i => i.ReferenceNumber));
        }

        [Fact]
        public void ShowsTheErrorsOfASession()
        {
            SelectSession("Fleet November");
            mMain.Execute("DetailAction");
            VStateGrid errors = DetailFrame.VAllocationOfVehicleErrorListFrame1.Grid;
            // The detail frame lists the session's stored errors. Column 0 is the account code and
            // column 3 the message text.
            Assert.Equal(1, errors.GetRowCount());
            Assert.Equal("6530", errors.GetCellValueAsString(0, 0));
            Assert.Equal("The currency of the open item differs from the account", errors.GetCellValueAsString(3, 0));

            mMain.Execute("DetailAction");
            OIFrame.Grid.SelectRow(1);
            // Page 2 shows the errors of the selected account A2. Column 2 carries the open item
            // reference.
            OIFrame.VPageControl1.SelectedIndex = 2;
            Assert.Equal("R-1002", OIFrame.ErrorGrid.GetCellValueAsString(2, 0));
        }

        [Fact]
        public void PostsASessionAndMarksItDone()
        {
            SelectSession("Leasing Q4");
            // Leasing Q4 is free for posting but not yet posted, so only Post is enabled.
            Assert.True(mDoc.PostAction.Enabled);
            Assert.False(mDoc.IsDoneAction.Enabled);
            Assert.True(mDoc.PostAction.DoExecute());
            // Posting is checked through the request string Store.Requests records for S2.
            Assert.Contains(Store.Requests, r => r.StartsWith("post allocation of vehicle session S2"));
            Assert.Equal("Posted", ListFrame.Grid.GetCellValueAsString(3, 1));
            // After Idle the enablement is recomputed: a posted session cannot be posted again.
            Application.RaiseIdle(EventArgs.Empty);
            Assert.False(mDoc.PostAction.Enabled);

            Assert.True(mDoc.IsDoneAction.DoExecute());
            Assert.True(Store.Find<AllocationOfVehicleSession>("S2").IsDoneOK);
            Assert.Equal("Done", ListFrame.Grid.GetCellValueAsString(3, 1));
            Application.RaiseIdle(EventArgs.Empty);
            Assert.False(mDoc.IsDoneAction.Enabled);
        }

        [Fact]
        public void StopsALongLoad()
        {
            // Creation day 10 puts the 200 extra company 1 sessions ahead of the three seeded open
            // ones, for 203 rows in a full load.
            for (int i = 0; i < 200; i++) Session("L" + i, "1", "Load " + i, "anna", 10, false, false, false);
            mMain.Execute("ReloadAction");
            Stopwatch sw = Stopwatch.StartNew();
            while (List.GetCount() == 0 && sw.ElapsedMilliseconds < 5000) Application.DoEvents();
            Assert.True(mDoc.StopAction.Enabled);
            Assert.True(mDoc.StopAction.DoExecute());
            int count = List.GetCount();
            // Pumping after the stop gives any pending rows a chance to arrive. The count must not
            // change.
            for (int i = 0; i < 20; i++) Application.DoEvents();
            // The upper bound of 202 is one below the 203 rows of a full load. It proves the stop
            // cut the load short.
            Assert.InRange(count, 1, 202);
            Assert.Equal(count, List.GetCount());
            Assert.False(mDoc.StopAction.Enabled);
        }
    }
}
