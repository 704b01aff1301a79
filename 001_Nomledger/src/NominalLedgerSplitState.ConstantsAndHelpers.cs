/*
 * Holds the constants and helper routines of the nominal ledger split state: update codes, the
 * state id, a transaction type enum, and helpers for tax, costing and additional entries. Entries
 * live in mEntries, and every entry added or inserted there gets a matching row in the main grid
 * and the costing grid, then is filled row by row. Tax helpers call mImpl for the calculation and
 * post the result into an entry. Every VFixed and CalculateTaxReturnData object created here is
 * disposed in a finally block, and the private GetCostingAmount also disposes the amount handed to
 * it.
 */
using System;
using System.Collections.Generic;
using BaseWrapper;
using NomledgerHelpers;
using NomledgerWrapper;
using VarCom10;
using VBaseListState = VarCom10.VBaseListState;
using VNomledgerDialogs;

namespace Nomledger {
	public partial class NominalLedgerSplitState : VBaseListState, VarCom10.DataChangedListenerInterface<int> 
	{
		public static int UPDATE_NONE = 0;
		public static int UPDATE_SAVE = 1;
		public static int UPDATE_ALL = 2;
		public static int DESCRIPTION_CHANGED = 3;
		public static int UPDATE_TAXAMOUNT_IN_BASECURRENCY = 4;
		
		public static string STATE_ID = "NominalLedgerSplitState";
		public static string TAX_NOT_USABLE_ERROR = "TaxNotUsableError";
		
		public enum TransactionType {
			UNKNOWN,
			INVOICE_RECEIVABLE,
			INVOICE_PAYABLE,
			NL_TRANSACTION,
			CASHTRANSACTION
		};
#region Methods 
		/// <summary>
		/// Calculates tax separately for the net part (gross flag false) and the gross part (gross
		/// flag true). Each part is calculated only when it is above zero, so zero or negative
		/// values add no tax. The sum is posted as a debit or a credit in the base currency.
		/// Example: net 100 and gross 0 posts only the tax on the net 100.
		/// </summary>
		private void CalculateAndSetTaxForValues(decimal netValue, decimal grossValue, TaxRate taxRate, bool debit, NominalLedgerEntry entry) {
			List<TaxRate> taxRates = new List<TaxRate>();
			taxRates.Add(taxRate);
			CalculateTaxReturnData netData = null;
			CalculateTaxReturnData grossData = null;

			VFixed netTax = new VFixed(0);
			try {
				if ((netValue > 0)) {
					VFixed netAmount = new VFixed(netValue);
					try {
						mImpl.GetCalculateTaxReturnData(ref netData, netAmount, taxRates, false, false);
					} finally {
						netAmount.Dispose();
					}
					try {
						netTax.op_Assign(netData.GetTaxAmount());
					} finally {
						netData.Dispose();
					}
				}
				VFixed grossTax = new VFixed(0);
				try {
					if ((grossValue > 0)) {
						VFixed grossAmount = new VFixed(grossValue);
						try {
							mImpl.GetCalculateTaxReturnData(ref grossData, grossAmount, taxRates, true, false);
						} finally {
							grossAmount.Dispose();
						}
						try {
							grossTax.op_Assign(grossData.GetTaxAmount());
						} finally {
							grossData.Dispose();
						}
					}
					VFixed totalTax = new VFixed(netTax + grossTax);
					try {
						if ((debit)) {
							entry.SetDebit(totalTax, GetConversionRateForTaxEntry(), mStateHelper.GetBaseCurrency());
						} else {
							entry.SetCredit(totalTax, GetConversionRateForTaxEntry(), mStateHelper.GetBaseCurrency());
						}
					} finally {
						totalTax.Dispose();
					}
				} finally {
					grossTax.Dispose();
				}
			} finally {
				netTax.Dispose();
			}
		}

		/// <summary>
		/// Returns false for the ECP jurisdiction, for a null entry list, for any invalid row, and
		/// for any row whose tax code is an EC purchase or whose rate is an input tax deduction. A
		/// VException on a row is swallowed and the row counts as allowed. An empty list returns
		/// true.
		/// </summary>
		private bool IsWholeTaxRecalculationAllowed() {
			TaxCode taxCode = null;

			if ((mStateHelper.GetCompany().Jurisdiction == JurisdictionEnum.ECP)) {
				return false;
			}
			if (((object)mEntries == null)) {
				return false;
			}
			for (int i = 0; (i < mEntries.Count); i++) {
				try {
					if (!IsValid(i)) {
						return false;
					}
					GetTaxCode(ref taxCode, i);
					try {
						if (taxCode.GetTaxCodeShort().IsEcPurchase()) {
							return false;
						}
						if (taxCode.GetTaxRate().IsInputTaxDeduction()) {
							return false;
						}
					} finally {
						taxCode.Dispose();
					}
				} catch (VException) {
				}
			}
			return true;
		}
		/// <summary>
		/// Takes ownership of amount and disposes it on every path. The result starts as a copy of
		/// amount. Tax calculation errors are swallowed, so the raw amount is used as the costing
		/// amount. Example: with mWithTax false, result equals amount. If anything fails after
		/// result is created, result is disposed and the exception rethrown.
		/// </summary>
		private void GetCostingAmount(ref VFixed result, int row, VFixed amount) {
			bool resultCreated = false;
			try {
				try {
					VFixed costingAmount = new VFixed(amount);
					try {
						try {
							if (mWithTax) {
								// Equivalent to not editing a preset, or editing one that is not
								// percentage based. A use-tax entry takes the entry's own amount,
								// and otherwise the net amount comes from the tax calculation
								// using the row's gross checkbox.
								if ((!mEditingPreset || (mEditingPreset && !mPercentage))) {
									NominalLedgerEntry entry = GetPos(row);
									if (mImpl.HasUseTax(entry)) {
										costingAmount.op_Assign(entry.GetAmount());
									} else {
										CalculateTaxReturnData taxData = null;
										mImpl.GetCalculateTaxReturnData(ref taxData, costingAmount, entry, ((VGrid)mGrid).GetCellValueAsBool(GROSS_COL, row), GetDiscountable(entry));
										try {
											costingAmount.op_Assign(taxData.GetNetAmount());
										} finally {
											taxData.Dispose();
										}
									}
								}
							}
						} catch (NominalLedgerSplitException) {
						} catch (InternalException) {
						} catch (VException) {
						}
						result = new VFixed(costingAmount);
						resultCreated = true;
					} finally {
						costingAmount.Dispose();
					}
				} finally {
					if (amount != null) {
						amount.Dispose();
					}
				}
			} catch (Exception) {
				if (resultCreated) {
					resultCreated = false;
					result.Dispose();
				}
				throw ;
			}
		}
		/// <summary>
		/// Uses the current row.
		/// </summary>
		public void GetCostingAmount(ref BaseWrapper.VFixed result) {
			this.GetCostingAmount(ref result, this.mPos);
		}
		/// <summary>The costing amount of the row, from the amount the grid shows for it.</summary>
		public void GetCostingAmount(ref BaseWrapper.VFixed result, int row) {
			// The new VFixed is filled from the row and then passed to the private overload, which
			// disposes it.
			VFixed amount = new VFixed(0);
			GetAmount(row, amount);
			this.GetCostingAmount(ref result, row, amount);
		}
		private void AdjustGui(Jurisdiction jurisdiction) {
			mFrame.RoundEntryAction.Enabled = jurisdiction.UsesRoundingInNLSplit;
			mFrame.RoundEntryAction.Visible = jurisdiction.UsesRoundingInNLSplit;
		}
		/// <summary>
		/// Returns the first inverse-tax entry and throws InternalException if there is none.
		/// </summary>
		private int FindITAdditionalEntry() {
			for(int i = 0; (i < mEntries.Count); i++) {
				if ((mEntries[i].IsInverseTax())) {
					return i;
				}
			}
			throw new InternalException("NominalLedgerSplitState::FindITAdditionalEntry");
		}
		private delegate void AVAdditionalEntriesDelegate(NominalLedgerEntry entry, int row);
		/// <summary>
		/// The search starts one row before row (clamped at 0) and skips row itself. Example: row 3
		/// checks 2, then 4 onward; row 0 checks 1 onward.
		/// </summary>
		private NominalLedgerEntry FindAVAdditionalEntry(int row) {
			for(int i = Math.Max((row - 1), 0); (i < mEntries.Count); i++) {
				if (((mEntries[i]).GetDiscountForAssetAccounting() && (i != row))) {
					return mEntries[i];
				}
			}
			throw new InternalException("NominalLedgerSplitState::FindAVAdditionalEntry");
		}
		/// <summary>
		/// Steps past pos, and past one more row when that row has a deductible share. If the row
		/// reached is an asset-accounting discount entry and a following row exists, both are
		/// deleted, the higher index first so the lower index is still correct.
		/// </summary>
		private void FindAndDeleteAVAdditionalEntries(int pos) {
			pos++;
			if ((IsValid(pos) && (mEntries[pos].GetDeductible() > 0))) {
				pos++;
			}
			if ((IsValid(pos) && IsValid((pos + 1)) && mEntries[pos].GetDiscountForAssetAccounting())) {
				Guard guard = new Guard(mDocumentController);
				try {
					Delete((pos + 1));
				} finally {
					guard.Dispose();
				}
				Delete(pos);
			}
		}
		/// <summary>
		/// The entry is copied, not stored. When entries already exist, rows are also appended to
		/// both grids and data for mPos is retrieved, ignoring a VException. The new last row is
		/// then filled in all three views.
		/// </summary>
		private void AddNominalLedgerEntry(NominalLedgerEntry entry) {
			int lastRow;

			if ((mEntries.Count > 0)) {
				mEntries.Add(new NominalLedgerEntry(entry));
				Guard guard = new Guard(mDocumentController);
				try {
					((VGrid) (mGrid)).AppendRow();
					((VGrid) (mFrame.CostingGrid)).AppendRow();
					try {
						RetrieveData(mPos);
					} catch (VException) {
					}
				} finally {
					guard.Dispose();
				}
			} else {
				mEntries.Add(new NominalLedgerEntry(entry));
			}
			lastRow = (mEntries.Count - 1);
			FillNominalLedgerData(lastRow);
			FillAnalysisCodesData(lastRow);
			FillCostingData(lastRow);
		}
		/// <summary>
		/// The copy goes in just after pos, and matching rows are inserted in both grids at the
		/// same index.
		/// </summary>
		private void InsertNominalLedgerEntry(NominalLedgerEntry entry, int pos) {
			pos++;
			if ((mEntries.Count > 0)) {
				mEntries.Insert(pos, new NominalLedgerEntry(entry));
				Guard guard = new Guard(mDocumentController);
				try {
					((VGrid) (mGrid)).InsertRow(pos);
					((VGrid) (mFrame.CostingGrid)).InsertRow(pos);
				} finally {
					guard.Dispose();
				}
			} else {
				mEntries.Add(new NominalLedgerEntry(entry));
			}
			FillNominalLedgerData(pos);
			FillAnalysisCodesData(pos);
			FillCostingData(pos);
		}
		private delegate void AdditionalEntryDelegate(int row, string value);
		private delegate void RecalculateAndFillTaxDelegate(int row);
		private delegate void SelectCellAtDelegate(int col, int row);
		private void RecalculateAndFillTax() {
			RecalculateTax();
			FillTaxData();
		}
		/// <summary>
		/// The costing split is rebuilt only when CanDoCostingSplit allows it for the row.
		/// </summary>
		private void RecalculateAndFillTaxAndCosting(int row) {
			RecalculateTax();
			FillTaxData();
			if (CanDoCostingSplit(row)) {
				InitCostingSplit(row);
				SetCosting(row);
			}
		}
		/// <summary>
		/// Created on first use and then reused.
		/// </summary>
		private TSelectTaxRatesDialog GetSelectTaxRatesDialog() {
			if ((mSelectTaxRatesDialog == null)) {
				mSelectTaxRatesDialog = new TSelectTaxRatesDialog();
			}
			return mSelectTaxRatesDialog;
		}
		public bool DoNotPageControlChange {
			get {
				return mDoNotPageControlChange;
			}
			set {
				mDoNotPageControlChange = value;
			}
		}
		public bool DoNotRowChangingNL {
			get {
				return mDoNotRowChangingNL;
			}
			set {
				mDoNotRowChangingNL = value;
			}
		}
		/// <summary>
		/// True while the costing tab page is the active page.
		/// </summary>
		public bool IsCostingRegister {
			get {
				return (mFrame.PageControl1.ActivePage == mFrame.CostingTabSheet);
			}
		}
		public bool DoRowChangingCosting {
			get {
				return mDoRowChangingCosting;
			}
			set {
				mDoRowChangingCosting = value;
			}
		}
		public bool DoSetPosCostingGrid {
			get {
				return mDoSetPosCostingGrid;
			}
			set {
				mDoSetPosCostingGrid = value;
			}
		}
		public bool IsChecKValues {
			get {
				return mIsChecKValues;
			}
			set {
				mIsChecKValues = value;
			}
		}
		public PostDescriptionAreaEnum PostDescriptionArea { set {
				mPostDescriptionArea = value;
			}
		}
		/// <summary>
		/// Nested finally blocks make base disposal and the disposal of mDiscountPercent run even
		/// if an earlier step throws.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) try {
					DisposeResources();
				} finally {
					try {
						base.Dispose(true);
					} finally {
						mDiscountPercent.Dispose();
					}
				} else {
				base.Dispose(false);
			}
		}
#endregion 
	}	
}
