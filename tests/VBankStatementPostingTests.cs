/*
 * Runs xUnit tests against the bank statement posting document through the main form. The
 * constructor clears the Store and the dialog and pick queues. It seeds two companies, a ledger
 * tied to company 1, a 2026 financial year and a bank account, and sessions KA-11 (open), KA-12
 * (transferred), KB-01 (done) and X-200 (company 2). It also adds an expense account, a customer
 * with one open invoice, a recognition rule on the reason for payment, and two entries on KA-12.
 * Tests act on list, detail, entries, allocation and options states by running actions and typing
 * into grid cells. They answer dialogs by queuing results, picks or handlers before the step that
 * opens them. Results are read from grid cells, stored objects and the request strings in
 * Store.Requests.
 */
using System;
using System.IO;
using System.Linq;
using BaseWrapper;
using CashbookWrapper;
using NomledgerWrapper;
using PersonalAccWrapper;
using VarCom10;
using VBankStatementPosting;
using Xunit;

namespace Tests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so each gets its own main form and its own
    /// temporary directory.
    /// </summary>
    public class VBankStatementPostingTests : IDisposable
    {
        private readonly Start.MainForm mMain = new Start.MainForm();
        private readonly TVBankStatementPostingForm mDoc;
        private readonly BankAccount mAccount;
        /// <summary>
        /// Named with a Guid in "N" format so that no two instances share a directory. It is
        /// created in the constructor and deleted in Dispose.
        /// </summary>
        private readonly string mDir = Path.Combine(Path.GetTempPath(), "bsp-" + Guid.NewGuid().ToString("N"));

        public VBankStatementPostingTests()
        {
            // Store, the message dialog queues and the account picks are static. Clearing them
            // keeps any leftover from an earlier test out of this one.
            Store.Clear();
            TVMessageDialog.Answers.Clear();
            TVMessageDialog.Shown.Clear();
            VNomledgerDialogs.TVSelectAccountForm.Picks.Clear();
            Directory.CreateDirectory(mDir);
            // Company 1's Code "100", not its ObjectID, is what the key analysis request names.
            Store.Add(new CompanyShort { ObjectID = "1", Code = "100", Name = "Muster GmbH", ShortName = "Muster" });
            Store.Add(new CompanyShort { ObjectID = "2", Code = "200", Name = "Beispiel AG" });
            NominalLedger ledger = new NominalLedger { ObjectID = "L1" };
            Store.Add(ledger);
            // Links company 1 to ledger L1. NewFromPresetNeedsTheCompanysFinanceSetup removes this
            // object to make a preset copy fail.
            Store.Add(new FinanceSetup { OidCompany = "1", Ledger = ledger });
            Store.Add(new FinancialYear { Company = Store.Find<CompanyShort>("1"), From = new VDate(2026, 1, 1), Until = new VDate(2026, 12, 31) });
            // Kept in a field because every session built by Session refers to this account.
            mAccount = new BankAccount { OIDCompany = "1", Code = "1200", Name = "Hausbank" };
            Store.Add(mAccount);
            Session("KA-11", "1", null);
            // mSession must be set before Entry runs, since Entry reads mSession.ObjectID. KA-12
            // is marked transferred, which the list shows as "Übertragen".
            mSession = Session("KA-12", "1", s => s.Transferred = new WorkflowStep(true));
            Store.Add(new NominalLedgerItem { ObjectID = "N1", OidLedger = "L1", Code = new VString("6800"), ShortName = new VString("Bankgebühren") });
            Store.Add(new PersonalAccountShort { ObjectID = "P1", Company = Store.Find<CompanyShort>("1"), Code = "10001", ShortAddress = "Kunde A", Type = PersonalAccountTypeEnum.PA_TYPE_CUSTOMER });
            Store.Add(new InvoiceAllocationOpenItem { OIDCompany = "1", OidPersonalAccount = "P1", ReferenceNumber = "RE-4711", DueDate = new VDate(2026, 12, 15),
                ForeignOriginalAmount = new VFixed(100), BaseOriginalAmount = new VFixed(100), ForeignOpenAmount = new VFixed(100), BaseOpenAmount = new VFixed(100) });
            // The rule assigns an entry to customer P1 when the reason for payment matches "4711".
            // Allocation recognises mInvoice by this, but not mFees.
            BankStatementIdentification rule = new BankStatementIdentification { OIDCompany = "1", OidAccount = "P1", AccountCode = "10001", BankStatementAllocationType = BankStatementAllocationTypeEnum.BS_PERSONAL };
            rule.Fields.Add(new BankStatementIdentificationField { BankStatementTransferFieldType = BankStatementTransferFieldTypeEnum.EBankStatementTransferFieldTypeReasonForPayment, Value = "4711" });
            Store.Add(rule);
            // The invoice entry (+100, account number DE001) matches the rule above. The fee entry
            // (-20.50, empty account number) matches nothing and stays unallocated.
            mInvoice = Entry("01.12.2026", 100m, "Rechnung 4711", "DE001");
            mFees = Entry("02.12.2026", -20.5m, "Kontoführung", "");
            // KB-01 is done and shows only with all sessions. X-200 belongs to company 2 and never
            // shows in company 1's list.
            Session("KB-01", "1", s => s.IsDone = new WorkflowStep(true));
            Session("X-200", "2", null);
            mMain.Show();
            // Unlike the vehicle allocation tests, nothing here waits for a load after opening the
            // document.
            mDoc = (TVBankStatementPostingForm)mMain.OpenDocument("VBankStatementPosting");
        }

        /// <summary>
        /// Declared after the constructor but assigned inside it, before the first test method
        /// runs.
        /// </summary>
        private readonly BankStatementPostingSession mSession;
        private readonly BankStatementEntry mInvoice, mFees;

        private BankStatementEntry Entry(string date, decimal amount, string text, string iban)
        {
            // The date is parsed as dd.MM.yyyy. Foreign and base amounts are equal, so no currency
            // conversion enters the checks.
            BankStatementEntry e = new BankStatementEntry { OIDSession = mSession.ObjectID, ValueDate = VDate.Parse(date), ForeignAmount = new VFixed(amount), BaseAmount = new VFixed(amount), Description = text };
            // Two transfer fields are added, the reason for payment and the account number.
            // Recognition rules match against these.
            e.TransferFieldDatas.Add(new TransferFieldData { BankStatementTransferFieldType = BankStatementTransferFieldTypeEnum.EBankStatementTransferFieldTypeReasonForPayment, DataFieldTypeText = text });
            e.TransferFieldDatas.Add(new TransferFieldData { BankStatementTransferFieldType = BankStatementTransferFieldTypeEnum.EBankStatementTransferFieldTypeAccountNumber, DataFieldTypeText = iban });
            Store.Add(e);
            return e;
        }

        /// <summary>
        /// The first short list frame holds the entries not yet allocated, and the second those
        /// already allocated.
        /// </summary>
        private VStateGrid Uncleared { get { return mDoc.EntriesFrame.VBSPTransferFieldDataShortListFrame_1.Grid; } }
        private VStateGrid Allocated { get { return mDoc.EntriesFrame.VBSPTransferFieldDataShortListFrame_2.Grid; } }

        /// <summary>
        /// Most entry tests start here. It selects KA-12, runs Allocate and asserts the document is
        /// now in its entries state.
        /// </summary>
        private void AllocateKA12()
        {
            Select("KA-12");
            Assert.True(mDoc.AllocateAction.Enabled);
            mDoc.AllocateAction.DoExecute();
            Assert.Same(mDoc.mEntriesState, mDoc.GetDocumentController().GetState());
        }

        /// <summary>
        /// A file still held open makes Directory.Delete throw IOException, which is ignored so the
        /// teardown itself does not fail the test.
        /// </summary>
        public void Dispose() { mMain.Dispose(); try { Directory.Delete(mDir, true); } catch (IOException) { } }

        private BankStatementPostingSession Session(string code, string company, Action<BankStatementPostingSession> set)
        {
            // The callback runs before Store.Add, so workflow flags it sets are stored with the
            // session. Creation date is always 1 December 2026.
            BankStatementPostingSession s = new BankStatementPostingSession { Code = code, OIDCompany = company, BankAccount = mAccount, CreationDate = new VDate(2026, 12, 1) };
            if (set != null) set(s);
            Store.Add(s);
            return s;
        }

        /// <summary>What a person's click or choice raises on the control.</summary>
        private static void Raise(System.Windows.Forms.Control c, string method)
        {
            // Finds the protected handler by its exact single-EventArgs signature, then calls it
            // with EventArgs.Empty as a user's action would.
            c.GetType().GetMethod(method, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new[] { typeof(EventArgs) }, null).Invoke(c, new object[] { EventArgs.Empty });
        }

        private static void UserClick(System.Windows.Forms.Control c) { Raise(c, "OnClick"); }
        /// <summary>Types a text into a cell's editor and leaves it, as the user does.</summary>
        private static void Type(VStateGrid grid, int col, int row, string text)
        {
            // The cell is made current first so BeginEdit opens the right editor. The assert fails
            // for a cell that cannot be edited.
            grid.CurrentCell = grid[col, row];
            Assert.True(grid.IsCurrentCellInEditMode || grid.BeginEdit(true), "the cell does not open");
            grid.EditingControl.Text = text;
            // Marking the cell dirty makes EndEdit commit the text and run the lookups tied to
            // leaving the cell.
            grid.NotifyCurrentCellDirty(true);
            grid.EndEdit();
        }

        private VStateGrid Grid { get { return mDoc.ListFrame.Grid; } }
        /// <summary>
        /// Column 0 of the session list holds the codes, in display order.
        /// </summary>
        private string[] Codes() { return Enumerable.Range(0, Grid.GetRowCount()).Select(r => Grid.GetCellValueAsString(0, r)).ToArray(); }
        private void Select(string code) { Grid.SelectRow(Array.IndexOf(Codes(), code)); }

        [Fact]
        public void ListShowsTheCompanysOpenSessionsAndFilters()
        {
            // Only company 1's sessions that are not done are listed. Row 1 is KA-12, whose status
            // column reads "Übertragen".
            Assert.Equal(new[] { "KA-11", "KA-12" }, Codes());
            Assert.Equal("Übertragen", Grid.GetCellValueAsString(3, 1));
            mDoc.ListFrame.ShowAllSessionsCheckBox.Checked = true;
            // With all sessions shown, the code filter "KB" keeps only the done session KB-01.
            mDoc.ListFrame.CodeEdit.Text = "KB";
            mMain.Execute("ReloadAction");
            Assert.Equal(new[] { "KB-01" }, Codes());
        }

        [Fact]
        public void NewSessionIsSavedAndItsFileMovesToTheBackupFolder()
        {
            string file = Path.Combine(mDir, "auszug.txt");
            // Two lines with semicolon-separated date, amount, text, name and account number. The
            // saved session gets one entry per line.
            File.WriteAllText(file, "01.12.2026;100.00;Rechnung 4711;Kunde A;DE001\n02.12.2026;-20.50;Gebühren;Hausbank;\n");
            string backup = Path.Combine(mDir, "backup");
            Directory.CreateDirectory(backup);
            mMain.Execute("NewAction");
            Assert.Same(mDoc.mDetailState, mDoc.GetDocumentController().GetState());
            TVBankStatementPostingSessionDetailFrame f = mDoc.DetailFrame;
            f.VBankAccountBalancePanel.AccountEditPanel.Text = "1200";
            // Lookup(false) resolves the typed code 1200 without opening the account list.
            f.VBankAccountBalancePanel.Lookup(false);
            // The account list asked for twice opens with the focus in the list, also after OK was clicked in it before.
            System.Collections.Generic.List<string> seen = new System.Collections.Generic.List<string>();
            bool done = false;
            // The handler runs on Idle while the modal account list is open. It records whether
            // the focus is in the ListBox, then presses OK. The done flag lets it act once per
            // Lookup call, and is reset between the two calls.
            EventHandler user = (o, e) =>
            {
                System.Windows.Forms.Form d = System.Windows.Forms.Application.OpenForms.OfType<VPersonalAccountDialogs.TVSelectBankAccountForm>().FirstOrDefault(x => x.Visible);
                if (d == null || done) return;
                done = true;
                seen.Add(d.ActiveControl is System.Windows.Forms.ListBox ? "list" : "elsewhere");
                d.ActiveControl = (System.Windows.Forms.Button)d.AcceptButton;
                d.AcceptButton.PerformClick();
            };
            System.Windows.Forms.Application.Idle += user;
            try { f.VBankAccountBalancePanel.Lookup(true); done = false; f.VBankAccountBalancePanel.Lookup(true); }
            finally { System.Windows.Forms.Application.Idle -= user; }
            Assert.Equal(new[] { "list", "list" }, seen);
            // Reads the file into the new session before saving. The save then moves the file into
            // the backup folder.
            mDoc.mDetailState.LoadDataFile(file);
            f.BackupDirEditPanel.Text = backup;
            f.NoteMemo.Text = "Dezember";
            mMain.Execute("SaveAction");
            // Saving without a name is refused with a message about the "Bezeichnung" field, and
            // nothing is stored.
            Assert.Contains(TVMessageDialog.Shown, m => m.Contains("Bezeichnung"));
            Assert.DoesNotContain(Store.All<BankStatementPostingSession>(), s => s.Note == "Dezember");

            f.NameEdit.Text = "KA-13";
            mMain.Execute("SaveAction");
            BankStatementPostingSession saved = Store.All<BankStatementPostingSession>().Single(s => s.Code == "KA-13");
            Assert.Equal("1", saved.OIDCompany);
            Assert.Same(mAccount.ObjectID, saved.BankAccount.ObjectID);
            Assert.Equal("Dezember", saved.Note);
            // The saved file no longer exists at its old path. Exactly one copy named auszug_*.txt
            // sits in the backup folder.
            Assert.False(File.Exists(file));
            Assert.Single(Directory.GetFiles(backup, "auszug_*.txt"));
            // Two entries were read from the two lines of the file, and the session is marked
            // transferred.
            Assert.Equal(2, BankStatementEntry.GetBankStatementEntries(saved).Count);
            Assert.True(saved.HasTransferred());
        }

        [Fact]
        public void NewFromPresetCopiesTheSelectedSessionAsANewOne()
        {
            Select("KA-12");
            mDoc.ListFrame.NewUsingPresetAction.DoExecute();
            // The copy is a new object with an empty code and no transfer flag. It keeps KA-12's
            // bank account, 1200.
            BankStatementPostingSession copy = mDoc.mDetailState.GetSelected();
            Assert.True(copy.IsNew());
            Assert.Equal("", copy.Code);
            Assert.False(copy.HasTransferred());
            Assert.Equal("1200", mDoc.DetailFrame.VBankAccountBalancePanel.AccountEditPanel.Text);
        }

        [Fact]
        public void NewFromPresetNeedsTheCompanysFinanceSetup()
        {
            Store.Remove(Store.All<FinanceSetup>().Single());
            Select("KA-12");
            mDoc.ListFrame.NewUsingPresetAction.DoExecute();
            // Without company 1's finance setup the preset copy stops in the list state, with a
            // message naming the Finanzbuchhaltung.
            Assert.Same(mDoc.mListState, mDoc.GetDocumentController().GetState());
            Assert.Contains(TVMessageDialog.Shown, m => m.Contains("Finanzbuchhaltung"));
        }

        [Fact]
        public void PostThenDoneFollowTheWorkflow()
        {
            BankStatementPostingSession s = Session("KA-20", "1", x => { x.Transferred = new WorkflowStep(true); x.FreeForPosting = new WorkflowStep(true); });
            // A reload is needed for the session added after the document opened to appear in the
            // list.
            mMain.Execute("ReloadAction");
            Select("KA-20");
            // Transferred and free for posting, KA-20 can be posted but not yet set to done.
            Assert.True(mDoc.PostAction.Enabled);
            Assert.False(mDoc.DoneAction.Enabled);
            mDoc.PostAction.DoExecute();
            Assert.Contains("post bank statements of session KA-20", Store.Requests);
            // Posting records the request and sets the Posted step. After that, DoneAction is
            // enabled.
            Assert.True(s.Posted.OK);
            Assert.True(mDoc.DoneAction.Enabled);
            mDoc.DoneAction.DoExecute();
            Assert.True(s.IsDone.OK);
            Assert.Contains("set bank statement posting session KA-20 to done", Store.Requests);
        }

        [Fact]
        public void PostingASessionNotFreeForPostingIsRefused()
        {
            Select("KA-12");
            // Post is called directly, since PostAction may be disabled for KA-12, which is
            // transferred but not free for posting.
            mDoc.Post();
            Assert.Contains(TVMessageDialog.Shown, m => m.Contains("nicht zur Buchung freigegeben"));
            // No request starting with "post" was recorded, so nothing was posted.
            Assert.DoesNotContain(Store.Requests, r => r.StartsWith("post"));
        }

        [Fact]
        public void PrintAndKeyAnalysisAreHandedToThePrintService()
        {
            Select("KA-11");
            mDoc.KeyAnalysisAction.DoExecute();
            // The key analysis request names the country key and company 1's Code "100".
            Assert.Contains("print key analysis BANK_STATEMENT_POSTING_COUNTRY of company 100", Store.Requests);
            mDoc.PrintBankStatementsAction.DoExecute();
            Assert.Contains(Store.Requests, r => r.StartsWith("print bank statements of session KA-11"));
        }

        [Fact]
        public void AllocationRecognisesEntriesAndSplitsTheLists()
        {
            AllocateKA12();
            Assert.Contains("allocate bank statements of session KA-12", Store.Requests);
            // The rule recognised "Rechnung 4711" and allocated the invoice entry fully to P1. The
            // fee entry stayed unallocated.
            Assert.Equal(BankStatementEntryStateEnum.FullyAllocated, mInvoice.BankStatementEntryState);
            Assert.Equal("P1", mInvoice.PersonalAccountAllocation.GetPersonalAccountOneOff().GetPersonalAccountShort().ObjectID);
            Assert.Equal(BankStatementEntryStateEnum.Unallocated, mFees.BankStatementEntryState);
            Assert.Equal(1, Uncleared.GetRowCount());
            // Column 18 shows the fee entry's text and column 28 its recognition status, "Nicht
            // erkannt".
            Assert.Equal("Kontoführung", Uncleared.GetCellValueAsString(18, 0));
            Assert.Equal("Nicht erkannt", Uncleared.GetCellValueAsString(28, 0));
            Assert.Equal(1, Allocated.GetRowCount());
            // Column 2 of the allocated list shows the account code of P1, 10001.
            Assert.Equal("10001", Allocated.GetCellValueAsString(2, 0));
            // The starting data's session shows its entries' name and amount, as imported ones do.
            Store.Reload();
            mMain.Execute("BackAction");
            mMain.Execute("BackAction");
            mMain.Execute("ReloadAction");
            Select("KA-2026-12");
            mDoc.AllocateAction.DoExecute();
            // Columns 10 and 16 are the entry's name and amount, read as "name/amount" per row.
            Assert.Equal(new[] { "Kunde A GmbH/250.00", "Hausbank/-12.90" }, Enumerable.Range(0, Uncleared.GetRowCount()).Select(r => Uncleared.GetCellValueAsString(10, r) + "/" + Uncleared.GetCellValueAsString(16, r)));
            // The starting data's association of two customers is a Debitor entry's corporate account (typed code),
            // kept after saving and reloading; the entry's open items page lists its members' open items.
            Uncleared.CurrentCell = Uncleared[1, 0];
            Assert.True(Uncleared.IsCurrentCellInEditMode || Uncleared.BeginEdit(true), "the account type cell does not open");
            System.Windows.Forms.ComboBox types = Assert.IsAssignableFrom<System.Windows.Forms.ComboBox>(Uncleared.EditingControl);
            types.SelectedIndex = types.Items.IndexOf("Debitor");
            typeof(System.Windows.Forms.ComboBox).GetMethod("OnSelectionChangeCommitted", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(types, new object[] { EventArgs.Empty });
            // The "9" typed into column 4 is read back as "900" after save and reload.
            Type(Uncleared, 4, 0, "9");
            // A starting supplier typed on a Kreditor entry shows its short name.
            Uncleared.CurrentCell = Uncleared[1, 1];
            Assert.True(Uncleared.IsCurrentCellInEditMode || Uncleared.BeginEdit(true), "the account type cell does not open");
            types = (System.Windows.Forms.ComboBox)Uncleared.EditingControl;
            types.SelectedIndex = types.Items.IndexOf("Kreditor");
            typeof(System.Windows.Forms.ComboBox).GetMethod("OnSelectionChangeCommitted", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(types, new object[] { EventArgs.Empty });
            // A supplier code typed into column 2 fills its short name into column 3.
            Type(Uncleared, 2, 1, "70001");
            Assert.Equal("Gamma", Uncleared.GetCellValueAsString(3, 1));
            // "Select Personal Account" on the filled cell lists all suppliers (the cell's chosen): the last one is taken.
            string noDialogs = Environment.GetEnvironmentVariable("HOST_NO_DIALOGS");
            // The variable is cleared so the real selection dialog is shown. Its old value is put
            // back in finally.
            Environment.SetEnvironmentVariable("HOST_NO_DIALOGS", null);
            EventHandler last = null;
            // Declared first as null so the handler can unsubscribe itself. It picks the last
            // entry of the modal form's list and presses OK, once.
            last = (o, e) =>
            {
                System.Windows.Forms.Form f = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().LastOrDefault(x => x.Modal);
                if (f == null) return;
                System.Windows.Forms.Application.Idle -= last;
                System.Windows.Forms.ListBox list = f.Controls.OfType<System.Windows.Forms.ListBox>().Single();
                list.SelectedIndex = list.Items.Count - 1;
                f.AcceptButton.PerformClick();
            };
            System.Windows.Forms.Application.Idle += last;
            try { mDoc.EntriesFrame.VBSPTransferFieldDataShortListFrame_1.SelectPersonalAccountAction.DoExecute(); }
            finally { Environment.SetEnvironmentVariable("HOST_NO_DIALOGS", noDialogs); System.Windows.Forms.Application.Idle -= last; }
            // The last supplier in the list, 70002, has replaced 70001 in the cell.
            Assert.Equal("70002 Delta", Uncleared.GetCellValueAsString(2, 1) + " " + Uncleared.GetCellValueAsString(3, 1));
            mMain.Execute("SaveAction");
            mMain.Execute("ReloadAction");
            Assert.Equal("900", Uncleared.GetCellValueAsString(4, 0));
            // Entry 5006 keeps its association after save and reload.
            Assert.Equal("Alpha-Beta Gruppe", Store.Find<BankStatementEntry>("5006").PersonalAccountAllocation.GetAssociation().Name);
            mDoc.EntriesFrame.PageControl1.SelectedIndex = 1;
            TVBSPOpenItemListFrame page = mDoc.EntriesFrame.VBSPOpenItemListFrame_1;
            page.AddAllOpenItemAction.DoExecute();
            // Adding all open items lists the association members' invoices, each with its own
            // customer code.
            Assert.Equal(new[] { "RE-1002 10001", "RE-1003 10002" }, Enumerable.Range(0, page.Grid.GetRowCount()).Select(r => page.Grid.GetCellValueAsString((int)BSPOpenItemListState.COL.CELL_INVOICE_NUMBER, r) + " " + page.Grid.GetCellValueAsString((int)BSPOpenItemListState.COL.CELL_PERSONAL_ACCOUNT_CODE, r)));
        }

        [Fact]
        public void AnEntryIsAllocatedToAnAccountWithCostingAndSaved()
        {
            // Cost centre 100 is the only one, and N1 now needs costing, so the fee entry is OK
            // only with a cost centre.
            Store.Add(new BasicCostingWrapper.CostCentreBase { OidCompany = "1", Code = "100", Name = "Verwaltung" });
            Store.Find<NominalLedgerItem>("N1").Costing = true;
            AllocateKA12();
            BSPTransferFieldDataShortListState list = mDoc.mEntriesState.GetBankStatementEntryUnclearedListState();
            // Row 0 of the uncleared list is the fee entry, because the invoice entry was
            // recognised.
            Uncleared.SetCellValue(1, 0, "Debitor");
            // The account type is picked from the cell's list, as the user does.
            Uncleared.CurrentCell = Uncleared[1, 0];
            Assert.True(Uncleared.IsCurrentCellInEditMode || Uncleared.BeginEdit(true), "the account type cell does not open");
            System.Windows.Forms.ComboBox types = Assert.IsAssignableFrom<System.Windows.Forms.ComboBox>(Uncleared.EditingControl);
            types.SelectedIndex = types.Items.IndexOf("Nicht zugeordnet (Sachkonto)");
            typeof(System.Windows.Forms.ComboBox).GetMethod("OnSelectionChangeCommitted", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(types, new object[] { EventArgs.Empty });
            // Picking the nominal account type sets the fee entry's allocation type at once,
            // before any save.
            Assert.Equal(BankStatementAllocationTypeEnum.bsatvNichtZugeordnet, mFees.AllocationType);
            // The account and the cost centre are typed into their cells and looked up as the editor is left:
            // a code no account has opens the list (the pick is taken), a unique one is taken at once.
            VNomledgerDialogs.TVSelectAccountForm.Picks.Enqueue("6800");
            Type(Uncleared, 2, 0, "68");
            Assert.Empty(VNomledgerDialogs.TVSelectAccountForm.Picks);
            Assert.Equal("6800", Uncleared.GetCellValueAsString(2, 0));
            Assert.Equal("Bankgebühren", Uncleared.GetCellValueAsString(3, 0));
            // A code several accounts begin with opens the list for real; moved to the other account and left
            // with Escape (where Escape does nothing, OK is pressed instead), the entry keeps its account.
            // F4 then opens the list of all accounts on the cell's own account, so Return keeps it too.
            Store.Add(new NominalLedgerItem { ObjectID = "N2", OidLedger = "L1", Code = new VString("6805"), ShortName = new VString("Zinsen") });
            Store.Add(new NominalLedgerItem { ObjectID = "N3", OidLedger = "L1", Code = new VString("1000"), ShortName = new VString("Kasse") });
            string noDialogs = Environment.GetEnvironmentVariable("HOST_NO_DIALOGS");
            // Cleared so both lists open as real modal dialogs. The queued handlers then drive
            // them.
            Environment.SetEnvironmentVariable("HOST_NO_DIALOGS", null);
            TVForm.DialogHandlers.Enqueue(f =>
            {
                // The action is posted with BeginInvoke so it runs inside the dialog's own message
                // loop. It moves to the second account and sends Escape. If Escape is not handled,
                // OK is pressed.
                f.Shown += (o, e) => f.BeginInvoke((Action)(() =>
                {
                    f.Controls.OfType<System.Windows.Forms.ListBox>().Single().SelectedIndex = 1;
                    if (!(bool)typeof(System.Windows.Forms.Form).GetMethod("ProcessDialogKey", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { System.Windows.Forms.Keys.Escape })) f.AcceptButton.PerformClick();
                }));
                return ((System.Windows.Forms.Form)f).ShowDialog();
            });
            TVForm.DialogHandlers.Enqueue(f =>
            {
                // The F4 list opens on the cell's own account. Pressing OK at once keeps it.
                f.Shown += (o, e) => f.BeginInvoke((Action)(() => f.AcceptButton.PerformClick()));
                return ((System.Windows.Forms.Form)f).ShowDialog();
            });
            try { Type(Uncleared, 2, 0, "6"); Uncleared.InvokeDetail(2, 0); }
            finally { Environment.SetEnvironmentVariable("HOST_NO_DIALOGS", noDialogs); }
            // Both handlers were used, and the entry still holds 6800.
            Assert.Empty(TVForm.DialogHandlers);
            Assert.Equal("6800", Uncleared.GetCellValueAsString(2, 0));
            // An account picked with "Select Personal Account" (from the entry's name cell) opens no second list, and the next code typed is looked up.
            // The right click that opens the menu over a tick cell (return debit note) leaves the tick.
            System.Drawing.Rectangle tick = Uncleared.GetCellDisplayRectangle(6, 0, false);
            foreach (string m in new[] { "OnMouseDown", "OnMouseUp" })
                typeof(System.Windows.Forms.DataGridView).GetMethod(m, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Uncleared, new object[] { new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Right, 1, tick.X + 5, tick.Y + 5, 0) });
            Assert.False(Uncleared.GetCellValueAsBool(6, 0), "a right click flipped the tick");
            // The pick answers the account list that Select Personal Account opens from the name
            // cell, column 10.
            VNomledgerDialogs.TVSelectAccountForm.Picks.Enqueue("6805");
            Uncleared.CurrentCell = Uncleared[10, 0];
            mDoc.EntriesFrame.VBSPTransferFieldDataShortListFrame_1.SelectPersonalAccountAction.DoExecute();
            Assert.Equal("Zinsen", Uncleared.GetCellValueAsString(3, 0));
            // A code typed right after the pick is looked up directly. 6800 matches one account,
            // so no list opens.
            Type(Uncleared, 2, 0, "6800");
            Assert.Equal("Bankgebühren", Uncleared.GetCellValueAsString(3, 0));
            // An account with costing is OK only once a cost centre is given (F4 or typed), no longer when it is cleared.
            Assert.False(Uncleared.GetCellValueAsBool(9, 0), "OK before a cost centre");
            // F4 with a single cost centre takes it without an answer being queued.
            Uncleared.InvokeDetail(32, 0);
            Assert.True(Uncleared.GetCellValueAsBool(9, 0), "not OK after a cost centre picked with F4");
            Type(Uncleared, 32, 0, "");
            Assert.False(Uncleared.GetCellValueAsBool(9, 0), "OK without a cost centre");
            Type(Uncleared, 32, 0, "100");
            Assert.Equal("100", Uncleared.GetCellValueAsString(32, 0));
            Assert.True(Uncleared.GetCellValueAsBool(9, 0), "not OK after a cost centre typed");
            // F4 on the filled cell lists all centres (the cell's chosen): the other one is picked.
            Store.Add(new BasicCostingWrapper.CostCentreBase { OidCompany = "1", Code = "200", Name = "Fertigung" });
            // Row 1 of the list, 200, is the answer to the next selection dialog.
            VCashbookDialogs.SelectionAnswers.Rows.Enqueue(new[] { 1 });
            Uncleared.InvokeDetail(32, 0);
            Assert.Equal("200", Uncleared.GetCellValueAsString(32, 0));
            mMain.Execute("SaveAction");
            Assert.Equal(BankStatementAllocationTypeEnum.bsatvNichtZugeordnet, mFees.AllocationType);
            Assert.Equal("6800", mFees.NominalAccount.Code);
            Assert.Equal("200", mFees.CostCentre.Code);
            // A nominal account entry is stored as tax-free here.
            Assert.Equal(BankStatementTaxTypeEnum.btsverTaxFree, mFees.TaxType);
            // Another account type takes the account away: the entry is no longer OK, so neither listed as allocated nor posted.
            Assert.Equal(BankStatementEntryStateEnum.bsesOK, mFees.BankStatementEntryState);
            Uncleared.CurrentCell = Uncleared[1, 0];
            Assert.True(Uncleared.IsCurrentCellInEditMode || Uncleared.BeginEdit(true), "the account type cell does not open");
            types = Assert.IsAssignableFrom<System.Windows.Forms.ComboBox>(Uncleared.EditingControl);
            types.SelectedIndex = types.Items.IndexOf("Kreditor");
            typeof(System.Windows.Forms.ComboBox).GetMethod("OnSelectionChangeCommitted", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(types, new object[] { EventArgs.Empty });
            // After switching to Kreditor, the save drops the nominal account and the entry
            // becomes not OK.
            mMain.Execute("SaveAction");
            Assert.Null(mFees.NominalAccount);
            Assert.Equal(BankStatementEntryStateEnum.bsesNotOK, mFees.BankStatementEntryState);
            // After a save, an edit left with "No" is not shown when the session's entries are opened again.
            Uncleared.CurrentCell = Uncleared[1, 0];
            Assert.True(Uncleared.IsCurrentCellInEditMode || Uncleared.BeginEdit(true), "the account type cell does not open");
            types = Assert.IsAssignableFrom<System.Windows.Forms.ComboBox>(Uncleared.EditingControl);
            types.SelectedIndex = types.Items.IndexOf("Debitor");
            typeof(System.Windows.Forms.ComboBox).GetMethod("OnSelectionChangeCommitted", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(types, new object[] { EventArgs.Empty });
            // Leaving with the Debitor edit unsaved asks a question. The queued No discards the
            // edit, so the reopened list still shows Kreditor.
            TVMessageDialog.Answers.Enqueue(System.Windows.Forms.DialogResult.No);
            mMain.Execute("BackAction");
            mMain.Execute("BackAction");
            AllocateKA12();
            Assert.Equal("Kreditor", Uncleared.GetCellValueAsString(1, 0));
        }

        [Fact]
        public void AnAccountTypedOutInTheGridClearsTheEntrysAllocationOnSave()
        {
            AllocateKA12();
            mDoc.EntriesFrame.PageControl1.SelectedIndex = 2;
            // Page 2 is the allocated list. Clearing the invoice entry's account code is enough to
            // remove its allocation on save.
            Type(Allocated, 2, 0, "");
            mMain.Execute("SaveAction");
            Assert.False(mInvoice.HasPersonalAccountAllocation());
        }

        [Fact]
        public void OpenItemsSettleAnEntryWithARemainder()
        {
            AllocateKA12();
            mDoc.EntriesFrame.PageControl1.SelectedIndex = 3;
            BSPOpenItemListState items = mDoc.mEntriesState.GetBankStatementEntryAllocatedOpenItemsListState();
            TVBSPOpenItemListFrame frame = mDoc.EntriesFrame.VBSPOpenItemListFrame_2;
            // The page reached by its tab shows the entry's account and value date above its open items.
            Assert.Equal("10001 01.12.2026", frame.AccountCodePanel.Text + " " + frame.ValueDatePanel.Text);
            Assert.True(frame.AddOpenItemAction.Enabled);
            // Row 0 of the open item selection, RE-4711, is the answer to the next dialog.
            VCashbookDialogs.SelectionAnswers.Rows.Enqueue(new[] { 0 });
            frame.AddOpenItemAction.DoExecute();
            Assert.Equal(1, frame.Grid.GetRowCount());
            Assert.Equal("RE-4711", frame.Grid.GetCellValueAsString((int)BSPOpenItemListState.COL.CELL_INVOICE_NUMBER, 0));
            Assert.Equal("100.00", frame.Grid.GetCellValueAsString((int)BSPOpenItemListState.COL.CELL_SETTLEMENT_AMOUNT, 0));
            // The base settlement field reads 0.00 while the open item is marked OK, and 100.00
            // after SetNotOKToAllOpenItem.
            Assert.Equal("0.00", frame.SettlementBaseAmountNumberField.Text);
            frame.SetNotOKToAllOpenItem.DoExecute();
            Assert.Equal("100.00", frame.SettlementBaseAmountNumberField.Text);
            frame.SetReverseOKToAllOpenItem.DoExecute();
            // The remainder action moves the document into its remainder state for the selected
            // open item.
            frame.AddRemainderOpenItemAction.DoExecute();
            Assert.Same(mDoc.mAllocatedRemainderState, mDoc.GetDocumentController().GetState());
            mDoc.RemainderFrame.NoteEdit.Text = "Rest folgt";
            // Leaving the remainder page asks a question. Yes keeps the note, and the document
            // returns to the entries state.
            TVMessageDialog.Answers.Enqueue(System.Windows.Forms.DialogResult.Yes);
            mMain.Execute("BackAction");
            Assert.Same(mDoc.mEntriesState, mDoc.GetDocumentController().GetState());
            mMain.Execute("SaveAction");
            InvoiceAllocationOpenItem settled = mInvoice.PersonalAccountAllocation.GetAllocatedOpenItems().Single();
            Assert.Equal(100m, settled.ForeignSettlementAmount.Value);
            // The save stores the settlement of 100, a remainder open item and its note.
            Assert.True(settled.HasRemainderOpenItem());
            Assert.Equal("Rest folgt", settled.Note);
        }

        [Fact]
        public void BankDetailsIdentificationIsCreatedOnce()
        {
            AllocateKA12();
            mDoc.EntriesFrame.PageControl1.SelectedIndex = 2;
            TVBSPTransferFieldDataShortListFrame frame = mDoc.EntriesFrame.VBSPTransferFieldDataShortListFrame_2;
            Assert.True(frame.CreateBankDetailsIdentificationAction.Enabled);
            frame.CreateBankDetailsIdentificationAction.DoExecute();
            Assert.Contains("Die Bankverbindungs-Erkennung wurde angelegt.", TVMessageDialog.Shown);
            // Single proves exactly one rule carries the bank details DE001. It points to P1.
            BankStatementIdentification created = Store.All<BankStatementIdentification>().Single(r => r.Fields.Any(f => f.Value == "DE001"));
            Assert.Equal("P1", created.OidAccount);
            frame.CreateBankDetailsIdentificationAction.DoExecute();
            // A second creation is refused with a message, and no second rule is added.
            Assert.Contains("Die Bankverbindungs-Erkennung gibt es schon.", TVMessageDialog.Shown);
            // The rule recognises a later entry from the same bank details, whatever its text.
            BankStatementEntry later = Entry("03.12.2026", 40m, "Gutschrift", "DE001");
            // An entry with another text but the same account number is recognised on the next
            // allocation.
            mDoc.Allocate();
            Assert.Equal("P1", later.PersonalAccountAllocation.GetPersonalAccountOneOff().GetPersonalAccountShort().ObjectID);
        }

        [Fact]
        public void RecognitionRuleOfAnEntryIsMaintained()
        {
            AllocateKA12();
            mDoc.RecognitionAction.DoExecute();
            Assert.Same(mDoc.mAllocationState, mDoc.GetDocumentController().GetState());
            TVBSPAllocationDetailFrame frame = mDoc.AllocationFrame;
            frame.LedgerTypeComboBox.SelectedIndex = 0;
            // Called directly after the index change, since setting SelectedIndex in code raises
            // no user event.
            mDoc.mAllocationState.LedgerTypeChanged();
            frame.PaymentTypeVComboBox.SelectedIndex = 1;
            mDoc.AllocationFrame.VBankStatementIdentifikationListFrame_1.NewAction.DoExecute();
            // Saved without an account: the start shows the refusal as it gets it from a click's message loop, and the page stays.
            try { mMain.Execute("SaveAction"); } catch (Exception e) { System.Windows.Forms.Application.OnThreadException(e); }
            Assert.Contains("Bitte ein Konto wählen.", TVMessageDialog.Shown);
            Assert.Same(mDoc.mAllocationState, mDoc.GetDocumentController().GetState());
            frame.AccountEditPanel.Text = "6800";
            // Resolves the typed code 6800 to account N1, which the saved rule then carries.
            mDoc.mAllocationState.SelectPersonalAccount(false);
            mDoc.AllocationFrame.VBankStatementIdentifikationListFrame_1.NewAction.DoExecute();
            VStateGrid fields = frame.VBankStatementIdentifikationListFrame_1.Grid;
            fields.SetCellValue(2, 0, "Kontoführung");
            // Field, operation and join are picked from their lists.
            foreach (int col in new[] { 0, 1, 3 })
            {
                fields.CurrentCell = fields[col, 0];
                Assert.True(fields.IsCurrentCellInEditMode || fields.BeginEdit(true), "an identification cell does not open");
                Assert.IsAssignableFrom<System.Windows.Forms.ComboBox>(fields.EditingControl);
                fields.EndEdit();
            }
            // Sets the index and then raises the committed event, as a user's choice does.
            Action<System.Windows.Forms.ComboBox, string> pick = (box, text) =>
            {
                box.SelectedIndex = box.Items.IndexOf(text);
                typeof(System.Windows.Forms.ComboBox).GetMethod("OnSelectionChangeCommitted", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
            };
            // Joined by "oder" to a second row made with Neu: the row left keeps its values.
            fields.CurrentCell = fields[3, 0];
            fields.BeginEdit(true);
            pick((System.Windows.Forms.ComboBox)fields.EditingControl, "oder");
            mDoc.AllocationFrame.VBankStatementIdentifikationListFrame_1.NewAction.DoExecute();
            // The second value is typed and its cell left open: Speichern takes it.
            fields.CurrentCell = fields[2, 1];
            Assert.True(fields.IsCurrentCellInEditMode || fields.BeginEdit(true), "a value cell does not open");
            fields.EditingControl.Text = "Telekom";
            fields.NotifyCurrentCellDirty(true);
            // An open item identification row shows its field, which is picked from the cell's list.
            frame.VBankStatementOIIdentifikationListFrame_1.NewAction.DoExecute();
            VStateGrid oi = frame.VBankStatementOIIdentifikationListFrame_1.Grid;
            Assert.Same(oi[0, 0], oi.CurrentCell);
            Assert.True(oi.IsCurrentCellInEditMode || oi.BeginEdit(true), "the field cell does not open");
            System.Windows.Forms.ComboBox field = Assert.IsAssignableFrom<System.Windows.Forms.ComboBox>(oi.EditingControl);
            // A new open item row starts on "Manuell prüfen" and is switched to the reason for
            // payment.
            Assert.Equal("Manuell prüfen", field.Text);
            pick(field, "Verwendungszweck");
            mMain.Execute("SaveAction");
            BankStatementIdentification rule = Store.All<BankStatementIdentification>().Single(r => r.OidAccount == "N1");
            Assert.Equal(BankStatementTransferFieldTypeEnum.EBankStatementTransferFieldTypeReasonForPayment, rule.OIFields.Single().BankStatementTransferFieldType);
            Assert.True(rule.IsPayment());
            // The first row's join is Or, as picked. The second row keeps its default And.
            Assert.Equal(new[] { "Kontoführung/ESearchJoinTypeOr", "Telekom/ESearchJoinTypeAnd" }, rule.Fields.Select(f => f.Value + "/" + f.SearchJoinType));
            // Löschen with the first row's field list open removes that row and leaves no editor over the next one.
            fields.CurrentCell = fields[0, 0];
            Assert.True(fields.IsCurrentCellInEditMode || fields.BeginEdit(true));
            // Delete runs with the first row's editor open. The second row moves up, and any
            // editor left open stays inside row 0.
            Assert.True(frame.VBankStatementIdentifikationListFrame_1.DeleteAction.DoExecute());
            Assert.Equal("Telekom", fields.GetCellValue(2, 0));
            Assert.True(!fields.IsCurrentCellInEditMode || fields.GetCellDisplayRectangle(0, 0, false).Contains(fields.EditingControl.Location), "the editor stays where the row was");
            // The queued No discards the deletion on reload, so both rows are back.
            TVMessageDialog.Answers.Enqueue(System.Windows.Forms.DialogResult.No);
            mMain.Execute("ReloadAction");
            Assert.Equal(2, fields.GetRowCount());
            mMain.Execute("BackAction");
            mDoc.Allocate();
            // The saved rule now recognises the fee entry by its text and allocates it to 6800.
            Assert.Equal(BankStatementEntryStateEnum.FullyAllocated, mFees.BankStatementEntryState);
            Assert.Equal("6800", mFees.NominalAccount.Code);
        }

        [Fact]
        public void IdentificationSearchFindsTheRuleToShow()
        {
            AllocateKA12();
            mDoc.RecognitionAction.DoExecute();
            TVSelectBankStatementIdentificationForm search = null;
            // The handler drives the search form. It picks ledger type 1, starts the search, makes
            // cell (2, 0) current and confirms with OK.
            TVForm.DialogHandlers.Enqueue(form =>
            {
                search = (TVSelectBankStatementIdentificationForm)form;
                search.LedgerTypeVComboBox.SelectedIndex = 1;
                UserClick(search.StartButton);
                search.BOGrid.CurrentCell = search.BOGrid[2, 0];
                return System.Windows.Forms.DialogResult.OK;
            });
            mDoc.IdentificationSearchAction.DoExecute();
            Assert.Equal(1, search.BOGrid.GetRowCount());
            Assert.Equal("10001", search.BOGrid.GetCellValueAsString(2, 0));
            // The chosen rule's account code is carried into the allocation page.
            Assert.Equal("10001", mDoc.AllocationFrame.AccountEditPanel.Text);
        }

        [Fact]
        public void CashTransactionAndInvoiceAllocationOpenTheirParts()
        {
            AllocateKA12();
            mDoc.EntriesFrame.PageControl1.SelectedIndex = 2;
            TVBSPTransferFieldDataShortListFrame frame = mDoc.EntriesFrame.VBSPTransferFieldDataShortListFrame_2;
            frame.InvoiceAllocationAction.DoExecute();
            // Each action records an open request naming the target form. The invoice allocation
            // request also names account P1.
            Assert.Contains("open VInvoiceAllocation.bpl.TVInvoiceAllocationForm P1", Store.Requests);
            frame.CashTransactAction.DoExecute();
            Assert.Contains(Store.Requests, r => r.StartsWith("open Cashbook.bpl.TVCashTransactionFormBIV"));
        }

        [Fact]
        public void CompanyOptionsAreSaved()
        {
            mDoc.OptionsAction.DoExecute();
            Assert.Same(mDoc.mOptionsState, mDoc.GetDocumentController().GetState());
            // The tick is flipped by a raised click. The fees combo gets its committed event
            // raised, which enables the preset box.
            UserClick(mDoc.OptionsFrame.ExecuteKeyAnalysisAutomaticallyVCheckBox);
            mDoc.OptionsFrame.ReturnDebitNoteFeesComboBox.SelectedIndex = 1;
            Raise(mDoc.OptionsFrame.ReturnDebitNoteFeesComboBox, "OnSelectionChangeCommitted");
            Assert.True(mDoc.OptionsFrame.ReturnDebitNoteFeesTransactionPresetComboBox.Enabled);
            mMain.Execute("SaveAction");
            // Single proves the save wrote one options object, for company 1.
            BankStatementOptions o = Store.All<BankStatementOptions>().Single();
            Assert.Equal("1", o.OIDCompany);
            Assert.True(o.ExecuteKeyAnalysisAutomatically);
            Assert.Equal(ReturnPaymentFeesEnum.CreateEntry, o.ReturnDebitNoteFees);
        }
    }
}
