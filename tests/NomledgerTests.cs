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
        private readonly Start.MainForm mMain = new Start.MainForm();
        private readonly TVNominalLedgerForm mDoc;

        public NomledgerTests()
        {
            Store.Reload();
            TVMessageDialog.Answers.Clear();
            TVMessageDialog.Shown.Clear();
            mMain.Show();
            mDoc = (TVNominalLedgerForm)mMain.OpenDocument("Nomledger");
        }

        public void Dispose() { mMain.Dispose(); }

        private static List<string> Column(DataGridView grid, int col)
        {
            return Enumerable.Range(0, grid.RowCount).Select(r => Convert.ToString(grid.Rows[r].Cells[col].Value)).ToList();
        }

        private VStateGrid LedgerGrid { get { return mDoc.VNominalLedgerListFrame1.Grid; } }
        private TVNominalLedgerDetailFrame Detail { get { return mDoc.VNominalLedgerDetailFrame1; } }
        private VarCom10.VState State { get { return mDoc.GetDocumentController().GetState(); } }

        [Fact]
        public void ListsTheCompanysLedgersAndFollowsTheCompany()
        {
            Assert.Equal(new[] { "SKR04" }, Column(LedgerGrid, 0));
            mDoc.FirmaComboBox.SelectedIndex = 1;
            Assert.Equal(new[] { "SKR03" }, Column(LedgerGrid, 0));
        }

        [Fact]
        public void CreatesALedgerAndSavesItsHeader()
        {
            Assert.True(mMain.Execute("NewAction"));
            Assert.Same(mDoc.mNominalLedgerDetailState, State);
            Detail.NominalLederDetailCodeTextField.Text = "IFRS";
            Detail.NominalLederDetailShortnameTextField.Text = "Konzern";
            Detail.NominalLederDetailDescriptionMemo.Text = "Konzernkontenrahmen";
            Detail.NominalLederDetailCodeLengthEdit.Text = "5";
            Assert.True(mMain.Execute("SaveAction"));
            NominalLedger saved = Store.All<NominalLedger>().Single(l => l.Code == "IFRS");
            Assert.Equal("Konzern", (string)saved.ShortName);
            Assert.Equal(5, saved.CodeLength);
            Assert.Equal("1", saved.Company.ObjectID);

            mMain.Execute("BackAction");
            Assert.Equal(new[] { "IFRS", "SKR04" }, Column(LedgerGrid, 0).OrderBy(s => s));
        }

        [Fact]
        public void DeletesALedgerUnlessItsAccountsHavePostings()
        {
            Assert.True(mMain.Execute("DeleteAction"));
            Assert.Contains("The ledger has accounts with postings and cannot be deleted.", TVMessageDialog.Shown);
            Assert.Equal(new[] { "SKR04" }, Column(LedgerGrid, 0));

            mDoc.FirmaComboBox.SelectedIndex = 1;
            Assert.True(mMain.Execute("DeleteAction"));
            Assert.Empty(Store.All<NominalLedger>().Where(l => l.Code == "SKR03"));
            Assert.Empty(Store.All<NominalLedgerItem>().Where(i => i.OidLedger == "L2"));
            Assert.Empty(Column(LedgerGrid, 0));
        }
    }
}
