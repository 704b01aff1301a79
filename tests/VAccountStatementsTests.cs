/*
 * Drives the account-statement definition documents (customer, supplier, nominal ledger and
 * cashbook) through the main form, as a user would. The constructor resets the shared Store and
 * the message-dialog queues, then seeds company 1 with a ledger, currencies, years, periods,
 * accounts, tax codes, personal accounts, dunning groups and terms of payment. It also adds two
 * definitions per form type and one for company 2. Each test opens a document by name, sets
 * controls, runs named actions through mMain, and checks both the screen and what Store holds.
 * Store and TVMessageDialog are static, so the clears in the constructor must run before any
 * seeding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using FrameworkWrapper;
using InformationWrapper;
using NomledgerWrapper;
using PersonalAccWrapper;
using VAccountStatements;
using VarCom10;
using Xunit;

namespace Tests
{
    /// <summary>
    /// xUnit builds a new instance for each test and calls Dispose after it, so every test starts
    /// from freshly seeded data and a new main form.
    /// </summary>
    public class VAccountStatementsTests : IDisposable
    {
        /// <summary>
        /// Opens documents by name and runs actions by name; the tests read each Execute result as
        /// whether the action was carried out.
        /// </summary>
        private readonly Start.MainForm mMain = new Start.MainForm();
        /// <summary>
        /// Company 1, the only company given a FinanceSetup and financial years; the definitions
        /// seeded with it are the ones each document lists first.
        /// </summary>
        private readonly CompanyShort mCompany = new CompanyShort { ObjectID = "1", Code = "100", Name = "Muster GmbH" };

        public VAccountStatementsTests()
        {
            // Without this, objects left by an earlier test would add duplicate rows to every list
            // checked here.
            Store.Clear();
            TVMessageDialog.Answers.Clear();
            // Shown collects the texts of messages that were displayed; it is emptied so
            // assertions on it only see this test's messages.
            TVMessageDialog.Shown.Clear();
            Store.Add(mCompany);
            // Company 2 gets no FinanceSetup and no years; the first test expects its year list to
            // hold a single item.
            Store.Add(new CompanyShort { ObjectID = "2", Code = "200", Name = "Beispiel AG" });
            Currency eur = new Currency { ObjectID = "C1", Code = "EUR" };
            Store.Add(eur);
            Store.Add(new Currency { ObjectID = "C2", Code = "USD" });
            Store.Add(new NominalLedger { ObjectID = "NL1" });
            // Ties company 1 to ledger NL1 with EUR as base currency; the secondary currency is
            // given as a code string, not as the stored Currency object.
            Store.Add(new FinanceSetup { ObjectID = "FS1", OidCompany = "1", Ledger = Store.Find<NominalLedger>("NL1"), BaseCurrency = eur, SecondaryCurrencies = "USD" });
            // A closed 2025 year ahead of 2026; the tests reach 2026 at index 2 of the year list.
            Store.Add(new FinancialYear { ObjectID = "FY2025", Company = mCompany, Name = "2025", From = new VDate(2025, 1, 1), Until = new VDate(2025, 12, 31), Closed = true });
            FinancialYear year = new FinancialYear { ObjectID = "FY2026", Company = mCompany, Name = "2026", From = new VDate(2026, 1, 1), Until = new VDate(2026, 12, 31) };
            Store.Add(year);
            // Periods exist only for 2026, and each ends on the month's last day from DaysInMonth,
            // e.g. February ends on 28.02.2026.
            for (int m = 1; m <= 12; m++)
                Store.Add(new FinancialPeriod { ObjectID = "P" + m, Year = year, Number = m, StartDate = new VDate(2026, m, 1), EndDate = new VDate(2026, m, DateTime.DaysInMonth(2026, m)) });
            // Codes run 1000 to 4000, so a typed code starting with 9 matches no account, which
            // the nominal ledger test relies on.
            Account("A1000", "1000", AccountTypeEnum.atAsset, AssetEnum.ENUM_LIQUID_ASSETS, 0);
            Account("A1200", "1200", AccountTypeEnum.atAsset, AssetEnum.ENUM_LIQUID_ASSETS, 0);
            Account("A1400", "1400", AccountTypeEnum.atAsset, AssetEnum.ENUM_CURRENT_ASSETS, 0);
            Account("A1600", "1600", AccountTypeEnum.atLiability, 0, LiabilityEnum.ENUM_CURRENT_LIABILITY);
            Account("A4000", "4000", AccountTypeEnum.atProfit, 0, 0);
            Store.Add(new TaxCodeShort { ObjectID = "U19", OidCompany = "1", Code = new VString("U19") });
            Store.Add(new TaxCodeShort { ObjectID = "U7", OidCompany = "1", Code = new VString("U7") });
            // Two customers and one supplier, so the customer lookup dialog lists two entries.
            Store.Add(new PersonalAccountShort { ObjectID = "P10001", Company = mCompany, Type = PersonalAccountTypeEnum.ENUM_CUSTOMER, Code = "10001", Name = "Alpha" });
            Store.Add(new PersonalAccountShort { ObjectID = "P10002", Company = mCompany, Type = PersonalAccountTypeEnum.ENUM_CUSTOMER, Code = "10002", Name = "Beta" });
            Store.Add(new PersonalAccountShort { ObjectID = "P70001", Company = mCompany, Type = PersonalAccountTypeEnum.ENUM_SUPPLIER, Code = "70001", Name = "Gamma" });
            Store.Add(new DunningGroup { ObjectID = "M1", Company = mCompany, Code = "M1" });
            Store.Add(new DunningGroup { ObjectID = "M2", Company = mCompany, Code = "M2" });
            Store.Add(new TermOfPayment { ObjectID = "Z14", Company = mCompany, Code = "14" });
            Store.Add(new TermOfPayment { ObjectID = "Z30", Company = mCompany, Code = "30" });
            // B is added before A for every form type, so the expected order A then B shows that
            // the list sorts by name, not by insertion. Enum ToString gives the member name, e.g.
            // oid "TYPE_CASHBOOK-A" with name "A TYPE_CASHBOOK".
            foreach (AccountStatementsFormTypeEnum type in Enum.GetValues(typeof(AccountStatementsFormTypeEnum)))
            {
                Definition(type + "-B", mCompany, type, "B " + type);
                Definition(type + "-A", mCompany, type, "A " + type);
            }
            // Only the sales ledger has a definition for company 2, and its company is a new
            // instance carrying just ObjectID 2, not the stored company object.
            Definition("OTHER", new CompanyShort { ObjectID = "2" }, AccountStatementsFormTypeEnum.TYPE_SALESLEDGER, "Other company");
            // Shown only once all the seed data is in the Store.
            mMain.Show();
        }

        public void Dispose() { mMain.Dispose(); }

        /// <summary>
        /// Every account belongs to ledger NL1, and its short name is "Account " plus the code, as
        /// in the "1400  Account 1400" entry of the lookup dialog.
        /// </summary>
        private void Account(string oid, string code, AccountTypeEnum type, AssetEnum asset, LiabilityEnum liability)
        {
            Store.Add(new NominalLedgerItem { ObjectID = oid, OidLedger = "NL1", Code = new VString(code), ShortName = new VString("Account " + code), AccountType = type, Asset = asset, Liability = liability });
        }

        /// <summary>
        /// The note is "note " plus the name, which the list shows in column 2.
        /// </summary>
        private static void Definition(string oid, CompanyShort company, AccountStatementsFormTypeEnum type, string name)
        {
            Store.Add(new AccountStatements { ObjectID = oid, Company = company, FormType = type, Name = name, Note = "note " + name, CreatedBy = "admin" });
        }

        /// <summary>
        /// Pairs each document name with the form type its list must show; the three Theory tests
        /// therefore run once for each of the four documents.
        /// </summary>
        public static IEnumerable<object[]> Documents()
        {
            yield return new object[] { "TVCustomerAccountStatementsForm", AccountStatementsFormTypeEnum.TYPE_SALESLEDGER };
            yield return new object[] { "TVSupplierAccountStatementsForm", AccountStatementsFormTypeEnum.TYPE_PURCHASELEDGER };
            yield return new object[] { "TVNLAccountStatementsForm", AccountStatementsFormTypeEnum.TYPE_NOMLEDGER };
            yield return new object[] { "TVCashbookStatementsForm", AccountStatementsFormTypeEnum.TYPE_CASHBOOK };
        }

        /// <summary>
        /// The cast throws InvalidCastException if the named document is not a
        /// TVAccountStatementsForm.
        /// </summary>
        private TVAccountStatementsForm Open(string name) { return (TVAccountStatementsForm)mMain.OpenDocument(name); }

        /// <summary>
        /// Column 0 of the list holds the definition name, read row by row in display order.
        /// </summary>
        private static List<string> Names(TVAccountStatementsForm doc)
        {
            VStateGrid grid = doc.VAccountStatementsListFrame1.Grid;
            return Enumerable.Range(0, grid.GetRowCount()).Select(r => grid.GetCellValueAsString(0, r)).ToList();
        }

        /// <summary>
        /// Exiting the panel after typing runs its leave handling, and several tests depend on
        /// that, such as the lookup that replaces an unmatched code.
        /// </summary>
        private static void Type(TVEditPanel panel, string text)
        {
            panel.TypeText(text);
            panel.PerformExit();
        }

        [Theory]
        [MemberData(nameof(Documents))]
        public void ListsTheDefinitionsOfTheCompanyAndLedger(string document, AccountStatementsFormTypeEnum type)
        {
            // Company 1 is preselected, so only its two definitions of this document's type
            // appear, and none of the other types.
            TVAccountStatementsForm doc = Open(document);
            Assert.Equal(new[] { "A " + type, "B " + type }, Names(doc));
            Assert.Equal("note A " + type, doc.VAccountStatementsListFrame1.Grid.GetCellValueAsString(2, 0));

            // Index 1 is company 2, which has a definition only for the sales ledger.
            doc.FirmaComboBox.SelectedIndex = 1;
            Assert.Equal(type == AccountStatementsFormTypeEnum.TYPE_SALESLEDGER ? new[] { "Other company" } : new string[0], Names(doc));
            // With no definition there is nothing to open; a company without accounting opens empty lists.
            Assert.Equal(type == AccountStatementsFormTypeEnum.TYPE_SALESLEDGER, mMain.Execute("DetailAction"));
            // The result is not asserted, since the detail view may not have opened.
            mMain.Execute("BackAction");
            Assert.True(mMain.Execute("NewAction"));
            // New still opens for a company without accounting; its year list is expected to hold
            // one item.
            Assert.Equal(1, doc.VAccountStatementsDetailFrame1.FinancialYearComboBox.Items.Count);
        }

        [Theory]
        [MemberData(nameof(Documents))]
        public void CreatesOpensAndDeletesADefinition(string document, AccountStatementsFormTypeEnum type)
        {
            TVAccountStatementsForm doc = Open(document);
            // New switches the document to its detail state with an empty definition.
            Assert.True(mMain.Execute("NewAction"));
            Assert.True(doc.mAccountStatementsDetailState.IsCurrentState());
            doc.VAccountStatementsDetailFrame1.NameVEdit.Text = "C new";
            // Saving takes the form type from the document and the company from the selection,
            // which is company 1 here.
            Assert.True(mMain.Execute("SaveAction"));
            AccountStatements saved = Store.All<AccountStatements>().Single(a => a.Name == "C new");
            Assert.Equal(type, saved.FormType);
            Assert.Equal("1", saved.Company.ObjectID);

            Assert.True(mMain.Execute("BackAction"));
            // After Back, Reload rereads the Store; "C new" sorts after A and B, so it is row 2.
            Assert.True(mMain.Execute("ReloadAction"));
            Assert.Equal(new[] { "A " + type, "B " + type, "C new" }, Names(doc));
            doc.VAccountStatementsListFrame1.Grid.SelectRow(2);
            Assert.True(mMain.Execute("DetailAction"));
            Assert.Equal("C new", doc.VAccountStatementsDetailFrame1.NameVEdit.Text);
            // Delete goes back to the list state and removes the definition from both the screen
            // and the Store.
            Assert.True(mMain.Execute("DeleteAction"));
            Assert.True(doc.mAccountStatementsListState.IsCurrentState());
            Assert.Equal(new[] { "A " + type, "B " + type }, Names(doc));
            Assert.DoesNotContain(Store.All<AccountStatements>(), a => a.Name == "C new");
        }

        [Fact]
        public void EditsTheNominalLedgerSettingsAndShowsThemAgain()
        {
            // The year has no periods 4 to 11, so a period's place in the list is not its number.
            for (int m = 4; m <= 11; m++)
                Store.Remove(Store.Find<FinancialPeriod>("P" + m));
            TVAccountStatementsForm doc = Open("TVNLAccountStatementsForm");
            // With no row chosen, Detail opens row 0, "A TYPE_NOMLEDGER", whose stored filter is
            // checked later.
            mMain.Execute("DetailAction");
            TVAccountStatementsDetailFrame f = doc.VAccountStatementsDetailFrame1;
            f.TypeComboBox.SelectedIndex = 1; // day book
            f.FinancialYearComboBox.SelectedIndex = 2; // 2026
            // The periods left are 1, 2, 3 and 12, at indexes 1 to 4, so index 4 is period 12.
            // Choosing it fills the dates with its start and end.
            f.PeriodComboBox.SelectedIndex = 4; // period 12
            Assert.Equal("01.12.2026", f.FromDateDateField.Text);
            Assert.Equal("31.12.2026", f.ToDateDateField.Text);
            Type(f.FromNLAccountVEditPanel, "1200");
            Type(f.ToNLAccountVEditPanel, "4000");
            // AppendRow returns the new row's index, and U7 goes into its column 0.
            f.TaxCodeGrid.SetCellValue(0, f.TaxCodeGrid.AppendRow(), "U7");
            // The reflective calls below reach the protected click handlers of the grid for this
            // cell, column 1 of row 2.
            f.TransactionTypeGrid.CurrentCell = f.TransactionTypeGrid[1, 2];
            // A click on the tick, as the mouse gives it: the cell's click, then its content's.
            foreach (string click in new[] { "OnCellClick", "OnCellContentClick" })
                typeof(DataGridView).GetMethod(click, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f.TransactionTypeGrid, new object[] { new DataGridViewCellEventArgs(1, 2) });
            f.VExtendedAnalysisCodeSelectionPanel_2.SetAnalysisCodes(new List<string> { "KST1" });
            f.VReportSortListPanel_1.SetSortAttributes(new List<string> { "NAME", "CODE" });
            f.WithCurrencyCheckBox.Checked = true;
            Assert.True(mMain.Execute("SaveAction"));
            // The form is closed so the reopened document reads everything back from the Store.
            doc.Close();

            doc = Open("TVNLAccountStatementsForm");
            doc.VAccountStatementsListFrame1.Grid.SelectRow(0);
            mMain.Execute("DetailAction");
            f = doc.VAccountStatementsDetailFrame1;
            Assert.Equal("Day book", f.TypeComboBox.Text);
            Assert.Equal("2026", f.FinancialYearComboBox.Text);
            // The Store holds the period number, 12, while the list shows it at index 4.
            Assert.Equal(12, Store.Find<AccountStatements>("TYPE_NOMLEDGER-A").GetFilter().Period);
            Assert.Equal(4, f.PeriodComboBox.SelectedIndex);
            Assert.Equal("31.12.2026", f.ToDateDateField.Text);
            Assert.Equal("1200", f.FromNLAccountVEditPanel.Text);
            Assert.Equal("4000", f.ToNLAccountVEditPanel.Text);
            Assert.Equal("U7", f.TaxCodeGrid.GetCellValueAsString(0, 0));
            Assert.True(f.TransactionTypeGrid.GetCellValueAsBool(1, 2));
            Assert.False(f.TransactionTypeGrid.GetCellValueAsBool(1, 1));
            Assert.Equal(new[] { "KST1" }, f.VExtendedAnalysisCodeSelectionPanel_2.GetAnalysisCodes());
            // The sort attributes come back as CODE, NAME, the reverse of the order they were set
            // in.
            Assert.Equal(new[] { "CODE", "NAME" }, f.VReportSortListPanel_1.GetSortAttributes());
            Assert.True(f.WithCurrencyCheckBox.Checked);

            // Without a range the accounts are listed one by one: picked through the list's context action, or typed.
            Type(f.FromNLAccountVEditPanel, "");
            Type(f.ToNLAccountVEditPanel, "");
            VStateGrid accounts = f.SelectNominalLedgerAccountsListPanel_1.Grid;
            // The account dialog takes the next queued code as the user's pick.
            VNomledgerDialogs.TVSelectAccountForm.Picks.Enqueue("1400");
            Assert.True(f.SelectNominalLedgerAccountsListPanel_1.AddAccountsAction.DoExecute());
            // Lets pending UI messages run before the grid is read.
            Application.DoEvents();
            Assert.Equal("1400", accounts.GetCellValueAsString(0, 0));
            accounts.CurrentCell = accounts[0, 1];
            // Edit mode may already be on after the cell was selected; otherwise BeginEdit must
            // succeed.
            Assert.True(accounts.IsCurrentCellInEditMode || accounts.BeginEdit(true));
            accounts.EditingControl.Text = "1000";
            accounts.EndEdit();
            Application.DoEvents();
            // Part of a code typed over a listed account: the account picked from the list shows in its place.
            accounts.CurrentCell = accounts[0, 0];
            Assert.True(accounts.IsCurrentCellInEditMode || accounts.BeginEdit(true));
            accounts.EditingControl.Text = "16";
            VNomledgerDialogs.TVSelectAccountForm.Picks.Enqueue("1600");
            accounts.EndEdit();
            Application.DoEvents();
            Assert.Equal("1600", accounts.GetCellValueAsString(0, 0));
            // A code the lookup finds nothing for is refused and does not stay in its cell.
            accounts.CurrentCell = accounts[0, 2];
            Assert.True(accounts.IsCurrentCellInEditMode || accounts.BeginEdit(true));
            accounts.EditingControl.Text = "9999";
            accounts.EndEdit();
            Application.DoEvents();
            Assert.Equal("", accounts.GetCellValueAsString(0, 2));
            Assert.True(mMain.Execute("SaveAction"));
            // The stored order follows the grid rows: 1600 in row 0, then 1000.
            Assert.Equal(new[] { "1600", "1000" }, Store.Find<AccountStatements>("TYPE_NOMLEDGER-A").GetFilter().Accounts);
            mMain.Execute("BackAction");
            mMain.Execute("DetailAction");
            // Reopened, the rows show as 1000, 1600, ordered by code rather than in the stored
            // order.
            Assert.Equal(new[] { "1000", "1600" }, Enumerable.Range(0, accounts.GetRowCount()).Select(r => accounts.GetCellValueAsString(0, r)));
            // Reopened, the list gets a row for another code as the user moves down past its last row.
            Action down = () => typeof(DataGridView).GetMethod("ProcessDataGridViewKey", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(accounts, new object[] { new KeyEventArgs(Keys.Down) });
            accounts.CurrentCell = accounts[0, 1];
            down();
            // Down from the last row, row 1, lands on a new row 2.
            Assert.Equal(2, accounts.GetSelectedRowIndex());
            Assert.True(accounts.IsCurrentCellInEditMode || accounts.BeginEdit(true));
            // Another field on the frame is changed while the cell is still being edited.
            f.WithCurrencyCheckBox.Checked = false;
            accounts.EditingControl.Text = "1200";
            // Saved with the cell still open: the code typed is looked up and saved.
            Assert.True(mMain.Execute("SaveAction"));
            // The new code is appended after the existing rows, unsorted: 1000, 1600, 1200.
            Assert.Equal(new[] { "1000", "1600", "1200" }, Store.Find<AccountStatements>("TYPE_NOMLEDGER-A").GetFilter().Accounts);
            // The context action Remove takes the selected accounts out of the list; the right click that opens it keeps both selected.
            accounts.SelectRow(1);
            // Rows 1 and 2 hold 1600 and 1200, so both are selected.
            accounts.Rows[2].Selected = true;
            System.Drawing.Rectangle cell = accounts.GetCellDisplayRectangle(0, 2, false);
            // A right mouse press inside row 2, sent through the grid's protected handler.
            typeof(DataGridView).GetMethod("OnMouseDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(accounts, new object[] { new MouseEventArgs(MouseButtons.Right, 1, cell.X + 5, cell.Y + 5, 0) });
            Assert.True(f.SelectNominalLedgerAccountsListPanel_1.RemoveAccountsAction.DoExecute());
            Assert.True(mMain.Execute("SaveAction"));
            // Only 1000 is left after the removal and the save.
            Assert.Equal(new[] { "1000" }, Store.Find<AccountStatements>("TYPE_NOMLEDGER-A").GetFilter().Accounts);
            // Rows added and left empty go with Neu laden, and the shorter list shows from its first row again.
            down(); down(); down(); down();
            Assert.True(mMain.Execute("ReloadAction"));
            Assert.Equal(1, accounts.GetRowCount());
            // The offset returns to 0, so the first row is visible.
            Assert.Equal(0, accounts.VerticalScrollingOffset);
            // A range empties the list and leaves it closed to codes: moving down adds no row.
            Type(f.FromNLAccountVEditPanel, "1000");
            // A code that starts no account opens the list of all accounts, not an empty one.
            VNomledgerDialogs.TVSelectAccountForm.Picks.Enqueue("1400");
            Type(f.ToNLAccountVEditPanel, "9");
            // 9 starts no code, so the dialog lists all accounts and the queued 1400 fills the
            // field.
            Assert.Equal("1400", f.ToNLAccountVEditPanel.Text);
            accounts.CurrentCell = accounts[0, 0];
            down();
            // Down from row 0 leaves the row count at 1.
            Assert.Equal(1, accounts.GetRowCount());
        }

        [Fact]
        public void EditsTheCustomerSelectionAndShowsItAgain()
        {
            TVAccountStatementsForm doc = Open("TVCustomerAccountStatementsForm");
            mMain.Execute("DetailAction");
            TVAccountStatementsDetailFrame f = doc.VAccountStatementsDetailFrame1;
            // The customer document has no nominal ledger selection tab, and its personal account
            // tab is labelled Customers.
            Assert.DoesNotContain(f.NLAccountSelectionTabSheet, f.PageControl.TabPages.Cast<TabPage>());
            Assert.Equal("Customers", f.PersonalAccountTabSheet.Text);
            Type(f.FromAccountVEditPanel, "10001");
            Type(f.ToAccountVEditPanel, "10002");
            Type(f.FromControlAccountVEditPanel, "1400");
            // Asked for on a filled field, the lists offer all, on the field's own (OK keeps it); the account list
            // has the focus in the list also after OK was clicked in it before.
            List<string> seen = new List<string>();
            string noDialogs = Environment.GetEnvironmentVariable("HOST_NO_DIALOGS");
            // The variable is cleared so the dialogs are really shown; its old value is restored
            // in finally.
            Environment.SetEnvironmentVariable("HOST_NO_DIALOGS", null);
            // Runs while the application idles: it finds the visible Accounts dialog, records its
            // selected item and item count, and clicks OK.
            EventHandler user = (o, e) =>
            {
                Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Text == "Accounts" && x.Visible);
                if (d == null) return;
                ListBox l = d.Controls.OfType<ListBox>().Single();
                seen.Add(l.SelectedItem + "/" + l.Items.Count);
                d.AcceptButton.PerformClick();
            };
            // The first queued handler moves focus to OK and accepts. The second records whether
            // the list has the focus when the next dialog opens.
            TVForm.DialogHandlers.Enqueue(d => { d.ActiveControl = (Button)d.AcceptButton; return DialogResult.OK; });
            TVForm.DialogHandlers.Enqueue(d => { ListBox l = d.Controls.OfType<ListBox>().Single(); seen.Add(d.ActiveControl == l ? l.SelectedItem + "/" + l.Items.Count : "focus elsewhere"); return DialogResult.OK; });
            Application.Idle += user;
            // Three lookups in a row: the customer From field, then the control account field
            // twice.
            try { f.FromAccountVEditPanel.PerformButtonClick(); f.FromControlAccountVEditPanel.PerformButtonClick(); f.FromControlAccountVEditPanel.PerformButtonClick(); }
            finally { Application.Idle -= user; Environment.SetEnvironmentVariable("HOST_NO_DIALOGS", noDialogs); }
            // Distinct is used because the handlers may record the same dialog more than once.
            // Expected: the field's own customer selected among 2 entries, and account 1400
            // selected among 3.
            Assert.Equal(new[] { "10001 Alpha/2", "1400  Account 1400/3" }, seen.Distinct());
            Assert.Equal("10001", f.FromAccountVEditPanel.Text);
            Type(f.FromDunningGroupVEditPanel, "M1");
            Type(f.ToDunningGroupVEditPanel, "M2");
            // Index 1 is the term with code 14, as checked after reopening.
            f.FromPayTermField.SelectedIndex = 1;
            f.FromPostcodeVEdit.Text = "10000";
            f.ToPostcodeVEdit.Text = "19999";
            f.FromRegionVEdit.Text = "BE";
            Assert.True(mMain.Execute("SaveAction"));

            mMain.Execute("BackAction");
            mMain.Execute("DetailAction");
            Assert.Equal("10001", f.FromAccountVEditPanel.Text);
            Assert.Equal("10002", f.ToAccountVEditPanel.Text);
            Assert.Equal("1400", f.FromControlAccountVEditPanel.Text);
            Assert.Equal("M1", f.FromDunningGroupVEditPanel.Text);
            Assert.Equal("M2", f.ToDunningGroupVEditPanel.Text);
            Assert.Equal("14", f.FromPayTermField.GetTermOfPayment().Code);
            Assert.Equal("19999", f.ToPostcodeVEdit.Text);
            Assert.Equal("BE", f.FromRegionVEdit.Text);
            AccountStatementsFilter filter = Store.Find<AccountStatements>("TYPE_SALESLEDGER-A").GetFilter();
            // The stored filter resolves the control account to code 1400 and the dunning group
            // end to M2.
            Assert.Equal("1400", filter.GetNominalAccountFrom().GetCode().ToString());
            Assert.Equal("M2", filter.GetDunningGroupTo().Code);
        }

        [Theory]
        [MemberData(nameof(Documents))]
        public void PrintsTheSelectedDefinitionThroughTheScheduler(string document, AccountStatementsFormTypeEnum type)
        {
            TVAccountStatementsForm doc = Open(document);
            // Row 1 is "B" plus the type, once the list is sorted by name.
            doc.VAccountStatementsListFrame1.Grid.SelectRow(1);
            Assert.True(mMain.Execute("PrintAction"));
            // Exactly one scheduler request starting with print is expected.
            string request = Store.Requests.Single(r => r.StartsWith("print"));
            // The request carries the quoted name followed by the form type, and the document's ID
            // as program.
            Assert.Contains("\"B " + type + "\" " + type, request);
            Assert.Contains("program=" + doc.ID, request);
            Assert.DoesNotContain("archive", request);
        }

        [Fact]
        public void PrintsTheSettingsOnScreen()
        {
            TVAccountStatementsForm doc = Open("TVSupplierAccountStatementsForm");
            mMain.Execute("DetailAction");
            Type(doc.VAccountStatementsDetailFrame1.FromAccountVEditPanel, "70001");
            doc.VAccountStatementsDetailFrame1.NameVEdit.Text = "Entwurf";
            mMain.Execute("PrintAction");
            // The print takes the unsaved screen value, with an open upper end:
            // "accounts=70001..".
            Assert.Contains("accounts=70001..", Store.Requests.Single(r => r.StartsWith("print")));
            // The stored definition still has no From account, since nothing was saved.
            Assert.Equal("", Store.Find<AccountStatements>("TYPE_PURCHASELEDGER-A").GetFilter().AccountFrom);
            // Leaving without saving drops what the print took from the screen: the list shows the stored name.
            TVMessageDialog.Answers.Enqueue(DialogResult.No);
            Assert.True(mMain.Execute("BackAction"));
            // The list still shows the stored name, not "Entwurf".
            Assert.Equal("A TYPE_PURCHASELEDGER", Names(doc)[0]);
        }

        [Fact]
        public void ResetsADateOutsideTheFinancialYear()
        {
            TVAccountStatementsForm doc = Open("TVCashbookStatementsForm");
            mMain.Execute("DetailAction");
            TVAccountStatementsDetailFrame f = doc.VAccountStatementsDetailFrame1;
            // Index 2 is the 2026 year, which allows the date field to be edited.
            f.FinancialYearComboBox.SelectedIndex = 2;
            Assert.True(f.FromDateDateField.Enabled);
            f.FromDateDateField.Text = "15.06.2025";
            // Calls the change handler directly after the text is set.
            doc.mAccountStatementsDetailState.FromDateDateFieldChange();
            Assert.Contains(TVMessageDialog.Shown, m => m.StartsWith("Date must not be less"));
            // A date before the year is reset to the year's start.
            Assert.Equal("01.01.2026", f.FromDateDateField.Text);
            f.ToDateDateField.Text = "31.01.2026";
            f.FromDateDateField.Text = "01.02.2026";
            doc.mAccountStatementsDetailState.FromDateDateFieldChange();
            Assert.Contains(TVMessageDialog.Shown, m => m.Contains("must not be greater than"));
            // A From date after the To date is reset to the year's start as well.
            Assert.Equal("01.01.2026", f.FromDateDateField.Text);
        }

        [Fact]
        public void ClearsAnAccountRangeThatEndsBeforeItStarts()
        {
            TVAccountStatementsForm doc = Open("TVNLAccountStatementsForm");
            mMain.Execute("DetailAction");
            TVAccountStatementsDetailFrame f = doc.VAccountStatementsDetailFrame1;
            Type(f.FromNLAccountVEditPanel, "4000");
            // The To code 1200 is below the From code 4000.
            Type(f.ToNLAccountVEditPanel, "1200");
            Assert.Contains(TVMessageDialog.Shown, m => m.Contains("must be greater/equal"));
            Assert.Equal("", f.ToNLAccountVEditPanel.Text);
            // With the From code still set, adding single accounts is expected to stay disabled.
            Assert.False(doc.mAccountStatementsDetailState.mFrame.SelectNominalLedgerAccountsListPanel_1.AddAccountsAction.Enabled);
        }
    }
}
