/*
 * Tests the employee entry document and the successor-entry document the way a user drives them:
 * they open each through the main form, fill fields, fire protected event handlers by reflection,
 * then check screen texts, recorded dialogs and the records and requests in Store. Dialog answers
 * are prepared beforehand by enqueuing them on static queues on the dialog classes, which the code
 * under test consumes in order. Messages and dialogs that were shown are recorded in static lists,
 * so the tests read the latest message with Shown.Last(). xUnit builds a new instance for every
 * test, so the constructor resets that shared static state and Dispose closes the main form
 * afterwards.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelWrapper;
using PForms;
using ValviRio;
using VarCom10;
using VEESuccessor;
using Xunit;

namespace Tests
{
    /// <summary>The employee entry (008) and the entry with successor number (007), opened as Start.exe does.</summary>
    public class ValviRioTests : IDisposable
    {
        /// <summary>
        /// Created anew for each test instance; every document a test opens comes from this form,
        /// and its Execute runs named actions such as "SaveAction" on the active document.
        /// </summary>
        private readonly Start.MainForm mMain = new Start.MainForm();

        /// <summary>
        /// Resets the static state that all tests share: Store data is reloaded and the queues of
        /// answers and shown dialogs are emptied, so an answer left over by one test is never
        /// consumed by the next.
        /// </summary>
        public ValviRioTests()
        {
            // Set before the form is shown; the lookup test clears it only around the one list
            // dialog it handles through TVForm.DialogHandlers, then sets it back in a finally
            // block.
            Environment.SetEnvironmentVariable("HOST_NO_DIALOGS", "1");
            Store.Reload();
            TVMessageDialog.Answers.Clear();
            TVMessageDialog.Shown.Clear();
            TVForm.ShownDialogs.Clear();
            TVSearchForm.Answers.Clear();
            mMain.Show();
        }

        /// <summary>
        /// xUnit calls this after each test because the class implements IDisposable, so every test
        /// starts with a fresh main form.
        /// </summary>
        public void Dispose() { mMain.Dispose(); }

        /// <summary>
        /// The cast throws if the named document is not an entry form; both names used here yield
        /// one, "VEESuccessor" as the derived TVEESuccessorForm.
        /// </summary>
        private TVEntryForm Open(string name) { return (TVEntryForm)mMain.OpenDocument(name); }

        /// <summary>A click as the user makes it (a check box toggles, then its Click handlers run).</summary>
        private static void Click(Control c) { Invoke(c, "OnClick", EventArgs.Empty); }
        /// <summary>
        /// Fires the control's OnLeave, so the exit logic that a focus change would trigger
        /// (validation, key lookup) runs without real focus.
        /// </summary>
        private static void Leave(Control c) { Invoke(c, "OnLeave", EventArgs.Empty); }
        /// <summary>
        /// Calls a non-public instance handler by name, matching the single parameter on the
        /// runtime type of e, so a KeyEventArgs finds OnKeyDown(KeyEventArgs); if nothing matches,
        /// GetMethod returns null and the call fails with NullReferenceException.
        /// </summary>
        private static void Invoke(object c, string method, EventArgs e)
        {
            c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
        }

        /// <summary>
        /// Typing alone does not trigger the lookup; PerformExit runs the panel's exit handling, as
        /// leaving the field would, and that is where keys are resolved, completed or cleared.
        /// </summary>
        private static void Type(TVEditPanel panel, string text) { panel.TypeText(text); panel.PerformExit(); }

        /// <summary>
        /// Formats as two-digit day, two-digit month and four-digit year separated by dots, the
        /// form the date fields take; Today(1) is tomorrow, Today(0) today.
        /// </summary>
        private static string Today(int addDays) { return DateTime.Today.AddDays(addDays).ToString("dd.MM.yyyy"); }

        /// <summary>
        /// The date is set first and OnLeave fired afterwards, because the frame reacts to the
        /// entry date only on leaving; the hiring test shows the surname field enabled only after
        /// this.
        /// </summary>
        private static void EnterDate(TVEntryDetailFrame f, string date) { f.DateOfEntryVDateField.Text = date; Leave(f.DateOfEntryVDateField); }

        [Fact]
        public void HiringStopsAtTheEmployeeLicenceAndSavesNothing()
        {
            TVEntryForm doc = Open("ValviRio");
            TVEntryDetailFrame f = doc.ValviRioDetailFrame1;
            Assert.Equal("Workflow des Standard-Eintritt", f.WorkflowVComboBox.Text);
            EnterDate(f, Today(0));
            Assert.True(f.SurnameVEdit.Enabled);
            f.SurnameVEdit.Text = "Neumann";
            f.FirstnameVEdit.Text = "Nina";
            f.SexVComboBox.SelectedIndex = 2;
            f.ContractStartVDateField.Text = Today(0);
            Type(f.DepartmentVEditPanel, "VT");
            // Counted before saving so the later check proves that no employee was added.
            int employees = Store.All<EmployeeShort>().Count;

            // Execute returns true even though the licence dialog stops the save; the result alone
            // does not show whether anything was stored.
            Assert.True(mMain.Execute("SaveAction"));

            // Single requires that exactly one form dialog was recorded, and that it is the
            // licence dialog.
            TLicenceInformationOkDialog dialog = Assert.IsType<TLicenceInformationOkDialog>(TVForm.ShownDialogs.Single());
            Assert.Equal("Es ist keine gültige Mitarbeiterlizenz vorhanden.", dialog.MessageTextVLabel.Text);
            Assert.Equal("3.00", dialog.ActiveEEVNumberField.Text);
            Assert.Equal("4.00", dialog.ActiveEEByLicenceVNumberField.Text);
            // The difference shown is -4.00, with 3.00 and 4.00 in the two other figures.
            Assert.Equal("-4.00", dialog.DiffVNumberField.Text);
            Assert.Equal(employees, Store.All<EmployeeShort>().Count);
            // No request reached Store, so the stop happened before any follow-up work.
            Assert.Empty(Store.Requests);
        }

        [Fact]
        public void RetroactiveEntryWithoutJournalizedUntilIsRefusedBeforeTheLicenceCheck()
        {
            TVEntryDetailFrame f = Open("ValviRio").ValviRioDetailFrame1;
            EnterDate(f, "01.01.2020");
            f.SurnameVEdit.Text = "Alt";
            // Click goes through OnClick, which toggles the check box and runs its handlers; those
            // handlers enable the 'Journalized until' field.
            Click(f.RetroactivEntryVCheckBox);
            Assert.True(f.JournalizedUntilVDateField.Enabled);

            // First save without a 'Journalized until' date: the mandatory-field message is shown.
            mMain.Execute("SaveAction");
            Assert.Equal("Das Datum 'Journalisisiert bis' ist bei rückwirkendem Eintritt eine Pflichteingabe", TVMessageDialog.Shown.Last());

            // A date one day before the entry date fails the second rule, that it must not lie
            // before the entry date.
            f.JournalizedUntilVDateField.Text = "31.12.2019";
            mMain.Execute("SaveAction");
            Assert.Equal("Das Datum 'Journalisisiert bis' ist falsch. Es liegt vor dem Eintrittsdatum.", TVMessageDialog.Shown.Last());
            // No form dialog at all, so the licence check is never reached while either rule
            // fails.
            Assert.Empty(TVForm.ShownDialogs);
        }

        [Fact]
        public void CopiesTheDataOfAReferenceEmployeeOfAnotherCompany()
        {
            TVEntryDetailFrame f = Open("ValviRio").ValviRioDetailFrame1;
            EnterDate(f, Today(1));
            // Ticking the reference box preselects the first company in the list.
            Click(f.ReferenceVCheckBox);
            Assert.Equal("Muster GmbH", f.ReferenceCompanyVComboBox.Text);
            Type(f.ReferencePnoVEditPanel, "1001");
            Assert.False(f.EmployeeCopyVCheckBox.Enabled);   // same company: nothing to copy

            // Switching to the second company in the list; a number from that company enables
            // copying.
            f.ReferenceCompanyVComboBox.SelectedIndex = 1;
            Type(f.ReferencePnoVEditPanel, "2001");
            Assert.True(f.EmployeeCopyVCheckBox.Enabled);
            // Setting Checked in code is enough here: the copy fills the personal, address and
            // permit fields checked below.
            f.EmployeeCopyVCheckBox.Checked = true;

            Assert.Equal("Becker", f.SurnameVEdit.Text);
            Assert.Equal("Dora", f.FirstnameVEdit.Text);
            Assert.Equal("deutsch", f.NationalityVEditPanel.Text);
            Assert.Equal("D", f.StateVEdit.Text);
            Assert.Equal("Deutschland", f.StateVEditPanel.Text);
            Assert.Equal("Köln", f.DomicileVEditPanel.Text);
            Assert.Equal("weiblich", f.SexVComboBox.Text);
            Assert.Equal("15.08.2020", f.ContractStartVDateField.Text);
            Assert.True(f.LtdResidencePermitVCheckBox.Checked);
            Assert.Equal("31.12.2098", f.ResidPermitLtdByVDateField.Text);

            TVEmployeeSearchForm.Answers.Enqueue(9999);   // no such employee: the search is cancelled
            Type(f.ReferencePnoVEditPanel, "9999");
            Assert.Equal("", f.ReferencePnoVEditPanel.Text);
            Assert.False(f.EmployeeCopyVCheckBox.Enabled);
        }

        [Fact]
        public void FillsTheScreenFromAMigrationRecordWithItsErrors()
        {
            TVEntryDetailFrame f = Open("ValviRio").ValviRioDetailFrame1;
            // The migration box enables the migration company field.
            Click(f.MigrationVCheckBox);
            Assert.True(f.MigrationCompanyVEditPanel.Enabled);
            // TypeText without PerformExit, so no lookup runs on the company; the record is
            // fetched by the button on the number panel.
            f.MigrationCompanyVEditPanel.TypeText("ALT");
            f.MigrationPnoVEditPanel.PerformButtonClick();

            Assert.Equal("Nowak", f.SurnameVEdit.Text);
            Assert.Equal("polnisch", f.NationalityVEditPanel.Text);
            Assert.Equal("PL", f.StateVEdit.Text);
            Assert.Equal("NEU", f.OidEntryReasonVEditPanel.Text);
            Assert.Equal("Neueinstellung", f.OidEntryReasonVEdit.Text);
            Assert.Equal("Werk Berlin", f.PlantPanel.Caption);
            Assert.Equal("Werkstraße 1, Berlin", f.PlantPlaceVPanel.Text);
            Assert.Equal("Schmidt, Lohnbüro", f.PersonInChargePanel1.Caption);
            // A record with errors switches the page control to the error tab.
            Assert.Same(f.ErrorTntTabSheet, f.PageControl1.ActivePage);
            VStateGrid errors = f.ValviRioErrorListFrame1.Grid;
            // Error texts are read from column 0, in row order.
            Assert.Equal(new[] { "Steuerklasse fehlt", "Bankverbindung ungültig" },
                Enumerable.Range(0, errors.GetRowCount()).Select(r => errors.GetCellValueAsString(0, r)));
        }

        [Fact]
        public void LooksUpKeysAndShowsTheirTexts()
        {
            TVEntryDetailFrame f = Open("ValviRio").ValviRioDetailFrame1;
            EnterDate(f, Today(0));
            f.PostalCodeVEdit.Text = "80331";
            // Leaving the postal code field resolves it to a place and fills the domicile panel.
            Leave(f.PostalCodeVEdit);
            Assert.Equal("München", f.DomicileVEditPanel.Text);
            // The button on a filled field lists all, on the field's own entry: OK keeps it.
            string shown = null;
            Environment.SetEnvironmentVariable("HOST_NO_DIALOGS", null);
            // The handler reads the list box of the real dialog: the selected item is the field's
            // own entry and the count is the number of listed places, and OK keeps the value.
            TVForm.DialogHandlers.Enqueue(d => { ListBox l = d.Controls.OfType<ListBox>().Single(); shown = l.SelectedItem + "/" + l.Items.Count; return DialogResult.OK; });
            try { f.DomicileVEditPanel.PerformButtonClick(); }
            finally { Environment.SetEnvironmentVariable("HOST_NO_DIALOGS", "1"); }
            // Four places are listed, and the selected one is the postal code followed by two
            // spaces and the place name.
            Assert.Equal("80331  München/4", shown);
            Assert.Equal("80331", f.PostalCodeVEdit.Text);
            f.StateVEdit.Text = "A";
            // The state key is resolved to its country name on leaving the field.
            Leave(f.StateVEdit);
            Assert.Equal("Österreich", f.StateVEditPanel.Text);
            // A partial entry is completed to the full nationality.
            Type(f.NationalityVEditPanel, "poln");
            Assert.Equal("polnisch", f.NationalityVEditPanel.Text);

            TVSearchForm.Answers.Enqueue(1);          // "V" fits two departments: the user takes the second
            Type(f.DepartmentVEditPanel, "V");
            Assert.Equal("VW", f.DepartmentVEditPanel.Text);
            Assert.Equal("Verwaltung", f.DepartmentPanel.Caption);
            Type(f.EmployeeCircleVEditPanel, "ANG");
            Assert.Equal("Angestellte", f.EmployeeCirclePanel.Caption);
            Type(f.CostCenterVEditPanel, "4711");
            Assert.Equal("Verwaltung Zentrale", f.CostCenterPanel.Caption);
            Type(f.CostUnitVEditPanel, "KT");
            Assert.Equal("Projekt Nord", f.CostUnitPanel.Caption);
            TVSearchForm.Answers.Enqueue(1);
            // The queued answer 1 picks the second hit of the button search, which gives SB2.
            f.PersonInChargeVEditPanel2.PerformButtonClick();
            Assert.Equal("SB2", f.PersonInChargeVEditPanel2.Text);
            Type(f.PlantVEditPanel, "W01");
            Assert.Equal("Werk Berlin", f.PlantPanel.Caption);
            TVSearchForm.Answers.Enqueue(0);
            // Answer 0 takes the first plant place; its key goes into the edit panel and its
            // address into the text panel.
            f.PlantPlaceVEditPanel.PerformButtonClick();
            Assert.Equal("12345678", f.PlantPlaceVEditPanel.Text);
            Assert.Equal("Werkstraße 1, Berlin", f.PlantPlaceVPanel.Text);

            Type(f.CostCenterVEditPanel, "0000");     // unknown key: the field empties
            Assert.Equal("", f.CostCenterVEditPanel.Text);
            Assert.Equal("", f.CostCenterPanel.Caption);
            Type(f.PlantVEditPanel, "W0");            // another plant: its place no longer holds
            Assert.Equal("", f.PlantPlaceVEditPanel.Text);
        }

        [Fact]
        public void F4GivesTheNextFreePersonnelNumber()
        {
            TVEntryForm doc = Open("ValviRio");
            TVNumberField number = doc.ValviRioDetailFrame1.PersonnelNumberVNumberField;
            // From 1001, F4 gives 1004 with the Store data loaded for the first company; the test
            // does not press F4 from an empty field.
            number.SetInt(1001);
            Invoke(number, "OnKeyDown", new KeyEventArgs(Keys.F4));
            Assert.Equal(1004, number.GetInt());

            TVMessageDialog.Answers.Enqueue(DialogResult.No);   // leave the typed number unsaved
            // Changing the company asks about the typed number; the queued No answers that prompt.
            doc.FirmaComboBox.SelectedIndex = 1;
            number.SetInt(2001);
            Invoke(number, "OnKeyDown", new KeyEventArgs(Keys.F4));
            // In the second company, the next free number after 2001 is 2002.
            Assert.Equal(2002, number.GetInt());
        }

        [Fact]
        public void LicenceInformationShowsTheFigures()
        {
            TVEntryForm doc = Open("ValviRio");
            Assert.True(doc.LicenceInfoToolButton.Available);
            // The entry document offers the licence button but not the successor button, which
            // only appears on an interrupted successor entry.
            Assert.False(doc.SuccessorToolButton.Available);   // the entry document offers no "Fortfahren"
            doc.LicenceInfoAction.DoExecute();
            TLicenceInformationOkDialog dialog = Assert.IsType<TLicenceInformationOkDialog>(TVForm.ShownDialogs.Single());
            Assert.Equal("3.00", dialog.ActiveEEByLicenceVNumberField.Text);
            Assert.Equal("0.00", dialog.LicencedEEVNumberField.Text);
            Assert.Equal("-3.00", dialog.DiffVNumberField.Text);
            // With the difference at -3.00, the difference label is drawn in red.
            Assert.Equal(System.Drawing.Color.Red, dialog.DiffVLabel.ForeColor);
        }

        [Fact]
        public void TakesAWorkflowSentByAnotherPart()
        {
            TVEntryDetailFrame f = Open("ValviRio").ValviRioDetailFrame1;
            // A user message one above ODMSG_USER, carrying a workflow name, selects that workflow
            // in the combo box.
            f.VObjectDetails1.ReceiveMessage(ObjectDetailsMsg.ODMSG_USER + 1, "Eintritt Aushilfe");
            Assert.Equal("Eintritt Aushilfe", f.WorkflowVComboBox.Text);
        }

        private static TVEntryDetailFrame FillSuccessor(TVEntryForm doc, string workflow)
        {
            TVEntryDetailFrame f = doc.ValviRioDetailFrame1;
            // IndexOf returns -1 for an unknown name, which leaves no workflow selected.
            f.WorkflowVComboBox.SelectedIndex = f.WorkflowVComboBox.Items.IndexOf(workflow);
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, which
            // WinForms raises only for user choices, so the handler is fired by hand.
            Invoke(f.WorkflowVComboBox, "OnSelectionChangeCommitted", EventArgs.Empty);
            Type(f.ReferencePnoVEditPanel, "1001");
            // Tomorrow's date is the entry date every successor test uses.
            EnterDate(f, Today(1));
            return f;
        }

        /// <summary>
        /// Column 1 holds the step names and column 2 the done flags, one row per step.
        /// </summary>
        private static VStateGrid Steps(TVEntryDetailFrame f) { return f.ValviRioMfAListFrame1.Grid; }

        [Fact]
        public void CreatesASuccessorAndRunsItsSteps()
        {
            TVEntryForm doc = Open("VEESuccessor");
            Assert.IsType<TVEESuccessorForm>(doc);
            TVEntryDetailFrame f = FillSuccessor(doc, "Folgepersonalnummer");
            // The reference employee's surname is copied onto the screen.
            Assert.Equal("Meier", f.SurnameVEdit.Text);
            Assert.Equal(new[] { "Stammdaten", "Beschäftigung", "Steuer", "Sozialversicherung" },
                Enumerable.Range(0, Steps(f).GetRowCount()).Select(r => Steps(f).GetCellValueAsString(1, r)));

            Assert.True(mMain.Execute("SaveAction"));

            // The new employee gets 1004, the same number F4 yields after 1001.
            Assert.Equal("1004", f.ValviRioMfAListFrame1.PnrEESuccessorVEdit.Text);
            Assert.Equal("1001", f.ValviRioMfAListFrame1.PnrEEPredecessorVEdit.Text);
            Assert.All(Enumerable.Range(0, 4), r => Assert.True(Steps(f).GetCellValueAsBool(2, r)));
            Assert.Equal("Der Eintritt mit Folgepnr. 1004 wurde erfolgreich beendet.", TVMessageDialog.Shown.Last());
            EmployeeShort successor = Store.All<EmployeeShort>().Single(e => e.PersonnelNumber == 1004);
            Assert.Equal("Meier", successor.Surname);
            // Of the four steps, only the tax and social insurance steps leave a step record for
            // the new employee.
            Assert.Equal(new[] { WorkflowFunctionEnum.WF_TAX, WorkflowFunctionEnum.WF_SOCIALINSURANCE },
                Store.All<EESuccessorStep>().Where(s => s.NewOidEE == successor.ObjectID).Select(s => s.WfFunction).ToArray());
            Assert.Contains("successor of employee 1001 finished", Store.Requests);
        }

        [Fact]
        public void ContinuesAnInterruptedSuccessor()
        {
            TVEntryForm doc = Open("VEESuccessor");
            // With the bank workflow, the third step (row 2) stops the run.
            TVEntryDetailFrame f = FillSuccessor(doc, "Folgepersonalnummer mit neuer Bankverbindung");
            mMain.Execute("SaveAction");

            // Contains rather than Last, since further messages may follow the interruption
            // message.
            Assert.Contains("Der Eintritt wurde wegen des folgenden Fehlers unterbrochen: ", TVMessageDialog.Shown);
            Assert.Contains("open Bank.TVBankForm", Store.Requests);
            Assert.False(Steps(f).GetCellValueAsBool(2, 2));
            // After the interruption, the successor button is shown and its action is enabled.
            Assert.True(doc.SuccessorToolButton.Available);
            Assert.True(doc.SuccessorAction.Enabled);

            doc.SuccessorAction.DoExecute();          // the bank step is still open: nothing moves on
            Assert.False(Steps(f).GetCellValueAsBool(2, 2));

            string successor = Store.All<EmployeeShort>().Single(e => e.PersonnelNumber == 1004).ObjectID;
            new EESuccessorStep { WfFunction = WorkflowFunctionEnum.WF_BANK, NewOidEE = successor }.Commit();   // done in the bank dialog
            // Once the bank step is recorded, continuing marks it done and runs the last step as
            // well.
            doc.SuccessorAction.DoExecute();

            Assert.True(Steps(f).GetCellValueAsBool(2, 2));
            Assert.True(Steps(f).GetCellValueAsBool(2, 3));
            Assert.Equal("Der Eintritt mit Folgepnr. 1004 wurde erfolgreich beendet.", TVMessageDialog.Shown.Last());

            // The last step, too, done in its dialog: continuing after it closes the entry.
            Store.All<WorkflowQueue>().Single(q => q.WfFunction == WorkflowFunctionEnum.WF_WAGE).Manual = true;
            // The same document is filled again for a second successor, which gets 1005.
            FillSuccessor(doc, "Folgepersonalnummer mit neuer Bankverbindung");
            mMain.Execute("SaveAction");
            successor = Store.All<EmployeeShort>().Single(e => e.PersonnelNumber == 1005).ObjectID;
            new EESuccessorStep { WfFunction = WorkflowFunctionEnum.WF_BANK, NewOidEE = successor }.Commit();
            doc.SuccessorAction.DoExecute();
            // With its queue entry marked Manual, the last step (row 3) stays open until its own
            // step record exists.
            Assert.False(Steps(f).GetCellValueAsBool(2, 3));
            new EESuccessorStep { WfFunction = WorkflowFunctionEnum.WF_WAGE, NewOidEE = successor }.Commit();
            // The record for the last step lets the second continue close the entry.
            doc.SuccessorAction.DoExecute();
            Assert.Equal("Der Eintritt mit Folgepnr. 1005 wurde erfolgreich beendet.", TVMessageDialog.Shown.Last());
        }

        [Fact]
        public void SuccessorNeedsWorkflowReferenceAndEntryDate()
        {
            TVEntryForm doc = Open("VEESuccessor");
            TVEntryDetailFrame f = doc.ValviRioDetailFrame1;
            f.SurnameVEdit.Text = "x";
            // The checks run in a fixed order, workflow, then reference number, then entry date,
            // and each save shows only the first failing message.
            mMain.Execute("SaveAction");
            Assert.Equal("Bitte Workflow auswählen", TVMessageDialog.Shown.Last());
            f.WorkflowVComboBox.SelectedIndex = 1;
            mMain.Execute("SaveAction");
            Assert.Equal("Bitte Pers.-Nr. auswählen", TVMessageDialog.Shown.Last());
            Type(f.ReferencePnoVEditPanel, "1001");
            mMain.Execute("SaveAction");
            Assert.Equal("Bitte das Datum 'Eintritt arbeitsrechtlich' angeben", TVMessageDialog.Shown.Last());
            // None of the refused saves created employee 1004.
            Assert.DoesNotContain(Store.All<EmployeeShort>(), e => e.PersonnelNumber == 1004);
        }
    }
}
