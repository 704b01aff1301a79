using System.Collections.Generic;
using BaseWrapper;
using CashbookWrapper;
using NomledgerWrapper;
using VarCom10;

namespace VBankStatementPosting
{
	// The parts of the entry list state that its other file, the entry detail state and its frame
	// call: the constructor, the OK view of a row, which actions a row allows, where the imported
	// fields are shown, and the hand-over to the cash transaction and invoice allocation parts.
	public partial class BSPTransferFieldDataShortListState
	{
		public BSPTransferFieldDataShortListState(TVBSPTransferFieldDataShortListFrame frame, BankStatementPostingController controller, BSPDetailState parent, int fieldClass)
			: base(controller)
		{
			mFrame = frame;
			mController = controller;
			mParent = parent;
			mTabIndex = fieldClass;
			mGrid = frame.Grid;
			// The grid reports edits and row changes here; the detail state fills the list without Initialize.
			mGrid.SetState(this);
			mSelectCorporateAccount = new VPersonalAccountDialogs.TSelectAssociationDialog();
			mSelectInvoiceAllocationOpenItem = new VPersonalAccountDialogs.TVSelectInvoiceAllocationOpenItemForm();
			mSelectNominalAccount = new VNomledgerDialogs.TVSelectAccountForm();
			mSelectPersonalAccount = new VPersonalAccountDialogs.TVSelectPersonalAccountForm(controller);
			mTVSelectCostunitForm = new CostingDialogs.TVSearchCostUnitDialog();
			mSelectCostcenter = new CostingDialogs.TVSelectCostCentreBaseForm();
			mAccountingStateHelper = new NomledgerHelpers.VAccountingStateHelper();
			mAccountSettingMap = new SortedList<string, SpecificNLAccountCompanySetting>();
			mCosttypeStrings = new CostingStringLists.KostenartShortStringList();
			mTaxTypeStringList = new TTntStringList();
			mTaxTypeStringList.Add("Steuerfrei");
			mTaxTypeStringList.Add("Vorsteuer");
			mTaxTypeStringList.Add("Umsatzsteuer");
			GetTranslator().Register(mTaxTypeStringList, "TaxTypeStrings");
			mBankStatementErrorMessageStringList = new VCashbookStringLists.BankStatementErrorMessageStringList();
			GetTranslator().Register(mBankStatementErrorMessageStringList, "BankStatementErrorMessageStrings");
			mCreationResultMessageStringList = new VCashbookStringLists.CreationResultMessageStringList();
			GetTranslator().Register(mCreationResultMessageStringList, "CreationResultMessageStrings");
			mBSPErrorMessages = new TTntStringList();
			mBSPErrorMessages.Add("Bitte speichern Sie zuerst die Änderungen.");
			GetTranslator().Register(mBSPErrorMessages, "BSPErrorMessages");
		}

		/// <summary>
		/// Shows whether the row is OK. With setIsOk the state is worked out anew: a credit posting is
		/// always OK, a row with its account on the allocated tab (index 2) too; elsewhere a row for a
		/// customer or supplier when its open items cover the amount, any other row when its nominal
		/// account has no open-item handling and, where it has costing, a cost centre or cost unit is given.
		/// </summary>
		private void UpdateStateView(int row, BankStatementAllocationTypeEnum allocationType, bool setIsOk)
		{
			if (!IsValid(row)) return;
			BankStatementEntry entry = GetPos(row);
			if (setIsOk)
			{
				bool ok;
				if (allocationType == BankStatementAllocationTypeEnum.bsatvDebitor || allocationType == BankStatementAllocationTypeEnum.bsatvKreditor)
					ok = entry.HasPersonalAccountAllocation() && (mTabIndex == 2 || entry.GetPersonalAccountAllocation().GetBaseSettlementAmount() == entry.GetBaseAmount());
				else ok = allocationType == BankStatementAllocationTypeEnum.bsatvHabenBuchung || entry.HasNominalAccount() && (mTabIndex == 2
					|| !entry.GetNominalAccount().GetNLItemCompanySetting().GetNLAccountOpenItem() && (!entry.GetNominalAccount().HasCosting() || entry.HasCostCentre() || entry.HasCostUnit()));
				SetIsOK(9, row, ok);
			}
			else
			{
				using (new Guard(mDocumentController))
					mGrid.SetCellValue(9, row, entry.GetBankStatementEntryState() == PersonalAccWrapper.BankStatementEntryStateEnum.bsesOK);
			}
		}

		/// <summary>The selected row's view; called when its open items changed.</summary>
		public void UpdateStateView(bool setIsOk)
		{
			UpdateStateView(mPos, setIsOk);
		}

		/// <summary>
		/// The cells the edit handlers take: allocation type, account, association, the ticks, charges,
		/// OK, description, tax, costing and analysis codes, on an entry not yet posted while the
		/// session is not free for posting.
		/// </summary>
		public override bool GridIsCellEditable(int col, int row)
		{
			bool handled = col >= 1 && col <= 9 && col != 3 || col >= 29 && col <= 33 || mCategoryHelper != null && col >= 37 && col < 37 + mCategoryHelper.Size();
			return handled && IsValid(row) && !GetPos(row).IsAlreadyPosted() && !IsFreeForPosting();
		}

		/// <summary>A cash transaction can be made for a valid row not yet posted; invoice allocation for a personal account row.</summary>
		private void UpdateCashTransactionAction(int row)
		{
			bool valid = IsValid(row) && !GetPos(row).IsAlreadyPosted() && !IsFreeForPosting();
			mFrame.CashTransactAction.Enabled = valid;
			mFrame.InvoiceAllocationAction.Enabled = valid && GetPos(row).IsPersonalAccountAllocation();
		}

		/// <summary>The grid column that shows an imported field (-1 for fields the grid does not show).</summary>
		private int GetColumnIndexForBankStatementTransferFieldType(BankStatementTransferFieldTypeEnum type)
		{
			switch (type)
			{
				case BankStatementTransferFieldTypeEnum.EBankStatementTransferFieldTypeName: return 10;
				case BankStatementTransferFieldTypeEnum.EBankStatementTransferFieldTypeBankCode: return 12;
				case BankStatementTransferFieldTypeEnum.EBankStatementTransferFieldTypeAccountNumber: return 13;
				case BankStatementTransferFieldTypeEnum.EBankStatementTransferFieldTypeAmount: return 16;
				case BankStatementTransferFieldTypeEnum.EBankStatementTransferFieldTypeReasonForPayment: return 18;
				case BankStatementTransferFieldTypeEnum.EBankStatementTransferFieldTypeIsLongHistoryText: return 19;
				default: return -1;
			}
		}

		/// <summary>
		/// The defaults an account brings to the entry: its analysis code presets, and no cost centre
		/// or cost unit when the account has no costing. The entry is tax free until a tax code is chosen.
		/// </summary>
		private BankStatementTaxTypeEnum SetDefaults(BankStatementEntry entry, NominalLedgerItemMedium account, bool costing)
		{
			if (!costing)
			{
				entry.ClearCostCentre();
				entry.ClearCostUnit();
			}
			AnalysisCodesPresets(entry, account);
			entry.SetTaxType(BankStatementTaxTypeEnum.btsverTaxFree);
			entry.ClearTaxCode();
			return BankStatementTaxTypeEnum.btsverTaxFree;
		}

		private int FindPosByOid(string oid)
		{
			for (int i = 0; mBos != null && i < mBos.Count; i++)
				if (mBos[i].GetObjectID() == oid) return i;
			return mPos;
		}

		/// <summary>An open identification window follows the selected entry.</summary>
		public void AdjustIdentifikationForm()
		{
			if (IsValid())
				mParent.mFrame.IdentifikationObjectDetails.SendMsg(ObjectDetailsMsg.ODMSG_USER + 1, GetSelected().GetObjectID());
		}

		/// <summary>Opens the cash transaction part for the selected entry; it reports back when the transaction is saved.</summary>
		public void ToCashTransaction()
		{
			if (!IsValid()) return;
			if (mChanged)
			{
				TVMessageDialog.ShowMessage(mBSPErrorMessages.Strings[0]);
				return;
			}
			TVObjectDetails details = mParent.mFrame.CashTransactionVObjectDetails;
			details.OIDCompany = mController.GetStateHelper().GetCompanyShort().ObjectID;
			details.ObjectID = GetSelected().GetObjectID();
			details.ShowObjectDetails();
			details.SendMsg(ObjectDetailsMsg.ODMSG_USER + 1, GetSelected().GetObjectID());
		}

		/// <summary>Opens the invoice allocation part for the selected entry's personal account.</summary>
		public void ToInvoiceAllocation()
		{
			if (!IsValid() || !GetSelected().HasPersonalAccountAllocation()) return;
			TVObjectDetails details = mParent.mFrame.InvoiceAllocationVObjectDetails;
			details.OIDCompany = mController.GetStateHelper().GetCompanyShort().ObjectID;
			PersonalAccWrapper.PersonalAccountAllocation allocation = GetSelected().GetPersonalAccountAllocation();
			details.ObjectID = allocation.HasPersonalAccountOneOff() ? allocation.GetPersonalAccountOneOff().GetPersonalAccountShort().GetObjectID() : GetSelected().GetObjectID();
			details.ShowObjectDetails();
		}

		/// <summary>Sets every entry OK or not OK.</summary>
		public void SetOkToAllOpenItem(bool ok)
		{
			if (mBos == null) return;
			for (int i = 0; i < mBos.Count; i++) SetIsOK(9, i, ok);
			EnableSave();
			UpdateActions();
		}

		/// <summary>Turns every entry's OK flag round.</summary>
		public void SetReverseOkToAllOpenItem()
		{
			if (mBos == null) return;
			for (int i = 0; i < mBos.Count; i++) SetIsOK(9, i, GetPos(i).GetBankStatementEntryState() != PersonalAccWrapper.BankStatementEntryStateEnum.bsesOK);
			EnableSave();
			UpdateActions();
		}
	}
}
