/*
 * Works the global journal document through the main form. The constructor stores two companies,
 * the lookup data the detail frame offers, three presets and one manual carry-over for the first
 * company, and then opens the document. Tests pick presets by name from the list grid, edit them
 * in the detail frame, print them and edit the carry-over frame. Commit, ClickCell and Type call
 * protected WinForms handlers through reflection, because setting properties in code does not
 * raise the events that user input raises. Tests queue dialog answers before the actions that are
 * expected to prompt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseWrapper;
using FrameworkWrapper;
using InformationWrapper;
using NomledgerWrapper;
using VarCom10;
using VVGlobalJournal;
using Xunit;

namespace Tests
{
    /// <summary>
    /// xUnit creates a fresh instance for each test, so the constructor rebuilds the data, and
    /// Dispose closes that test's main form.
    /// </summary>
    public class VVGlobalJournalTests : IDisposable
    {
        private readonly Start.MainForm mMain = new Start.MainForm();
        private readonly TVGlobalJournalForm mDoc;
        private readonly CompanyShort mMuster, mBeispiel;
        private readonly GlobalJournalPreset mJournal, mAuditTrail;
        private readonly FinancialPeriod mClosed, mOpen;
        private readonly ManualCarryOver mCarryOver;

        public VVGlobalJournalTests()
        {
            // All four lists are static. TVForm.DialogAnswers also has to be emptied, because the
            // print test queues answers there for the first-page dialog.
            Store.Clear();
            TVMessageDialog.Answers.Clear();
            TVMessageDialog.Shown.Clear();
            TVForm.DialogAnswers.Clear();
            mMuster = Add(new CompanyShort { ObjectID = "1", Name = "Muster GmbH" });
            mBeispiel = Add(new CompanyShort { ObjectID = "2", Name = "Beispiel AG" });
            Add(new User { ObjectID = "U1", Name = "Admin" });
            Add(new Language { ObjectID = "L1", Code = "de", Name = "Deutsch" });
            Add(new Currency { ObjectID = "C1", Code = "EUR" });
            Add(new Currency { ObjectID = "C2", Code = "USD" });
            // Period 1 is closed and period 12 is open. The print test relies on index 0 of the
            // period box giving the closed one and index 1 the open one.
            FinancialYear year = Add(new FinancialYear { ObjectID = "FY", Company = mMuster, Name = "2026", From = new VDate(2026, 1, 1), Until = new VDate(2026, 12, 31) });
            mClosed = Add(new FinancialPeriod { ObjectID = "P1", Year = year, Number = 1, StartDate = new VDate(2026, 1, 1), EndDate = new VDate(2026, 1, 31), Closed = true });
            mOpen = Add(new FinancialPeriod { ObjectID = "P12", Year = year, Number = 12, StartDate = new VDate(2026, 12, 1), EndDate = new VDate(2026, 12, 31) });
            Add(new DocumentType { ObjectID = "D1", Company = mMuster, Code = "AR" });
            Add(new DocumentType { ObjectID = "D2", Company = mMuster, Code = "ER" });
            // The first table's Codes string yields the list items "100" and "200" for its cell.
            // The second has no list, so its cell is edited as text, as the save test expects.
            Add(new AnalysisCodeTable { ObjectID = "T1", Company = mMuster, Code = "KST", Codes = "100;200" });
            Add(new AnalysisCodeTable { ObjectID = "T2", Company = mMuster, Code = "PRJ" });
            mJournal = Add(new GlobalJournalPreset { ObjectID = "G1", Company = mMuster, PresetName = "Monatsjournal", Creator = "Admin", FinancialYear = year, PeriodStartDate = new VDate(2026, 1, 1), PeriodEndDate = new VDate(2026, 1, 31) });
            // The audit-trail preset sets both the flag and the journal type; the third preset
            // belongs to Beispiel and appears only after the company switch.
            mAuditTrail = Add(new GlobalJournalPreset { ObjectID = "G2", Company = mMuster, PresetName = "Prüfprotokoll", Creator = "Admin", IsForAuditTrail = true, JournalType = GlobalJournalTypeEnum.VGJT_AUDIT_TRAIL, FinancialYear = year });
            Add(new GlobalJournalPreset { ObjectID = "G3", Company = mBeispiel, PresetName = "Jahresjournal", Creator = "Admin" });
            // The amounts are expected back in the carry-over frame with two decimals, as
            // "1250.50" and "980.00".
            mCarryOver = Add(new ManualCarryOver { ObjectID = "M1", Company = mMuster, DebitAmount = new VFixed(1250.5m), CreditAmount = new VFixed(980m), PageNumber = 12, JournalRowNumber = 30 });
            mMain.Show();
            mDoc = (TVGlobalJournalForm)mMain.OpenDocument("VVGlobalJournal");
        }

        public void Dispose() { mMain.Dispose(); }

        /// <summary>
        /// Returns its argument with its own type, so the constructor can store an object and keep
        /// a typed reference in one expression.
        /// </summary>
        private static T Add<T>(T bo) where T : BoBase { Store.Add(bo); return bo; }

        private VStateGrid ListGrid { get { return mDoc.VGlobalJournalListFrame1.Grid; } }
        private TVGlobalJournalDetailFrame Detail { get { return mDoc.VGlobalJournalDetailFrame1; } }

        private static List<string> Column(VGrid grid, int col)
        {
            return Enumerable.Range(0, grid.GetRowCount()).Select(r => grid.GetCellValueAsString(col, r)).ToList();
        }

        private void Open(GlobalJournalPreset preset)
        {
            // The row is found by matching the preset name in column 0. The detail must then open
            // on page 1.
            ListGrid.SelectRow(Column(ListGrid, 0).IndexOf(preset.PresetName));
            Assert.True(mMain.Execute("DetailAction"));
            Assert.Equal(1, mDoc.VPageControlWithoutTabs1.ActivePageIndex);
        }

        private static void Commit(ComboBox box)
        {
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
        }

        /// <summary>A click on a grid's cell, as the mouse gives it.</summary>
        private static void ClickCell(VGrid grid, int col, int row)
        {
            // Setting CurrentCell alone raises no CellClick, so OnCellClick is raised as well; the
            // tests expect that click to flip a tick.
            grid.CurrentCell = grid[col, row];
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(col, row) });
        }

        /// <summary>Types into a field key by key, as the keyboard does.</summary>
        private static void Type(TextBox box, string keys)
        {
            // Each character goes through OnKeyPress and is appended only if the handler left it
            // unhandled, as a TextBox drops a handled key. For example, "1.3" into the page field
            // ends as "13".
            box.Text = "";
            foreach (char c in keys)
            {
                KeyPressEventArgs e = new KeyPressEventArgs(c);
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { e });
                if (!e.Handled) box.AppendText(c.ToString());
            }
        }

        [Fact]
        public void ListsCreatesOpensAndDeletesTheCompanysPresets()
        {
            // At start the list state is active and shows only Muster's presets, sorted by name.
            Assert.Same(mDoc.mGlobalJournalListState, mDoc.GetDocumentController().GetState());
            Assert.Equal(new[] { "Monatsjournal", "Prüfprotokoll" }, Column(ListGrid, 0));

            Assert.True(mMain.Execute("NewAction"));
            Assert.Equal(1, mDoc.VPageControlWithoutTabs1.ActivePageIndex);
            // A new preset is prefilled with Environment.UserName as its creator, and that value
            // is saved with it.
            Assert.Equal(Environment.UserName, Detail.CreatedByEdit.Text);
            // A new preset is saved only once it has a name.
            Assert.False(mMain.Execute("SaveAction"));
            Detail.NameEdit.Text = "Quartal";
            Assert.True(mMain.Execute("SaveAction"));
            GlobalJournalPreset created = Store.All<GlobalJournalPreset>().Single(p => p.PresetName == "Quartal");
            Assert.Same(mMuster, created.Company);
            Assert.Equal(Environment.UserName, created.Creator);

            Assert.True(mMain.Execute("BackAction"));
            Assert.Equal(new[] { "Monatsjournal", "Prüfprotokoll", "Quartal" }, Column(ListGrid, 0));
            // The created preset is saved: the list holds no change to offer or ask about.
            Assert.False(mMain.Execute("SaveAction"));
            Open(mAuditTrail);
            Assert.DoesNotContain("Änderungen speichern?", TVMessageDialog.Shown);
            Assert.Equal("Prüfprotokoll", Detail.NameEdit.Text);
            Assert.True(Detail.AuditTrailCheckBox.Checked);
            mMain.Execute("BackAction");

            // Row 2 is the new preset, last in the list. Deleting it removes it from the Store and
            // from the grid.
            ListGrid.SelectRow(2);
            Assert.True(mMain.Execute("DeleteAction"));
            Assert.Null(Store.Find<GlobalJournalPreset>(created.ObjectID));
            Assert.Equal(new[] { "Monatsjournal", "Prüfprotokoll" }, Column(ListGrid, 0));

            // Here the company change takes effect without a committed selection, and the list
            // shows only Beispiel's preset.
            mDoc.FirmaComboBox.SelectedIndex = 1;
            Assert.Equal(new[] { "Jahresjournal" }, Column(ListGrid, 0));
        }

        [Fact]
        public void SavesTheEditedSettingsAndShowsThemAgain()
        {
            Open(mJournal);
            // Reload asks about an unsaved name; "No" shows the stored one.
            Detail.NameEdit.Text = "Entwurf";
            TVMessageDialog.Answers.Enqueue(DialogResult.No);
            Assert.True(mMain.Execute("ReloadAction"));
            Assert.Contains("Änderungen speichern?", TVMessageDialog.Shown);
            Assert.Equal("Monatsjournal", Detail.NameEdit.Text);
            // Without a name the preset cannot be saved.
            Detail.NameEdit.Text = "";
            Assert.False(mMain.Execute("SaveAction"));

            Detail.NameEdit.Text = "Journal Januar";
            Detail.NoteMemo.Text = "geprüft";
            // Currency index 1 is USD. Sort index 2, state index 2 and print-name index 1 map to
            // the enum values asserted after saving.
            Detail.CurrencyComboBox.SelectedIndex = 1;
            Detail.LanguageComboBox.SelectedIndex = 0;
            Detail.UserComboBox.SelectedIndex = 0;
            Detail.SortTypeComboBox.SelectedIndex = 2;
            Detail.TransactionStateComboBox.SelectedIndex = 2;
            Detail.PrintNameComboBox.SelectedIndex = 1;
            Detail.PrintNotesCheckBox.Checked = true;
            Detail.CostingSplitCheckBox.Checked = true;
            Detail.OnlyReverseEntriesCheckBox.Checked = true;
            Detail.AccordingNLGroupsCheckBox.Checked = true;
            // The click ticks the second document type, ER, and the first transaction type,
            // ttNormal.
            ClickCell(Detail.DocumentTypeGrid, 1, 1);
            ClickCell(Detail.TransactionTypeGrid, 1, 0);
            Detail.AnalysisCodesGrid.CurrentCell = Detail.AnalysisCodesGrid[1, 0];
            // The grid may already be editing the cell on selection; otherwise BeginEdit starts
            // it. Either way EditingControl is then available.
            Assert.True(Detail.AnalysisCodesGrid.IsCurrentCellInEditMode || Detail.AnalysisCodesGrid.BeginEdit(true));
            ComboBox codes = Assert.IsAssignableFrom<ComboBox>(Detail.AnalysisCodesGrid.EditingControl);
            Assert.Equal(new[] { "100", "200" }, codes.Items.Cast<string>());
            codes.SelectedIndex = 1;
            // Only a committed choice of "200" is expected in the saved codes. The list holds one
            // entry per table, so the unlisted table saves "".
            Commit(codes);
            Assert.True(mMain.Execute("SaveAction"));

            Assert.Equal("Journal Januar", mJournal.PresetName);
            Assert.Equal("USD", mJournal.Currency.Code);
            Assert.Equal("Admin", mJournal.SelectedUser.Name);
            Assert.Equal(SortTypeEnum.stTransactionDate, mJournal.SortType);
            Assert.Equal(JournalTransactionStateEnum.jtsAll, mJournal.TransactionState);
            Assert.Equal(GlobalJournalPrintNameTypeEnum.VGJPN_ACCOUNT_NAME, mJournal.PrintNameType);
            Assert.True(mJournal.PrintNotes && mJournal.WithCostingSplit && mJournal.OnlyReverseEntries && mJournal.PrintAccordingNomLedgerGroups);
            Assert.Equal(new[] { "ER" }, mJournal.SelectedDocumentTypes.Select(d => d.Code));
            Assert.Equal(TransactionTypeEnum.ttNormal, mJournal.SelectedTransactionTypes.Single());
            Assert.Equal(new[] { "200", "" }, mJournal.AnalysisCodes);
            // The financial year and period end were not edited, so saving must keep the stored
            // values.
            Assert.Equal("FY", mJournal.FinancialYear.ObjectID);
            Assert.Equal(new VDate(2026, 1, 31), mJournal.PeriodEndDate);

            // Switching to the audit trail clears the filters it ignores.
            Detail.JournalTypeComboBox.SelectedIndex = 1;
            Commit(Detail.JournalTypeComboBox);
            Assert.True(Detail.AuditTrailCheckBox.Checked);
            Assert.Equal(-1, Detail.UserComboBox.SelectedIndex);
            Assert.False(Detail.DocumentTypeGrid.GetCellValueAsBool(1, 1));
            Assert.Equal("", Detail.AnalysisCodesGrid.GetCellValueAsString(1, 0));
            TVMessageDialog.Answers.Enqueue(DialogResult.No);
            Assert.True(mMain.Execute("BackAction"));
            Open(mJournal);
            Assert.Equal("Journal Januar", Detail.NameEdit.Text);
            Assert.Equal("geprüft", Detail.NoteMemo.Text);
            Assert.Equal("USD", Detail.CurrencyComboBox.Text);
            Assert.Equal(2, Detail.SortTypeComboBox.SelectedIndex);
            Assert.True(Detail.DocumentTypeGrid.GetCellValueAsBool(1, 1));
            Assert.False(Detail.DocumentTypeGrid.GetCellValueAsBool(1, 0));
            Assert.Equal("200", Detail.AnalysisCodesGrid.GetCellValueAsString(1, 0));
            Assert.False(Detail.AuditTrailCheckBox.Checked);
            // A code typed into a table without a list enables Save while its cell is still being edited, and is saved.
            Detail.AnalysisCodesGrid.CurrentCell = Detail.AnalysisCodesGrid[1, 1];
            Assert.True(Detail.AnalysisCodesGrid.IsCurrentCellInEditMode || Detail.AnalysisCodesGrid.BeginEdit(true));
            // The text stays in the open editing control with no end-edit, yet Save must be
            // enabled and store it.
            Assert.IsAssignableFrom<TextBox>(Detail.AnalysisCodesGrid.EditingControl).Text = "P7";
            Assert.True(mMain.Execute("SaveAction"));
            Assert.Equal(new[] { "200", "P7" }, mJournal.AnalysisCodes);
            // So does a value chosen in a listed table's open cell with the keys.
            Detail.AnalysisCodesGrid.CurrentCell = Detail.AnalysisCodesGrid[1, 0];
            Assert.True(Detail.AnalysisCodesGrid.IsCurrentCellInEditMode || Detail.AnalysisCodesGrid.BeginEdit(true));
            // The choice is made in the open combo without Commit, and Save still has to pick it
            // up.
            Assert.IsAssignableFrom<ComboBox>(Detail.AnalysisCodesGrid.EditingControl).SelectedIndex = 0;
            Assert.True(mMain.Execute("SaveAction"));
            Assert.Equal(new[] { "100", "P7" }, mJournal.AnalysisCodes);
        }

        [Fact]
        public void PrintsTheJournalAndTheAuditTrailOfAClosedPeriodOnly()
        {
            ListGrid.SelectRow(0);
            Assert.True(mMain.Execute("PrintAction"));
            // Printing from the list uses the stored preset's name.
            Assert.Contains(Store.Requests, r => r.StartsWith("print global journal 'Monatsjournal'") && r.Contains("period= "));

            // Printing takes unsaved values from the screen; leaving without saving drops them.
            Open(mJournal);
            Detail.NameEdit.Text = "Entwurf";
            // Rows 0 and 2 tick ttNormal and ttClosing, and rows 0 and 1 tick AR and ER, which the
            // print request must list in that order.
            foreach (int row in new[] { 0, 2 }) ClickCell(Detail.TransactionTypeGrid, 1, row);
            foreach (int row in new[] { 0, 1 }) ClickCell(Detail.DocumentTypeGrid, 1, row);
            Assert.True(mMain.Execute("PrintAction"));
            Assert.Contains(Store.Requests, r => r.StartsWith("print global journal 'Entwurf'") && r.Contains("transaction types=ttNormal,ttClosing document types=AR,ER"));
            TVMessageDialog.Answers.Enqueue(DialogResult.No);
            Assert.True(mMain.Execute("BackAction"));
            Assert.Equal("Monatsjournal", mJournal.PresetName);
            Open(mJournal);
            Assert.Equal("Monatsjournal", Detail.NameEdit.Text);
            mMain.Execute("BackAction");

            // An audit-trail preset prints from its detail: an open period is refused.
            Open(mAuditTrail);
            // Index 1 selects the open period. Requests are cleared so the empty check sees only
            // this print.
            Detail.VEnterDatePanel1.PeriodComboBox.SelectedIndex = 1;
            Store.Requests.Clear();
            Assert.True(mMain.Execute("PrintAction"));
            Assert.Contains("Can't print Audit Trail with an open period!", TVMessageDialog.Shown);
            Assert.Empty(Store.Requests);

            // A closed period asks for the first page number, seeded from the stored one.
            Add(new GlobalJournalFirstPageNumber { Preset = mAuditTrail, PeriodOid = mClosed.ObjectID, FirstPageNumber = 37 });
            Detail.VEnterDatePanel1.PeriodComboBox.SelectedIndex = 0;
            TVForm.DialogAnswers.Enqueue(DialogResult.Cancel);
            mMain.Execute("PrintAction");
            Assert.Empty(Store.Requests);
            TVForm.DialogAnswers.Enqueue(DialogResult.OK);
            mMain.Execute("PrintAction");
            Assert.Contains(Store.Requests, r => r.StartsWith("print audit trail 'Prüfprotokoll'") && r.Contains("period=P1 first page=37"));
        }

        [Fact]
        public void EditsAndSavesTheCompanysManualCarryOver()
        {
            // The action opens page 2 with the company's carry-over loaded and both fields
            // enabled.
            Assert.True(mDoc.ManualCarryOverAction.DoExecute());
            TVManualCarryOverFrame frame = mDoc.VManualCarryOverFrame1;
            Assert.Equal(2, mDoc.VPageControlWithoutTabs1.ActivePageIndex);
            Assert.True(frame.DebitNumberField.Enabled && frame.RowNumberField.Enabled);
            Assert.Equal(new[] { "1250.50", "980.00", "12", "30" }, new[] { frame.DebitNumberField.Text, frame.CreditNumberField.Text, frame.PageNumberField.Text, frame.RowNumberField.Text });

            // The number fields take only what a number holds; the page number no separator.
            Type(frame.DebitNumberField, "2000.00abc");
            frame.CreditNumberField.Text = "";
            Type(frame.PageNumberField, "1.3");
            Assert.Equal("13", frame.PageNumberField.Text);
            frame.RowNumberField.Text = "1";
            Assert.True(mMain.Execute("SaveAction"));
            Assert.Equal(2000m, mCarryOver.DebitAmount.Value);
            Assert.True(mCarryOver.CreditAmount.IsEmpty());
            Assert.Equal(13, mCarryOver.PageNumber);
            Assert.Equal(1, mCarryOver.JournalRowNumber);

            // A company without a carry-over gets a new one, stored only once something is entered.
            Assert.True(mMain.Execute("BackAction"));
            // Beispiel has no carry-over, so the fields open blank. Typing "5" and then clearing
            // it leaves nothing to store, while a row number creates exactly one record.
            mDoc.FirmaComboBox.SelectedIndex = 1;
            mDoc.ManualCarryOverAction.DoExecute();
            Assert.Equal("", frame.DebitNumberField.Text);
            frame.PageNumberField.Text = "5";
            frame.PageNumberField.Text = "";
            mMain.Execute("SaveAction");
            Assert.Empty(ManualCarryOver.GetManualCarryOver(mBeispiel));
            frame.RowNumberField.Text = "4";
            Assert.True(mMain.Execute("SaveAction"));
            Assert.Equal(4, ManualCarryOver.GetManualCarryOver(mBeispiel).Single().JournalRowNumber);
        }
    }
}
