using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using BasicCostingWrapper;
using Nomledger;
using NomledgerWrapper;
using VarCom10;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The posting-entry library parts (split posting, costing split, description dialog, batch list)
    /// through their example document, opened as Start.exe opens it, on the stand-in's starting data.
    /// </summary>
    public class NomledgerLibraryTests : IDisposable
    {
        private readonly Start.MainForm mMain = new Start.MainForm();
        private readonly TVNominalLedgerSplitExampleForm mDoc;

        public NomledgerLibraryTests()
        {
            Store.Reload();
            // The ledger's tax accounts and a manual tax code (kept out of the shared starting data).
            Store.Add(new NominalLedgerTaxAccount { OidLedger = "NL1", OidCompany = "1", TaxCodeShort = Store.Find<TaxCodeShort>("T2"), OutputTaxAccount = new NominalLedgerItemShort(Store.Find<NominalLedgerItem>("I6")) });
            TaxCodeShort manual = new TaxCodeShort { ObjectID = "T4", Code = new VString("M19"), OutputTax = true, Manual = true };
            Store.Add(manual);
            Store.Add(new TaxRate { ObjectID = "R4", OidTaxCode = "T4", Rate = 19, ValidFrom = new VDate(2007, 1, 1) });
            Store.Add(new NominalLedgerTaxAccount { OidLedger = "NL1", OidCompany = "1", TaxCodeShort = manual, OutputTaxAccount = new NominalLedgerItemShort(Store.Find<NominalLedgerItem>("I6")) });
            TVMessageDialog.Answers.Clear();
            TVMessageDialog.Shown.Clear();
            TVForm.DialogAnswers.Clear();
            TVForm.DialogHandlers.Clear();
            mMain.Show();
            mDoc = (TVNominalLedgerSplitExampleForm)mMain.OpenDocument("TVNominalLedgerSplitExampleForm");
        }

        public void Dispose() { mMain.Dispose(); }

        private TVNominalLedgerSplitPanel Split { get { return mDoc.SplitPanel; } }

        /// <summary>Types into a cell as a person does (edit, leave), then lets the posted work run.</summary>
        private static void Type(DataGridView grid, int col, int row, string text)
        {
            grid.CurrentCell = grid[col, row];
            Assert.True(grid.IsCurrentCellInEditMode || grid.BeginEdit(true), "cell " + col + "/" + row + " is not editable");
            grid.EditingControl.Text = text;
            grid.NotifyCurrentCellDirty(true);
            grid.EndEdit();
            Application.DoEvents();
        }

        private static string Cell(DataGridView grid, int col, int row) { return Convert.ToString(grid[col, row].Value); }

        private void OpenSplit()
        {
            mDoc.PageControl.SelectedIndex = 1;
            Application.DoEvents();
            Assert.Same(mDoc.SplitState, mDoc.GetDocumentController().GetState());
        }

        [Fact]
        public void EntersASplitPostingWithTaxRoundsAndDeletesLines()
        {
            OpenSplit();
            NominalLedgerSplitState s = mDoc.SplitState;
            // The lines are in the company's base currency: no amount in home currency is shown beside them.
            Assert.False(Split.NLGrid.Columns[s.BASEAMOUNT_COL].Visible);
            // Another company, with nothing typed: the split is emptied for it and stays usable.
            TVMessageDialog.Answers.Enqueue(DialogResult.No);
            mDoc.CompanyComboBox.SelectedIndex = 1;
            Application.DoEvents();
            Assert.Equal("Beispiel AG", mDoc.GetDocumentController().GetCurrentCompany().Name);
            // With a line typed: its lines let go, the out-of-balance shown is the emptied split's.
            Type(Split.NLGrid, s.NOMINALACCOUNT_COL, 0, "1200");
            Type(Split.NLGrid, s.DEBIT_COL, 0, "5");
            Assert.Equal("Out of balance: 5.00", mDoc.BalanceLabel.Text);
            TVMessageDialog.Answers.Enqueue(DialogResult.No);
            mDoc.CompanyComboBox.SelectedIndex = 0;
            Application.DoEvents();
            Assert.Equal("Out of balance: 0.00", mDoc.BalanceLabel.Text);
            Type(Split.NLGrid, s.NOMINALACCOUNT_COL, 0, "1800");
            Type(Split.NLGrid, s.DEBIT_COL, 0, "119.05");
            Split.NewAction.DoExecute();
            // F4 on a code being typed lists the accounts beginning with it; the code is checked once one is picked.
            VNomledgerDialogs.TVSelectAccountForm.Picks.Enqueue("4400");
            Split.NLGrid.CurrentCell = Split.NLGrid[s.NOMINALACCOUNT_COL, 1];
            Assert.True(Split.NLGrid.IsCurrentCellInEditMode || Split.NLGrid.BeginEdit(true));
            Split.NLGrid.EditingControl.Text = "44";
            Split.NLGrid.NotifyCurrentCellDirty(true);
            Message f4 = Message.Create(Split.NLGrid.EditingControl.Handle, 0x100, (IntPtr)Keys.F4, IntPtr.Zero);
            Assert.True(Split.NLGrid.EditingControl.PreProcessMessage(ref f4));
            Assert.DoesNotContain(TVMessageDialog.Shown, m => m.Contains("44 "));
            Assert.Equal("4400", Cell(Split.NLGrid, s.NOMINALACCOUNT_COL, 1));
            Type(Split.NLGrid, s.CREDIT_COL, 1, "100");
            Type(Split.NLGrid, s.TAXCODE_COL, 1, "U19");
            NominalLedgerEntry tax = s.GetTaxEntries().Single();
            Assert.Equal(19m, tax.GetCredit().ToDecimal());
            Assert.Equal("3806", Cell(Split.TaxGrid, s.NOMINALACCOUNT_COL, 0));
            Assert.Equal("Out of balance: 0.05", mDoc.BalanceLabel.Text);

            // Rounding puts the difference on the selected line.
            Split.NLGrid.CurrentCell = Split.NLGrid[s.DEBIT_COL, 0];
            Assert.True(Split.RoundEntryAction.DoExecute());
            Application.DoEvents();
            Assert.Equal(119m, s.GetEntries()[0].GetDebit().ToDecimal());
            Assert.Equal("Out of balance: 0.00", mDoc.BalanceLabel.Text);
            // From the line chosen, the next item is the line below, the previous one the line above.
            mDoc.GetDocumentController().NextItem();
            Assert.Equal(1, Split.NLGrid.GetSelectedRowIndex());
            Split.NLGrid.CurrentCell = Split.NLGrid[s.DEBIT_COL, 1];
            mDoc.GetDocumentController().PreviousItem();
            Assert.Equal(0, Split.NLGrid.GetSelectedRowIndex());

            // An account the ledger does not hold is refused; the line is then deleted.
            Split.NewAction.DoExecute();
            Type(Split.NLGrid, s.NOMINALACCOUNT_COL, 2, "9999");
            Assert.Contains(TVMessageDialog.Shown, m => m.Contains("9999"));
            Assert.True(s.GetEntries()[2].GetAccount().IsNew());
            Split.DeleteAction.DoExecute();
            Application.DoEvents();
            Assert.Equal(new[] { "1800", "4400" }, s.GetEntries().Select(e => e.GetAccount().GetCode().ToString()));

            // A manual tax line is the user's: it can be deleted; a changed tax amount is recalculated.
            Type(Split.NLGrid, s.TAXCODE_COL, 1, "M19");
            Assert.Equal(19m, s.GetTaxEntries().Single().GetCredit().ToDecimal());
            Split.TaxGrid.CurrentCell = Split.TaxGrid[s.CREDIT_COL, 0];
            Split.DeleteTaxEntryAction.DoExecute();
            Application.DoEvents();
            Assert.Empty(s.GetTaxEntries());
            Assert.Equal("Out of balance: 19.00", mDoc.BalanceLabel.Text);
            Type(Split.NLGrid, s.TAXCODE_COL, 1, "U19");
            Type(Split.TaxGrid, s.CREDIT_COL, 0, "18");
            Assert.Equal("Out of balance: 1.00", mDoc.BalanceLabel.Text);
            // The panel's action is kept disabled by the state; the calling document recalculates.
            Assert.False(Split.RecalculateTaxEntriesAction.Enabled);
            s.RecalculateTaxEntries();
            Assert.Equal(19m, s.GetTaxEntries().Single().GetCredit().ToDecimal());
            VFixed balance = null;
            s.GetOutOfBalance(ref balance);
            Assert.Equal(0m, balance.ToDecimal());

            // Rounding is offered only where the company's jurisdiction rounds a split (the Swiss company of the starting data).
            Assert.False(Split.RoundEntryAction.Visible);
            TVMessageDialog.Answers.Enqueue(DialogResult.No);
            mDoc.CompanyComboBox.SelectedIndex = 2;
            Assert.Equal("Alpen AG", mDoc.GetDocumentController().GetCurrentCompany().Name);
            Assert.True(Split.RoundEntryAction.Visible);
        }

        [Fact]
        public void PicksAPostingDescriptionIntoTheLine()
        {
            OpenSplit();
            NominalLedgerSplitState s = mDoc.SplitState;
            Type(Split.NLGrid, s.NOMINALACCOUNT_COL, 0, "1800");
            // Cancelled: the line keeps its text.
            TVForm.DialogAnswers.Enqueue(DialogResult.Cancel);
            Split.NLGrid.InvokeDetail(s.DESCRIPTION_COL, 0);
            Assert.Equal("", Cell(Split.NLGrid, s.DESCRIPTION_COL, 0));
            // Chosen: in the accounting area the dialog offers all the company's texts.
            int offered = 0;
            TVForm.DialogHandlers.Enqueue(form =>
            {
                TVPostDescriptionForm dialog = (TVPostDescriptionForm)form;
                offered = dialog.ItemsGrid.RowCount;
                dialog.ItemsGrid.CurrentCell = dialog.ItemsGrid[0, 1];
                return DialogResult.OK;
            });
            Split.NLGrid.InvokeDetail(s.DESCRIPTION_COL, 0);
            Assert.Equal(3, offered);
            Assert.Equal("Reparatur Drucker", Cell(Split.NLGrid, s.DESCRIPTION_COL, 0));
            s.RetrieveData();
            Assert.Equal("Reparatur Drucker", s.GetEntries()[0].GetDescription().ToString());
        }

        private List<string> BatchNumbers()
        {
            return Enumerable.Range(0, mDoc.BatchListPanel.Grid.RowCount).Select(r => ((Batch)mDoc.BatchListPanel.Grid.GetDataSource()[r]).BatchNo.ToString()).ToList();
        }

        private void SelectBatch(string no)
        {
            mDoc.BatchListPanel.Grid.CurrentCell = mDoc.BatchListPanel.Grid[1, BatchNumbers().IndexOf(no)];
        }

        [Fact]
        public void SearchesCreatesJournalizesClosesDeletesAndPrintsBatches()
        {
            TVBatchListPanel panel = mDoc.BatchListPanel;
            Assert.Equal(new[] { "1", "3" }, BatchNumbers());
            // The right click that opens a batch's menu over its Select tick leaves the tick.
            System.Drawing.Rectangle tick = panel.Grid.GetCellDisplayRectangle(0, 1, false);
            foreach (string m in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                typeof(System.Windows.Forms.DataGridView).GetMethod(m, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(panel.Grid, new object[] { new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Right, 1, tick.X + tick.Width / 2, tick.Y + tick.Height / 2, 0) });
            Assert.False((bool)panel.Grid[0, 1].EditedFormattedValue, "a right click ticked the batch");
            // Search: the closed batches.
            panel.StateComboBox.SelectedIndex = (int)BatchStateEnum.Closed;
            Assert.True(mMain.Execute("ReloadAction"));
            Assert.Equal(new[] { "2" }, BatchNumbers());

            // Journalize the closed batch; an open one cannot be journalized.
            SelectBatch("2");
            Assert.True(panel.JournalizeAction.DoExecute());
            Assert.Equal(BatchStateEnum.Journalized, Store.Find<Batch>("B2").State);
            panel.StateComboBox.SelectedIndex = (int)BatchStateEnum.Open;
            mMain.Execute("ReloadAction");
            SelectBatch("3");
            Assert.False(panel.JournalizeAction.Enabled);

            // Close batch 3, create a batch, print, delete batch 1 (its postings are cancelled on a date).
            Assert.True(panel.CloseAction.DoExecute());
            Assert.Equal(BatchStateEnum.Closed, Store.Find<Batch>("B3").State);
            Assert.True(mMain.Execute("NewAction"));
            Assert.Equal(new[] { "1", "3", "4" }, BatchNumbers());
            // The new batch is stored with the company's next number: it stays after reloading.
            Assert.True(mMain.Execute("ReloadAction"));
            Assert.Contains("4", BatchNumbers());
            Assert.Equal("1", Store.All<Batch>().Single(b => b.BatchNo.ToString() == "4").OidCompany);
            SelectBatch("1");
            Assert.True(mMain.Execute("PrintAction"));
            Assert.Contains(Store.Requests, r => r.Contains("print Journal of batch B1"));
            // Its cancellation date asked for and cancelled: nothing is deleted, and only the request for a date is shown.
            TVMessageDialog.Shown.Clear();
            Assert.True(mMain.Execute("DeleteAction"));
            Assert.NotNull(Store.Find<Batch>("B1"));
            Assert.Single(TVMessageDialog.Shown);
            VNomledgerDialogs.TVSelectCancelDate.Answers.Enqueue(new VDate(2026, 2, 1));
            Assert.True(mMain.Execute("DeleteAction"));
            Assert.Null(Store.Find<Batch>("B1"));
            Assert.Contains(Store.Requests, r => r.StartsWith("delete batch B1") && r.Contains("cancelled on"));
        }

        [Fact]
        public void SplitsALinesAmountOverCostCentresAndUnits()
        {
            OpenSplit();
            NominalLedgerSplitState s = mDoc.SplitState;
            // The starting data's expense account 6300 is split over its cost types.
            Type(Split.NLGrid, s.NOMINALACCOUNT_COL, 0, "6300");
            Type(Split.NLGrid, s.DEBIT_COL, 0, "1000");
            Split.NewAction.DoExecute();
            Type(Split.NLGrid, s.NOMINALACCOUNT_COL, 1, "1800");
            Split.NLGrid.CurrentCell = Split.NLGrid[s.DEBIT_COL, 0];
            Split.PageControl1.SelectedTab = Split.CostingTabSheet;
            Application.DoEvents();

            VWE.Framework.Base.Controls.DBGrid costing = Split.VCostingSplitFrame1.Grid;
            Type(costing, 0, 0, "4200");
            Type(costing, 2, 0, "100");
            Type(costing, 6, 0, "60");
            Assert.Equal(600m, ((CostingSplit)costing.GetDataSource()[0]).Amount);
            Split.VCostingSplitFrame1.NewAction.DoExecute();
            Application.DoEvents();
            // The second row's cost type is picked from the account's list ("CT acc").
            Type(costing, 0, 1, "4210");
            // A cost centre the search does not offer (200 takes only wages, 4000; the list is left with Escape) is not taken: the row keeps its centre.
            string centre = ((CostingSplit)costing.GetDataSource()[1]).DBCostCentreCode;
            Store.Find<CostCentreBase>("cc200").AccountingRules.Add(new CostTypeBaseShort { ObjectID = "ct4000" });
            DialogResult left = DialogResult.None;
            string noDialogs = Environment.GetEnvironmentVariable("HOST_NO_DIALOGS");
            TVForm.DialogHandlers.Enqueue(f =>
            {
                // Shown for real and left with Escape (where Escape does nothing, OK is pressed instead), a button having the focus as after a click.
                f.Shown += (o, e) => f.BeginInvoke((Action)(() =>
                {
                    f.ActiveControl = (Button)f.AcceptButton;
                    if (!(bool)typeof(Form).GetMethod("ProcessDialogKey", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { Keys.Escape })) f.AcceptButton.PerformClick();
                }));
                Environment.SetEnvironmentVariable("HOST_NO_DIALOGS", null);
                try { return left = ((Form)f).ShowDialog(); }
                finally { Environment.SetEnvironmentVariable("HOST_NO_DIALOGS", noDialogs); }
            });
            Type(costing, 2, 1, "200");
            Assert.Equal(DialogResult.Cancel, left);
            Assert.Equal(centre, ((CostingSplit)costing.GetDataSource()[1]).DBCostCentreCode);
            Assert.NotEqual("200", centre);
            // F4 on the empty centre while its editor has the keyboard opens the search (here 100 and 300), the focus in its list; 300 is picked.
            costing.CurrentCell = costing[2, 1];
            costing.BeginEdit(true);
            string focus = null;
            TVForm.DialogHandlers.Enqueue(f => { ListBox l = f.Controls.OfType<ListBox>().Single(); focus = f.ActiveControl == l ? "list" : "elsewhere"; l.SelectedIndex = 1; return DialogResult.OK; });
            typeof(Control).GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(costing.EditingControl, new object[] { new Message(), Keys.F4 });
            costing.EndEdit();
            Assert.Equal("list", focus);
            // A unit's code left with Tab (the key goes from the cell's editor to the grid) is taken, and the editor closes.
            costing.CurrentCell = costing[3, 1];
            costing.BeginEdit(true);
            costing.EditingControl.Text = "PA";
            costing.NotifyCurrentCellDirty(true);
            typeof(Control).GetMethod("ProcessDialogKey", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(costing.EditingControl, new object[] { Keys.Tab });
            Assert.False(costing.IsCurrentCellInEditMode);
            Type(costing, 7, 1, "400");

            Split.PageControl1.SelectedTab = Split.NLTabSheet;
            Application.DoEvents();
            List<CostingSplit> splits = s.GetEntries()[0].GetCostingSplit().GetCostingSplits();
            Assert.Equal(new[] { "4200/100/600", "4210/300/PA/400" }, splits.Select(c => c.DBCostTypeCode + "/" + c.DBCostCentreCode + (c.HasCostunit ? "/" + c.DBCostUnitCode : "") + "/" + c.Amount.ToString("0")));
            Assert.Equal(40m, splits[1].Percent);
            // After the Costing tab a new line's account is typed, not picked from the split's messages.
            Split.NewAction.DoExecute();
            Type(Split.NLGrid, s.NOMINALACCOUNT_COL, 2, "4400");
            Assert.Equal("4400", s.GetEntries()[2].GetAccount().GetCode().ToString());
            // An account picked from the F4 list is taken as a typed one: the line can be split over cost types.
            VNomledgerDialogs.TVSelectAccountForm.Picks.Enqueue("6300");
            Split.NLGrid.InvokeDetail(s.NOMINALACCOUNT_COL, 2);
            Assert.True(s.CanDoCostingSplit(2));
            // Its 119.05 split in halves by percent, the second half's amount (59.52) typed: the percentages still add up to 100.
            Type(Split.NLGrid, s.DEBIT_COL, 2, "119.05");
            Split.PageControl1.SelectedTab = Split.CostingTabSheet;
            Application.DoEvents();
            Type(costing, 6, 0, "50");
            Split.VCostingSplitFrame1.NewAction.DoExecute();
            Application.DoEvents();
            Type(costing, 7, 1, "59.52");
            splits = costing.GetDataSource().Cast<CostingSplit>().ToList();
            Assert.Equal(100m, splits.Sum(c => c.Percent));
            // A stored line handed in again, its split holding a code of the first analysis table only: the costing tab shows it.
            NominalLedgerEntry stored = new NominalLedgerEntry { Account = new NominalLedgerItemMedium(Store.Find<NominalLedgerItem>("I11")), Debit = new VFixed(100m), CostingSplit = new ActCosting() };
            stored.CostingSplit.AddCostingSplit(new CostingSplit { Costtype = Store.Find<CostTypeBaseShort>("CT1"), Amount = 100m });
            stored.CostingSplit.GetCostingSplits()[0].CostingSplitBase.AnalyseCodes.Add("200");
            Split.PageControl1.SelectedTab = Split.NLTabSheet;
            s.SetEntries(new List<NominalLedgerEntry> { stored });
            Split.PageControl1.SelectedTab = Split.CostingTabSheet;
            Application.DoEvents();
            Assert.Equal(new[] { "200", "" }, ((CostingSplit)costing.GetDataSource()[0]).CostingSplitBase.AnalyseCodes);
        }
    }
}
