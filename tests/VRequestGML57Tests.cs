/*
 * Drives the request document through the main form the way a user would. The constructor fills
 * the static Store with two companies, two senders, three plants, three accounts, two requests and
 * one reply, and then opens the document. Each test then works the plant list, the reply list or
 * the detail frame against that data. TakeOverReplies runs the receive action and ShowReplies
 * switches to the reply page. Tests that need the reply applied to Meier's account call
 * TakeOverReplies before ShowReplies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelWrapper;
using PReportsWrapper;
using VarCom10;
using VDEUVAccount;
using VRequestGML57;
using Xunit;

namespace Tests
{
    /// <summary>
    /// xUnit builds a new instance for each test and calls Dispose after it, so every test gets its
    /// own main form and its own freshly stored data.
    /// </summary>
    public class VRequestGML57Tests : IDisposable
    {
        private readonly Start.MainForm mMain = new Start.MainForm();
        private readonly TVRequestGML57Form mDoc;
        /// <summary>
        /// Only these two accounts are kept, because tests check their Status after actions;
        /// Becker's account is checked only through its personnel number in the grid.
        /// </summary>
        private readonly RvbeaDxarAccount mMeier, mSchulz;

        public VRequestGML57Tests()
        {
            // Store and both dialog lists are static and outlive a test instance. Without clearing
            // them, objects, queued answers or shown messages left by an earlier test could
            // satisfy or break this test's asserts.
            Store.Clear();
            TVMessageDialog.Answers.Clear();
            TVMessageDialog.Shown.Clear();
            CompanyShort muster = new CompanyShort { ObjectID = "1", Name = "Muster GmbH" };
            CompanyShort beispiel = new CompanyShort { ObjectID = "2", Name = "Beispiel AG" };
            Store.Add(muster);
            Store.Add(beispiel);
            DEUVSender buero = new DEUVSender { ObjectID = "S1", Name = "Lohnbüro" };
            DEUVSender kanzlei = new DEUVSender { ObjectID = "S2", Name = "Steuerkanzlei" };
            Store.Add(buero);
            Store.Add(kanzlei);
            // Nord and Süd belong to Muster and the first sender, Hauptsitz to Beispiel and the
            // second. Sender index 0 therefore lists two plants and index 1 lists one, as the send
            // and take-over tests expect.
            CompanyPlant nord = Plant("P1", "Werk Nord", muster, buero);
            CompanyPlant sued = Plant("P2", "Werk Süd", muster, buero);
            CompanyPlant haupt = Plant("P3", "Hauptsitz", beispiel, kanzlei);
            // Meier starts as sent and Schulz as created. The send test expects Schulz to move to
            // sent, and the take-over test expects Meier to move to replied.
            mMeier = Account("A1", 1001, "Meier, Anna", nord, Rvbea.STATUS_SENT);
            mSchulz = Account("A2", 1002, "Schulz, Peter", sued, Rvbea.STATUS_CREATED);
            Account("A3", 2001, "Becker, Jana", haupt, Rvbea.STATUS_SENT);
            DEUVDsme dsme = new DEUVDsme { Abgabegrund = "57", Personengruppe = "101" };
            Store.Add(dsme);
            // Only Meier's request gets a DSME record and, on the next lines, a reply. Schulz's
            // request has neither, which is what the print test needs to see the refusal message.
            RvbeaDxar meierRequest = Request(mMeier, "DXAR0001", dsme);
            Request(mSchulz, "DXAR0002", null);
            // The reply's file number 18 and its obstacle reason are the values the tests later
            // expect on Meier's account, on the created obstacle and in the detail panel.
            Store.Add(new RvbeaDxeb { Dxar = meierRequest, AdviceState = RvbeaDxeb.ADVICE_OBSTACLE, CurrentFileNumber = 18, Hinderungsgrund = "Arbeitsunfähigkeit" });
            mMain.Show();
            // OpenDocument's result is cast to the concrete form so the tests can reach its
            // frames, states and actions.
            mDoc = (TVRequestGML57Form)mMain.OpenDocument("VRequestGML57");
        }

        public void Dispose() { mMain.Dispose(); }

        private static CompanyPlant Plant(string oid, string name, CompanyShort company, DEUVSender sender)
        {
            CompanyPlant p = new CompanyPlant { ObjectID = oid, Name = name, Company = company, DeuvSender = sender };
            Store.Add(p);
            return p;
        }

        private static RvbeaDxarAccount Account(string oid, int number, string name, CompanyPlant plant, int status)
        {
            // Every account copies its company from its plant and shares one fixed CreatedOn. The
            // filter test expects that value to fall outside the current-month range set by
            // "Felder leeren".
            RvbeaDxarAccount a = new RvbeaDxarAccount { ObjectID = oid, PersonnelNumber = number, EmployeeName = name, Plant = plant, Company = plant.Company, Status = status, CreatedOn = new VDate(2026, 11, 2) };
            Store.Add(a);
            return a;
        }

        private static RvbeaDxar Request(RvbeaDxarAccount account, string dsid, DEUVDsme dsme)
        {
            RvbeaDxar d = new RvbeaDxar { Account = account, Dsid = dsid, DeuvDsme = dsme };
            Store.Add(d);
            return d;
        }

        private TVRequestGML57ListFrame ListFrame { get { return mDoc.VRequestGML57ListFrame; } }
        private VStateGrid AdviceGrid { get { return ListFrame.VRequestGML57AdviceListFrame.Grid; } }

        private static List<string> Column(VGrid grid, int col)
        {
            // Reads column col of every row as a string, with column before row as
            // GetCellValueAsString takes them; an empty grid gives an empty list.
            return Enumerable.Range(0, grid.GetRowCount()).Select(r => grid.GetCellValueAsString(col, r)).ToList();
        }

        private void ShowReplies()
        {
            // Selecting tab 1 must also switch the document controller to the reply-list state;
            // the assert ties that state change to the page switch.
            ListFrame.VPageControl1.SelectedIndex = 1;
            Assert.Same(mDoc.mRequestGML57AdviceListState, mDoc.GetDocumentController().GetState());
        }

        private void TakeOverReplies()
        {
            // DoExecute reports whether the action ran, so a refused take-over fails the calling
            // test here.
            Assert.True(mDoc.ReceiveDataAction.DoExecute());
        }

        [Fact]
        public void SendsTheRequestsOfTheTickedPlants()
        {
            // The document opens on page 0, the plant list. Reload fills it for the first sender,
            // and column 1 shows "company / plant". Without a tick, protocol transfer stays
            // disabled.
            Assert.Equal(0, mDoc.VPageControlWithoutTabs.ActivePageIndex);
            Assert.True(mMain.Execute("ReloadAction"));
            Assert.Equal(new[] { "Muster GmbH / Werk Nord", "Muster GmbH / Werk Süd" }, Column(ListFrame.Grid, 1));
            Assert.False(mDoc.ProtocolTransferAction.Enabled);
            // The grid edits on enter, but no text editor covers a tick that a click flips.
            ListFrame.Grid.CurrentCell = ListFrame.Grid.Rows[0].Cells[0];
            Assert.False(ListFrame.Grid.BeginEdit(true));

            // Reverse selection ticks both unticked plants. The transfer's recorded request must
            // name both plants with a count of one, and Schulz, the only account still in the
            // created state, must end as sent.
            Assert.True(ListFrame.ReverseSelectionAction.DoExecute());
            Assert.True(mDoc.ProtocolTransferAction.DoExecute());
            Assert.Contains(Store.Requests, r => r.Contains("Werk Nord") && r.Contains("Werk Süd") && r.Contains("1 request"));
            Assert.Equal(Rvbea.STATUS_SENT, mSchulz.Status);

            // Another sender drops the listed plants and their ticks: nothing is left to send.
            ListFrame.DEUVSenderVComboBox.SelectedIndex = 1;
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, because
            // WinForms raises it only for a user's choice. Reflection therefore calls the
            // protected handler to mimic that pick.
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ListFrame.DEUVSenderVComboBox, new object[] { EventArgs.Empty });
            Assert.Equal(0, ListFrame.Grid.GetRowCount());
            Assert.False(mDoc.ProtocolTransferAction.Enabled);
            // After the reload, only Beispiel's plant under the second sender is listed.
            mMain.Execute("ReloadAction");
            Assert.Equal(new[] { "Beispiel AG / Hauptsitz" }, Column(ListFrame.Grid, 1));
            // A sender chosen by its first letter is a change of sender too.
            Assert.True(ListFrame.ReverseSelectionAction.DoExecute());
            // Raises the protected KeyPress handler with a letter. The test expects the box to
            // move to index 0 and the ticked list to be emptied, just as a committed selection
            // would.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ListFrame.DEUVSenderVComboBox, new object[] { new KeyPressEventArgs('l') });
            Assert.Equal(0, ListFrame.DEUVSenderVComboBox.SelectedIndex);
            Assert.Equal(0, ListFrame.Grid.GetRowCount());
        }

        [Fact]
        public void TakesOverTheRepliesOfTheSelectedSender()
        {
            // The second sender's plant has no replies, so the take-over reports zero and leaves
            // Meier as sent. The first sender then reports one reply, marks Meier replied and
            // copies file number 18.
            ListFrame.DEUVSenderVComboBox.SelectedIndex = 1;
            TakeOverReplies();
            Assert.Contains(Store.Requests, r => r.Contains("Steuerkanzlei") && r.Contains(": 0 repl"));
            Assert.Equal(Rvbea.STATUS_SENT, mMeier.Status);

            ListFrame.DEUVSenderVComboBox.SelectedIndex = 0;
            TakeOverReplies();
            Assert.Contains(Store.Requests, r => r.Contains("Lohnbüro") && r.Contains(": 1 repl"));
            Assert.Equal(Rvbea.STATUS_REPLIED, mMeier.Status);
            Assert.Equal(18, mMeier.CurrentFileNumber);
        }

        [Fact]
        public void ListsTheCompanysRequestsThroughTheFilter()
        {
            ShowReplies();
            // The reply list starts at the first company, so only Muster's two requests appear,
            // with personnel numbers in column 0 and status texts in column 8.
            Assert.Equal(new[] { "1001", "1002" }, Column(AdviceGrid, 0));
            Assert.Equal(new[] { "übermittelt", "erstellt" }, Column(AdviceGrid, 8));

            // The lower-case surname still has to match "Schulz, Peter", and the filter only takes
            // effect on reload.
            ListFrame.VRequestGML57AdviceListFrame.SurnameVEdit.Text = "schulz";
            Assert.True(mMain.Execute("ReloadAction"));
            Assert.Equal(new[] { "1002" }, Column(AdviceGrid, 0));

            // "Felder leeren" limits the list to requests created this month.
            ListFrame.VRequestGML57AdviceListFrame.ClearFilterFieldsButton.PerformClick();
            mMain.Execute("ReloadAction");
            // Blank cells are dropped before the check, so the assert counts only rows that carry
            // a personnel number.
            Assert.Empty(Column(AdviceGrid, 0).Where(s => s != ""));

            mDoc.FirmaComboBox.SelectedIndex = 1;
            // Emptying both created-on fields removes the month range again, so Beispiel's request
            // 2001 shows once the second company is chosen.
            ListFrame.VRequestGML57AdviceListFrame.CreatedOnFromVDateField.Text = "";
            ListFrame.VRequestGML57AdviceListFrame.CreatedOnUntilVDateField.Text = "";
            mMain.Execute("ReloadAction");
            Assert.Equal(new[] { "2001" }, Column(AdviceGrid, 0));
        }

        [Fact]
        public void CreatesTheObstacleOfAReplyAndRefusesARequestWithoutOne()
        {
            // Row 1 is Schulz, whose request has no reply. Printing must show the refusal and
            // store no obstacle. Row 0 is Meier, whose reply yields exactly one obstacle with his
            // account and reason and sets his status.
            TakeOverReplies();
            ShowReplies();
            AdviceGrid.SelectRow(1);
            Assert.True(mMain.Execute("PrintAction"));
            Assert.Contains(TVMessageDialog.Shown, s => s.Contains("keine Hinderungsmeldung"));
            Assert.Empty(Store.All<RvbeaObstacle>());

            AdviceGrid.SelectRow(0);
            mMain.Execute("PrintAction");
            RvbeaObstacle obstacle = Store.All<RvbeaObstacle>().Single();
            Assert.Same(mMeier, obstacle.Account);
            Assert.Equal("Arbeitsunfähigkeit", obstacle.Reason);
            Assert.Equal(Rvbea.STATUS_OBSTACLE, mMeier.Status);
        }

        [Fact]
        public void ShowsARequestWithItsReplyAndStepsThroughTheList()
        {
            TakeOverReplies();
            ShowReplies();
            // The list shows its own copies of the requests: the taken-over states once it is read again.
            Assert.True(mMain.Execute("ReloadAction"));
            // Row 0 is Meier's request, which opens on detail page 1 with its DSME and reply
            // panels filled.
            AdviceGrid.SelectRow(0);
            Assert.True(mMain.Execute("DetailAction"));
            TVRequestGML57DetailFrame detail = mDoc.VRequestGML57DetailFrame;
            Assert.Equal(1, mDoc.VPageControlWithoutTabs.ActivePageIndex);
            Assert.Equal("Meier, Anna", detail.DescriptionVEdit.Text);
            Assert.Equal("DXAR", detail.DxARPanel.KennungVEdit.Text);
            Assert.Equal("DXAR0001", detail.DxARPanel.DatensatzIdVEdit.Text);
            Assert.Equal("Rückmeldung erhalten", detail.DxARPanel.StatusVEdit.Text);
            Assert.Equal("57", detail.DeuvDsmePanel.AbgabegrundVEdit.Text);
            Assert.Equal("DXEB", detail.DxEBPanel.KennungVEdit.Text);
            Assert.Equal("Hinderung gemeldet", detail.DxEBPanel.StatusVEdit.Text);
            Assert.Equal("Arbeitsunfähigkeit", detail.DxEBPanel.HinderungsgrundVMemo.Text);
            // The reason label and memo must be visible. Each bottom edge must lie below the VSNR
            // field and inside the panel's client area.
            foreach (Control field in new Control[] { detail.DxEBPanel.HinderungsgrundVLabel, detail.DxEBPanel.HinderungsgrundVMemo })
            {
                Assert.True(field.Visible);
                Assert.InRange(field.Bottom, detail.DxEBPanel.VsnrVEdit.Bottom + 1, detail.DxEBPanel.ClientSize.Height);
            }

            // Next moves to Schulz's request and fails at the list's end. Back returns to page 0
            // and the reply-list state.
            Assert.True(mMain.Execute("NextAction"));
            Assert.Equal("Schulz, Peter", detail.DescriptionVEdit.Text);
            Assert.Equal("DXAR0002", detail.DxARPanel.DatensatzIdVEdit.Text);
            Assert.False(mMain.Execute("NextAction"));

            Assert.True(mMain.Execute("BackAction"));
            Assert.Equal(0, mDoc.VPageControlWithoutTabs.ActivePageIndex);
            Assert.Same(mDoc.mRequestGML57AdviceListState, mDoc.GetDocumentController().GetState());
        }
    }
}
