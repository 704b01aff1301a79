/*
 * Builds, recalculates and reads the rows of a nominal ledger split held in grids. For payable
 * invoices with discount-for-asset-accounting enabled, AVAdditionalEntries first removes the
 * generated discount rows of a row. If the source account qualifies, it then inserts a new
 * offsetting pair: one entry on the configured discount account and one reversing it on the source
 * account. RecalculateWholeTaxAmount groups tax-coded entries by the tax entry that GetTaxEntry
 * matches to them, sums their gross and net amounts per side, and passes the totals to
 * CalculateAndSetTaxForValues. The remaining methods read amounts back from the grids, total
 * costing and tax columns with currency rounding, fill related-company cells, apply analysis-code
 * presets, and prime mCostingSplitState for a row.
 */
namespace Nomledger {
	using System;
	using System.Windows.Forms;
	using System.Collections;

	using VarCom10;
	using BaseWrapper;
	using NomledgerWrapper;
	using NomledgerHelpers;
	using VNomledgerDialogs;
	using FrameworkWrapper;
	using BasicCostingWrapper;

	public partial class NominalLedgerSplitState : VBaseListState, DataChangedListenerInterface<int> {

		/// <summary>
		/// Does nothing while the document controller is in update, for any transaction type other
		/// than payable invoices, when the finance setup disables the feature, for entries already
		/// flagged as generated discount rows, or when the entry's deductible is above zero. Past
		/// that gate, existing generated rows for the row are always deleted and the state is
		/// marked UPDATE_ALL. New rows are added only for discountable balance-sheet asset accounts
		/// when a discount account is configured.
		/// </summary>
		public void AVAdditionalEntries(NominalLedgerEntry sourceEntry, int row)
		{
			NominalLedgerEntry mirrorEntry;
			NominalLedgerEntry entry;
			VFixed value;
			NominalLedgerItemMedium mirrorAccount;
			mirrorAccount = null;
			value = null;
			mirrorEntry = null;
			var calcRet = default(CalculateTaxReturnData);
			entry = null;

			if (mDocumentController.IsInUpdate() == false &&
				mTransactionType == TransactionType.INVOICE_PAYABLE &&
				mStateHelper.GetFinanceSetup().GetDiscountForAssetAccounting() &&
				sourceEntry.GetDiscountForAssetAccounting() == false &&
				sourceEntry.GetDeductible() <= 0) {
				using (var waitCursor = new VWaitCursor()) {
					// The selected cell is captured before FillData rebuilds the grid, so the same
					// cell can be reselected afterwards.
					int selectedRow = ((VGrid)mGrid).GetSelectedRowIndex();
					int selectedCol = ((VGrid)mGrid).GetSelectedColumnIndex();
					// Deleting first keeps repeated calls for the same row from stacking up
					// several discount pairs.
					FindAndDeleteAVAdditionalEntries(row);
					if (sourceEntry.GetAccount().GetNominalLedgerItemShort().GetAccountType() == AccountTypeEnum.ASSET &&
						sourceEntry.GetAccount().GetNominalLedgerItemShort().GetAsset() == AssetEnum.BALANCESHEET &&
						mStateHelper.GetFinanceSetup().HasAVDiscountAccount() &&
						sourceEntry.IsDiscountable())
					{
						using (mirrorAccount = new NominalLedgerItemMedium(NominalLedgerItemMedium.GetNominalLedgerItemMedium(mStateHelper.GetFinanceSetup().GetAVDiscountAccount(), mStateHelper.GetCompanyShort())))
						{
							using (value = new VFixed(0))
							{
								using (mirrorEntry = new NominalLedgerEntry()) {
									mirrorEntry.SetAccount(mirrorAccount);
									// For a final invoice or credit note the value starts as the
									// first entry's amount times mDiscountPercent over 100, e.g.
									// 200 × 3 / 100 = 6. When tax applies and the source entry has
									// tax codes, the net amount from the tax calculation replaces
									// that base.
									if (mIsFinalInvoiceOrCreditNote) {
										using (var percentFixed = new VFixed(mDiscountPercent))
										{
											using (var firstAmount = new VFixed(GetPos(0).GetAmount()))
												using (var percentOfAmount = new VFixed(firstAmount * percentFixed))
													value.op_Assign(percentOfAmount / 100);
										}
										if (mWithTax && mImpl.GetTaxCodes(sourceEntry).Count > 0) {
											mImpl.GetCalculateTaxReturnData(ref calcRet, GetPos(0).GetAmount(), sourceEntry, true, true);
											using (calcRet)
											{
												using (var percentFixed = new VFixed(mDiscountPercent))
												{
													using (var taxAmount = new VFixed(calcRet.GetNetAmount()))
														using (var calculatedPercent = new VFixed(taxAmount * percentFixed))
															value.op_Assign(calculatedPercent / 100);
												}
											}
										}
									}else {
										// For other invoices the percentage is applied to the
										// costing amount that GetCostingAmount returns for this
										// row.
										VFixed costingAmount = null;
										GetCostingAmount(ref costingAmount, row);
										using (costingAmount)
										using (var percentFixed = new VFixed(mDiscountPercent))
										using (var percentOfAmount = new VFixed(costingAmount * percentFixed))
											value.op_Assign(percentOfAmount / 100);
									}
									// The mirror entry is booked on the same side as the source
									// entry, at the rate and base currency of the split.
									if (sourceEntry.IsDebit())
										mirrorEntry.SetDebit(value.op_Subscript(2), GetConversionRateForNominalEntry(), mStateHelper.GetBaseCurrency());
									else
										mirrorEntry.SetCredit(value.op_Subscript(2), GetConversionRateForNominalEntry(), mStateHelper.GetBaseCurrency());
									mirrorEntry.SetDiscountForAssetAccounting(true);
									mirrorEntry.SetGross(false);
									using (VString description = new VString(mStringList.Strings[4]))
										mirrorEntry.SetDescription(description);
									// If the next row holds a deductible entry, the insertion
									// point moves past it. The mirror then goes in at row and its
									// counterpart at row + 1.
									if (IsValid(row + 1) && mEntries[row + 1].GetDeductible() > 0) {
										row = row + 1;
									}
									AnalysisCodesPresets(mirrorEntry, mirrorAccount);
									InsertNominalLedgerEntry(mirrorEntry, row);
									// The counterpart books the mirror's amount on the opposite
									// side of the source account, so the inserted pair nets to
									// zero.
									using (entry = new NominalLedgerEntry()) {
										entry.SetAccount(sourceEntry.GetAccount());
										if (mirrorEntry.IsDebit())
											entry.SetCredit(mirrorEntry.GetDebit(), GetConversionRateForNominalEntry(), mStateHelper.GetBaseCurrency());
										else
											entry.SetDebit(mirrorEntry.GetCredit(), GetConversionRateForNominalEntry(), mStateHelper.GetBaseCurrency());
										entry.SetDiscountForAssetAccounting(true);
										entry.SetGross(false);
										using (VString description = new VString(mStringList.Strings[4])) 
											entry.SetDescription(description);
										AnalysisCodesPresets(entry, sourceEntry.GetAccount());
										InsertNominalLedgerEntry(entry, row + 1);
									}
									// After FillData the grid regains focus when possible and the
									// earlier selection is restored.
									FillData();
									if (mGrid.CanFocus) {
										((VGrid)mGrid).Focus();
									}
									((VGrid)mGrid).SelectCellAt(selectedCol, selectedRow);
									PageControlChange();
								}
							}
						}
					}
					mUpdateState = UPDATE_ALL;
					EnableSave();
				}
			}
		}

		/// <summary>
		/// Entries without a tax code or with a manual tax code are skipped. For every other entry
		/// GetTaxEntry throws when no tax entry matches, which aborts the whole recalculation. The
		/// outer table is keyed by tax entry, then "Debit" or "Credit", then "WithGross" or
		/// "WithoutGross". Example: debit entries of 100 gross and 50 net on one tax entry give
		/// WithGross 100 and WithoutGross 50.
		/// </summary>
		public void RecalculateWholeTaxAmount()
		{
			if (!IsWholeTaxRecalculationAllowed())
				return;

			Hashtable hash = new Hashtable();
			NominalLedgerEntry current;
			for (int i = 0; i < mEntries.Count; ++i)
			{
				current = GetPos(i);
				if (!current.HasTaxCode())
					continue;
				if (current.GetTaxCode().GetTaxCodeShort().IsManual())
					continue;
				NominalLedgerEntry taxEntry = GetTaxEntry(current, false);
				if (!hash.ContainsKey(taxEntry))
					hash.Add(taxEntry, new Hashtable());
				Hashtable searchTable = (Hashtable)hash[taxEntry];
				if (current.IsDebit())
				{
					if (!searchTable.ContainsKey("Debit"))
						searchTable.Add("Debit", new Hashtable());
					Hashtable debitTable = (Hashtable)searchTable["Debit"];
					if (!debitTable.ContainsKey("WithGross"))
					{
						decimal zero = 0;
						debitTable.Add("WithGross", zero);
					}
					if (!debitTable.ContainsKey("WithoutGross"))
					{
						decimal zero = 0;
						debitTable.Add("WithoutGross", zero);
					}

					if (current.IsGross())
					{
						decimal gros = current.GetAmount().ToDecimal() + (decimal)debitTable["WithGross"];
						debitTable["WithGross"] = gros;
					}
					else
					{
						decimal net = current.GetAmount().ToDecimal() + (decimal)debitTable["WithoutGross"];
						debitTable["WithoutGross"] = net;
					}
				}	
				else
				{
					if (!searchTable.ContainsKey("Credit"))
						searchTable.Add("Credit", new Hashtable());
					Hashtable creditTable = (Hashtable)searchTable["Credit"];
					if (!creditTable.ContainsKey("WithGross"))
					{
						decimal zero = 0;
						creditTable.Add("WithGross", zero);
					}
					if (!creditTable.ContainsKey("WithoutGross"))
					{
						decimal zero = 0;
						creditTable.Add("WithoutGross", zero);
					}

					if (current.IsGross())
					{
						decimal gros = current.GetAmount().ToDecimal() + (decimal)creditTable["WithGross"];
						creditTable["WithGross"] = gros;
					}
					else
					{
						decimal net = current.GetAmount().ToDecimal() + (decimal)creditTable["WithoutGross"];
						creditTable["WithoutGross"] = net;
					}
				}
			}

			// A side with no entries has no key, so the Hashtable indexer returns null and that
			// side is not calculated. The rate comes from the tax entry's own tax code.
			foreach (DictionaryEntry specTaxEntry in hash)
			{
				var entry = (NominalLedgerEntry)specTaxEntry.Key;

				var debitTable = (Hashtable)(((Hashtable)specTaxEntry.Value)["Debit"]);
				if (debitTable != null)
					CalculateAndSetTaxForValues((decimal)debitTable["WithoutGross"], (decimal)debitTable["WithGross"], entry.GetTaxCode().GetTaxRate(), true, entry);

				var creditTable = (Hashtable)(((Hashtable)specTaxEntry.Value)["Credit"]);
				if (creditTable != null)
					CalculateAndSetTaxForValues((decimal)creditTable["WithoutGross"], (decimal)creditTable["WithGross"], entry.GetTaxCode().GetTaxRate(), false, entry);
			}
			FillTaxData();
		}

		/// <summary>
		/// Costing split needs a valid row, costing not disabled, and a saved account that has
		/// costing.
		/// </summary>
		public bool CanDoCostingSplit(int pos, NominalLedgerEntry entry) {
			return IsValid(pos) &&
				!mImpl.IsCostingDisabled() &&
				!entry.GetAccount().IsNew() &&
				entry.GetAccount().HasCosting();
		}

		public bool CanDoCostingSplit(int pos) {
			NominalLedgerEntry entry = null;
			entry = GetPos(pos);
			return CanDoCostingSplit(pos, entry);
		}
		/// <summary>
		/// A tax entry matches when it has the same tax code, side, inverse-tax flag,
		/// non-deductible input tax, down-payment flag and amount sign. With isTaxEntry true its
		/// account must also be equal. The first match in mTaxEntries wins, and no match throws
		/// NominalLedgerSplitException.
		/// </summary>
		public NominalLedgerEntry GetTaxEntry(NominalLedgerEntry entry, bool isTaxEntry)
		{
			if (mTaxEntries != null && entry.HasTaxCode())
			{
				int listCount = mTaxEntries.Count;
				NominalLedgerEntry taxEntry = null;
				for (int i = 0; i < listCount; ++i)
				{
					taxEntry = mTaxEntries[i];
					if (entry.GetTaxCode().IsEqual(taxEntry.GetTaxCode()) &&
					    entry.IsDebit() == taxEntry.IsDebit() &&
						entry.IsInverseTax() == taxEntry.IsInverseTax() &&
						entry.GetNonDeductibleInputTax() == taxEntry.GetNonDeductibleInputTax() &&
						entry.IsDownPayment() == taxEntry.IsDownPayment() &&
						mImpl.Sugnum(entry.GetAmount()) == mImpl.Sugnum(taxEntry.GetAmount()))
					{
						if (isTaxEntry)
						{
							if (entry.GetAccount().IsEqual(taxEntry.GetAccount()))
								return taxEntry;
						}
						else
						{
							return taxEntry;
						}
					}
				}
			}

			throw new NominalLedgerSplitException("no TaxEntry");
		}

		/// <summary>
		/// Throws for a null list or an index outside it instead of returning null.
		/// </summary>
		public NominalLedgerEntry GetTaxEntry(int pos)
		{
			if (mTaxEntries != null && pos >= 0 && pos < mTaxEntries.Count)
				return mTaxEntries[pos];
			throw new NominalLedgerSplitException("no TaxEntry");
		}

		public bool GetAmount(int i, VFixed @out) {
			bool ret = true;
			string d = null;
			string c = null;
			d = ((VGrid)mGrid).GetCellValueAsString(DEBIT_COL, i);
			c = ((VGrid)mGrid).GetCellValueAsString(CREDIT_COL, i);
			if (d.Length > 0) {
				@out.op_Assign(((VGrid)mGrid).GetCellValueAsFixed(DEBIT_COL, i));
			}else if (c.Length > 0) {
				@out.op_Assign(((VGrid)mGrid).GetCellValueAsFixed(CREDIT_COL, i));
			} else
				ret = false;

			return ret;
		}

		public VDocumentController GetDocumentController()
		{
			return mDocumentController;
		}

		/// <summary>
		/// The cell gets the company's display string only when the entry has a related company and
		/// the feature is on, otherwise an empty string.
		/// </summary>
		void FillRelatedCompanyData(int i) {
			NominalLedgerEntry entry;
			using (Guard g = new Guard(mDocumentController)) {
				entry = null;
				entry = GetPos(i);
				if ((entry.HasRelatedCompany()) && (mUseRelatedCompanyInNLSplit)) {
					((VGrid)mGrid).SetCellValue(RELATEDCOMPANY_COL, i, ((VNewObjectStringList<CompanyShort>)mCompanyStringList).GetStringByOid(entry.GetRelatedCompany().ObjectID));
				}else {
					((VGrid)mGrid).SetCellValue(RELATEDCOMPANY_COL, i, "");
				}
			}
		}
		void FillRelatedCompanyData() {
			for (int i = 0; i < mEntries.Count; i++) {
				FillRelatedCompanyData(i);
			}
		}

		/// <summary>
		/// The feature applies only to nominal ledger and cash transactions, never while editing a
		/// preset, and only if the license allows it. When it is off, the company list is disposed
		/// and the column is hidden in both the split and tax grids.
		/// </summary>
		void SetUseRelatedCompanyInNLSplit() {
			if (((mTransactionType == TransactionType.NL_TRANSACTION) || (mTransactionType == TransactionType.CASHTRANSACTION)) && (!mEditingPreset && LicenseAndISWInfo.GetLicenseAndISWInfo().UseRelatedCompanyInNLSplit())) {
				mUseRelatedCompanyInNLSplit = true;
			}else {
				mUseRelatedCompanyInNLSplit = false;
			}
			if (mUseRelatedCompanyInNLSplit) {
				mCompanyStringList = new CompanyStringList(true, 1);
			}else {
				if (mCompanyStringList != null) {
					mCompanyStringList.Dispose();
				}
				mCompanyStringList = null;
				((VGrid)mGrid).HideColumn(RELATEDCOMPANY_COL);
				mFrame.TaxGrid.HideColumn(RELATEDCOMPANY_COL);
			}
		}

		bool IsInverseRate() {
			return mStateHelper.GetFinanceSetupShort().GetDisplayCurrencyRate() == DisplayCurrencyRateEnum.INVERSE;
		}

		TVSelectAccountForm GetAccountSelectionDialog() {
			if (mAccountSelectionDialog == null) {
				mAccountSelectionDialog = new TVSelectAccountForm(mDocumentController);
			}
			return mAccountSelectionDialog;
		}

		/// <summary>
		/// Totals one column of the costing grid, skipping down-payment entries whose IsPAEntry()
		/// is 0 and, when use tax is in use, entries that carry it. b receives a new VFixed,
		/// rounded by mCurrency when a currency is set.
		/// </summary>
		void GetNetSum(ref VFixed b, int col) {
			using (VFixed netsum = new VFixed(0)) {
				for (int i = 0; i < ((VGrid)mFrame.CostingGrid).GetRowCount(); i++) {
					NominalLedgerEntry entry = mEntries[i];
					if (!((entry.IsDownPayment()) && (entry.IsPAEntry() == 0)) && (!mImpl.IsUsingUseTax() || !mImpl.HasUseTax(entry))) {
						using (var cellValue = new VFixed(((VGrid)mFrame.CostingGrid).GetCellValueAsFixed(col, i))) {
							using (var tempSum = new VFixed(netsum)){
								netsum.op_Assign(tempSum + cellValue);
							}
						}
					}
				}
				if (mCurrency == null) {
					b = new VFixed(netsum);
					return;
				}else {
					var decimalVal = netsum.ToDecimal();
					b = new VFixed(mCurrency.RoundAmount(decimalVal));
					return;
				}
			}
		}

		/// <summary>
		/// Adds nothing without tax or a tax list. Tax entries without tax rates are skipped, and
		/// more than one rate throws InternalException. The same exclusions and rounding as
		/// GetNetSum apply.
		/// </summary>
		void GetNetTaxSum(ref VFixed b, int col) {
			using (VFixed netsum = new VFixed(0)) {
				if (mWithTax && mTaxEntries != null) {
					for (int i = 0; i < mTaxEntries.Count; i++) {
						NominalLedgerEntry entry = mTaxEntries[i];
						System.Collections.Generic.List<ObjectID> taxcodes = entry.GetOidTaxRates();
						if (taxcodes == null || taxcodes.Count == 0) {
							continue;
						}
						if (taxcodes.Count > 1) {
							throw new InternalException("NominalLedgerSplitState::GetNetTaxSum: more than one tax code");
						}
						if (!((entry.IsDownPayment()) && (entry.IsPAEntry() == 0)) && (!mImpl.IsUsingUseTax() || !mImpl.HasUseTax(entry))) {
							using (var cellValue = new VFixed(mFrame.TaxGrid.GetCellValueAsFixed(col, i))) {
								using (var tempSum = new VFixed(netsum)) {
									netsum.op_Assign(tempSum + cellValue);
								}
							}
						}
					}
				}
				if (mCurrency == null) {
					b = new VFixed(netsum);
					return;
				}else {
					var decimalVal = netsum.ToDecimal();
					b = new VFixed(mCurrency.RoundAmount(decimalVal));
					return;
				}
			}
		}

		/// <summary>
		/// Resets the current row mPos to an empty account and clears its analysis codes. It then
		/// refreshes the row, its analysis cells, the costing split and the grids.
		/// </summary>
		void ClearNominalAccount() {
			NominalLedgerItemMedium emptyAccount;
			NominalLedgerEntry entry;
			entry = GetPos(mPos);
			using (emptyAccount = new NominalLedgerItemMedium())
			{
				entry.SetAccount(emptyAccount);
			}
			entry.ClearAnalysisCodes();
			FillNominalLedgerData(mPos);
			FillAnalysisCodesData(mPos);
			mCostingSplitState.ClearData();
			UpdateGrids();
			PageControlChange();
		}

		/// <summary>
		/// The first setting seen for an account code is cached in mAccountSettingMap, and later
		/// ones do not replace it. boundary caps the loop at the number of analysis columns. With 5
		/// columns and 3 presets, only the first 3 columns are handled, and only activated presets
		/// are written.
		/// </summary>
		void AnalysisCodesPresets(NominalLedgerEntry entry, NominalLedgerItemMedium account) {
			if (account.GetNLItemCompanySetting().HasSpecificItemSetting()) {
				var tmpSetting = new SpecificNLAccountCompanySetting(account.GetNLItemCompanySetting().GetSpecificItemSetting());
				if (!mAccountSettingMap.ContainsKey(account.GetCode().op_Implicit())) {
					mAccountSettingMap.Add(account.GetCode().op_Implicit(), tmpSetting);
				}
				int boundary = FIRST_COLUMN_AFTER_ANALYSISCODE_COL;
				if (tmpSetting.GetAnalysisPresets().Count < FIRST_COLUMN_AFTER_ANALYSISCODE_COL - FIRSTANALYSISCODE_COL) {
					boundary = tmpSetting.GetAnalysisPresets().Count + FIRSTANALYSISCODE_COL;
				}
				for (int i = FIRSTANALYSISCODE_COL; i < boundary; i++) {
					AnalysisCodePreset analysisPreset;
					analysisPreset = tmpSetting.GetAnalysisPresets()[i - FIRSTANALYSISCODE_COL];
					if (analysisPreset.IsActivated) {
						VString Preset;
						using (Preset = new VString(analysisPreset.Preset))
							entry.SetAnalysisCode(Preset.op_Implicit(), (uint)(i - FIRSTANALYSISCODE_COL));
					}
				}
			}
		}

		void InitCostingSplit(int pos) {
			InitCostingSplit(pos, GetPos(pos));
		}

		/// <summary>
		/// An existing costing split is loaded, and the quantity from the grid is passed on only
		/// when the account has quantity and the value is not zero. Otherwise an empty ActCosting
		/// is set, with the grid description as the default. The costing amount is always set last.
		/// </summary>
		void InitCostingSplit(int pos, NominalLedgerEntry entry) {
			int tmpZero = 0;
			using (NominalLedgerItemMedium acc = new NominalLedgerItemMedium(entry.GetAccount()))
			using (NLItemCompanySetting setting = new NLItemCompanySetting(acc.GetNLItemCompanySetting())) {
				mCostingSplitState.mUsedByMA = (setting.IsFreeInput());
				mCostingSplitState.mMA_no_percent = false;
				if (entry.HasCostingSplit()) {
					mCostingSplitState.SetActCosting(entry.GetCostingSplit(), acc, mDefaultCostcenter);
					if (entry.GetAccount().HasQuantity()) {
						decimal quant = ((VGrid)mGrid).GetCellValueAsFixed(QUANTITY_COL, pos).ToDecimal();
						if (quant != tmpZero){
							mCostingSplitState.SetQuantity(quant);
						}
					}
				}else {
					using (ActCosting actSplit = new ActCosting()) {
						mCostingSplitState.SetActCosting(actSplit, acc, mDefaultCostcenter);
					}
					mCostingSplitState.SetDefaultDescription(((VGrid)mGrid).GetCellValueAsString(DESCRIPTION_COL, pos));
				}
				VFixed am = null;
				GetCostingAmount(ref am, pos);
				using (am) {
					mCostingSplitState.SetAmount(am);
				}
			}
		}
	}
}
