using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;
using NomledgerHelpers;
using NomledgerStringLists;
using NomledgerWrapper;
using VarCom10;

namespace Nomledger
{
	/// <summary>
	/// Example of a document that uses the posting-entry library parts as a calling document does:
	/// page 0 lists the company's batches (BatchListState on TVBatchListPanel), page 1 (Detail) holds
	/// a split posting (NominalLedgerSplitState on TVNominalLedgerSplitPanel, with the costing split
	/// and the posting-description dialog). The document hands the split its company, currency, the
	/// valid tax codes and the lines, and shows the out-of-balance whenever the split reports a change.
	/// The company is chosen in the document's company box.
	/// </summary>
	public class TVNominalLedgerSplitExampleForm : TVDocument, DataChangedListenerInterface<int>
	{
		public TabControl PageControl;
		public TVBatchListPanel BatchListPanel;
		public TVNominalLedgerSplitPanel SplitPanel;
		public Label BalanceLabel;
		public TVCompanyComboBox CompanyComboBox;
		public ExampleBatchListState BatchListState;
		public NominalLedgerSplitState SplitState;
		private TransactionBaseController mController;
		private bool mInDataChanged;

		public TVNominalLedgerSplitExampleForm()
		{
			Text = "Split posting (example)";
			ID = "VNominalLedgerSplitExampleForm";
			BatchListPanel = new TVBatchListPanel { Dock = DockStyle.Fill };
			SplitPanel = new TVNominalLedgerSplitPanel { Dock = DockStyle.Fill };
			BalanceLabel = new Label { Dock = DockStyle.Bottom, Height = 20 };
			PageControl = new TabControl { Dock = DockStyle.Fill };
			PageControl.TabPages.Add("Batches");
			PageControl.TabPages.Add("Split posting");
			PageControl.TabPages[0].Controls.Add(BatchListPanel);
			PageControl.TabPages[1].Controls.Add(SplitPanel);
			PageControl.TabPages[1].Controls.Add(BalanceLabel);
			PageControl.Selected += (s, e) => mController.SetState(PageControl.SelectedIndex == 0 ? (VState)BatchListState : SplitState);
			Controls.Add(PageControl);
			CompanyComboBox = new TVCompanyComboBox();
			ToolStrip bar = new ToolStrip();
			bar.Items.Add(CompanyComboBox);
			Controls.Add(bar);
			Load += (s, e) => MdiParent = Application.OpenForms[0];
		}

		public override VDocumentController GetDocumentController()
		{
			return mController;
		}

		public override void Initialize()
		{
			mController = new TransactionBaseController(this);
			BatchListState = new ExampleBatchListState(BatchListPanel, mController);
			SplitState = new NominalLedgerSplitState(SplitPanel, mController);
			BatchListState.SetPageIndex(0);
			SplitState.SetPageIndex(1);
			BatchListState.AddState(StateNavigation.NEXT_STATE, SplitState);
			mController.AddState(BatchListState);
			mController.AddState(SplitState);

			CompanyShort company = mController.GetCurrentCompany();
			VAccountingStateHelper helper = new VAccountingStateHelper();
			helper.SetCompanyShort(company);
			SplitState.SetVAccountingStateHelper(helper);
			SplitState.CompanyChanged();
			SplitState.SetCurrency(helper.GetBaseCurrency());
			// The lines are posted in the company's base currency: their amount in home currency ("Betrag HW") is not shown.
			SplitState.SetBaseAmountColumnIsVisible(false);
			SplitState.SetWithTax(true);
			SplitState.SetValidTaxCodeWithAccountStringList(new ValidTaxCodeWithAccountStringList(company, VDate.Today(), false));
			SplitState.SetEntries(new List<NominalLedgerEntry>());
			SplitState.AddDataChangedListener(this);
			BatchListState.CheckCompany();
			mController.InitCompanyComboBox(CompanyComboBox);
			CompanyComboBox.CompanyChanged += (chosen, index) => TakeCompany(chosen, index);
			mController.SetState(BatchListState);
		}

		/// <summary>
		/// Another company was chosen (and the document's unsaved lines let go): the split takes it
		/// (the controller hands the choice only to the state shown), with its currency and tax codes,
		/// and the batch list shows its batches.
		/// </summary>
		private void TakeCompany(CompanyShort company, int index)
		{
			if (company != mController.GetCurrentCompany())
				return;
			if (mController.GetState() != SplitState)
				SplitState.CompanySelectionChanged(index);
			VAccountingStateHelper helper = new VAccountingStateHelper();
			helper.SetCompanyShort(company);
			SplitState.SetCurrency(helper.GetBaseCurrency());
			SplitState.SetValidTaxCodeWithAccountStringList(new ValidTaxCodeWithAccountStringList(company, VDate.Today(), false));
			BatchListState.CheckCompany();
			BatchListState.Load();
			// The split emptied its lines under the controller's update, which reports no change: the balance is shown afresh.
			DataChanged(NominalLedgerSplitState.UPDATE_ALL);
		}

		/// <summary>The split changed: once the change is through, lines are taken from the grid, tax recalculated and the balance shown.</summary>
		public void DataChanged(int kind)
		{
			if (!mInDataChanged && !mController.IsInUpdate())
				BeginInvoke((Action)(() => UpdateSplit(kind)));
		}

		private void UpdateSplit(int kind)
		{
			mInDataChanged = true;
			try
			{
				// Changes of the costing split (its own tab) leave the lines and their tax as they are.
				if (!SplitState.IsCostingRegister && (kind == NominalLedgerSplitState.UPDATE_ALL || kind == NominalLedgerSplitState.UPDATE_SAVE))
				{
					SplitState.RetrieveData();
					SplitState.UpdateGrids();
				}
				VFixed balance = null;
				SplitState.GetOutOfBalance(ref balance);
				BalanceLabel.Text = "Out of balance: " + FixedHelper.GetViewFixed(balance.ToDecimal(), true);
			}
			finally
			{
				mInDataChanged = false;
			}
		}

		public override void UpdateVActions()
		{
			if (mController == null)
				return;
			SetSave(mController.IsSaveable());
			SetNew(mController.IsCreateable());
			SetDelete(mController.IsDeleteable());
			SetPrint(mController.IsPrintable());
			SetReload(mController.IsReloadable());
			SetDetail(mController.IsStateEnabled(StateNavigation.NEXT_STATE));
		}

		public override void SetActivePageIndex(int index)
		{
			PageControl.SelectedIndex = index;
		}
	}

	/// <summary>The batch list of the example: every batch of the company that the panel's fields let through.</summary>
	public class ExampleBatchListState : BatchListState
	{
		public ExampleBatchListState(TVBatchListPanel frame, VDocumentController controller) : base(frame, controller)
		{
		}

		public override void GetBatchFilter(ref BatchFilter filter)
		{
			filter = new BatchFilter();
		}
	}
}
