/*
 * Shows one grid row per bank statement entry and keeps each row in step with its entry. Load puts
 * the caller's list into mBos and calls FillData once per row, moving mPos along. Grid callbacks
 * then write account, tax, cost and charge changes straight into the entry at the edited row and
 * refresh its cells. RetrieveData copies the remaining cell values back when the selection moves
 * or the list is requested. CheckCompany must run before loading, since it builds the
 * analysis-code helper and columns 37 onward. Most changes are passed to the parent detail state
 * through EntrySelectionChanged with this state's tab index.
 */
#pragma warning disable 1591

namespace VBankStatementPosting {
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Runtime.ExceptionServices;
	using System.Windows.Forms;

	using VarCom10;
	using BaseWrapper;
	using CashbookWrapper;
	using NomledgerWrapper;
	using NomledgerHelpers;
	using CostingDialogs;
	using FrameworkWrapper;
	using PersonalAccWrapper;
	using VPersonalAccountDialogs;
	using NomledgerStringLists;
	using FrameworkStringLists;
	using CostingStringLists;
	using VCashbookStringLists;
	using VNomledgerDialogs;
	using VInvoiceAllocation;
	using BasicCostingWrapper;

	public partial class BSPTransferFieldDataShortListState : VarCom10.VListState<BankStatementEntry, VarCom10.EmptyData> {

		/// <summary>
		/// Identifier this state reports through GetId.
		/// </summary>
		public static string STATE_ID = "BSPTransferFieldDataShortListState";
		/// <summary>
		/// Dialog opened by SelectCorporateAccount to choose the association shown in column 4.
		/// </summary>
		private VPersonalAccountDialogs.TSelectAssociationDialog mSelectCorporateAccount;
		/// <summary>
		/// Set again on each personal-account selection from the configuration. When true and the
		/// call comes from the grid, the open-item dialog is used instead of the plain account
		/// dialog.
		/// </summary>
		private bool mSearchForOpenItem;
		/// <summary>
		/// Set by the parameterless SelectPersonalAccount. It makes the next GridDetailInvoked for
		/// column 2 skip its own dialog, and that call always clears it again.
		/// </summary>
		private bool mSelectAccount;
		private VPersonalAccountDialogs.TVSelectInvoiceAllocationOpenItemForm mSelectInvoiceAllocationOpenItem;

		private TVBSPTransferFieldDataShortListFrame mFrame;
		private BankStatementPostingController mController;

		/// <summary>
		/// List handed in by SetBankStatementEntries. Load stores the same reference in mBos, so
		/// edits made through the grid change the caller's entry objects.
		/// </summary>
		private List<BankStatementEntry> mBankStatementEntries;
		/// <summary>
		/// Owning detail state. It receives selection-change notices, saving and open-item reloads,
		/// and supplies the bank account and posting status.
		/// </summary>
		private BSPDetailState mParent;

		private VNomledgerDialogs.TVSelectAccountForm mSelectNominalAccount;
		private VPersonalAccountDialogs.TVSelectPersonalAccountForm mSelectPersonalAccount;
		private TVSearchCostUnitDialog mTVSelectCostunitForm;
		private TVSelectCostCentreBaseForm mSelectCostcenter;

		private NomledgerHelpers.VAccountingStateHelper mAccountingStateHelper;
		private FrameworkStringLists.AnalysisCodeCategoryHelper mCategoryHelper;
		private VarCom10.TTntStringList mTaxTypeStringList;
		private NomledgerStringLists.CashTransactionTaxCodeWithAccountStringList mInputTaxCodeStringList;
		private NomledgerStringLists.CashTransactionTaxCodeWithAccountStringList mOutputTaxCodeStringList;
		private CostingStringLists.KostenartShortStringList mCosttypeStrings;
		/// <summary>
		/// Cache of specific account settings keyed by nominal account code. Only the first setting
		/// stored for a code is kept, and each stored value is disposed in ReleaseResources.
		/// </summary>
		private SortedList<string, SpecificNLAccountCompanySetting> mAccountSettingMap;

		/// <summary>
		/// Working tax type set while an account is chosen, mostly from SetDefaults. It is written
		/// to the entry and shown in column 30 as text from mTaxTypeStringList.
		/// </summary>
		private BankStatementTaxTypeEnum mTaxType;
		private VCashbookStringLists.BankStatementErrorMessageStringList mBankStatementErrorMessageStringList;
		private VCashbookStringLists.CreationResultMessageStringList mCreationResultMessageStringList;
		/// <summary>
		/// Tab index passed on every parent call. When it is 2, choosing an account marks the row
		/// OK with no further conditions.
		/// </summary>
		private int mTabIndex;
		/// <summary>
		/// Its first string is shown when an identification is requested while the current row has
		/// unsaved changes.
		/// </summary>
		private VarCom10.TTntStringList mBSPErrorMessages;

		#region IDisposable

		/// <summary>
		/// With disposing true, owned resources are released first, and the finally block makes
		/// sure the base class is disposed even if a release throws.
		/// </summary>
		[HandleProcessCorruptedStateExceptions()]
		protected override void Dispose(bool disposing) {
			if (disposing) {
				try {
					ReleaseResources();
				} finally {
					base.Dispose(true);
				}
			} else {
				base.Dispose(false);
			}
		}
		/// <summary>
		/// Detaches the frame, then disposes every dialog, string list and helper whose type
		/// implements IDisposable. Setting mBos to null afterwards makes a later Initialize run a
		/// full Load again.
		/// </summary>
		private void ReleaseResources() {
			mFrame.SetState(null);
  
			(mSelectPersonalAccount as IDisposable)?.Dispose();
  
			(mSelectNominalAccount as IDisposable)?.Dispose();
  
			(mSelectCostcenter as IDisposable)?.Dispose();
  
			(mTVSelectCostunitForm as IDisposable)?.Dispose();

			(mBankStatementErrorMessageStringList as IDisposable)?.Dispose();
  
			(mBSPErrorMessages as IDisposable)?.Dispose();

			(mSelectInvoiceAllocationOpenItem as IDisposable)?.Dispose();

			(mCreationResultMessageStringList as IDisposable)?.Dispose();

			(mSelectCorporateAccount as IDisposable)?.Dispose();

			(mAccountingStateHelper as IDisposable)?.Dispose();

			(mTaxTypeStringList as IDisposable)?.Dispose();

			(mInputTaxCodeStringList as IDisposable)?.Dispose();

			(mOutputTaxCodeStringList as IDisposable)?.Dispose();

			(mCategoryHelper as IDisposable)?.Dispose();

			int 
				i = 0;

			// Walks the cached settings by position; the null-conditional call passes over any
			// null value.
			while (i != mAccountSettingMap.Count) {
				mAccountSettingMap.Values[i + 0]?.Dispose();
				i++;
			}
			(mAccountSettingMap as IDisposable)?.Dispose();

			(mBos as IDisposable)?.Dispose();

			mBos = null;
		}
		#endregion

		public override VarCom10.TVTranslator GetTranslator() {
			object
				RetValue = mFrame.ListTranslator;
			return (VarCom10.TVTranslator)RetValue;
		}

		/// <summary>
		/// Binds the frame and grid to this state and checks the company, which may rebuild the
		/// analysis columns. The first call, when mBos is still null, loads every row; later calls
		/// only refresh the current row. Without a valid selection, the document controller gets an
		/// EmptyBoInterface instead of an entry.
		/// </summary>
		public override void Initialize() {

			mFrame.SetState(this);

			mGrid.SetState(this);

			CheckCompany();
			if (mBos == null) {
				Load();
			} else {
				FillData();
			}

			if (!IsValid()) {
				mPos = -1;
				mDocumentController.SetBoInterface(new BaseWrapper.EmptyBoInterface());
			} else {
				mDocumentController.SetBoInterface(GetSelected());
			}

			UpdateCashTransactionAction(mPos);
			UpdateCreateBankDetailsIdentificationAction(mPos);
			mDocumentController.UpdateActions();

		}

		/// <summary>
		/// Writes the entry at mPos into grid row mPos, so callers must set mPos first, as Load
		/// does for each row. Transfer fields with no mapped column (index -1) are skipped. A field
		/// that is flagged as none of date, text or amount leaves its cell unchanged.
		/// </summary>
		public override void FillData() {

			BankStatementEntry
				B = null;

			int
				i;

			List<TransferFieldData>
				TransferFieldDatas = null;

			int
				ColumnIndex;

			VString
				Code = null,
				ShortName = null,
				ControlAccountCode = null,
				ControlAccountShortName = null,
				Advisor = null;

			bool
				Stoppkz;

			PersonalAccountShort
				PersonalAccountShort = null;

			// With no valid selection, only the action states are refreshed and no cell is
			// written.
			if (!IsValid())
			{
				UpdateCashTransactionAction(mPos);
				UpdateCreateBankDetailsIdentificationAction(mPos);
			}
			else
			{
				using (VarCom10.Guard autoGuard0 = new VarCom10.Guard(mDocumentController)){

				B = GetSelected();
				TransferFieldDatas = B.GetTransferFieldDatas();

				for (i = 0; i < TransferFieldDatas.Count; i++)
				{

					ColumnIndex = GetColumnIndexForBankStatementTransferFieldType(TransferFieldDatas[i].BankStatementTransferFieldType);

					if (ColumnIndex > -1)
					{
						if (TransferFieldDatas[i].IsDataFieldTypeDate)
						{
							mGrid.SetCellValue(ColumnIndex, mPos, TransferFieldDatas[i].DataFieldTypeDate);
						} else if (TransferFieldDatas[i].IsDataFieldTypeText)
						{
							mGrid.SetCellValue(ColumnIndex, mPos, TransferFieldDatas[i].DataFieldTypeText);
						} else if (TransferFieldDatas[i].IsDataFieldTypeAmount)
						{
							// Amounts are cast to decimal before they reach the grid cell.
							mGrid.SetCellValue(ColumnIndex, mPos, (decimal) TransferFieldDatas[i].DataFieldTypeAmount);
						}

					}

				}

				NetHelpers.delVec(ref TransferFieldDatas);


				// Column 9 holds the OK flag, which is true only for bsesOK. RetrieveData reads it
				// back, and SetIsOK writes it.
				mGrid.SetCellValue(9, mPos, B.GetBankStatementEntryState() == BankStatementEntryStateEnum.bsesOK);
				mGrid.SetCellValue(28, mPos, mBankStatementErrorMessageStringList.GetString(B.GetBankStatementErrorMessage()));
				mGrid.SetCellValue(5, mPos, B.IsWithSubAccounts());
				mGrid.SetCellValue(7, mPos, B.GetCharges());
				mGrid.SetCellValue(8, mPos, B.GetBaseCharges());
				mGrid.SetCellValue(6, mPos, B.IsReturnDebitNote());


				// The five display strings start empty. An entry that is already posted, or whose
				// allocation has no account or one-off personal account, leaves them empty.
				// Columns 2, 3, 27, 34 and 35 are then cleared and the stop flag shows false.
				using (VString
					varName_Code = new VString("")) {
					Code = varName_Code;
					using (VString
						varName_ShortName = new VString("")) {
						ShortName = varName_ShortName;
						using (VString
							varName_ControlAccountCode = new VString("")) {
							ControlAccountCode = varName_ControlAccountCode;
							using (VString
								varName_ControlAccountShortName = new VString("")) {
								ControlAccountShortName = varName_ControlAccountShortName;
								using (VString
									varName_Advisor = new VString("")) {
									Advisor = varName_Advisor;

									Stoppkz = false;

									// Posted entries show no allocation data. Only the nominal
									// branch fills the tax, cost and analysis columns, and it uses
									// the tax-type enum value as an index into mTaxTypeStringList.
									if (B.IsAlreadyPosted())
									{
									} else if (B.IsNominalAccountAllocation()) {
										if (B.HasNominalAccount()) {
											Code.op_Assign(B.GetNominalAccount().GetCode());
											ShortName.op_Assign(B.GetNominalAccount().GetSettingOrItemShortName());

											mGrid.SetCellValue(30, mPos, mTaxTypeStringList.Strings[(int) B.GetTaxType()]);

											if (B.HasTaxCode())
											{
												mGrid.SetCellValue(31, mPos, GetTaxCode(B));
											}
											if (B.HasCostCentre()) {
												mGrid.SetCellValue(32, mPos, B.GetCostCentre().Code);
											}

											if (B.HasCostUnit()) {
												mGrid.SetCellValue(33, mPos, B.GetCostUnit().Code);
											}

											FillAnalysisCodesData(B);

										}
									} else if (B.IsPersonalAccountAllocation()) {
										if (B.HasPersonalAccountAllocation()) {

											// A one-off personal account supplies the code, short
											// address, control account and stop flag. The advisor
											// code and the association code in column 4 are filled
											// whenever an allocation exists, even without a
											// one-off account.
											if (B.GetPersonalAccountAllocation().HasPersonalAccountOneOff()) {
												PersonalAccountShort = B.GetPersonalAccountAllocation().GetPersonalAccountOneOff().GetPersonalAccountShort();
												Code.op_Assign(PersonalAccountShort.GetCode());
												ShortName.op_Assign(PersonalAccountShort.GetShortAddress());
												ControlAccountCode.op_Assign(PersonalAccountShort.GetControlAccountCode());
												ControlAccountShortName.op_Assign(PersonalAccountShort.GetControlAccountShortName());
												Stoppkz = PersonalAccountShort.GetDeliveryStop();
											}
											Advisor.op_Assign(B.GetPersonalAccountAllocation().GetAdvisorCode());

											if (B.GetPersonalAccountAllocation().HasAssociation()) {
												mGrid.SetCellValue(4, mPos, B.GetPersonalAccountAllocation().GetAssociation().GetCode().op_Implicit());
											}

										}

									}

									// Column 1 shows the allocation type as text. UpdateStateView
									// and the AllocationType helpers parse this text back with
									// GetEnum, so the cell is their only source for the row's
									// allocation type.
									mGrid.SetCellValue(1, mPos, mController.GetBankStatementAllocationTypeStatementStringList().GetString(B.GetAllocationType()));
									mGrid.SetCellValue(2, mPos, Code.op_Implicit());
									mGrid.SetCellValue(3, mPos, ShortName.op_Implicit());
									mGrid.SetCellValue(27, mPos, Advisor.op_Implicit());
									mGrid.SetCellValue(34, mPos, ControlAccountCode.op_Implicit());
									mGrid.SetCellValue(36, mPos, Stoppkz);
									mGrid.SetCellValue(35, mPos, ControlAccountShortName.op_Implicit());

									mGrid.SetCellValue(29, mPos, B.GetDescription().op_Implicit());
									mGrid.SetCellValue(25, mPos, B.GetValueDate());

									UpdateStateView(mPos);

									UpdateCashTransactionAction(mPos);
									UpdateCreateBankDetailsIdentificationAction(mPos);
								}
							}
						}
					}
				}
				} // while Guard
			}
		} // FillData

		/// <summary>
		/// Does nothing without a valid selection. Otherwise it copies the edited cells into the
		/// selected entry only when mChanged is set, then clears the flag. The parent is asked to
		/// reload its open-item list for this tab even when nothing changed.
		/// </summary>
		public override void RetrieveData() {

			if (!IsValid())
			{
			} else {
				if (this.mChanged) {

					GetSelected().SetBOChanged(true);

					if (mGrid.GetCellValueAsBool(9, mPos)) {
						GetSelected().SetBankStatementEntryState(BankStatementEntryStateEnum.bsesOK);
					} else {
						GetSelected().SetBankStatementEntryState(BankStatementEntryStateEnum.bsesNotOK);
					}

					GetSelected().SetDescription(mGrid.GetCellValueAsVString(29, mPos));
					GetSelected().SetWithSubAccounts(mGrid.GetCellValueAsBool(5, mPos));
					GetSelected().SetIsReturnDebitNote(mGrid.GetCellValueAsBool(6, mPos));

					uint 
						i;

					// The tax type is the position of the column 30 text in mTaxTypeStringList.
					// Text that is not in the list falls back to position 2: an empty cell gives
					// IndexOf -1, so index 2 is used.
					int intArrayIndex = mTaxTypeStringList.IndexOf(mGrid.GetCellValueAsString(30, mPos));

					if (intArrayIndex < 0) {
						intArrayIndex = 2;
					}
					GetSelected().SetTaxType((BankStatementTaxTypeEnum) intArrayIndex);
					// A tax code is kept only for tax types other than btsverTaxFree. Column 31 is
					// resolved through the input or the output list, depending on the tax type. An
					// InternalException anywhere in that lookup chain clears the code instead of
					// propagating.
					if (GetSelected().GetTaxType() != BankStatementTaxTypeEnum.btsverTaxFree) {
						try {
							byte 
								isInputTax;

							if (GetSelected().GetTaxType() == BankStatementTaxTypeEnum.btsctInputTax) {
								isInputTax = 1;
							} else {
								isInputTax = 0;
							}

							using (BaseWrapper.VDate
								varName_Date1 = new BaseWrapper.VDate()) {
								BaseWrapper.VDate
									Date1 = varName_Date1;
								GetSelected().SetTaxCode(GetCashTaxCodeWithAccountStringList(isInputTax != 0, Date1).GetObject(mGrid.GetCellValueAsString(31, mPos)).GetTaxCode().GetTaxCodeShort());
							}
						} catch (InternalException) {
							GetSelected().ClearTaxCode();
						}
					} else {
						GetSelected().ClearTaxCode();
					}

					// Analysis codes are read from column 37 onward, one per category; column 37 +
					// i goes to code position i.
					for (i = 0; i < mCategoryHelper.Size(); i++) {
						GetSelected().SetAnalysisCode(mGrid.GetCellValueAsVString((int) (i + 37), mPos).op_Implicit(), i);
					}
					this.mChanged = false;
				}
				mParent.RetrieveOpenItemList(mTabIndex);
			}
		} // RetrieveData

		public override string GetId() {
			string
				RetValue = STATE_ID;
			return RetValue;
		}

		/// <summary>
		/// Rebuilds the whole grid from mBankStatementEntries inside a wait cursor. Column
		/// visibility depends on the session's transfer format. For btftvCAMT052_V2, columns 10–13
		/// and 17–19 are hidden and columns 20–23 and 26 follow their width. Otherwise columns
		/// 10–13 and 17–19 follow their width, columns 20, 21 and 26 are hidden, and columns 22 and
		/// 23 keep their current visibility.
		/// </summary>
		public override void Load() {
			VWaitCursor
				vwc = null;

			using (vwc = new VWaitCursor()) {
			using (VarCom10.Guard autoGuard0 = new VarCom10.Guard(mDocumentController)){

				int
					i;

				CheckCompany();

				mGrid.Empty();

				if (mParent.GetSession().GetBankStatementTransferFormatType() == BankStatementTransferFormatTypeEnum.btftvCAMT052_V2)
				{
				mFrame.Grid.HideColumn(10);
				mFrame.Grid.HideColumn(11);
				mFrame.Grid.HideColumn(12);
				mFrame.Grid.HideColumn(13);
				mFrame.Grid.HideColumn(17);
				mFrame.Grid.HideColumn(18);
				mFrame.Grid.HideColumn(19);

				// A column is shown again only when its width is above 5; for example, a width of
				// 0 or 5 keeps it hidden.
				if (mFrame.Grid.Columns[20].Width > 5) {
					mFrame.Grid.UnHideColumn(20);
				} else {
					mFrame.Grid.HideColumn(20);
				}

				if (mFrame.Grid.Columns[21].Width > 5) {
					mFrame.Grid.UnHideColumn(21);
				} else {
					mFrame.Grid.HideColumn(21);
				}

				if (mFrame.Grid.Columns[22].Width > 5) {
					mFrame.Grid.UnHideColumn(22);
				} else {
					mFrame.Grid.HideColumn(22);
				}

				if (mFrame.Grid.Columns[23].Width > 5) {
					mFrame.Grid.UnHideColumn(23);
				} else {
					mFrame.Grid.HideColumn(23);
				}

				if (mFrame.Grid.Columns[26].Width > 5) {
					mFrame.Grid.UnHideColumn(26);
				} else {
					mFrame.Grid.HideColumn(26);
				}

				} else {
				if (mFrame.Grid.Columns[10].Width > 5) {
					mFrame.Grid.UnHideColumn(10);
				} else {
					mFrame.Grid.HideColumn(10);
				}

				if (mFrame.Grid.Columns[11].Width > 5) {
					mFrame.Grid.UnHideColumn(11);
				} else {
					mFrame.Grid.HideColumn(11);
				}

				if (mFrame.Grid.Columns[12].Width > 5) {
					mFrame.Grid.UnHideColumn(12);
				} else {
					mFrame.Grid.HideColumn(12);
				}

				if (mFrame.Grid.Columns[13].Width > 5)
				{
					mFrame.Grid.UnHideColumn(13);
				} else {
					mFrame.Grid.HideColumn(13);
				}

				if (mFrame.Grid.Columns[17].Width > 5) {
					mFrame.Grid.UnHideColumn(17);
				} else {
					mFrame.Grid.HideColumn(17);
				}

				if (mFrame.Grid.Columns[18].Width > 5) {
					mFrame.Grid.UnHideColumn(18);
				} else {
					mFrame.Grid.HideColumn(18);
				}

				if (mFrame.Grid.Columns[19].Width > 5) {
					mFrame.Grid.UnHideColumn(19);
				} else {
					mFrame.Grid.HideColumn(19);
				}

				
				mFrame.Grid.HideColumn(20);
				mFrame.Grid.HideColumn(21);
				mFrame.Grid.HideColumn(26);
				}

				mBos = mBankStatementEntries;

				// With no entries, the position becomes -1 and a null list is replaced by an empty
				// one, so later Count checks in SetSelected and ShowIdentification hold. The
				// parent is still notified of the selection change.
				if (mBos == null || mBos.Count <= 0)
				{
					mPos = -1;
					if (mBos == null) {
						mBos = new List<BankStatementEntry>();
					}

					mParent.EntrySelectionChanged(mTabIndex);

					UpdateCashTransactionAction(mPos);
					UpdateCreateBankDetailsIdentificationAction(mPos);
				} else {

					// Keeps the previous position so it can be restored after the rebuild.
					i = mPos;

					mPos = 0;
					// Row 0 is filled in place, and rows are appended only from the second entry
					// on. AppendRow receives true only for the last entry: with 3 entries it is
					// called with false at mPos 1 and with true at mPos 2.
					while (mPos < mBos.Count) {
						if (mPos > 0) {
							bool isLastRow;

							if (mPos == mBos.Count - 1) {
								isLastRow = true;
							} else {
								isLastRow = false;
							}

							mGrid.AppendRow(isLastRow);
						}


						FillData();
						mPos = mPos + 1;
					}

					// The old row is restored only when the parent says it was called by the next
					// state and that row still exists. Otherwise the selection goes back to the
					// first row.
					if (mParent.IsCalledByNextState() && i < mBos.Count)
					{
						mPos = i;
					} else {
						mPos = 0;
					}

					mGrid.SelectRow(mPos);


					mParent.EntrySelectionChanged(mTabIndex);

					UpdateStateView(mPos);
					UpdateCashTransactionAction(mPos);
					UpdateCreateBankDetailsIdentificationAction(mPos);
				}
			} // while Guard

			}
		} // Load

		/// <summary>
		/// The detail and identification actions need only a valid selection. The bulk OK, not-OK
		/// and reverse actions and the personal-account action also need the parent to report that
		/// it is not free for posting.
		/// </summary>
		public override void UpdateActions() {

			mFrame.DetailAction.Enabled = IsValid();

			mFrame.ShowIdentificationAction.Enabled = IsValid();

			bool
				allEnable;

			if (IsValid() && !IsFreeForPosting()) {
				allEnable = true;
			} else {
				allEnable = false;
			}

			mFrame.SetOKToAllEntries.Enabled = allEnable;
			mFrame.SetNotOKToAllEntries.Enabled = allEnable;
			mFrame.SetReverseOKToAllEntries.Enabled = allEnable;

			mFrame.SelectPersonalAccountAction.Enabled = allEnable;

		}

        /// <summary>
        /// Replaces the entry list and rebuilds the grid at once.
        /// </summary>
        public void SetBankStatementEntries(List<BankStatementEntry> bankStatementEntry) {
			mBankStatementEntries = bankStatementEntry;
			Load();
		}

		/// <summary>
		/// Flushes pending edits of the current row into its entry before handing out the list.
		/// </summary>
		public List<BankStatementEntry> GetBankStatementEntries() {

			RetrieveData();
			List<BankStatementEntry>
				RetValue = mBos;

			return RetValue;
		}

		/// <summary>
		/// Turns on saving when the cash state exists and reports changes.
		/// </summary>
		public void UpdateChangedFlags() {

			if (GetState(VarCom10.StateNavigation.CASH_STATE) != null && GetState(VarCom10.StateNavigation.CASH_STATE).IsChanged()) {
				EnableSave();
			}
		}

		public BankStatementEntry GetBankStatementEntry() {

			object
				RetValue = GetSelected();
			return (BankStatementEntry)RetValue;
		}

		public VAccountingStateHelper GetStateHelper() {

			object
				RetValue = mController.GetStateHelper();
			return (VAccountingStateHelper)RetValue;
		}

		public BankAccount GetBankAccount() {

			object
				RetValue = mParent.GetBankAccount();
			return (BankAccount)RetValue;

		}

		public override void Save() {
			mParent.Save();
		}

		/// <summary>
		/// Acts only while the cash state is the current one. It switches the document controller
		/// back to the parent, clears the selected entry's cash transaction and refreshes the two
		/// actions.
		/// </summary>
		public override void Delete() {

			if (GetState(VarCom10.StateNavigation.CASH_STATE) != null && GetState(VarCom10.StateNavigation.CASH_STATE).IsCurrentState()) {
				mParent.SetCalledByTransaction(true);

				mDocumentController.SetState(mParent);

				GetSelected().ClearCashTransaction();

				UpdateCashTransactionAction(mPos);
				UpdateCreateBankDetailsIdentificationAction(mPos);
			}
			mParent.SetCalledByTransaction(true);
		}

		/// <summary>
		/// Entries of this list are never reported as deletable.
		/// </summary>
		public override bool IsDeleteable()
		{
			bool
				RetValue = false;

			return RetValue;
		}

		/// <summary>
		/// Mirrors the changed flag to the cash state, if one exists, before refreshing the
		/// actions.
		/// </summary>
		public override void SetChanged(bool b) {

			this.mChanged = b;

			if (GetState(StateNavigation.CASH_STATE) != null) {
				GetState(StateNavigation.CASH_STATE).SetChanged(b);
			}

			mDocumentController.UpdateActions();
		}

		/// <summary>
		/// Selecting the current position returns true without doing anything. An empty list
		/// returns false. While the document controller is in an update, nothing happens and false
		/// is returned. Otherwise the current row is validated and flushed, and the new position is
		/// clamped to the last index: pos 7 with 5 entries gives 4.
		/// </summary>
		public override bool SetSelected(int pos) {
			bool
				RetValue;

			VarCom10.Guard
				gd = null;

			RetValue = false;

			if (pos == mPos) {
				RetValue = true;
			} else if (mBos == null || mBos.Count <= 0) {
				RetValue = false;
			} else {

				if (!mDocumentController.IsInUpdate()) {
					try {
						CheckValues();
						RetrieveData();
						using (gd = new VarCom10.Guard(mDocumentController)) {

							if (pos > mBos.Count - 1) {
								mPos = mBos.Count - 1;
							} else {
								mPos = pos;
							}
							mGrid.SelectRow(mPos);

							if (ShouldSetBoInterface()) {
								mDocumentController.SetBoInterface(GetSelected());
							}
							mDocumentController.UpdateActions();

							RetValue = true;
						} // while Guard
					} catch (InternalException) {
						// A failed validation or flush keeps the old position. The notifications
						// below still run and refresh the view for it.
						RetValue = false;
					} catch (VException exception) {
						GeneralExceptionHandler(exception);
						RetValue = false;
					}

					mParent.EntrySelectionChanged(mTabIndex);

					UpdateStateView(mPos);

					UpdateCashTransactionAction(mPos);
					UpdateCreateBankDetailsIdentificationAction(mPos);

					AdjustIdentifikationForm();
				}
			}

			return RetValue;
		}

		public override void EnableSave() {
			base.EnableSave();
			mParent.EnableSave();
		}

		public override bool IsValid(int pos) {
			bool
				RetValue = base.IsValid(pos);
			return RetValue;
		}

		public override bool IsValid() {
			bool
				RetValue = base.IsValid();
			return RetValue;
		}

		/// <summary>
		/// Rejects a customer or supplier row that has the column 5 checkbox set and a non-empty
		/// association code in column 4. It raises message 10012 of BankStatementPosting.
		/// </summary>
		public override void CheckValues() {
			if (AllocationTypePersonalAccountIsSelected(mPos) && mGrid.GetCellValueAsBool(5, mPos) && !string.IsNullOrEmpty(mGrid.GetCellValueAsString(4, mPos))) {
				VExceptionMgr.ThrowException("BankStatementPosting", 10012);
			}
		}

		public override void NextState(int stateId) {
		}

		/// <summary>
		/// Runs only with a valid selection. It flags the parent as called by the next state,
		/// navigates through the base class and then reselects the current row.
		/// </summary>
		public void Recognition(int stateId) {
			if (IsValid()) {
				mParent.SetCalledByNextState(true);
				base.NextState(stateId);
				mParent.SetCalledByNextState(true);
				mGrid.SelectRow(mPos);
			}
		}

		/// <summary>
		/// Fills the parent's object-details panel with the company's object ID and the selected
		/// entry's object ID, shows it, then sends the entry ID with message ODMSG_USER + 1.
		/// </summary>
		public void ShowIdentification() {
			string
				oid = null;

			if (mBos != null && mBos.Count > 0) {
				using (VWaitCursor vwc = new VWaitCursor()) {
					mParent.mFrame.IdentifikationObjectDetails.OIDCompany = mController.GetStateHelper().GetCompanyShort().ObjectID;
					oid = GetSelected().GetObjectID();
					mParent.mFrame.IdentifikationObjectDetails.ObjectID = oid;
					mParent.mFrame.IdentifikationObjectDetails.ShowObjectDetails();
					mParent.mFrame.IdentifikationObjectDetails.SendMsg(ObjectDetailsMsg.ODMSG_USER + 1, oid);
				}
			}
		}

		public void RemoveCashTransaction() {
		}

		/// <summary>
		/// Creates an identification for the selected entry and shows the result text. When the row
		/// has unsaved edits, it shows the first error message instead, turning editor mode off
		/// around the dialog, and returns without creating anything.
		/// </summary>
		public void CreateBankDetailsIdentification() {
			CreationResultMessageEnum
				result;

			using (VWaitCursor vwc = new VWaitCursor()) {
				try {
					if (IsValid(mPos)) {
						if (this.mChanged) {
							mGrid.EditorMode = false;
							mGrid.HideInplaceEdit();
							TVMessageDialog.ShowMessage(mBSPErrorMessages.Strings[0]);
							mGrid.EditorMode = true;
							return;
						}
						result = BankStatementIdentification.CreateBankDetailsIdentification(GetSelected());
						TVMessageDialog.ShowMessage(mCreationResultMessageStringList.GetString(result));
					}
				} catch (VException exception) {
					LoadExceptionHandler(exception);
				}
			}
		}

		/// <summary>
		/// Ignored while the controller is in an update or for an invalid row. Column 9 only
		/// enables saving. Columns 5 and 6 write their flag straight into the clicked row's entry
		/// and notify the parent. Any other checkbox enables saving only when the row's type is
		/// neither bsatvSollBuchung nor bsatvHabenBuchung.
		/// </summary>
		public override void GridCheckBoxClick(int aCol, int aRow, bool state) {

			BankStatementEntry
				B = null;
			BankStatementEntry
				B2 = null;

			if (mDocumentController.IsInUpdate()) {
			} else if (!IsValid(aRow)) {
			} else {
				switch (aCol) {
					case 9:
						EnableSave();
						break;
					case 5:
						B2 = GetPos(aRow);
						B2.SetWithSubAccounts(mGrid.GetCellValueAsBool(5, aRow));
						mParent.EntrySelectionChanged(mTabIndex);
						break;
					case 6:
						B = GetPos(aRow);
						B.SetIsReturnDebitNote(mGrid.GetCellValueAsBool(6, aRow));
						mParent.EntrySelectionChanged(mTabIndex);
						break;
					default:
						if (NotAllocatedTypeIsSelected(aRow)) {

						} else {
							EnableSave();
						}
						break;
				}
			}
		} // GridCheckBoxClick

		/// <summary>
		/// Column 2 opens the account selection unless the toolbar action just set mSelectAccount.
		/// Column 4 opens the association selection. Columns 32 and 33 open the cost-centre and
		/// cost-unit dialogs for the current company.
		/// </summary>
		public override void GridDetailInvoked(int col, int row, ref string value, bool mustShow) {

			CostCentreBaseFilter
				BaseFilter = null;

			CostUnitFilter
				Filter;

			CostUnitShort
				K;

			CostCentreBase
				B;

			Filter = null;
			K = null;
			B = null;

			switch (col) {
				case 2:
					if (!mSelectAccount) {
						SelectPersonalAccount(col, row, ref value, mustShow, false);
					}
					mSelectAccount = false;
					break;
				case 4:
					SelectCorporateAccount(col, row, ref value, mustShow);
					break;
				default:
					break;
			}

			if (col == 32) {
				BaseFilter = new CostCentreBaseFilter();
				BaseFilter.OidCompany = mDocumentController.GetCurrentCompany().ObjectID;
				// The cost-centre search starts at the trimmed cell text and is limited to
				// cbtCost.
				BaseFilter.FromCode = value.Trim();
				BaseFilter.CCBType = CCBTypeEnum.cbtCost;

				if (mSelectCostcenter.ShowForm(BaseFilter, mDocumentController.GetCurrentCompany(), mustShow) == DialogResult.OK) {

					B = mSelectCostcenter.GetSelectedCostCentreBase();

					GetPos(row).SetCostCentre(B);
				}

				// The cell always ends up showing the entry's cost centre, so a cancelled dialog
				// keeps the previous code, or empty if there is none.
				if (GetPos(row).HasCostCentre()) {
					value = GetPos(row).GetCostCentre().Code;
				} else {
					value = "";
				}
			} else if (col == 33) {
				Filter = new CostUnitFilter();
				Filter.OidFirma = mDocumentController.GetCurrentCompany().ObjectID;
				// Unlike the cost-centre search, the cost-unit search uses the cell text
				// untrimmed.
				Filter.FromCode = value;

				if (mTVSelectCostunitForm.ShowForm(Filter, null, mustShow, false) == DialogResult.OK) {
					K = new CostUnitShort(mTVSelectCostunitForm.GetSelectedCostunit());
					GetPos(row).SetCostUnit(K);
				}

				if (GetPos(row).HasCostUnit()) {
					value = GetPos(row).GetCostUnit().Code.ToString();
				} else {
					value = "";
				}
			}
		}

		/// <summary>
		/// Runs when a cell editor closes and applies the new text to the row's entry, checking one
		/// column after another.
		/// </summary>
		public override void GridEditorExit(int col, int row, ref string value, ref bool valid) {

			BankStatementEntry
				B = null;

			BankStatementEntry
				B2;

			BankStatementEntry
				B3;
			BankStatementEntry
				B4 = null;

			// Emptying the account code removes the whole allocation: cash transaction, nominal
			// and personal account, tax, costs and analysis codes. The matching cells are cleared,
			// and the tax type falls back to btsverTaxFree.
			if (IsValid(row) && col == 2 && string.IsNullOrEmpty(value)) {
				B = GetPos(row);

				B.ClearCashTransaction();

				B.ClearNominalAccount();

				B.ClearPersonalAccountAllocation();

				B.SetTaxType(BankStatementTaxTypeEnum.btsverTaxFree);

				B.ClearTaxCode();

				B.ClearCostCentre();

				B.ClearCostUnit();

				B.SetAnalysisCodes(null);


				mGrid.SetCellValue(2, row, "");

				mGrid.SetCellValue(3, row, "");

				mGrid.SetCellValue(34, row, "");

				mGrid.SetCellValue(35, row, "");

				mGrid.SetCellValue(30, row, "");
				mGrid.SetCellValue(31, row, "");

				mGrid.SetCellValue(32, row, "");
				mGrid.SetCellValue(33, row, "");

				mGrid.SetCellValue(5, row, false);
				mGrid.SetCellValue(6, row, false);
				mGrid.SetCellValue(36, row, false);

				FillAnalysisCodesData(B);

				UpdateCreateBankDetailsIdentificationAction(row);

				mParent.EntrySelectionChanged(mTabIndex);

			} else if (IsValid(row) && col == 7) {
				// Charges and base charges are tied together: editing one parses the text with
				// FixedHelper.GetDbFixed, stores it, and shows the other value as the entry now
				// reports it.
				using (VFixed
					varName_Fixed1 = new VFixed(FixedHelper.GetDbFixed(value))) {
					VFixed
						Fixed1 = varName_Fixed1;
					B2 = GetPos(row);
					B2.SetCharges(Fixed1);

					mGrid.SetCellValue(8, row, B2.GetBaseCharges());
				}
			} else if (IsValid(row) && col == 8) {
				using (VFixed
					varName_Fixed12 = new VFixed(FixedHelper.GetDbFixed(value))) {
					VFixed
						Fixed12 = varName_Fixed12;
					B3 = GetPos(row);
					B3.SetBaseCharges(Fixed12);

					mGrid.SetCellValue(7, row, B3.GetCharges());
				}
			} else if (IsValid(row) && col == 4 && string.IsNullOrEmpty(value)) {
				B4 = GetPos(row);

				if (B4.HasPersonalAccountAllocation()) {
					using (PersonalAccountAllocation
						allocation = new PersonalAccountAllocation(B4.GetPersonalAccountAllocation())) {
						PersonalAccountAllocation
							PAA3 = allocation;

						if (!PAA3.HasPersonalAccountOneOff()) {
							B4.ClearPersonalAccountAllocation();
						} else {
							PAA3.ClearAssociation();
							B4.SetPersonalAccountAllocation(PAA3);
						}
					}
				}

				mParent.EntrySelectionChanged(mTabIndex);

			} else if (col == 29) {
				EnableSave();
			} else {
				switch (col) {
					case 32:
						if (string.IsNullOrEmpty(value)) {
							GetPos(row).ClearCostCentre();
						}

						// An emptied cost-centre or cost-unit cell clears that value on the entry,
						// then the state view is refreshed and may set the row's OK flag.
						UpdateStateView(row, true);
						break;
					case 33:
						if (string.IsNullOrEmpty(value)) {
							GetPos(row).ClearCostUnit();
						}

						UpdateStateView(row, true);
						break;
					default:
						// A new text typed into an analysis column is added to that category's
						// list. For example, column 38 goes to list 1, and only when the text is
						// not already in it.
						if (col >= 37 && col < mCategoryHelper.Size() + (uint) 37 && !string.IsNullOrEmpty(value) && mCategoryHelper.GetAnalysisCodeStringList(col - 37).IndexOf(value) == -1) {
							mCategoryHelper.GetAnalysisCodeStringList(col - 37).Add(value);
						}
						break;
				}
			}
		} // GridEditorExit

		/// <summary>
		/// Every combo change enables saving. Column 1 resets the row to a fresh allocation of the
		/// chosen type, and bsatvHabenBuchung immediately marks it OK. Choosing tax-free in column
		/// 30 clears the tax code in column 31.
		/// </summary>
		public override void GridComboBoxDataChanged(int ACol, int ARow, int newIndex) {


			BankStatementEntry
				B = null;
			NominalLedgerItemMedium
				NominalLedgerItemMedium1;

			ReconciliationAndRevaluation
				reconciliation;

			BankAccount
				BankAccount2;

			BankAccount2 = null;

			EnableSave();

			if (ACol == 1) {
				B = GetPos(ARow);

				// Any earlier allocation is removed before the new type is set, so nothing chosen
				// under the old type survives.
				B.ClearCashTransaction();

				B.ClearNominalAccount();

				B.ClearPersonalAccountAllocation();

				B.SetTaxType(BankStatementTaxTypeEnum.btsverTaxFree);

				B.ClearTaxCode();

				B.ClearCostCentre();

				B.ClearCostUnit();

				B.SetAnalysisCodes(null);

				B.SetAllocationType(mController.GetBankStatementAllocationTypeStatementStringList().GetEnum(newIndex));

				if (BankStatementAllocationTypeEnum.bsatvHabenBuchung == mController.GetBankStatementAllocationTypeStatementStringList().GetEnum(newIndex)) {
					SetIsOK(ACol, ARow, true);
				}

				using (VarCom10.Guard gd2 = new VarCom10.Guard(mDocumentController)){
				mGrid.SetCellValue(2, ARow, "");
				mGrid.SetCellValue(3, ARow, "");

				mGrid.SetCellValue(27, ARow, "");
				mGrid.SetCellValue(34, ARow, "");
				mGrid.SetCellValue(35, ARow, "");

				mGrid.SetCellValue(4, ARow, "");
				mGrid.SetCellValue(30, ARow, "");
				mGrid.SetCellValue(31, ARow, "");
				mGrid.SetCellValue(32, ARow, "");
				mGrid.SetCellValue(33, ARow, "");

				mGrid.SetCellValue(5, ARow, false);
				mGrid.SetCellValue(6, ARow, false);
				mGrid.SetCellValue(36, ARow, false);

				FillAnalysisCodesData(B);

				// For bsatvNichtZugeordnet, the account from the bank account's reconciliation
				// setting, when it has one, is preset as nominal account. It is only preset when
				// the bank account has a specific giro setting.
				if (BankStatementAllocationTypeEnum.bsatvNichtZugeordnet == mController.GetBankStatementAllocationTypeStatementStringList().GetEnum(newIndex)) {

					BankAccount2 = mParent.GetBankAccount();
					if (BankAccount2.HasSpecificGiroSetting) {

						SpecificGiroSetting
							GiroSetting;
						SpecificGiroAndDepositSetting
							SpecificSetting;

						GiroSetting = BankAccount2.SpecificGiroSettingProp;

						SpecificSetting = GiroSetting.Setting;

						reconciliation = SpecificSetting.ReconciliationAndRevaluationProp;

						if (reconciliation.HasBSIPostingsWithoutMatch) {
							using (NominalLedgerItemMedium
								NominalLedgerItemMedium_1 = new NominalLedgerItemMedium(NominalLedgerItemMedium.GetNominalLedgerItemMedium(reconciliation.BSIPostingsWithoutMatch, mController.GetStateHelper().GetCompanyShort()))) {
								NominalLedgerItemMedium1 = NominalLedgerItemMedium_1;

								B.SetNominalAccount(NominalLedgerItemMedium1);

								bool
									AccountCosting = B.GetNominalAccount().HasCosting();

								// SetDefaults fills tax, cost and analysis defaults for the preset
								// account and returns the tax type shown in column 30.
								mTaxType = SetDefaults(B, NominalLedgerItemMedium1, AccountCosting);

								mGrid.SetCellValue(2, mPos, B.GetNominalAccount().GetCode().op_Implicit());
								mGrid.SetCellValue(3, mPos, B.GetNominalAccount().GetSettingOrItemShortName().op_Implicit());

								mGrid.SetCellValue(30, mPos, mTaxTypeStringList.Strings[(int) mTaxType]);

								if (B.HasTaxCode()) {
									mGrid.SetCellValue(31, mPos, GetTaxCode(B));
								}
								if (B.HasCostCentre()) {
									mGrid.SetCellValue(32, mPos, B.GetCostCentre().Code);
								}

								if (B.HasCostUnit()) {
									mGrid.SetCellValue(33, mPos, B.GetCostUnit().Code);
								}


								FillAnalysisCodesData(B);

								bool
									AccountOpenItem = B.GetNominalAccount().GetNLItemCompanySetting().GetNLAccountOpenItem();

								// On tab 2 the row is always marked OK. On other tabs it is marked
								// OK only when the account neither manages open items nor has
								// costing.
								if (mTabIndex == 2) {
									SetIsOK(ACol, ARow, true);
								} else {

									if (AccountOpenItem) {
									} else if (AccountCosting) {
									} else {
										SetIsOK(ACol, ARow, true);
									}

								}
							}
						}
					}
				}

				mParent.EntrySelectionChanged(mTabIndex);

				UpdateStateView(ARow, mController.GetBankStatementAllocationTypeStatementStringList().GetEnum(newIndex));

				UpdateCashTransactionAction(ARow);
				UpdateCreateBankDetailsIdentificationAction(ARow);
				} // while Guard
			} else if (ACol == 30) {
				if (newIndex == (int)BankStatementTaxTypeEnum.btsverTaxFree) {
					mGrid.SetCellValue(31, ARow, "");
				}
			}
		} // GridComboBoxDataChanged

		/// <summary>
		/// Sets the entry's state from isOk, then shows the state read back from the entry in
		/// column 9. The col argument is not used.
		/// </summary>
		public void SetIsOK(int col, int row, bool isOk) {
			BankStatementEntry
				B = null;

			B = GetPos(row);

			if (isOk) {
				B.SetBankStatementEntryState(BankStatementEntryStateEnum.bsesOK);
			} else {
				B.SetBankStatementEntryState(BankStatementEntryStateEnum.bsesNotOK);
			}

			bool
				isOkState;

			if (B.GetBankStatementEntryState() == BankStatementEntryStateEnum.bsesOK) {
				isOkState = true;
			} else {
				isOkState = false;
			}


			mGrid.SetCellValue(9, row, isOkState);
		}

		public bool IsFreeForPosting() {

			bool
				RetValue = mParent.IsFreeForPosting();
			return RetValue;
		}

		public int GetSelectedPos() {

			int
				RetValue = mPos;
			return RetValue;
		}

		/// <summary>
		/// Called after a cash transaction is saved. It fetches the entry by object ID and copies
		/// it into the list element, so the list keeps its object. It points mPos at that row just
		/// long enough for FillData, then restores the position and the current cell, clamped to
		/// the last row. A VException leaves the grid as it was at that point.
		/// </summary>
		public void CashTransactionWasSaved(ref string oid) {
			int
				CurrentRow;

			VarCom10.Guard
				gd = null;

			BankStatementEntry
				bankStatementEntry = null;

			try {
				using (gd = new VarCom10.Guard(mDocumentController)) {
					CurrentRow = mGrid.CurrentCell.RowIndex;


					int
						Col;
					int
						tempPos;
					Col = mGrid.CurrentCell.ColumnIndex;
					tempPos = mPos;

					bankStatementEntry = new BankStatementEntry(BankStatementEntry.GetBankStatementEntry(oid));

					mPos = FindPosByOid(oid);
					mBos[mPos].Assign(bankStatementEntry);

					FillData();
					mParent.EntrySelectionChanged(mTabIndex);
					mPos = tempPos;
					UpdateStateView(mPos);

					mGrid.Focus();

					if (CurrentRow > mBos.Count - 1) {
						CurrentRow = mBos.Count - 1;
					}

					mGrid.CurrentCell = mGrid[Col, CurrentRow];
				}
			} catch (VException) {
			}
		} // CashTransactionWasSaved

		private void UpdateStateView(int row, BankStatementAllocationTypeEnum bankStatementAllocationType) {
			UpdateStateView(row, bankStatementAllocationType, false);
		}

		private void UpdateStateView(int i) {
			UpdateStateView(i, false);
		}

		/// <summary>
		/// The allocation type is parsed from the column 1 text of the given row.
		/// </summary>
		private void UpdateStateView(int i, bool setIsOk) {
			UpdateStateView(i, mController.GetBankStatementAllocationTypeStatementStringList().GetEnum(mGrid.GetCellValueAsString(1, i)), setIsOk);
		} // UpdateStateView

		public void UpdateStateView() {
			UpdateStateView(false);
		}

        /// <summary>
        /// Chooses the account for column 2 of a row according to its allocation type. For types
        /// bsatvForeignCurrency and bsatvNichtZugeordnet it opens the nominal-account dialog, and
        /// for customer and supplier rows a personal-account or open-item dialog. On cancel the
        /// previous account is restored or, if there was none, cleared. Afterwards the code, name,
        /// tax, cost, control-account and analysis cells are rewritten from the collected values,
        /// whatever path was taken.
        /// </summary>
        public void SelectPersonalAccount(int col, int row, ref string value, bool mustShow, bool selectAccount) {

			BankStatementEntry
				B = null;

			string
				shortName = null,
				costCentreCode = null,
				costUnitCode = null,
				taxCode = null,
				controlAccountCode = null,
				controlAccountShortName = null;

			bool
				deliveryStop;

			BaseWrapper.Config
				config = null;

			if (!IsValid(row)) {
			} else {

			B = GetPos(row);

			shortName = "";
			costCentreCode = "";
			costUnitCode = "";
			taxCode = "";
			controlAccountCode = "";
			controlAccountShortName = "";

			deliveryStop = false;

			mTaxType = BankStatementTaxTypeEnum.btsverTaxFree;



			if (col == 2) {
				if (AllocationTypeNominalAccountIsSelected(row)) {
					// A copy of the current nominal account is kept so a cancelled dialog can
					// restore its code and name. IsNew on the copy means the row had no account.
					using (NominalLedgerItemMedium previousAccount = new NominalLedgerItemMedium()) {
						if (B.HasNominalAccount()) {
							previousAccount.Assign(B.GetNominalAccount());
						}

						if (mSelectNominalAccount.ShowAccounts(value.Trim(), mController.GetStateHelper().GetFinanceSetupShort(), false, mustShow) == DialogResult.OK) {
							// A newly chosen nominal account discards the old cash transaction,
							// tax, costs and analysis codes before SetDefaults fills them for the
							// new account.
							B.ClearCashTransaction();

							B.SetTaxType(BankStatementTaxTypeEnum.btsverTaxFree);

							B.ClearTaxCode();
							B.ClearCostCentre();
							B.ClearCostUnit();

							B.SetAnalysisCodes(null);

							NominalLedgerItemShort selectedAccount = new NominalLedgerItemShort(mSelectNominalAccount.GetSelectedAccount());

							using (NominalLedgerItemMedium account = new NominalLedgerItemMedium(NominalLedgerItemMedium.GetNominalLedgerItemMedium(selectedAccount, mController.GetStateHelper().GetCompanyShort()))) {
								B.SetNominalAccount(account);

								value = account.GetCode().ToString();
								shortName = account.GetSettingOrItemShortName().ToString();

								bool
									accountOpenItem = B.GetNominalAccount().GetNLItemCompanySetting().GetNLAccountOpenItem();

								bool
									accountCosting = B.GetNominalAccount().HasCosting();

								mTaxType = SetDefaults(B, account, accountCosting);

								if (B.HasTaxCode()) {
									taxCode = B.GetTaxCode().GetCode().op_Implicit();
								}

								if (B.HasCostCentre()) {
									costCentreCode = B.GetCostCentre().Code;
								}

								if (B.HasCostUnit()) {
									costUnitCode = B.GetCostUnit().Code;
								}

								// Same marking rule as in the combo handler: always OK on tab 2,
								// otherwise only for accounts without open items and without
								// costing.
								if (mTabIndex == 2) {
									SetIsOK(col, row, true);
								} else {

									if (accountOpenItem) {
									} else if (accountCosting) {
									} else {
										SetIsOK(col, row, true);
									}
								}
							}

							EnableSave();
						} else {
							if (previousAccount.IsNew()) {
								value = "";
								shortName = "";
								B.ClearNominalAccount();
							} else {
								value = previousAccount.GetCode().ToString();
								shortName = previousAccount.GetSettingOrItemShortName().ToString();
							}

							mTaxType = B.GetTaxType();

							if (B.HasTaxCode()) {
								taxCode = B.GetTaxCode().GetCode().op_Implicit();
							}

							if (B.HasCostCentre()) {
								costCentreCode = B.GetCostCentre().Code;
							}

							if (B.HasCostUnit()) {
								costUnitCode = B.GetCostUnit().Code;
							}

						}
					}
				} else if (AllocationTypePersonalAccountIsSelected(row)) {

					// The open-item search is used only when the configuration returns a non-empty
					// value for the current company code and the call comes from the grid rather
					// than the toolbar.
					config = BaseWrapper.Config.GetConfig();
					String CompCode=mController.GetStateHelper().GetCompany().Code;
					string BplId=config.GetCustSuppAddressBpl(CompCode);
					this.mSearchForOpenItem = !String.IsNullOrEmpty(BplId);
                    

					if ((!selectAccount) && mSearchForOpenItem) {
						try {
							using (InvoiceAllocationOpenItemFilter Filter = new InvoiceAllocationOpenItemFilter()) {
								Filter.SetCompany(mDocumentController.GetCurrentCompany());
								Filter.SetValueDate(B.GetValueDate());

								mSelectInvoiceAllocationOpenItem.DisableAccountCodeVEdit();

								// An existing association narrows the open-item search and unlocks
								// the account-code field of the dialog.
								if (B.HasPersonalAccountAllocation()) {
									using (PersonalAccountAllocation
										currentAllocation = new PersonalAccountAllocation(B.GetPersonalAccountAllocation())) {

										if (currentAllocation.HasAssociation()) {
											Filter.SetPersonalAccountAssociation(currentAllocation.GetAssociation());
											mSelectInvoiceAllocationOpenItem.EnableAccountCodeVEdit();
										}
									}
								}

								if (B.HasCurrency()) {
									Filter.SetOidCurrency(B.GetCurrency().ObjectID);
								}
								using (VString
									accountCode = new VString(value)) {
									Filter.SetAccountCode(accountCode);
								}

								if (AllocationTypeCustomerIsSelected(row)) {
									Filter.SetPersonalAccountType(PersonalAccountTypeEnum.patvCustomer);
								} else if (AllocationTypeSupplierIsSelected(row)) {
									Filter.SetPersonalAccountType(PersonalAccountTypeEnum.patvVendor);
								}

								DialogResult
									InvoiceAllocationOpenItemResult = mSelectInvoiceAllocationOpenItem.ShowForm(Filter, true, true, true);

								// Copies of the current allocation, one-off account and
								// association are taken before the result is applied, so cancel
								// and empty results can fall back to them.
								using (PersonalAccountAllocation
									allocation = new PersonalAccountAllocation())
								using (PersonalAccountOneOff
									oneOff = new PersonalAccountOneOff())
								using (PersonalAccountShort
									previousAccount = new PersonalAccountShort())
								using (PersonalAccountAssociationShort
									association = new PersonalAccountAssociationShort())
								{
									string
										previousControlAccountCode = "",
										previousControlAccountShortName = "";

									bool
										previousDeliveryStop = false;

									if (B.HasPersonalAccountAllocation()) {
										allocation.Assign(B.GetPersonalAccountAllocation());

										if (allocation.HasPersonalAccountOneOff()) {
											oneOff.Assign(allocation.GetPersonalAccountOneOff());

											using (PersonalAccountShort
												accountShort = new PersonalAccountShort(oneOff.GetPersonalAccountShort())) {

												previousAccount.Assign(accountShort);
												previousControlAccountCode = accountShort.GetControlAccountCode().op_Implicit();
												previousControlAccountShortName = accountShort.GetControlAccountShortName().op_Implicit();
												previousDeliveryStop = accountShort.GetDeliveryStop();
											}
										}

										if (allocation.HasAssociation()) {
											association.Assign(allocation.GetAssociation());
										}
									}

									if (InvoiceAllocationOpenItemResult == DialogResult.OK) {

										List<InvoiceAllocationOpenItem> openItems = mSelectInvoiceAllocationOpenItem.GetSelectedOpenItems();

										if (!oneOff.IsNew()) {
											value = oneOff.GetPersonalAccountShort().GetCode().ToString();
											shortName = oneOff.GetPersonalAccountShort().GetShortAddress().ToString();

											controlAccountCode = previousControlAccountCode;
											controlAccountShortName = previousControlAccountShortName;
											deliveryStop = previousDeliveryStop;
										}


										// Each selected item is settled at its base open amount
										// less the discount, rounded in the item's currency. For
										// example, an open amount of 100.00 with a discount of
										// 1.995 rounds to 2.00 and settles at 98.00. The account
										// is taken from the first selected item.
										if (openItems.Count > 0) {
											for (int index = 0; index < openItems.Count; index++) {
												InvoiceAllocationOpenItem openItem = openItems[index];
												using (VFixed
													settlementAmount = new VFixed(openItem.GetBaseOpenAmount())) {
													decimal
														discount = openItem.GetDiscountForAmount(settlementAmount).ToDecimal();

													using (VFixed
														discountAmount = new VFixed(openItem.GetOriginalCurrency().RoundAmount(discount))) {
														openItem.SetBaseDiscountAmount(discountAmount);

														using (VFixed
															discountCopy = new VFixed(discountAmount))
														using (VFixed
															openAmountCopy = new VFixed(settlementAmount)) {
															settlementAmount.op_Assign(openAmountCopy - discountCopy);
														}

														openItem.SetBaseSettlementAmount(settlementAmount);
													}
												}
											}

											using (PersonalAccountShort
												selectedAccount = new PersonalAccountShort(PersonalAccountShort.GetPersonalAccountShort(openItems[0].GetOidPersonalAccount()))) {

												oneOff.SetPersonalAccountShort(selectedAccount);
												allocation.SetPersonalAccountOneOff(oneOff);
												allocation.SetAllocatedOpenItems(openItems);
												B.SetPersonalAccountAllocation(allocation);
												value = selectedAccount.GetCode().ToString();
												shortName = selectedAccount.GetShortAddress().ToString();

												controlAccountCode = selectedAccount.GetControlAccountCode().op_Implicit();
												controlAccountShortName = selectedAccount.GetControlAccountShortName().op_Implicit();
												deliveryStop = selectedAccount.GetDeliveryStop();
											}
										} else if (previousAccount.IsNew()) {
											value = "";
											shortName = "";
											controlAccountCode = "";
											controlAccountShortName = "";

											deliveryStop = false;
											if (association.IsNew()) {
												B.ClearPersonalAccountAllocation();
											} else {
												allocation.ClearPersonalAccountOneOff();
												allocation.SetAllocatedOpenItems(new List<InvoiceAllocationOpenItem>());
												B.SetPersonalAccountAllocation(allocation);
											}
										} else {
											value = previousAccount.GetCode().ToString();
											shortName = previousAccount.GetShortAddress().ToString();

											controlAccountCode = previousControlAccountCode;
											controlAccountShortName = previousControlAccountShortName;
											deliveryStop = previousDeliveryStop;
										}

										EnableSave();
									} else {
										if (previousAccount.IsNew()) {
											value = "";
											shortName = "";
											controlAccountCode = "";
											controlAccountShortName = "";

											deliveryStop = false;
											if (association.IsNew()) {
												B.ClearPersonalAccountAllocation();
											} else {
												allocation.ClearPersonalAccountOneOff();
												allocation.SetAllocatedOpenItems(new List<InvoiceAllocationOpenItem>());
												B.SetPersonalAccountAllocation(allocation);
											}
										} else {

											value = previousAccount.GetCode().ToString();
											shortName = previousAccount.GetShortAddress().ToString();

											controlAccountCode = previousControlAccountCode;
											controlAccountShortName = previousControlAccountShortName;
											deliveryStop = previousDeliveryStop;

										}
									}

								} // using ...
							}
						} catch (VException exception) {
							LoadExceptionHandler(exception);
						}
					} else {
						// Plain account selection: the dialog is limited to the company, the typed
						// code and customer or supplier accounts. It is scoped to the association
						// when the allocation has one.
						using (PersonalAccountAllocation allocation = new PersonalAccountAllocation())
						using (PersonalAccountOneOff oneOff = new PersonalAccountOneOff())
						using (PersonalAccountShort previousAccount = new PersonalAccountShort())
						using (PersonalAccountAssociationShort association = new PersonalAccountAssociationShort())
						{
							string
								previousControlAccountCode = "",
								previousControlAccountShortName = "";

							bool
								previousDeliveryStop = false;

							if (B.HasPersonalAccountAllocation()) {
								allocation.Assign(B.GetPersonalAccountAllocation());

								if (allocation.HasPersonalAccountOneOff()) {
									oneOff.Assign(allocation.GetPersonalAccountOneOff());

									using (PersonalAccountShort accountShort = new PersonalAccountShort(oneOff.GetPersonalAccountShort())) {
										previousAccount.Assign(accountShort);

										previousControlAccountCode = accountShort.GetControlAccountCode().op_Implicit();
										previousControlAccountShortName = accountShort.GetControlAccountShortName().op_Implicit();
										previousDeliveryStop = accountShort.GetDeliveryStop();
									}
								}

								if (allocation.HasAssociation()) {
									association.Assign(allocation.GetAssociation());
								}
							}

							using (PersonalAccountFilter Filter2 = new PersonalAccountFilter()) {
								Filter2.SetCompany(mController.GetStateHelper().GetCompanyShort());

								using (VString accountCode = new VString(value))
								{
									Filter2.SetCode(accountCode);
								}

								if (AllocationTypeCustomerIsSelected(row)) {
									Filter2.SetPersonalAccountType(PersonalAccountTypeEnum.patvCustomer);
								} else {
									Filter2.SetPersonalAccountType(PersonalAccountTypeEnum.patvVendor);
								}

								DialogResult PersonalAccountResult = DialogResult.Cancel;

								if (B.HasPersonalAccountAllocation() && allocation.HasAssociation())
								{

									PersonalAccountResult = mSelectPersonalAccount.ShowFormByAssociation(allocation.GetAssociation(), Filter2, mustShow);


								} else
								{

									PersonalAccountResult = mSelectPersonalAccount.ShowForm(Filter2, false, mustShow);

								}
								if (PersonalAccountResult == DialogResult.OK) {

									// A chosen account replaces the one-off account and drops any
									// allocated open items. Only tab 2 marks the row OK here.
									PersonalAccountShort selectedAccount = new PersonalAccountShort(mSelectPersonalAccount.GetSelectedAccount());

									oneOff.SetPersonalAccountShort(selectedAccount);
									allocation.SetPersonalAccountOneOff(oneOff);
									allocation.SetAllocatedOpenItems(new List<InvoiceAllocationOpenItem>());

									B.SetPersonalAccountAllocation(allocation);

									value = selectedAccount.GetCode().ToString();
									shortName = selectedAccount.GetShortAddress().ToString();
									controlAccountCode = selectedAccount.GetControlAccountCode().op_Implicit();
									controlAccountShortName = selectedAccount.GetControlAccountShortName().op_Implicit();
									deliveryStop = selectedAccount.GetDeliveryStop();

									if (mTabIndex == 2) {
										SetIsOK(col, row, true);
									}

									EnableSave();
								} else {
									// On cancel the previous account is kept. When there was none,
									// the allocation is removed unless it carries an association,
									// which is kept with no account and no open items.
									if (previousAccount.IsNew()) {
										value = "";
										shortName = "";
										controlAccountCode = "";
										controlAccountShortName = "";

										deliveryStop = false;

										if (association.IsNew()) {
											B.ClearPersonalAccountAllocation();
										} else {
											allocation.ClearPersonalAccountOneOff();
											allocation.SetAllocatedOpenItems(new List<InvoiceAllocationOpenItem>());
											B.SetPersonalAccountAllocation(allocation);
										}
									} else {

										value = previousAccount.GetCode().ToString();
										shortName = previousAccount.GetShortAddress().ToString();

										controlAccountCode = previousControlAccountCode;
										controlAccountShortName = previousControlAccountShortName;
										deliveryStop = previousDeliveryStop;

									}
								}
							} // using
						}
					}
				}

				mParent.EntrySelectionChanged(mTabIndex);

			} // if col == 2

			// From here on the collected values go to the grid. GetTaxCode replaces taxCode
			// whenever the entry has a tax code, so the cell shows the list's display text.
			B.SetTaxType(mTaxType);
			mGrid.SetCellValue(2, row, value);

			mGrid.SetCellValue(30, row, mTaxTypeStringList.Strings[(int) mTaxType]);

			if (B.HasTaxCode()) {
				taxCode = GetTaxCode(B);
			}

			mGrid.SetCellValue(31, row, taxCode);

			mGrid.SetCellValue(3, row, shortName);
			mGrid.SetCellValue(34, row, controlAccountCode);
			mGrid.SetCellValue(35, row, controlAccountShortName);
			mGrid.SetCellValue(36, mPos, deliveryStop);

			mGrid.SetCellValue(32, row, costCentreCode);
			mGrid.SetCellValue(33, row, costUnitCode);

			FillAnalysisCodesData(B);

			UpdateStateView(row, true);

			UpdateCashTransactionAction(row);
			UpdateCreateBankDetailsIdentificationAction(row);

			}
		} // SelectPersonalAccount


		/// <summary>
		/// Toolbar route to account selection for the current row. It closes the in-place editor
		/// first and always shows the dialog. mSelectAccount is cleared here when the code is
		/// unchanged; otherwise the next GridDetailInvoked for column 2 clears it without opening
		/// its own dialog.
		/// </summary>
		public void SelectPersonalAccount() {
			VarCom10.Guard
				vg = null;
			string
				accountCode = null;
			string
				previousAccountCode = null;

			mGrid.EditorMode = false;

			mGrid.HideInplaceEdit();

			mSelectAccount = true;

			accountCode = mGrid.GetCellValueAsString(2, mPos);

			previousAccountCode = mGrid.GetCellValueAsString(2, mPos);

			SelectPersonalAccount(2, mPos, ref accountCode, true, true);
			if (previousAccountCode == accountCode) {
				mSelectAccount = false;
			}

			using (vg = new VarCom10.Guard(this.mDocumentController)) {

				mGrid.SetCellValue(2, mPos, accountCode);

				mGrid.EditorMode = true;

				UpdateCreateBankDetailsIdentificationAction(mPos);
			}

		} // SelectPersonalAccount

		/// <summary>
		/// Chooses the association for column 4, and only for customer or supplier rows. The dialog
		/// is given the company and the object ID of the current one-off account, or null when
		/// there is none. If it throws, the result stays Cancel, so the previous association is
		/// kept.
		/// </summary>
		public void SelectCorporateAccount(int col, int row, ref string value, bool mustShow) {

			PersonalAccountAssociationShort
				selectedAssociation = null;

			BankStatementEntry
				B = null;

			string
				personalAccountOid = null;

			if (!IsValid(row)) {
				return;
			}

			B = GetPos(row);

			if (col == 4) {
				if (AllocationTypePersonalAccountIsSelected(row)) {

					DialogResult
						A = DialogResult.Cancel;
					using (PersonalAccountAllocation
						allocation = new PersonalAccountAllocation())
					using (PersonalAccountAssociationShort
						previousAssociation = new PersonalAccountAssociationShort())
					{
						try {
							mSelectCorporateAccount.SetCompanyShort(mController.GetStateHelper().GetCompanyShort());

							personalAccountOid = null;
							if (B.HasPersonalAccountAllocation()) {
								allocation.Assign(B.GetPersonalAccountAllocation());

								if (allocation.HasPersonalAccountOneOff()) {
									personalAccountOid = allocation.GetPersonalAccountOneOff().GetPersonalAccountShort().GetObjectID();
								}
							}

							mSelectCorporateAccount.SetPersonalAccount(personalAccountOid);

							if (allocation.HasAssociation()) {
								previousAssociation.Assign(allocation.GetAssociation());
							}

							A = mSelectCorporateAccount.ShowForm(value.Trim(), mustShow);
						} catch (VException exception) {
							LoadExceptionHandler(exception);
						}

						if (A == DialogResult.OK) {

							selectedAssociation = mSelectCorporateAccount.GetSelectedAssociation();

							if (selectedAssociation == null) {
								value = "";
								allocation.ClearAssociation();
							} else {
								// A chosen association replaces the one-off account and its open
								// items, so the account cells are cleared.
								allocation.SetAssociation(selectedAssociation);
								value = selectedAssociation.GetCode().ToString();
								allocation.ClearPersonalAccountOneOff();
								allocation.SetAllocatedOpenItems(new List<InvoiceAllocationOpenItem>());

								mGrid.SetCellValue(2, row, "");
								mGrid.SetCellValue(3, row, "");
								mGrid.SetCellValue(34, row, "");
								mGrid.SetCellValue(35, row, "");
								mGrid.SetCellValue(36, row, false);
							}

						} else if (previousAssociation.IsNew()) {
							value = "";
							allocation.ClearAssociation();
						} else {
							value = previousAssociation.GetCode().ToString();
						}

						B.SetPersonalAccountAllocation(allocation);

						mGrid.SetCellValue(4, row, value);
					} // End Using
				}

				// Whatever the allocation type, a column 4 selection turns the sub-accounts flag
				// off in both the grid and the entry.
				mGrid.SetCellValue(5, row, false);

				B.SetWithSubAccounts(false);

				mParent.EntrySelectionChanged(mTabIndex);

			} // col==4
		} // SelectCorporateAccount

		/// <exclude/>
		public VCurrency GetBaseCurrency() {

			VCurrency
				RetValue = mAccountingStateHelper.GetBaseCurrency();
			return RetValue;
		}


		/// <exclude/>
		public FinancialYear GetFinancialYear() {
			FinancialYear
				RetValue = mAccountingStateHelper.GetFinancialYear();
			return RetValue;
		}

		/// <exclude/>
		public void SetCalledByRemainderOpenItemState(bool b) {
			mParent.SetCalledByRemainderOpenItemState(b, mTabIndex);
		}

		/// <summary>
		/// Acts only when the helper's CheckCompany returns true for the current company. The
		/// tax-code lists are then dropped, to be rebuilt on demand, and the analysis categories
		/// and columns are rebuilt. With 3 categories, columns 37–39 are shown with category
		/// headers, 40–46 are hidden, and column 39 fills the remaining width.
		/// </summary>
		private void CheckCompany() {

			uint 
				i;
			int 
				j;

			CompanyShort
				C = null;
			C =  mDocumentController.GetCurrentCompany();

			if (mAccountingStateHelper.CheckCompany(C))
			{
				mAccountingStateHelper.SetCompanyShort(C);

				(mInputTaxCodeStringList as IDisposable)?.Dispose();

				mInputTaxCodeStringList = null;

				(mOutputTaxCodeStringList as IDisposable)?.Dispose();

				mOutputTaxCodeStringList = null;

				(mCategoryHelper as IDisposable)?.Dispose();

				mCategoryHelper = new FrameworkStringLists.AnalysisCodeCategoryHelper(FrameworkWrapper.AnalysisCodeCategory.GetAnalysisCodeCategory(C, FrameworkWrapper.AnalysisCodeCategoryEnum.accNominalLedgerItem), false);

				for (j = (int) (mCategoryHelper.Size() + 37); j < 47; j++) {
					mGrid.HideColumn(j);
					mGrid.ColumnHide[j] = "false";
				}
				mGrid.Columns[36].Width = 70;

				for (i = 0; i < mCategoryHelper.Size(); i++) {

					mGrid.UnHideColumn((int) i + 37)	;
					mGrid.ColumnHide[(int) i + 37] = "true";

					string CodeName = mCategoryHelper.GetCodeName((int) i)	;
					mGrid.SetHeaderText(mGrid.DataToCellColumnIndex((int) i + 37), CodeName);
					mGrid.Columns[(int) i + 37].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;

				}
				mGrid.Columns[(int) mCategoryHelper.Size() + 37 - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

				mGrid.Columns[(int) mCategoryHelper.Size() + 37 - 1].MinimumWidth = 65;

			}
		}


		/// <summary>
		/// For an account with a specific company setting, caches that setting and sets each
		/// analysis code of the entry to the activated preset, or to an empty string. It reads one
		/// preset per category, so the preset list needs at least as many items as there are
		/// categories.
		/// </summary>
		private void AnalysisCodesPresets(BankStatementEntry entry, NominalLedgerItemMedium account) {

			uint 
				i;
			AnalysisCodePreset 
				presets;
			SpecificNLAccountCompanySetting 
				specificNLAccountCompanySetting = null;

			List<AnalysisCodePreset> analysisPresets = null;

			if (mCategoryHelper != null) {
				if (account.GetNLItemCompanySetting().HasSpecificItemSetting()) {

					specificNLAccountCompanySetting = new SpecificNLAccountCompanySetting(account.GetNLItemCompanySetting().GetSpecificItemSetting());
					if (!mAccountSettingMap.ContainsKey(account.GetCode().op_Implicit())) {
						mAccountSettingMap.Add(account.GetCode().op_Implicit(), specificNLAccountCompanySetting);
					}

					analysisPresets = specificNLAccountCompanySetting.GetAnalysisPresets();
					for (i = 37; i < mCategoryHelper.Size() + (uint)37; i++) {

						presets = analysisPresets[(int) i - 37];

						if (presets.IsActivated) {
							using (VString
								varName_String1 = new VString(presets.Preset)) {
								VString
									STRING1 = varName_String1;

								entry.SetAnalysisCode(STRING1.op_Implicit(), i - 37);
							}
						} else {
							using (VString
								varName_String12 = new VString()) {
								VString
									String12 = varName_String12;
								entry.SetAnalysisCode(String12.op_Implicit(), i - 37);
							}
						}
					}

					NetHelpers.delVec(ref analysisPresets);

				}
			}
		}

		/// <summary>
		/// Clears every analysis cell of row mPos, then writes the entry's codes from column 37 on.
		/// For a saved nominal account, it also caches the account's specific setting under its
		/// code once.
		/// </summary>
		private void FillAnalysisCodesData(BankStatementEntry entry) {

			NominalLedgerItemMedium
				account = null;

			List<string>
				analysisCodes = null;

			int
				i;

			using (VarCom10.Guard gd = new VarCom10.Guard(mDocumentController)) {

				analysisCodes = entry.GetAnalysisCodes();

				if (mCategoryHelper != null) {
					for (i = 37; i < mCategoryHelper.Size() + 37; i++) {
						mGrid.SetCellValue(i, mPos, "");
					}
				}

				for (i = 37; i < analysisCodes.Count + 37; i++) {
					mGrid.SetCellValue(i, mPos, analysisCodes[i - 37]);
				}

				if (entry.HasNominalAccount()) {
					account = entry.GetNominalAccount();

					if (!account.IsNew()
						&& account.GetNLItemCompanySetting().HasSpecificItemSetting()
						&& !mAccountSettingMap.ContainsKey(account.GetCode().op_Implicit())) {
						mAccountSettingMap.Add(account.GetCode().op_Implicit(), new SpecificNLAccountCompanySetting(account.GetNLItemCompanySetting().GetSpecificItemSetting()));
					}
				}
			}
		}

		/// <summary>
		/// Both lists are created once, with the first date passed in. Each call then sets the
		/// given date and SetWithStopped(true) on both lists before returning the input or the
		/// output list.
		/// </summary>
		private CashTransactionTaxCodeWithAccountStringList GetCashTaxCodeWithAccountStringList(bool isInputTax, BaseWrapper.VDate date) {

			if (mInputTaxCodeStringList == null) {
				mInputTaxCodeStringList = new CashTransactionTaxCodeWithAccountStringList(true, date, mAccountingStateHelper.GetCompanyShort().ObjectID, mAccountingStateHelper.GetFinanceSetup().GetLedger().GetObjectID(), true);
			}

			if (mOutputTaxCodeStringList == null) {
				mOutputTaxCodeStringList = new CashTransactionTaxCodeWithAccountStringList(false, date, mAccountingStateHelper.GetCompanyShort().ObjectID, mAccountingStateHelper.GetFinanceSetup().GetLedger().GetObjectID(), true);
			}

			mInputTaxCodeStringList.SetTaxDate(date);
			mInputTaxCodeStringList.SetWithStopped(true);
			mOutputTaxCodeStringList.SetTaxDate(date);
			mOutputTaxCodeStringList.SetWithStopped(true);

			CashTransactionTaxCodeWithAccountStringList
				RetValue;

			if (isInputTax) {
				RetValue = mInputTaxCodeStringList;
			} else {
				RetValue = mOutputTaxCodeStringList;
			}

			return RetValue;
		}

		/// <summary>
		/// The display text comes from the input list only for btsctInputTax and from the output
		/// list for every other type. A StringListException yields a single space.
		/// </summary>
		private string GetTaxCode(BankStatementEntry entry) {

			string
				RetValue;

			try {
				bool
					isInputTax = entry.GetTaxType() == BankStatementTaxTypeEnum.btsctInputTax;

				using (BaseWrapper.VDate date = new BaseWrapper.VDate()) {
					RetValue = GetCashTaxCodeWithAccountStringList(isInputTax, date).GetStringOf(entry.GetTaxCode());
				}
			} catch (StringListException) {
				RetValue = " ";
			}

			return RetValue;
		}

		/// <summary>
		/// Enabled only for a valid row whose account cell in column 2 is not empty.
		/// </summary>
		private void UpdateCreateBankDetailsIdentificationAction(int row) {
			if (!IsValid(row)) {
				mFrame.CreateBankDetailsIdentificationAction.Enabled = false;
			} else {

				bool
					hasAccount;

				if (!string.IsNullOrEmpty(mGrid.GetCellValueAsString(2, row))) {
					hasAccount = true;
				} else {
					hasAccount = false;
				}

				mFrame.CreateBankDetailsIdentificationAction.Enabled = hasAccount;
			}
		}

		/// <summary>
		/// True only when the column 1 type is bsatvForeignCurrency or bsatvNichtZugeordnet; an
		/// empty cell or an invalid row gives false.
		/// </summary>
		private bool AllocationTypeNominalAccountIsSelected(int row) {

			bool
				RetValue;

			if (IsValid(row)) {
				if (!string.IsNullOrEmpty(mGrid.GetCellValueAsString(1, row))) {
					int
						value;

					if (BankStatementAllocationTypeEnum.bsatvForeignCurrency != mController.GetBankStatementAllocationTypeStatementStringList().GetEnum(mGrid.GetCellValueAsString(1, row)) 
					&& BankStatementAllocationTypeEnum.bsatvNichtZugeordnet != mController.GetBankStatementAllocationTypeStatementStringList().GetEnum(mGrid.GetCellValueAsString(1, row))) {
						value = 0;
					} else {
						value = 1;
					}

					RetValue = value != 0;
				} else {
					RetValue = false;
				}

			} else {
				RetValue = false;
			}

			return RetValue;

		}

		/// <summary>
		/// True only for bsatvDebitor in column 1.
		/// </summary>
		private bool AllocationTypeCustomerIsSelected(int row) {

			bool
				RetValue;

			if (IsValid(row)) {
				if (!string.IsNullOrEmpty(mGrid.GetCellValueAsString(1, row))) {

					int
						value;

					if (BankStatementAllocationTypeEnum.bsatvDebitor == mController.GetBankStatementAllocationTypeStatementStringList().GetEnum(mGrid.GetCellValueAsString(1, row))) {
						value = 1;
					} else {
						value = 0;
					}

					RetValue = value != 0;
				} else {
					RetValue = false;
				}

			} else {
				RetValue = false;
			}

			return RetValue;

		}

		/// <summary>
		/// True only for bsatvKreditor in column 1.
		/// </summary>
		private bool AllocationTypeSupplierIsSelected(int row) {

			bool
				RetValue;

			if (IsValid(row)) {
				if (!string.IsNullOrEmpty(mGrid.GetCellValueAsString(1, row))) {

					int
						value2;

					if (BankStatementAllocationTypeEnum.bsatvKreditor == mController.GetBankStatementAllocationTypeStatementStringList().GetEnum(mGrid.GetCellValueAsString(1, row))) {
						value2 = 1;
					} else {
						value2 = 0;
					}

					RetValue = value2 != 0;
				} else {
					RetValue = false;
				}

			} else {
				RetValue = false;
			}

			return RetValue;

		}

		/// <summary>
		/// True when the row is either a customer or a supplier row.
		/// </summary>
		private bool AllocationTypePersonalAccountIsSelected(int row) {

			int
				value3;

			if (!AllocationTypeCustomerIsSelected(row) && !AllocationTypeSupplierIsSelected(row)) {
				value3 = 0;
			} else {
				value3 = 1;
			}

			bool
				RetValue = value3 != 0;

			return RetValue;

		}

		/// <summary>
		/// True when the column 1 type is bsatvSollBuchung or bsatvHabenBuchung; GridCheckBoxClick
		/// then skips enabling saving.
		/// </summary>
		private bool NotAllocatedTypeIsSelected(int row) {

			bool
				RetValue;

			if (IsValid(row)) {

				int
					value4;

				if (BankStatementAllocationTypeEnum.bsatvSollBuchung != mController.GetBankStatementAllocationTypeStatementStringList().GetEnum(mGrid.GetCellValueAsString(1, row)) && BankStatementAllocationTypeEnum.bsatvHabenBuchung != mController.GetBankStatementAllocationTypeStatementStringList().GetEnum(mGrid.GetCellValueAsString(1, row))) {
					value4 = 0;
				} else {
					value4 = 1;
				}

				RetValue = value4 != 0;
			} else {
				RetValue = false;
			}

			return RetValue;

		}

		/// <summary>
		/// True only for bsatvHabenBuchung on a valid row.
		/// </summary>
		private bool AllocatedTypeIsSelected(int row) {

			bool
				RetValue;

			if (IsValid(row)) {

				int
					value5;

				if (BankStatementAllocationTypeEnum.bsatvHabenBuchung == mController.GetBankStatementAllocationTypeStatementStringList().GetEnum(mGrid.GetCellValueAsString(1, row))) {
					value5 = 1;
				} else {
					value5 = 0;
				}

				RetValue = value5 != 0;
			} else {
				RetValue = false;
			}

			return RetValue;

		}

}

}
#pragma warning restore 1591
