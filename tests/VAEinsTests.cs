/*
 * Tests that drive the A1 request document through the main form, as Start.exe opens it. xUnit
 * builds the class anew for each fact, so the constructor gives every test its own store of two
 * companies, two plants and four employments, a shown main form and a freshly opened document. The
 * tests then work the list frame, the editing list of stored requests and the detail frame through
 * the main form's actions (ReloadAction, DetailAction, SaveAction, DeleteAction, NextAction).
 * Dialogs are answered from queues on TVMessageDialog, TVForm and the search form. Dispose puts
 * back the static chunk size that one test lowers, then closes the main form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelCompassignmentWrapper;
using PersonnelGui;
using PReportsWrapper;
using VAEins;
using VarCom10;
using Xunit;

namespace Tests
{
    /// <summary>The A1 request document (003_VAEins), opened as Start.exe opens it.</summary>
    public class VAEinsTests : IDisposable
    {
        private readonly Start.MainForm mMain = new Start.MainForm();
        /// <summary>
        /// Opened in the constructor by OpenDocument("VAEins"); the cast throws if another document
        /// type comes back.
        /// </summary>
        private readonly TVAEinsForm mDoc;

        public VAEinsTests()
        {
            // Only the records added below are present; the shared starting data returns only
            // through Store.Reload, which one test calls midway.
            Store.Clear();
            // Answers or handlers left over from an earlier test would otherwise answer this
            // test's dialogs.
            TVMessageDialog.Answers.Clear();
            TVMessageDialog.Shown.Clear();
            TVForm.DialogHandlers.Clear();
            Store.Add(new CompanyShort { ObjectID = "1", Name = "Muster GmbH", Code = "100" });
            Store.Add(new CompanyShort { ObjectID = "2", Name = "Beispiel AG", Code = "200" });
            Store.Add(new PersonnelWrapper.SystemOptions());
            Store.Add(new PPlantFoundation { ObjectID = "P1", OidPCompany = "1", PlantKey = "01", LongDescription = "Werk München" });
            Store.Add(new PPlantFoundation { ObjectID = "P2", OidPCompany = "1", PlantKey = "02", LongDescription = "Werk Hamburg" });
            // Personnel numbers 1010, 1011 and 1003 belong to company "1", 2001 to company "2";
            // 1003 has an exit date and 2001 has an empty plant. Column 0 of the grids shows these
            // numbers.
            Employment(Employee("31", 1010, "Hofmann", "Erik", "1", null), "P1");
            Employment(Employee("32", 1011, "Keller", "Frieda", "1", null), "P2");
            Employment(Employee("13", 1003, "Wagner", "Clara", "1", new VDate(2020, 3, 31)), "P1");
            Employment(Employee("21", 2001, "Becker", "Dora", "2", null), "");
            mMain.Show();
            mDoc = (TVAEinsForm)mMain.OpenDocument("VAEins");
        }

        public void Dispose()
        {
            // ChunkSize is static and so shared by all tests; StopEndsTheLoadWithTheRowsTakenSoFar
            // sets it to 1, so it is set back to 200 before the next test runs.
            PCallbackListState<EEEmployment, EEEmploymentCallback, EmptyData>.ChunkSize = 200;
            mMain.Dispose();
        }

        private static EmployeeShort Employee(string oid, int number, string surname, string firstname, string company, VDate exit)
        {
            // A null exit becomes an empty date, meaning the employee has not left. The insurance
            // number ends with the personnel number modulo 100: 1010 appends 10, while 1003
            // appends 3 with no leading zero.
            EmployeeShort e = new EmployeeShort
            {
                ObjectID = oid, PersonnelNumber = number, Surname = surname, Firstname = firstname, CompanyOid = company, ExitDate = exit ?? new VDate(VDate.EMPTYDATE),
                Sex = "M", InsuranceNumber = "12120580H0" + number % 100, Nationality = "000", Street = "Hauptstraße", City = "München", DateOfEntry = new VDate(2015, 4, 1)
            };
            Store.Add(e);
            return e;
        }

        private static void Employment(EmployeeShort employee, string plant)
        {
            // The employment's oid is "EM" plus the employee's oid, so employee "31" gets "EM31".
            Store.Add(new EEEmployment { ObjectID = "EM" + employee.ObjectID, Employee = employee, Employment = new Employment { OidPlant = plant }, DateOfEntry = new VDate(2020, 1, 1) });
        }

        /// <summary>A stored request of employee oid, created in the given month, in the given state.</summary>
        private static AEinsAccount Request(string oid, int reason, VDate created, int state)
        {
            // The suggestion and the request are always made for company "1" with the same preset
            // posting period, whatever company the employee is in.
            AEinsAdvice advice = AEins.GetSuggestionOfAEinsData("1", oid, reason, new AEinsPreset { Beginn = new VDate(2027, 3, 1), Ende = new VDate(2027, 8, 31) });
            AEinsAccount account = AEins.CreateAEinsData("1", oid, advice);
            // The creation date and advice state are set after creation; the editing list's date
            // filter and state column read them.
            account.CreationDate = created;
            account.AdviceState = state;
            return account;
        }

        private TVAEinsCBListFrame ListFrame { get { return mDoc.VAEinsCBListFrame1; } }
        private TVAEinsDisplayEditingListFrame EditingFrame { get { return mDoc.VAEinsCBListFrame1.VAEinsDisplayEditingListFrame1; } }
        private TVAEinsDetailFrame Detail { get { return mDoc.VAEinsDetailFrame1; } }

        private static List<string> Column(VStateGrid grid, int col)
        {
            // Reads one column as strings for every row the grid reports; an empty grid gives an
            // empty list.
            return Enumerable.Range(0, grid.GetRowCount()).Select(r => grid.GetCellValueAsString(col, r)).ToList();
        }

        private void ShowEditingList()
        {
            // Page 1 is the editing list of stored requests; it shows them only after the reload
            // that follows.
            ListFrame.PageControl1.SelectedIndex = 1;
            mMain.Execute("ReloadAction");
        }

        /// <summary>Fills the defaults dialog and confirms it; a refused confirmation is corrected once.</summary>
        private static void AnswerDefaults(string begin, string end, int reason, string correctedEnd)
        {
            // The handler runs when the document shows the defaults dialog. It fills reason, begin
            // and end, then presses OK. If the dialog refuses and correctedEnd is given, it sets
            // the end once more and presses OK again. The dialog's final result is returned as the
            // dialog's outcome. Example: begin "01.03.2027" with end "01.02.2027" is refused, so
            // "31.08.2027" is typed and OK pressed a second time.
            TVForm.DialogHandlers.Enqueue(form =>
            {
                TVorgabenA1OkCancelDialog dialog = (TVorgabenA1OkCancelDialog)form;
                dialog.ReasonOfDeliveryVComboBox.SelectedIndex = reason;
                dialog.BeginnVDateField.Text = begin;
                dialog.EndeVDateField.Text = end;
                Click(dialog.OkButton);
                if (dialog.DialogResult != DialogResult.OK && correctedEnd != null)
                {
                    dialog.EndeVDateField.Text = correctedEnd;
                    Click(dialog.OkButton);
                }
                return dialog.DialogResult;
            });
        }

        /// <summary>Clicks a button of a dialog that is not on screen.</summary>
        private static void Click(Button button)
        {
            // PerformClick does nothing on a button that cannot be selected, as on a dialog that
            // is never shown, so the protected OnClick is invoked by reflection instead.
            typeof(Button).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(button, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void ListsTheActiveEmploymentsThroughTheFilters()
        {
            // The default filter lists only active employments of the current company: 1003 has
            // left, and 2001 is in the other company.
            Assert.Equal(new[] { "1010", "1011" }, Column(ListFrame.Grid, 0));

            ListFrame.ListDisplayForFilterVComboBox.SelectedIndex = 1;
            mMain.Execute("ReloadAction");
            // Display filter 1 also lists the employee who has left.
            Assert.Equal(new[] { "1003", "1010", "1011" }, Column(ListFrame.Grid, 0));

            ListFrame.SurnameVEdit.Text = "Kel";
            ListFrame.PlantVComboBox.Focus();
            ListFrame.PlantVComboBox.SelectedIndex = 2;
            mMain.Execute("ReloadAction");
            // The surname prefix "Kel" and the chosen plant together leave only 1011.
            Assert.Equal(new[] { "1011" }, Column(ListFrame.Grid, 0));

            ListFrame.ClearFilterFieldsTntButton.PerformClick();
            Assert.Equal("", ListFrame.SurnameVEdit.Text);
            Assert.Equal(-1, ListFrame.PlantVComboBox.SelectedIndex);
            Assert.Equal(0, ListFrame.ListDisplayForFilterVComboBox.SelectedIndex);

            // Changing the company empties the grid until the next reload lists company "2"'s only
            // employee.
            mDoc.FirmaComboBox.SelectedIndex = 1;
            Assert.Equal(0, ListFrame.Grid.GetRowCount());
            mMain.Execute("ReloadAction");
            Assert.Equal(new[] { "2001" }, Column(ListFrame.Grid, 0));

            // The starting data's employee who has left is listed by "Alle Mitarbeiter" only.
            Store.Reload();
            // After the reload of the starting data the company is chosen again, so the list is
            // rebuilt from that data.
            mDoc.FirmaComboBox.SelectedIndex = 0;
            mMain.Execute("ReloadAction");
            Assert.Equal(new[] { "1001", "1002" }, Column(ListFrame.Grid, 0));
            ListFrame.ListDisplayForFilterVComboBox.SelectedIndex = 1;
            mMain.Execute("ReloadAction");
            Assert.Equal(new[] { "1001", "1002", "1003" }, Column(ListFrame.Grid, 0));
        }

        [Fact]
        public void StopEndsTheLoadWithTheRowsTakenSoFar()
        {
            // With a chunk size of 1 the load stops after its first row, so Stop is still enabled
            // and the grid holds exactly one row.
            PCallbackListState<EEEmployment, EEEmploymentCallback, EmptyData>.ChunkSize = 1;
            mMain.Execute("ReloadAction");
            Assert.True(mDoc.StopAction.Enabled);
            Assert.Equal(1, ListFrame.Grid.GetRowCount());

            mDoc.StopAction.DoExecute();
            // Messages are pumped for about 600 ms so any chunk still pending would have arrived.
            // A count of one then shows that Stop ended the load.
            for (int i = 0; i < 10; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(60); }
            Assert.False(mDoc.StopAction.Enabled);
            Assert.Equal(1, ListFrame.Grid.GetRowCount());
        }

        [Fact]
        public void CreatesAPostingRequestFromTheSuggestionAndListsIt()
        {
            // An already answered request (state 4) exists beforehand. It is excluded when the
            // newly saved request is looked up, and it must survive the delete at the end.
            AEinsAccount answered = Request("13", 1, new VDate(2026, 1, 15), 4);
            // The first end lies before the begin, so the first OK is refused with the message
            // asserted below; the corrected end is then accepted.
            AnswerDefaults("01.03.2027", "01.02.2027", 0, "31.08.2027");
            ListFrame.Grid.SelectRow(0);
            Assert.True(mMain.Execute("DetailAction"));
            Assert.Contains("Das Ende der Entsendung liegt vor dem Beginn", TVMessageDialog.Shown);
            Assert.Equal("Hofmann", Detail.AnPNameVEdit.Text);
            Assert.Equal("Muster GmbH", Detail.FNameVEdit.Text);
            Assert.Equal("01.03.2027", Detail.BeginnentsendungVDateField.Text);

            Detail.TaetigkeitauslandVEditPanel.Text = "Monteur";
            Detail.AnzahlentsendungVNumberField.Text = "1";
            Detail.Beginn1VDateField.Text = "01.01.2024";
            Detail.Ende1VDateField.Text = "30.06.2024";
            Assert.True(mMain.Execute("SaveAction"));

            // The saved request is told apart from the earlier one by its object id.
            AEinsAccount saved = Store.All<AEinsAccount>().Single(a => a.GetObjectID() != answered.GetObjectID());
            Assert.Equal("Hofmann, Erik", saved.GetName());
            Assert.Equal(1, saved.GetReasonOfDelivery());
            AEinsDxa1 dxa1 = AEins.GetAEinsAdvice(saved.GetObjectID()).GetAEinsDxa1();
            Assert.Equal("Monteur", dxa1.GetTaetigkeitausland());
            Assert.Equal(1, dxa1.GetAnzahlentsendung());
            // After saving, the list frame switches to the editing page, which lists the earlier
            // request (1003) and the new one (1010).
            Assert.Equal(1, ListFrame.PageControl1.SelectedIndex);
            Assert.Equal(new[] { "1003", "1010" }, Column(EditingFrame.Grid, 0));

            // Yes is queued for the delete confirmation. Afterwards only the earlier request
            // remains.
            TVMessageDialog.Answers.Enqueue(DialogResult.Yes);
            Assert.True(mMain.Execute("DeleteAction"));
            Assert.Contains("Soll der A1-Antrag von Hofmann, Erik gelöscht werden?", TVMessageDialog.Shown);
            Assert.Equal(new[] { answered.GetObjectID() }, Store.All<AEinsAccount>().Select(a => a.GetObjectID()));
        }

        [Fact]
        public void TheDefaultsDialogStaysOpenAfterARefusedConfirmation()
        {
            // The dialog and its message really show: the message box runs its own loop while the dialog's OK handler waits.
            string noDialogs = Environment.GetEnvironmentVariable("HOST_NO_DIALOGS");
            // Cleared so the dialog and the message box really show; the finally block puts the
            // old value back so later tests keep their setting.
            Environment.SetEnvironmentVariable("HOST_NO_DIALOGS", null);
            TVorgabenA1OkCancelDialog dialog = null;
            bool openAfterMessage = false;
            int step = 0;
            // Runs on every idle as a small step machine, and closing a visible message box is
            // checked first. At step 0 it finds the defaults dialog and presses OK with nothing
            // filled, which is refused. Step stays 1 while PerformClick's message loop runs, so
            // idles in that loop only close the message box. Step 2 records whether the dialog is
            // still open, then fills it and presses OK. Step 3 closes a dialog that stayed open.
            EventHandler user = (s, e) =>
            {
                Form message = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                if (message != null) message.Close();
                else if (step == 0 && (dialog = Application.OpenForms.OfType<TVorgabenA1OkCancelDialog>().FirstOrDefault(f => f.Visible)) != null)
                {
                    step = 1;
                    dialog.OkButton.PerformClick();
                    step = 2;
                }
                else if (step == 2)
                {
                    step = 3;
                    openAfterMessage = dialog.Visible;
                    dialog.ReasonOfDeliveryVComboBox.SelectedIndex = 0;
                    dialog.BeginnVDateField.Text = "01.03.2027";
                    dialog.EndeVDateField.Text = "31.08.2027";
                    dialog.OkButton.PerformClick();
                }
                else if (step == 3) dialog.Close();
            };
            // The handler is attached before DetailAction opens the dialog; the finally block
            // removes it so a failing test leaves no handler behind.
            Application.Idle += user;
            ListFrame.Grid.SelectRow(0);
            try { mMain.Execute("DetailAction"); }
            finally { Application.Idle -= user; Environment.SetEnvironmentVariable("HOST_NO_DIALOGS", noDialogs); }

            // Exactly one message is shown: the refusal for the missing begin. The filled second
            // OK is therefore accepted without any message.
            Assert.Equal(new[] { "Entsendung: Beginn ist Pflicheingabe" }, TVMessageDialog.Shown);
            Assert.True(openAfterMessage);
            Assert.Equal("Hofmann", Detail.AnPNameVEdit.Text);
            Assert.Equal("01.03.2027", Detail.BeginnentsendungVDateField.Text);
        }

        [Fact]
        public void AnExceptionAgreementNeedsItsFirstPlaceOfWork()
        {
            // Reason 1 is the exception agreement, as the label asserted below shows. No corrected
            // end is given because this end is accepted.
            AnswerDefaults("01.03.2027", "31.12.2028", 1, null);
            ListFrame.Grid.SelectRow(1);
            mMain.Execute("DetailAction");
            Assert.Equal("DXAV A1 Antrag Ausnahmevereinbarung", Detail.ReasonOfDeliveryVLabel.Text);

            // The first save is refused because the first place of work is missing. The posting
            // tab comes to the front and nothing is stored.
            mMain.Execute("SaveAction");
            Assert.Contains("Einsatzort 1: Der Name der Stelle ist eine Pflichteingabe", TVMessageDialog.Shown);
            Assert.Same(Detail.EntsendungTabSheet, Detail.VPageControl1.SelectedTab);
            Assert.Empty(Store.All<AEinsAccount>());

            // One place of work, named and with a country key, is enough for the save to go
            // through.
            Detail.AnzeinsatzorteVNumberField.Text = "1";
            Detail.StName1VEdit.Text = "Chantier Lyon";
            Detail.St1StateVEditPanel.Text = "129";
            mMain.Execute("SaveAction");
            AEinsDxav dxav = AEins.GetAEinsAdvice(Store.All<AEinsAccount>().Single().GetObjectID()).GetAEinsDxav();
            Assert.Equal("Chantier Lyon", dxav.GetStellen().Single().GetName());
            Assert.Equal("129", dxav.GetStellen().Single().GetAdresse().GetLaenderschluessel());
        }

        [Fact]
        public void AnEarlierPostingThatEndsBeforeItBeginsIsPointedOut()
        {
            AnswerDefaults("01.03.2027", "31.08.2027", 0, null);
            mMain.Execute("DetailAction");
            Detail.AnzahlentsendungVNumberField.Text = "1";
            Detail.Beginn1VDateField.Text = "01.07.2024";
            Detail.Ende1VDateField.Text = "30.06.2024";
            // OnLeave is raised by reflection, so the end field's check runs without moving the
            // focus. This end lies before its begin.
            typeof(Control).GetMethod("OnLeave", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Detail.Ende1VDateField, new object[] { EventArgs.Empty });
            Assert.Contains("Ende vorherige Entsendung liegt vor dem Beginn", TVMessageDialog.Shown);
        }

        [Fact]
        public void SearchesTheStoredRequestsWithTheFilters()
        {
            // Two requests for 1010, with reasons 1 and 2, and one for 1011 with reason 1. Their
            // creation dates and states feed the editing list's filters and state column.
            Request("31", 1, new VDate(2026, 1, 15), 0);
            Request("31", 2, new VDate(2026, 3, 2), 3);
            Request("32", 1, new VDate(2026, 3, 20), 0);
            ShowEditingList();
            Assert.Equal(new[] { "1010", "1010", "1011" }, Column(EditingFrame.Grid, 0));

            EditingFrame.ReasonOfDeliveryVComboBox.SelectedIndex = 1;
            mMain.Execute("ReloadAction");
            Assert.Equal(new[] { "1010", "1011" }, Column(EditingFrame.Grid, 0));

            EditingFrame.ReasonOfDeliveryVComboBox.SelectedIndex = 0;
            EditingFrame.ValidFromVDateField.Text = "01.03.2026";
            EditingFrame.ValidUntilVDateField.Text = "01.03.2026";
            mMain.Execute("ReloadAction");
            Assert.Equal(new[] { "1010", "1011" }, Column(EditingFrame.Grid, 0));
            // Column 7 shows the state as text; the first row's request has state 3.
            Assert.Equal("gemeldet", EditingFrame.Grid.GetCellValueAsString(7, 0));

            EditingFrame.PersNumberVEditPanel.Text = "1011";
            // Leaving the number field looks up the employee and fills in the name.
            EditingFrame.PersNumberVEditPanel.PerformExit();
            Assert.Equal("Keller, Frieda", EditingFrame.SurnameVEdit.Text);
            // The search button lists the employee shown, who can be chosen again.
            PForms.TVEmployeeSearchForm.Answers.Enqueue(1011);
            EditingFrame.PersNumberVEditPanel.PerformButtonClick();
            Assert.Equal("Keller, Frieda", EditingFrame.SurnameVEdit.Text);
            mMain.Execute("ReloadAction");
            Assert.Equal(new[] { "1011" }, Column(EditingFrame.Grid, 0));

            EditingFrame.PersNumberVEditPanel.Text = "";
            EditingFrame.PersNumberVEditPanel.PerformExit();
            // Leaving the plant field after typing its key fills in the plant's description. The
            // reload then keeps only 1010's request.
            EditingFrame.OidPlantVEditPanel.TypeText("01");
            EditingFrame.OidPlantVEditPanel.PerformExit();
            Assert.Equal("Werk München", EditingFrame.DescriptionVEdit.Text);
            mMain.Execute("ReloadAction");
            Assert.Equal(new[] { "1010" }, Column(EditingFrame.Grid, 0));

            ListFrame.PageControl1.SelectedIndex = 0;
            // The company is changed while the list page is showing. Returning to the editing page
            // shows an empty grid and a cleared plant filter.
            mDoc.FirmaComboBox.SelectedIndex = 1;
            ListFrame.PageControl1.SelectedIndex = 1;
            Assert.Empty(Column(EditingFrame.Grid, 0));
            Assert.Equal("", EditingFrame.OidPlantVEditPanel.Text);
        }

        [Fact]
        public void ShowsTheReplyAndEditsOnlyWhileTheStateAllows()
        {
            AEinsAccount reported = Request("31", 1, new VDate(2026, 1, 15), 4);
            // The reply is put on the request found in the store, so the detail shows it when the
            // request is opened.
            Store.Find<AEinsAccount>(reported.GetObjectID()).Advice.Dxab = new AEinsDxab { Bescheinigungpdf = "A1 erteilt", Person = new Person { Name = "Hofmann" } };
            AEinsAccount open = Request("32", 1, new VDate(2026, 2, 1), 0);
            AEinsDxav places = Store.Find<AEinsAccount>(Request("32", 2, new VDate(2026, 3, 1), 0).GetObjectID()).Advice.Dxav;
            places.Anzeinsatzorte = 2;
            places.Stellen = new List<AEinsStelle> { new AEinsStelle { Name = "Chantier Lyon" }, new AEinsStelle { Name = "Chantier Nantes" } };
            ShowEditingList();

            EditingFrame.Grid.SelectRow(0);
            Assert.True(mMain.Execute("DetailAction"));
            Assert.Contains(Detail.RueckmeldungTabSheet, Detail.VPageControl1.TabPages.Cast<TabPage>());
            Assert.Equal("DXAB A1 Bewilligung", Detail.AntwortVLabel.Text);
            Assert.Equal("A1 erteilt", Detail.DxaFehlerOderBescheinigungpdfVMemo.Text);
            // With state 4 the reply tab is shown and the scroll panel is disabled, so the request
            // cannot be edited.
            Assert.False(Detail.VScrollPanel1.Enabled);

            // NextAction moves to the next row's request, which has state 0: it has no reply tab
            // and stays editable.
            Assert.True(mMain.Execute("NextAction"));
            Assert.Equal("Keller", Detail.AnPNameVEdit.Text);
            Assert.DoesNotContain(Detail.RueckmeldungTabSheet, Detail.VPageControl1.TabPages.Cast<TabPage>());
            Assert.True(Detail.VScrollPanel1.Enabled);
            Detail.AnGeburtsortVEdit.Text = "Kiel";
            Assert.True(mMain.Execute("SaveAction"));

            AEinsAccount changed = Store.Find<AEinsAccount>(open.GetObjectID());
            // Saving a changed request sets its state to 1, which the editing list shows in column
            // 7 after BackAction.
            Assert.Equal(1, changed.GetAdviceState());
            Assert.Equal("Kiel", AEins.GetAEinsAdvice(open.GetObjectID()).GetAEinsDxa1().GetAEinsAn().GetGeburtsort());
            mMain.Execute("BackAction");
            Assert.Equal("geändert", EditingFrame.Grid.GetCellValueAsString(7, 1));

            // An exception agreement with two places of work and no employment abroad shows both places.
            EditingFrame.Grid.SelectRow(2);
            // This request has two places of work, so the second place's panel is enabled and
            // filled.
            Assert.True(mMain.Execute("DetailAction"));
            Assert.Equal("Chantier Nantes", Detail.StName2VEdit.Text);
            Assert.Equal(2, Detail.AnzeinsatzorteVNumberField.GetInt());
            Assert.True(Detail.Stelle2VPanel.Enabled);
        }

        [Fact]
        public void DeletesAStoredRequestOnlyWhenConfirmed()
        {
            Request("31", 1, new VDate(2026, 1, 15), 0);
            AEinsAccount second = Request("32", 2, new VDate(2026, 2, 1), 0);
            ShowEditingList();
            EditingFrame.Grid.SelectRow(1);

            // After a No, DeleteAction still reports that it ran, but both requests stay stored.
            TVMessageDialog.Answers.Enqueue(DialogResult.No);
            Assert.True(mMain.Execute("DeleteAction"));
            Assert.Equal(2, Store.All<AEinsAccount>().Count);

            TVMessageDialog.Answers.Enqueue(DialogResult.Yes);
            mMain.Execute("DeleteAction");
            Assert.Null(Store.Find<AEinsAccount>(second.GetObjectID()));
            Assert.Equal(new[] { "1010" }, Column(EditingFrame.Grid, 0));
        }
    }
}
