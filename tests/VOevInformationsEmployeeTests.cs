/*
 * Runs xUnit tests against the employee ÖV-information document through the main form: list
 * filtering, editing and saving, validation of a missing valid-from, which lists can be edited,
 * the history and effective views, employee lookup, and a workflow step. The constructor clears
 * the static Store and the dialog queues, adds two companies, three employees and one record per
 * employee, and then opens the document by name. Each test then works through the document's grid
 * and checks the result in Store and in TVMessageDialog.Shown. Replies to dialogs come from the
 * Answers queues in the order they are enqueued.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using OevWrapper;
using PersonnelBosEEWrapper;
using PForms;
using VarCom10;
using VOevInformationsEmployee;
using Xunit;

namespace Tests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so the constructor's seeding and Dispose run
    /// around every test.
    /// </summary>
    public class VOevInformationsEmployeeTests : IDisposable
    {
        private readonly Start.MainForm mMain = new Start.MainForm();
        private readonly TVOevInformationsEmployeeForm mDoc;
        private readonly EmployeeShort mMeier, mSchulz;

        public VOevInformationsEmployeeTests()
        {
            // Store and the dialog lists are static, so they are cleared first to keep records and
            // messages from earlier tests out.
            Store.Clear();
            TVMessageDialog.Answers.Clear();
            TVMessageDialog.Shown.Clear();
            // Company "1" ends up with personnel numbers 1001 and 1002, and company "2" with 2001
            // only.
            Store.Add(new CompanyShort { ObjectID = "1", Name = "Muster GmbH" });
            Store.Add(new CompanyShort { ObjectID = "2", Name = "Beispiel AG" });
            mMeier = Employee("11", 1001, "Meier", "1");
            mSchulz = Employee("12", 1002, "Schulz", "1");
            // Meier's K2 shows in column 6 as "Aufgabenbereich 2".
            Record(mMeier, PS_EF6_ENUM.K2);
            Record(mSchulz, PS_EF6_ENUM.K4);
            Record(Employee("21", 2001, "Becker", "2"), PS_EF6_ENUM.K1);
            mMain.Show();
            // The returned document is cast to the concrete form so its frames and states can be
            // reached.
            mDoc = (TVOevInformationsEmployeeForm)mMain.OpenDocument("VOevInformationsEmployee");
        }

        public void Dispose() { mMain.Dispose(); }

        private static EmployeeShort Employee(string oid, int number, string surname, string company)
        {
            // Firstname "X" is why names appear in column 5 as "Surname, X".
            EmployeeShort e = new EmployeeShort { ObjectID = oid, PersonnelNumber = number, Surname = surname, Firstname = "X", CompanyOid = company };
            Store.Add(e);
            return e;
        }

        /// <summary>A record as the starting data holds it, effective since its valid-from.</summary>
        private static OevInformationsEmployeeWrapper Record(EmployeeShort employee, PS_EF6_ENUM ef6)
        {
            OevInformationsEmployeeWrapper w = new OevInformationsEmployeeWrapper();
            w.SetRoot(employee);
            w.History.EF6 = ef6;
            w.History.OidPCompany = employee.CompanyOid;
            // Valid-from and effective-from are both 1 January 2025, and the effective view later
            // shows this as the first row's start date.
            w.SetValidFrom(new VDate(2025, 1, 1));
            w.SetEffectiveFrom(new VDate(2025, 1, 1));
            Store.Add(w);
            return w;
        }

        /// <summary>
        /// This is the grid of the current-record list, not of the history or effective views.
        /// </summary>
        private VStateGrid Grid { get { return mDoc.VOevInformationsEmployeeListFrame1.Grid; } }

        private List<string> Column(VStateGrid grid, int col)
        {
            // Reads column col as strings for every row, top to bottom.
            return Enumerable.Range(0, grid.GetRowCount()).Select(r => grid.GetCellValueAsString(col, r)).ToList();
        }

        [Fact]
        public void ListsTheCompanysRecordsThroughTheFilter()
        {
            // The first company is selected at the start, so only 1001 and 1002 are listed; column
            // 4 holds the personnel number.
            Assert.Equal(new[] { "1001", "1002" }, Column(Grid, 4));
            Assert.Equal("Aufgabenbereich 2", Grid.GetCellValueAsString(6, 0));

            // The surname filter "Sch" applies on Reload and leaves only Schulz.
            mDoc.VOevInformationsEmployeeListFrame1.SurnameVEdit.Text = "Sch";
            Assert.True(mMain.Execute("ReloadAction"));
            Assert.Equal(new[] { "1002" }, Column(Grid, 4));

            // Index 1 selects the second company, and the filter is cleared so that company's
            // single employee, 2001, is listed.
            mDoc.FirmaComboBox.SelectedIndex = 1;
            mDoc.VOevInformationsEmployeeListFrame1.SurnameVEdit.Text = "";
            mMain.Execute("ReloadAction");
            Assert.Equal(new[] { "2001" }, Column(Grid, 4));
        }

        [Fact]
        public void CreatesAndSavesARecordThroughTheEditableColumns()
        {
            // An edit stays the list's own until it is saved: Reload asks, and "No" keeps the stored record.
            Grid.SelectRow(0);
            // Column 10 holds EF13; selecting another row afterwards leaves the edited row.
            Grid.Rows[0].Cells[10].Value = "9";
            Grid.SelectRow(1);
            // This "No" answers the save prompt that Reload raises.
            TVMessageDialog.Answers.Enqueue(DialogResult.No);
            Assert.True(mMain.Execute("ReloadAction"));
            Assert.Contains("Änderungen speichern?", TVMessageDialog.Shown);
            Assert.Equal(0, Store.All<OevInformationsEmployeeWrapper>().Single(w => w.GetRoot().ObjectID == mMeier.ObjectID).GetHistory().GetEF13());
            // After refusing, the grid shows the stored value again instead of the edit.
            Assert.Equal("0", Grid.GetCellValueAsString(10, 0));
            // Save stores the edited row the user has left, and no other.
            Grid.SelectRow(0);
            Grid.Rows[0].Cells[10].Value = "9";
            Grid.SelectRow(1);
            Assert.True(mMain.Execute("SaveAction"));
            // Saving adds a version rather than overwriting, so Meier now has records with EF13 0
            // and 9.
            Assert.Equal(new[] { 0, 9 }, Store.All<OevInformationsEmployeeWrapper>().Where(w => w.GetRoot().ObjectID == mMeier.ObjectID).Select(w => w.GetHistory().GetEF13()).OrderBy(i => i));
            // Schulz's row was not edited, so he still has one record.
            Assert.Single(Store.All<OevInformationsEmployeeWrapper>(), w => w.GetRoot().ObjectID == mSchulz.ObjectID);

            // Up and Down in an enumerated cell's list pick in the list and stay on the row.
            Grid.CurrentCell = Grid[8, 0];
            Assert.True(Grid.IsCurrentCellInEditMode || Grid.BeginEdit(true));
            // The grid's non-public key handler is called through reflection to send Down as the
            // user would.
            typeof(DataGridView).GetMethod("ProcessDataGridViewKey", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Grid, new object[] { new KeyEventArgs(Keys.Down) });
            Assert.Equal(0, Grid.CurrentCell.RowIndex);
            Assert.True(mMain.Execute("NewAction"));
            // NewAction appends the new row at the end.
            int row = Grid.GetRowCount() - 1;
            // The search form returns 1002 when the personnel-number detail of column 4 is
            // invoked.
            TVEmployeeSearchForm.Answers.Enqueue(1002);
            Grid.InvokeDetail(4, row);
            // Column 2 takes the valid-from date as dd.MM.yyyy text.
            Grid.Rows[row].Cells[2].Value = "01.02.2026";
            Grid.Rows[row].Cells[6].Value = "Aufgabenbereich 3";
            Grid.Rows[row].Cells[10].Value = "5";
            Grid.Rows[row].Cells[12].Value = "verheiratet";
            // An enumerated cell offers its list (no free text that would be stored as none): a pick is taken.
            Grid.CurrentCell = Grid[8, row];
            Assert.True(Grid.IsCurrentCellInEditMode || Grid.BeginEdit(true));
            ComboBox ef11 = Assert.IsAssignableFrom<ComboBox>(Grid.EditingControl);
            ef11.SelectedIndex = ef11.Items.IndexOf("befristet");
            // Raising SelectionChangeCommitted through reflection makes the pick count as a user
            // commit.
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(ef11, new object[] { EventArgs.Empty });
            Assert.True(mMain.Execute("SaveAction"));

            // The new record is found by its valid-from of 1 February 2026.
            OevInformationsEmployeeWrapper saved = Store.All<OevInformationsEmployeeWrapper>().Single(w => w.ValidFrom.Equals(new VDate(2026, 2, 1)));
            Assert.Equal(1002, saved.GetRoot().GetPersonnelNumber());
            Assert.Equal(PS_EF6_ENUM.K3, saved.GetHistory().GetEF6());
            Assert.Equal(5, saved.GetHistory().GetEF13());
            Assert.Equal(PS_EF18_ENUM.VERHEIRATET, saved.GetHistory().GetEF18());
            Assert.Equal(PS_EF11_ENUM.BEFRISTET, saved.GetHistory().GetEF11());
            // EF20 was never set and is stored as a single space.
            Assert.Equal(" ", saved.GetHistory().GetEF20());
            // The company comes from the company selected in the document, which is "1".
            Assert.Equal("1", saved.GetHistory().OidPCompany);
        }

        [Fact]
        public void ARecordWithoutValidFromIsReportedAndNotSaved()
        {
            int before = Store.All<OevInformationsEmployeeWrapper>().Count;
            mMain.Execute("NewAction");
            int row = Grid.GetRowCount() - 1;
            Grid.Rows[row].Cells[6].Value = "Aufgabenbereich 3";
            mMain.Execute("SaveAction");
            // The validation message names the missing "Gültig ab" field.
            Assert.Contains(TVMessageDialog.Shown, s => s.Contains("Gültig ab"));
            // The record count stays the same, so nothing was stored.
            Assert.Equal(before, Store.All<OevInformationsEmployeeWrapper>().Count);
        }

        [Fact]
        public void OnlyTheCurrentListIsEditable()
        {
            OevInformationsEmployeeListState current = mDoc.mOevInformationsEmployeeListState;
            // EF6 in column 6 can be edited, but the name in column 5 cannot.
            Assert.True(current.GridIsCellEditable(6, 0));
            Assert.False(current.GridIsCellEditable(5, 0));
            mDoc.VOevInformationsEmployeeListFrame1.HistoryAction.DoExecute();
            // The same column cannot be edited in the history list.
            Assert.False(mDoc.mOevInformationsEmployeeHistoryListState.GridIsCellEditable(6, 0));
        }

        [Fact]
        public void TheHistoryViewsListTheSelectedEmployeesVersions()
        {
            Grid.SelectRow(0);
            Grid.Rows[0].Cells[6].Value = "Aufgabenbereich 3";
            // The valid-from stays equal to the existing record's, 01.01.2025.
            Grid.Rows[0].Cells[2].Value = "01.01.2025";
            Assert.True(mMain.Execute("SaveAction"));
            Grid.Rows[0].Cells[10].Value = "9";
            Assert.True(mMain.Execute("SaveAction"));

            // History is enabled while the current list is shown.
            Assert.True(mDoc.VOevInformationsEmployeeListFrame1.HistoryAction.Enabled);
            mDoc.VOevInformationsEmployeeListFrame1.HistoryAction.DoExecute();
            // Running History switches the document controller to the history-list state.
            Assert.Same(mDoc.mOevInformationsEmployeeHistoryListState, mDoc.GetDocumentController().GetState());
            // The history view shows one version for that valid-from, carrying the latest EF6.
            Assert.Equal(new[] { "Aufgabenbereich 3" }, Column(mDoc.HVOevInformationsEmployeeListFrame.Grid, 6));
            Assert.False(mDoc.VOevInformationsEmployeeListFrame1.HistoryAction.Enabled);

            // BackAction returns to the current list, where Effective can be run.
            Assert.True(mMain.Execute("BackAction"));
            mDoc.VOevInformationsEmployeeListFrame1.EffectiveAction.DoExecute();
            VStateGrid all = mDoc.EVOevInformationsEmployeeListFrame.Grid;
            // The effective view lists the old and the new state side by side.
            Assert.Equal(new[] { "Aufgabenbereich 2", "Aufgabenbereich 3" }, Column(all, 6));
            Assert.Equal(new[] { "01.01.2025", DateTime.Today.ToString("dd.MM.yyyy") }, Column(all, 0));
            // Column 1 is effective-to: the earlier row ends the day before the new one, which
            // starts today.
            Assert.Equal(DateTime.Today.AddDays(-1).ToString("dd.MM.yyyy"), all.GetCellValueAsString(1, 0));
            // Both saves of the same day end up in the single new effective row.
            Assert.Equal(new[] { "0", "9" }, Column(all, 10));
        }

        [Fact]
        public void ThePersonnelNumberButtonTakesTheChosenEmployee()
        {
            // The cell holds "100" before F4 replaces it with the chosen employee.
            Grid.Rows[0].Cells[4].Value = "100";
            TVEmployeeSearchForm.Answers.Enqueue(1002);
            Grid.CurrentCell = Grid.Rows[0].Cells[4];
            Grid.BeginEdit(true);
            // 0x100 is the Windows WM_KEYDOWN message, so this is an F4 key press sent to the cell
            // editor.
            System.Windows.Forms.Message f4 = System.Windows.Forms.Message.Create(Grid.EditingControl.Handle, 0x100, (IntPtr)System.Windows.Forms.Keys.F4, IntPtr.Zero);
            // True means the editor handled F4 by opening the search.
            Assert.True(Grid.EditingControl.PreProcessMessage(ref f4));
            Assert.Equal("1002", Grid.GetCellValueAsString(4, 0));
            Assert.Equal("Schulz, X", Grid.GetCellValueAsString(5, 0));
            // The selected record's root now points to the chosen employee.
            Assert.Equal(1002, mDoc.mOevInformationsEmployeeListState.GetSelected().GetRoot().GetPersonnelNumber());
            // A number typed into the cell is looked up as its editor is left.
            TVEmployeeSearchForm.Answers.Enqueue(1001);
            Assert.True(Grid.BeginEdit(true));
            Grid.EditingControl.Text = "1001";
            // Marking the cell dirty makes EndEdit commit the text and start the lookup.
            Grid.NotifyCurrentCellDirty(true);
            Grid.EndEdit();
            Assert.Equal("Meier, X", Grid.GetCellValueAsString(5, 0));
            Assert.Equal(1001, mDoc.mOevInformationsEmployeeListState.GetSelected().GetRoot().GetPersonnelNumber());
            // The list opens on the cell's employee among all of the company, and with the focus in the list also after OK was clicked.
            TVEmployeeSearchForm search = mDoc.mOevInformationsEmployeeListState.mController.GetEmployeeSearchForm();
            List<string> seen = new List<string>();
            // BeginInvoke delays the check until the shown form has set its focus, then records
            // the list's selection and count and clicks OK.
            search.VisibleChanged += (o, e) => { if (search.Visible) search.BeginInvoke((Action)(() =>
            {
                seen.Add(search.ActiveControl is ListBox l ? l.SelectedItem + "/" + l.Items.Count : "focus elsewhere");
                search.ActiveControl = (Button)search.AcceptButton;
                ((Button)search.AcceptButton).PerformClick();
            })); };
            Grid.InvokeDetail(4, 0);
            // The second call checks that reopening after OK still puts the focus in the list.
            Grid.InvokeDetail(4, 0);
            // "/2" is the two employees of company 1, and the selection is the cell's 1001.
            Assert.Equal(new[] { "1001  Meier, X/2", "1001  Meier, X/2" }, seen);
        }

        [Fact]
        public void AWorkflowStepCreatesTheRecordAndEndsWhereTheLicenceRefuses()
        {
            PWorkflow workflow = new PWorkflow { EndString = "Eintritt beendet" };
            // Only the first queue is open; the second would lead to the bank form.
            workflow.Queues.Add(new WorkflowQueue { Question = "ÖV-Angaben?", Done = false });
            workflow.Queues.Add(new WorkflowQueue { Question = "Weiter zur Bankverbindung?", FormClassName = "TVBankForm" });
            workflow.WfEmployment = new EEEmployment { Employee = mSchulz };

            // The workflow arrives as user message ODMSG_USER + 1 on the list's object details.
            mDoc.VOevInformationsEmployeeListFrame1.VObjectDetails1.ReceiveMessage(ObjectDetailsMsg.ODMSG_USER + 1, workflow);
            OevInformationsEmployeeListState state = mDoc.mOevInformationsEmployeeListState;
            Assert.True(state.mController.IsFromEntry);
            // The record at the state's position is prefilled with the workflow's employee,
            // Schulz.
            Assert.Equal("1002", Grid.GetCellValueAsString(4, state.GetPosition()));
            // New records cannot be created while in this entry mode.
            Assert.False(state.IsCreateable());

            Grid.Rows[state.GetPosition()].Cells[2].Value = "01.03.2026";
            mMain.Execute("SaveAction");

            Assert.Contains(Store.All<OevInformationsEmployeeWrapper>(), w => w.ValidFrom.Equals(new VDate(2026, 3, 1)) && w.GetRoot().GetPersonnelNumber() == 1002);
            // The next step's question is never shown; the workflow ends with its end string.
            Assert.DoesNotContain("Weiter zur Bankverbindung?", TVMessageDialog.Shown);
            Assert.Contains("Eintritt beendet", TVMessageDialog.Shown);
            // Every queue is marked done, and the document closes itself.
            Assert.True(workflow.Queues.All(q => q.Done));
            Assert.True(mDoc.IsDisposed);
        }
    }
}
