/*
 * Shows one grid row per currency account of the ledger selected in the data source and lets the
 * user set the accounts used for each currency. Columns 0 and 1 show the currency code and
 * description and are read-only. Columns 2 to 6 hold the codes of the rounding, realized gain,
 * realized loss, posted gain and posted loss accounts. A value picked in the select-account dialog
 * is written into both the cell and the row's account, and save is flagged here and on the parent
 * detail state. SaveImpl then commits every listed account against the ledger held in mBo.
 */
using System;
using System.Collections.Generic;
using BaseWrapper;
using VarCom10;
using NomledgerWrapper;
using DataSource = VarCom10.DataSource<NomledgerWrapper.NominalLedger, Nomledger.LedgerData>;
using VNomledgerDialogs;
using System.Windows.Forms;

namespace Nomledger {
	public class NLCurrencyListState : VListState<NominalLedgerCurrencyAccount, EmptyData>
	{
		/// <summary>
		/// Identifier returned by GetId.
		/// </summary>
		public static string STATE_ID = "NLCurrencyListState";
		
		private TVNLCurrencyListFrame mFrame;
		
		private NominalLedgerController mController;
		
		private NominalLedgerDetailState mParent;
		
		private DataSource mDataSource;
		private NominalLedger mBo;
		/// <summary>
		/// Created on first use by GetSelectAccountForm and disposed with this state.
		/// </summary>
		private TVSelectAccountForm mSelectAccount;

		/// <summary>
		/// Registering this state with the frame's grid routes the grid callbacks (format,
		/// editability, editor exit, detail lookup) to this object.
		/// </summary>
		public NLCurrencyListState(TVNLCurrencyListFrame frame, NominalLedgerController controller, NominalLedgerDetailState parent, DataSource dataSource) : base(controller) {
			mFrame = frame;
			mController = controller;
			mParent = parent;
			mDataSource = dataSource;
			mGrid = frame.Grid;
			mGrid.SetState(this);
		}
		
		/// <summary>
		/// Nothing is disposed if the dialog was never opened.
		/// </summary>
		private void DisposeSelectAccountForm() {
			IDisposable selectAccount = mSelectAccount;
			if (selectAccount != null) {
				selectAccount.Dispose();
			}
		}
		
		public override TVTranslator GetTranslator() {
			return mFrame.Translator;
		}
		
		/// <summary>
		/// Writes only the row at mPos. A missing account is written as an empty string so the cell
		/// does not keep the previous code. The Guard is disposed in finally even if a getter
		/// throws.
		/// </summary>
		public override void FillData() {
			NominalLedgerCurrencyAccount account;
			if (!IsValid()) {
				return;
			}
			Guard guard = new Guard(mDocumentController);
			try {
				account = GetSelected();
				((VGrid) (mGrid)).SetCellValue(0, mPos, account.GetCurrency().Code);
				((VGrid) (mGrid)).SetCellValue(1, mPos, account.GetCurrency().Description);
				if ((account.HasRoundingAccount())) {
					((VGrid) (mGrid)).SetCellValue(2, mPos, (string)account.GetRoundingAccount().GetCode());
				} else {
					((VGrid) (mGrid)).SetCellValue(2, mPos, "");
				}
				if ((account.HasRealizedGainAccount())) {
					((VGrid) (mGrid)).SetCellValue(3, mPos, (string)account.GetRealizedGainAccount().GetCode());
				} else {
					((VGrid) (mGrid)).SetCellValue(3, mPos, "");
				}
				if ((account.HasRealizedLossAccount())) {
					((VGrid) (mGrid)).SetCellValue(4, mPos, (string)account.GetRealizedLossAccount().GetCode());
				} else {
					((VGrid) (mGrid)).SetCellValue(4, mPos, "");
				}
				if ((account.HasPostedGainAccount())) {
					((VGrid) (mGrid)).SetCellValue(5, mPos, (string)account.GetPostedGainAccount().GetCode());
				} else {
					((VGrid) (mGrid)).SetCellValue(5, mPos, "");
				}
				if ((account.HasPostedLossAccount())) {
					((VGrid) (mGrid)).SetCellValue(6, mPos, (string)account.GetPostedLossAccount().GetCode());
				} else {
					((VGrid) (mGrid)).SetCellValue(6, mPos, "");
				}
			} finally {
				guard.Dispose();
			}
		}
		
		public override void RetrieveData() {
		}
		
		/// <summary>
		/// Takes the ledger from the data source (the ledger detail) and loads its currency accounts.
		/// </summary>
		public override void Initialize() {
			mBo = mDataSource.GetSelected();
			Load();
		}

		/// <summary>
		/// A ledger that is still new returns null instead of a list, and GridIsCellEditable keeps
		/// every cell read-only for it.
		/// </summary>
		public override List<NominalLedgerCurrencyAccount> GetBos() {
			if ((!mBo.IsNew())) {
				return NominalLedgerCurrencyAccount.GetNominalLedgerCurrencyAccounts((mBo));
			} else {
				return null;
			}
		}
		
		public override string GetId() {
			return STATE_ID;
		}
		
		/// <summary>
		/// Chooses the dialog from the column, using the trimmed cell text as the starting value: 2
		/// lists profit and loss accounts, 3 and 5 list asset accounts, and 4 and 6 list control
		/// accounts. An InternalException returns silently and a VException goes to the general
		/// handler, so in both cases the cell and the row are left unchanged.
		/// </summary>
		public override void GridDetailInvoked(int col, int row, ref string value, bool mustShow) {
			DialogResult result;

			result = DialogResult.OK;
			try {
				if ((col == 2)) {
					result = GetSelectAccountForm().ShowProfitLossAccounts((value).Trim(), mBo, mustShow);
				} else if ((col == 3)) {
					result = GetSelectAccountForm().ShowAccounts((value).Trim(), mBo, AccountTypeEnum.ASSET, mustShow);
				} else if ((col == 4)) {
					result = GetSelectAccountForm().ShowAccounts((value).Trim(), mBo, AccountTypeEnum.CONTROL_ACCOUNT, mustShow);
				} else if ((col == 5)) {
					result = GetSelectAccountForm().ShowAccounts((value).Trim(), mBo, AccountTypeEnum.ASSET, mustShow);
				} else if ((col == 6)) {
					result = GetSelectAccountForm().ShowAccounts((value).Trim(), mBo, AccountTypeEnum.CONTROL_ACCOUNT, mustShow);
				}
			} catch (InternalException) {
				return;
			} catch (VException exception) {
				this.GeneralExceptionHandler(exception);
				return;
			}
			// The chosen code is returned through the ref value for the cell. The same account
			// object is stored in the row field that matches the column.
			if ((result == DialogResult.OK) && GetSelectAccountForm().GetSelectedAccount() != null) {
				EnableSave();
				value = GetSelectAccountForm().GetSelectedAccount().GetCode().ToString();
				if ((col == 2)) {
					GetPos((row)).SetRoundingAccount(GetSelectAccountForm().GetSelectedAccount());
				} else if ((col == 3)) {
					GetPos((row)).SetRealizedGainAccount(GetSelectAccountForm().GetSelectedAccount());
				} else if ((col == 4)) {
					GetPos((row)).SetRealizedLossAccount(GetSelectAccountForm().GetSelectedAccount());
				} else if ((col == 5)) {
					GetPos((row)).SetPostedGainAccount(GetSelectAccountForm().GetSelectedAccount());
				} else if ((col == 6)) {
					GetPos((row)).SetPostedLossAccount(GetSelectAccountForm().GetSelectedAccount());
				}
			}
		}
		
		public override void GridGetFormat(int col, int row, ref VFormatType Format, ref int DecimalPlaces) {
			Format = VFormatType.fString;
		}

		/// <summary>
		/// A cell is editable only when the selection is valid and the ledger exists and has been
		/// saved. Code and description are never editable.
		/// </summary>
		public override bool GridIsCellEditable(int column, int row) {
			if (!IsValid()) {
				return false;
			}
			if (((object)mBo == null) || mBo.IsNew()) {
				return false;
			}
			switch (column) {
				case 0:
				case 1:
					return false;
			}
			return true;
		}
		/// <summary>
		/// Propagating to the parent makes a change in this list enable saving of the whole ledger
		/// detail.
		/// </summary>
		public override void EnableSave() {
			base.EnableSave();
			mParent.EnableSave();
		}
		/// <summary>
		/// Only an emptied cell is handled here, and it clears the matching account. A non-empty
		/// value is set through GridDetailInvoked, and valid is never changed.
		/// </summary>
		public override void GridEditorExit(int col, int row, ref string value, ref bool valid) {
			if (String.IsNullOrEmpty(value)) {
				if ((col == 2)) {
					GetPos((row)).ClearRoundingAccount();
				} else if ((col == 3)) {
					GetPos((row)).ClearRealizedGainAccount();
				} else if ((col == 4)) {
					GetPos((row)).ClearRealizedLossAccount();
				} else if ((col == 5)) {
					GetPos((row)).ClearPostedGainAccount();
				} else if ((col == 6)) {
					GetPos((row)).ClearPostedLossAccount();
				}
			}
		}
		/// <summary>
		/// Each currency account is committed with the ledger as its owner.
		/// </summary>
		public override void SaveImpl() {
			for(int i = 0; (i < mBos.Count); i++) {
				mBos[i].Commit((mBo));
			}
		}

		/// <summary>
		/// Reselecting the current row returns true without touching the grid. With no rows it
		/// returns false, and while the document controller is in update it refuses the move and
		/// returns false. Example: mPos 2 and pos 2 return true at once.
		/// </summary>
		public override bool SetSelected(int pos) {
			if ((pos == mPos)) {
				return true;
			}
			if (((mBos == null) || (mBos.Count <= 0))) {
				return false;
			}
			if ((!mDocumentController.IsInUpdate())) {
				mPos = pos;
				((VGrid) (mGrid)).SelectRow(mPos);
				return true;
			}
			return false;
		}
		/// <summary>
		/// Shows in the info frame the account behind the focused cell, or clears the frame for
		/// columns 0 and 1, for unset accounts and for an invalid selection.
		/// </summary>
		public void CellChanging(int col, int row) {
			NominalLedgerCurrencyAccount account = null;

			if (!IsValid()) {
				mFrame.NominalLedgerGridInfoFrame1.ClearNominalLedgerItemShort();
				return;
			}
			account = GetSelected();
			if ((col == 2)) {
				if ((account.HasRoundingAccount())) {
					mFrame.NominalLedgerGridInfoFrame1.SetNominalLedgerItemShort(account.GetRoundingAccount());
				} else {
					mFrame.NominalLedgerGridInfoFrame1.ClearNominalLedgerItemShort();
				}
			} else if ((col == 3)) {
				if ((account.HasRealizedGainAccount())) {
					mFrame.NominalLedgerGridInfoFrame1.SetNominalLedgerItemShort(account.GetRealizedGainAccount());
				} else {
					mFrame.NominalLedgerGridInfoFrame1.ClearNominalLedgerItemShort();
				}
			} else if ((col == 4)) {
				if ((account.HasRealizedLossAccount())) {
					mFrame.NominalLedgerGridInfoFrame1.SetNominalLedgerItemShort(account.GetRealizedLossAccount());
				} else {
					mFrame.NominalLedgerGridInfoFrame1.ClearNominalLedgerItemShort();
				}
			} else if ((col == 5)) {
				if ((account.HasPostedGainAccount())) {
					mFrame.NominalLedgerGridInfoFrame1.SetNominalLedgerItemShort(account.GetPostedGainAccount());
				} else {
					mFrame.NominalLedgerGridInfoFrame1.ClearNominalLedgerItemShort();
				}
			} else if ((col == 6)) {
				if ((account.HasPostedLossAccount())) {
					mFrame.NominalLedgerGridInfoFrame1.SetNominalLedgerItemShort(account.GetPostedLossAccount());
				} else {
					mFrame.NominalLedgerGridInfoFrame1.ClearNominalLedgerItemShort();
				}
			} else {
				mFrame.NominalLedgerGridInfoFrame1.ClearNominalLedgerItemShort();
			}
		}
		/// <summary>
		/// Re-enables save and refreshes the actions before showing the error, then throws
		/// InternalException, which GridDetailInvoked in this class treats as a silent exit.
		/// </summary>
		public override void SaveExceptionHandler(VException exception) {
			EnableSave();
			mController.UpdateActions();
			mDocumentController.ShowException(exception);
			throw new InternalException();
		}
		/// <summary>
		/// After this, GridIsCellEditable reports every cell as read-only.
		/// </summary>
		public void ClearBo() {
			mBo = null;
		}
		private TVSelectAccountForm GetSelectAccountForm() {
			if ((mSelectAccount == null)) {
				mSelectAccount = new TVSelectAccountForm();
			}
			return mSelectAccount;
		}
		/// <summary>
		/// The finally makes base disposal run even if disposing the dialog throws.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) try {
					DisposeSelectAccountForm();
				} finally {
					base.Dispose(true);
				} else {
				base.Dispose(false);
			}
		}
	}
}
