/*
 * Shows and edits, in an 18-column grid, the tax-related accounts attached to the nominal ledger
 * account selected in the data source, one row per NominalLedgerTaxAccount. Initialize resolves
 * the company and jurisdiction, hides the columns that the jurisdiction does not use, and loads
 * the rows through GetBos. FillData copies the current row (mPos) into the grid. Account cells are
 * changed through GridDetailInvoked (a picker dialog) or cleared through GridEditorExit, while
 * RetrieveData reads the two text-only cells back when the selection moves. SaveImpl then commits
 * every row against the same ledger account and current company.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BaseWrapper;
using NomledgerWrapper;
using VarCom10;

namespace Nomledger
{
	public class TaxListState : VListState<NominalLedgerTaxAccount, EmptyData>
	{
		/// <summary>
		/// Identifier returned by GetId.
		/// </summary>
		public static string STATE_ID = "TaxListState";
        private TVTaxListFrame mFrame;
        private NominalLedgerController mController;
        /// <summary>
        /// Detail state that hosts this list; EnableSave forwards to it so the parent also offers
        /// saving.
        /// </summary>
        private NominalLedgerDetailState mParent;
		private DataSource<NominalLedger, LedgerData> mDataSource;
        /// <summary>
        /// Ledger account whose tax accounts are listed; set in Initialize, reset by ClearBo. While
        /// it is null or new, GetBos returns null and no cell is editable.
        /// </summary>
        private NominalLedger mBo;
        /// <summary>
        /// Account picker, created lazily by GetSelectAccountForm and reused for every lookup until
        /// disposal.
        /// </summary>
        private VNomledgerDialogs.TVSelectAccountForm mSelectAccount;
        private NomledgerHelpers.VAccountingStateHelper mAccountingStateHelper;
        private NomledgerStringLists.TransitoryPresetEnumStringList mTransitoryPresetStringList;
        /// <summary>
        /// Built per company by CheckCompany, not in the constructor, so it stays null until a
        /// company has been accepted; FillData tolerates that null.
        /// </summary>
        private NomledgerStringLists.TaxRegisterStringList mTaxRegisterStrings;

        public TaxListState(TVTaxListFrame frame, NominalLedgerController controller, NominalLedgerDetailState parent, DataSource<NominalLedger, LedgerData> dataSource) : base(controller)
        {
            this.mFrame = frame;
            this.mController = controller;
            this.mParent = parent;
            this.mDataSource = dataSource;
            this.mGrid = frame.Grid;
            // Registers this state with the grid, so grid events (editability, formats, editor
            // exit, detail lookup) are routed to the overrides below.
            this.mGrid.SetState(this);
            this.mAccountingStateHelper = new NomledgerHelpers.VAccountingStateHelper();
            this.mTransitoryPresetStringList = new NomledgerStringLists.TransitoryPresetEnumStringList();
        }

		public override TVTranslator GetTranslator()
		{
            TVTranslator translator = this.mFrame.Translator;
            return translator;
		}

		/// <summary>
		/// Releases every owned disposable and detaches the state from the frame; members never
		/// created are skipped by the null checks.
		/// </summary>
		private void DisposeMembers()
		{
			this.mFrame.SetState(null);
			IDisposable accountingStateHelper = this.mAccountingStateHelper;
			if (accountingStateHelper != null)
			{
				accountingStateHelper.Dispose();
			}
			IDisposable selectAccount = this.mSelectAccount;
			if (selectAccount != null)
			{
				selectAccount.Dispose();
			}
			IDisposable transitoryPresetStringList = this.mTransitoryPresetStringList;
			if (transitoryPresetStringList != null)
			{
				transitoryPresetStringList.Dispose();
			}
			IDisposable taxRegisterStrings = this.mTaxRegisterStrings;
			if (taxRegisterStrings != null)
			{
				taxRegisterStrings.Dispose();
			}
		}

		[HandleProcessCorruptedStateExceptions()]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// The finally makes sure base disposal still runs when releasing a member throws.
			if (disposing)
			{
                try
                {
                    DisposeMembers();
                }
                finally
                {
                    base.Dispose(true);
                }
			}
			else
			{
				base.Dispose(false);
			}
		}

		public override void Initialize()
		{
            // SetCompanyShort must be there to fill the tax register string list
			CheckCompany();
			// The ledger account must be known before Load, because GetBos reads mBo to fetch the
			// rows.
			this.mBo = this.mDataSource.GetSelected();
			Jurisdiction jurisdiction = this.mAccountingStateHelper.GetJurisdiction();
			// Column 16 holds the output tax register.
			if (jurisdiction.UsesTaxRegister)
			{
                this.mFrame.Grid.UnHideColumn(16);
			}
			else
			{
                this.mFrame.Grid.HideColumn(16);
			}
			// Columns 8 and 9 hold the ritenuta account and its not-due variant; 9 is shown only
			// when act taxation is also in use. For example, ritenuta on and act taxation off
			// shows 8 and hides 9.
			if (jurisdiction.UsesRitenuta)
			{
                this.mGrid.UnHideColumn(8);
				if (jurisdiction.UsesActTaxation)
				{
                    this.mGrid.UnHideColumn(9);
				}
				else
				{
                    this.mGrid.HideColumn(9);
				}
			}
			else
			{
                this.mGrid.HideColumn(8);
                this.mGrid.HideColumn(9);
			}
			// Columns 5 and 7 are the not-due input and output accounts. Column 9 is deliberately
			// left to the ritenuta branch above.
			if (jurisdiction.UsesActTaxation)
			{
                this.mGrid.UnHideColumn(7);
                this.mGrid.UnHideColumn(5);
			}
			else
			{
                this.mGrid.HideColumn(7);
                this.mGrid.HideColumn(5);
			}
			// Columns 12 to 14 are the transitory revenue account, transitory purchase account and
			// transitory preset.
			if (jurisdiction.UsesTransitoryTaxAccounts)
			{
                this.mGrid.UnHideColumn(12);
                this.mGrid.UnHideColumn(13);
                this.mGrid.UnHideColumn(14);
			}
			else
			{
                this.mGrid.HideColumn(12);
                this.mGrid.HideColumn(13);
                this.mGrid.HideColumn(14);
			}
			// Column 15 is the sales national account. Column 17 is not handled here; FillData
			// unhides it when a row has a non-deductible input account.
			if (jurisdiction.UsesTaxCodeWithConfirmation)
			{
                this.mFrame.Grid.UnHideColumn(15);
			}
			else
			{
                this.mFrame.Grid.HideColumn(15);
			}
			// Visibility is settled before loading so that OptimizeColumns sizes only the columns
			// that stay visible.
			this.Load();
            this.mGrid.OptimizeColumns();
            this.mDocumentController.UpdateActions();
		}

		/// <summary>
		/// Writes the row at mPos. Columns 0 to 3 come from the tax code and rate, and each account
		/// column gets the account code or an empty string when the row has none. The early returns
		/// still pass through the finally that disposes the guard.
		/// </summary>
		public override void FillData()
		{
			if (!this.IsValid())
			{
				return;
			}
            NominalLedgerTaxAccount bo = null;
			Guard guard = new Guard(this.mDocumentController);
			try
			{
                bo = this.GetSelected();
                this.mGrid.SetCellValue(0, this.mPos, bo.GetTaxCodeShort().GetCode().op_Implicit());
                this.mGrid.SetCellValue(1, this.mPos, bo.GetTaxRate().GetValidFrom());
                this.mGrid.SetCellValue(2, this.mPos, bo.GetTaxRate().GetLocalizedDescription().op_Implicit());
                this.mGrid.SetCellValue(3, this.mPos, bo.GetTaxRate().GetRate());
				if (bo.HasInputTaxAccount())
				{
                    this.mGrid.SetCellValue(4, this.mPos, bo.GetInputTaxAccount().GetCode().op_Implicit());
				}
				else
				{
                    this.mGrid.SetCellValue(4, this.mPos, "");
				}
				if (bo.HasNotDueInputTaxAccount())
				{
                    this.mGrid.SetCellValue(5, this.mPos, bo.GetNotDueInputTaxAccount().GetCode().op_Implicit());
				}
				else
				{
                    this.mGrid.SetCellValue(5, this.mPos, "");
				}
				if (bo.HasOutputTaxAccount())
				{
                    this.mGrid.SetCellValue(6, this.mPos, bo.GetOutputTaxAccount().GetCode().op_Implicit());
				}
				else
				{
                    this.mGrid.SetCellValue(6, this.mPos, "");
				}
				if (bo.HasNotDueOutputTaxAccount())
				{
                    this.mGrid.SetCellValue(7, this.mPos, bo.GetNotDueOutputTaxAccount().GetCode().op_Implicit());
				}
				else
				{
                    this.mGrid.SetCellValue(7, this.mPos, "");
				}
				if (bo.HasRitenutaTaxAccount())
				{
                    this.mGrid.SetCellValue(8, this.mPos, bo.GetRitenutaTaxAccount().GetCode().op_Implicit());
				}
				else
				{
                    this.mGrid.SetCellValue(8, this.mPos, "");
				}
				if (bo.HasNotDueRitenutaTaxAccount())
				{
                    this.mGrid.SetCellValue(9, this.mPos, bo.GetNotDueRitenutaTaxAccount().GetCode().op_Implicit());
				}
				else
				{
                    this.mGrid.SetCellValue(9, this.mPos, "");
				}
				// Column 11 is the output prepayment account and column 10 the input prepayment
				// account, the same mapping used by CellChanging and GridDetailInvoked.
				if (bo.HasOutputTaxPrepaymentAccount())
				{
                    this.mGrid.SetCellValue(11, this.mPos, bo.GetOutputTaxPrepaymentAccount().GetCode().op_Implicit());
				}
				else
				{
                    this.mGrid.SetCellValue(11, this.mPos, "");
				}
				if (bo.HasInputTaxPrepaymentAccount())
				{
                    this.mGrid.SetCellValue(10, this.mPos, bo.GetInputTaxPrepaymentAccount().GetCode().op_Implicit());
				}
				else
				{
                    this.mGrid.SetCellValue(10, this.mPos, "");
				}
				if (bo.HasTransitoryRevenueAccount())
				{
                    this.mGrid.SetCellValue(12, this.mPos, bo.GetTransitoryRevenueAccount().GetCode().op_Implicit());
				}
				else
				{
                    this.mGrid.SetCellValue(12, this.mPos, "");
				}
				// The preset text in column 14 is shown only alongside a transitory purchase
				// account and is blanked together with it.
				if (bo.HasTransitoryPurchaseAccount())
				{
                    this.mGrid.SetCellValue(13, this.mPos, bo.GetTransitoryPurchaseAccount().GetCode().op_Implicit());
                    this.mGrid.SetCellValue(14, this.mPos, this.mTransitoryPresetStringList.GetString(bo.GetTransitoryPreset()));
				}
				else
				{
                    this.mGrid.SetCellValue(13, this.mPos, "");
                    this.mGrid.SetCellValue(14, this.mPos, "");
				}
				// Without a register string list (no company accepted yet) the register cell stays
				// empty.
				if (this.mTaxRegisterStrings != null && bo.HasOutputTaxRegister())
				{
                    this.mGrid.SetCellValue(16, this.mPos, this.mTaxRegisterStrings.GetString(bo.GetOutputTaxRegister()));
				}
				else
				{
                    this.mGrid.SetCellValue(16, this.mPos, "");
				}
				if (bo.HasSalesNationalAccount())
				{
                    this.mGrid.SetCellValue(15, this.mPos, bo.GetSalesNationalAccount().GetCode().op_Implicit());
				}
				else
				{
                    this.mGrid.SetCellValue(15, this.mPos, "");
				}
				// Showing a non-deductible input account forces column 17 visible. The column is
				// not hidden again here when a row has none.
				if (bo.HasNonDeductibleInputTaxAccount())
				{
                    this.mGrid.SetCellValue(17, this.mPos, bo.GetNonDeductibleInputTaxAccount().GetCode().op_Implicit());
                    this.mFrame.Grid.UnHideColumn(17);
                    return;
				}
                this.mGrid.SetCellValue(17, this.mPos, "");
				return;
			}
			finally
			{
				((IDisposable)guard).Dispose();
			}
		}

        /// <summary>
        /// Writes the two free-text cells of row mPos back to the business object: the transitory
        /// preset (column 14) and the output tax register (column 16). Account columns are not read
        /// here because they are set directly when picked or cleared. In-place editing is closed
        /// first so the cells hold the finished values.
        /// </summary>
        public override void RetrieveData()
		{
			this.mGrid.HideInplaceEdit();
            this.mGrid.EditorMode = false;
			if (!this.IsValid())
			{
				return;
			}
			string text = this.mGrid.GetCellValueAsString(14, this.mPos);
			// A blank preset, or text that GetEnum rejects with a VException (which is reported),
			// falls back to TransitoryPresetEnum.Credit.
			if (!string.IsNullOrEmpty(text.Trim()))
			{
				try
				{
                    this.GetSelected().SetTransitoryPreset(this.mTransitoryPresetStringList.GetEnum(text));
				}
				catch (VException ex)
				{
					this.GeneralExceptionHandler(ex);
                    this.GetSelected().SetTransitoryPreset(TransitoryPresetEnum.Credit);
				}
			}
			else
			{
                this.GetSelected().SetTransitoryPreset(TransitoryPresetEnum.Credit);
			}
            string cellValueAsString = this.mGrid.GetCellValueAsString(16, this.mPos);
			// A blank register cell clears the register. Otherwise the displayed text is mapped
			// back to its SequenceNoShort through the same string list that FillData used to
			// produce it.
			if (string.IsNullOrEmpty(cellValueAsString.Trim()))
			{
                this.GetSelected().ClearOutputTaxRegister();
				return;
			}
            this.GetSelected().SetOutputTaxRegister((NomledgerWrapper.SequenceNoShort)this.mTaxRegisterStrings.GetObject(this.mGrid.GetCellValueAsString(16, this.mPos)));
		}

		public override string GetId()
		{
			string id = TaxListState.STATE_ID;
			return id;
		}

		/// <summary>
		/// Fetches the rows for the selected ledger account in the current company, passing an
		/// empty date. The VDate is disposed after the call has returned its list. The result is
		/// null when there is no account or it has not been saved yet.
		/// </summary>
		public override List<NominalLedgerTaxAccount> GetBos()
		{
			if (this.mBo != null && !this.mBo.IsNew())
			{
				VDate emptyDate = new VDate(VDate.EMPTYDATE);
				try
				{
					return NominalLedgerTaxAccount.GetNominalLedgerTaxAccounts(this.mBo, emptyDate, this.mDocumentController.GetCurrentCompany().ObjectID);
				}
				finally
				{
					((IDisposable)emptyDate).Dispose();
				}
			}
			return null;
		}

		public override void EnableSave()
		{
            base.EnableSave();
            this.mParent.EnableSave();
		}

		/// <summary>
		/// Commits each loaded row against the ledger account and the current company's ObjectID,
		/// in list order.
		/// </summary>
		public override void SaveImpl()
		{
			for (int i = 0; i < this.mBos.Count; i++)
			{
                this.mBos[i].Commit(this.mBo, this.mDocumentController.GetCurrentCompany().ObjectID);
			}
		}

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool SetSelected(int pos)
        {
            bool result;
            if (pos == this.mPos)
            {
                result = true;
                return result;
            }
            if (this.mBos == null || this.mBos.Count <= 0)
            {
                result = false;
                return result;
            }
            if (!this.mDocumentController.IsInUpdate())
            {
                if (this.mRowEdited) this.RetrieveData();
                this.mRowEdited = false;
                this.mPos = pos;
                this.mGrid.SelectRow(this.mPos);
                result = true;
                return result;
            }
            result = false;
            return result;
        }

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool GridIsCellEditable(int column, int row)
		{
            if (!this.IsValid())
            {
                return false;
            }
            if (this.mBo == null || this.mBo.IsNew())
            {
                return false;
            }
            Jurisdiction jurisdiction = this.mAccountingStateHelper.GetJurisdiction();
			bool result;
			if (jurisdiction.UsesUseTax)
			{
				result = true;
			}
			else
			{
                // Column minus 4 is switched on, so columns 0 to 3 fall to default and stay
                // read-only. For example, column 10 gives case 6 (input prepayment, editable like
                // the input account) and column 14 gives case 10.
                int taxAccountColumn = column;
                taxAccountColumn = taxAccountColumn - 4;
				switch (taxAccountColumn)
				{
				case 0:
				case 6:
                    result = this.GetPos(row).GetTaxCodeShort().IsInputTax() || this.GetPos(row).GetTaxCodeShort().IsSplitPaymentTax();
					break;
				case 1:
                    result = (this.GetPos(row).GetTaxRate().GetActTaxation() && (this.GetPos(row).GetTaxCodeShort().IsInputTax() || this.GetPos(row).GetTaxCodeShort().IsSplitPaymentTax()));
					break;
				case 2:
				case 7:
                    result = this.GetPos(row).GetTaxCodeShort().IsOutputTax() || this.GetPos(row).GetTaxCodeShort().IsSplitPaymentTax();
					break;
				case 3:
                    result = (this.GetPos(row).GetTaxRate().GetActTaxation() && (this.GetPos(row).GetTaxCodeShort().IsOutputTax() || this.GetPos(row).GetTaxCodeShort().IsSplitPaymentTax()));
					break;
				case 4:
                    result = this.GetPos(row).GetTaxCodeShort().IsRitenutaTax();
					break;
				case 5:
                    result = (this.GetPos(row).GetTaxRate().GetActTaxation() && this.GetPos(row).GetTaxCodeShort().IsRitenutaTax());
					break;
				case 8:
                case 9:
                case 12:
                    result = this.GetPos(row).GetTaxCodeShort().IsEcPurchase();
					break;
				case 10:
                    // The preset cell is editable only for an EC purchase row that already has a
                    // transitory purchase account code in column 13.
                    result = (this.GetPos(row).GetTaxCodeShort().IsEcPurchase() && !string.IsNullOrEmpty(this.mGrid.GetCellValueAsString(13, row)));
					break;
				case 11:
                    result = this.GetPos(row).GetTaxCodeShort().GetConfirmation();
					break;
				case 13:
                    result = this.GetPos(row).GetTaxRate().IsInputTaxDeduction();
					break;
				default:
					result = false;
					break;
				}
			}
			return result;
		}

        /// <summary>
        /// Emptying an account cell clears the matching account on the row, using the same
        /// column-minus-4 mapping. Non-empty values are ignored here because accounts are assigned
        /// through GridDetailInvoked.
        /// </summary>
        public override void GridEditorExit(int col, int row, ref string value, ref bool valid)
        {
            if (this.IsValid(row) && string.IsNullOrEmpty(value))
            {
                switch (col - 4)
                {
                    case 0:
                        this.GetPos(row).ClearInputTaxAccount();
                        break;
                    case 1:
                        this.GetPos(row).ClearNotDueInputTaxAccount();
                        break;
                    case 2:
                        this.GetPos(row).ClearOutputTaxAccount();
                        break;
                    case 3:
                        this.GetPos(row).ClearNotDueOutputTaxAccount();
                        break;
                    case 4:
                        this.GetPos(row).ClearRitenutaTaxAccount();
                        break;
                    case 5:
                        this.GetPos(row).ClearNotDueRitenutaTaxAccount();
                        break;
                    case 6:
                        this.GetPos(row).ClearInputTaxPrepaymentAccount();
                        break;
                    case 7:
                        this.GetPos(row).ClearOutputTaxPrepaymentAccount();
                        break;
                    case 8:
                        this.GetPos(row).ClearTransitoryRevenueAccount();
                        break;
                    case 9:
                        // Clearing the transitory purchase account also blanks the preset cell,
                        // which FillData only shows alongside that account.
                        this.GetPos(row).ClearTransitoryPurchaseAccount();
                        this.mGrid.SetCellValue(14, row, "");
                        break;
                    case 11:
                        this.GetPos(row).ClearSalesNationalAccount();
                        break;
                    case 13:
                        this.GetPos(row).ClearNonDeductibleInputTaxAccount();
                        break;
                }
            }
        }

		/// <summary>
		/// Opens the account picker for an account cell. The account category offered is chosen by
		/// the column and, in use-tax jurisdictions, by the row's tax code. On OK with a selection,
		/// save is enabled, s receives the account code for the cell, and the row's matching
		/// account is set. The copied TaxCodeShort is disposed in the outer finally on every path,
		/// including the early returns from the catches.
		/// </summary>
		public override void GridDetailInvoked(int col, int row, ref string s, [MarshalAs(UnmanagedType.U1)] bool mustShow)
		{
			DialogResult dialogResult = DialogResult.None;
            Jurisdiction jurisdiction = this.mAccountingStateHelper.GetJurisdiction();
            this.GetSelectAccountForm().SetEnterLikeTab(this.mDocumentController.GetEnterLikeTab());
            NominalLedgerTaxAccount pos = this.GetPos(row);
        	TaxCodeShort code = new TaxCodeShort(pos.GetTaxCodeShort());
			try
			{
				try
				{
					// With use tax only columns 4, 6, 10 and 11 open the picker. Other columns
					// leave dialogResult at None and change nothing.
					if (jurisdiction.UsesUseTax)
					{
						if (col == 4)
						{
							if (code.IsUseTax(true))
							{
								dialogResult = this.GetSelectAccountForm().ShowAccounts(s.Trim(), this.mBo, LiabilityEnum.TaxesVATForAccounting, true, mustShow);
							}
							else
							{
								dialogResult = this.GetSelectAccountForm().ShowAccounts(s.Trim(), this.mBo, AssetEnum.TaxesVATOnCreditBalanceTaxes, true, mustShow);
							}
						}
						else if (col == 6)
						{
							dialogResult = this.GetSelectAccountForm().ShowAccounts(s.Trim(), this.mBo, LiabilityEnum.TaxesVATForAccounting, true, mustShow);
						}
                        else if ((col == 11) || col == 10)
                        {
                            // The default enum values are passed for the prepayment columns, so no
                            // asset or liability category is given.
                            dialogResult = this.GetSelectAccountForm().ShowAccounts(s.Trim(), this.mBo, default(AssetEnum), default(LiabilityEnum), mustShow);
                        }
					}
					else if (col == 4 || col == 5)
					{
						// Split-payment codes look up liability VAT accounts for the input columns
						// as well; other codes look up VAT credit assets.
						if (code.IsSplitPaymentTax())
						{
							dialogResult = this.GetSelectAccountForm().ShowAccounts(s.Trim(), this.mBo, LiabilityEnum.TaxesVATForAccounting, true, mustShow);
						}
						else
						{
							dialogResult = this.GetSelectAccountForm().ShowAccounts(s.Trim(), this.mBo, AssetEnum.TaxesVATOnCreditBalanceTaxes, true, mustShow);
						}
					}
					else if (col == 6 || col == 7)
					{
						dialogResult = this.GetSelectAccountForm().ShowAccounts(s.Trim(), this.mBo, LiabilityEnum.TaxesVATForAccounting, true, mustShow);
					}
                    else if ((col == 11) || col == 10)
                    {
                        dialogResult = this.GetSelectAccountForm().ShowAccounts(s.Trim(), this.mBo, default(AssetEnum), default(LiabilityEnum), mustShow);
                    }
                    else if (col == 8 || col == 9)
					{
						dialogResult = this.GetSelectAccountForm().ShowAccounts(s.Trim(), this.mBo, LiabilityEnum.TaxesLocalTaxes, true, mustShow);
					}
					else if (col == 12 || col == 13)
					{
						dialogResult = this.GetSelectAccountForm().ShowAccounts(s.Trim(), this.mBo, false, mustShow);
					}
					else if (col == 15)
					{
						dialogResult = this.GetSelectAccountForm().ShowAccounts(s.Trim(), this.mBo, ProfitEnum.Revenue, false, mustShow);
					}
					else if (col == 17)
					{
						dialogResult = this.GetSelectAccountForm().ShowProfitLossAccounts(s.Trim(), this.mBo, mustShow);
					}
				}
				catch (InternalException)
				{
					// An InternalException ends the lookup without a further message; any other
					// VException is reported first.
					return;
				}
				catch (VException ex)
				{
					this.GeneralExceptionHandler(ex);
					return;
				}
				if (dialogResult == DialogResult.OK)
				{
					if (this.GetSelectAccountForm().GetSelectedAccount() != null)
					{
						this.EnableSave();
						s = this.GetSelectAccountForm().GetSelectedAccount().GetCode().ToString();
						// This check is a separate if, but column 4 matches none of the else-if
						// branches that follow, so exactly one account is set per column.
						if (col == 4)
						{
							this.GetPos(row).SetInputTaxAccount(this.GetSelectAccountForm().GetSelectedAccount());
						}
						if (col == 5)
						{
							this.GetPos(row).SetNotDueInputTaxAccount(this.GetSelectAccountForm().GetSelectedAccount());
						}
						else if (col == 6)
						{
							this.GetPos(row).SetOutputTaxAccount(this.GetSelectAccountForm().GetSelectedAccount());
						}
						else if (col == 7)
						{
							this.GetPos(row).SetNotDueOutputTaxAccount(this.GetSelectAccountForm().GetSelectedAccount());
						}
						else if (col == 8)
						{
							this.GetPos(row).SetRitenutaTaxAccount(this.GetSelectAccountForm().GetSelectedAccount());
						}
						else if (col == 9)
						{
							this.GetPos(row).SetNotDueRitenutaTaxAccount(this.GetSelectAccountForm().GetSelectedAccount());
						}
						else if (col == 11)
						{
							this.GetPos(row).SetOutputTaxPrepaymentAccount(this.GetSelectAccountForm().GetSelectedAccount());
						}
						else if (col == 10)
						{
							this.GetPos(row).SetInputTaxPrepaymentAccount(this.GetSelectAccountForm().GetSelectedAccount());
						}
						else if (col == 12)
						{
							this.GetPos(row).SetTransitoryRevenueAccount(this.GetSelectAccountForm().GetSelectedAccount());
						}
						else if (col == 13)
						{
							this.GetPos(row).SetTransitoryPurchaseAccount(this.GetSelectAccountForm().GetSelectedAccount());
						}
						else if (col == 15)
						{
							this.GetPos(row).SetSalesNationalAccount(this.GetSelectAccountForm().GetSelectedAccount());
						}
						else if (col == 17)
						{
							this.GetPos(row).SetNonDeductibleInputTaxAccount(this.GetSelectAccountForm().GetSelectedAccount());
						}
					}
				}
				else if (col == 17)
				{
	                this.mFrame.Grid.SetCellValue(col, row, "");
				}
			}
			finally
			{
				((IDisposable)code).Dispose();
			}
		}

		public override void GridGetFormat(int col, int row, ref VFormatType Format, ref int DecimalPlaces)
		{
			// Switches on column minus 1: column 1 is a date, column 3 (the rate) a number with
			// two decimals, and columns 4 to 13, 15 and 17 use VAL_STRING_2. Columns 0, 2, 14 and
			// 16 fall to VAL_STRING_0.
			switch (col - 1)
			{
			case 0:
				Format = VFormatType.VAL_DATE_1;
				break;
			case 2:
				Format = VFormatType.VAL_NUMBER;
				DecimalPlaces = 2;
				break;
			case 3:
			case 4:
			case 5:
			case 6:
			case 7:
			case 8:
			case 9:
			case 10:
			case 11:
			case 12:
			case 14:
			case 16:
				Format = VFormatType.VAL_STRING_2;
				break;
			default:
				Format = VFormatType.VAL_STRING_0;
				break;
			}
		}

		/// <summary>
		/// Shows the account behind the given column of the selected row in the info frame, or
		/// clears the frame when the column has no account or the row has none. The row argument is
		/// not used; the row comes from GetSelected.
		/// </summary>
		public void CellChanging(int col, int row)
		{
			if (!this.IsValid())
			{
                this.mFrame.NominalLedgerGridInfoFrame1.ClearNominalLedgerItemShort();
                return;
			}
            NominalLedgerTaxAccount bo = this.GetSelected();
			if (col == 4)
			{
				if (bo.HasInputTaxAccount())
				{
                    this.mFrame.NominalLedgerGridInfoFrame1.SetNominalLedgerItemShort(bo.GetInputTaxAccount());
					return;
				}
                this.mFrame.NominalLedgerGridInfoFrame1.ClearNominalLedgerItemShort();
				return;
			}
			else if (col == 5)
			{
				if (bo.HasNotDueInputTaxAccount())
				{
                    this.mFrame.NominalLedgerGridInfoFrame1.SetNominalLedgerItemShort(bo.GetNotDueInputTaxAccount());
					return;
				}
                this.mFrame.NominalLedgerGridInfoFrame1.ClearNominalLedgerItemShort();
				return;
			}
			else if (col == 6)
			{
				if (bo.HasOutputTaxAccount())
				{
                    this.mFrame.NominalLedgerGridInfoFrame1.SetNominalLedgerItemShort(bo.GetOutputTaxAccount());
					return;
				}
                this.mFrame.NominalLedgerGridInfoFrame1.ClearNominalLedgerItemShort();
				return;
			}
			else if (col == 7)
			{
				if (bo.HasNotDueOutputTaxAccount())
				{
                    this.mFrame.NominalLedgerGridInfoFrame1.SetNominalLedgerItemShort(bo.GetNotDueOutputTaxAccount());
					return;
				}
                this.mFrame.NominalLedgerGridInfoFrame1.ClearNominalLedgerItemShort();
				return;
			}
			else if (col == 8)
			{
				if (bo.HasRitenutaTaxAccount())
				{
                    this.mFrame.NominalLedgerGridInfoFrame1.SetNominalLedgerItemShort(bo.GetRitenutaTaxAccount());
					return;
				}
                this.mFrame.NominalLedgerGridInfoFrame1.ClearNominalLedgerItemShort();
				return;
			}
			else if (col == 9)
			{
				if (bo.HasNotDueRitenutaTaxAccount())
				{
                    this.mFrame.NominalLedgerGridInfoFrame1.SetNominalLedgerItemShort(bo.GetNotDueRitenutaTaxAccount());
					return;
				}
                this.mFrame.NominalLedgerGridInfoFrame1.ClearNominalLedgerItemShort();
				return;
			}
            else if (col == 11)
            {
                if (bo.HasOutputTaxPrepaymentAccount())
                {
                    this.mFrame.NominalLedgerGridInfoFrame1.SetNominalLedgerItemShort(bo.GetOutputTaxPrepaymentAccount());
                    return;
                }
                this.mFrame.NominalLedgerGridInfoFrame1.ClearNominalLedgerItemShort();
                return;
            }
			else if (col == 10)
			{
				if (bo.HasInputTaxPrepaymentAccount())
				{
                    this.mFrame.NominalLedgerGridInfoFrame1.SetNominalLedgerItemShort(bo.GetInputTaxPrepaymentAccount());
					return;
				}
                this.mFrame.NominalLedgerGridInfoFrame1.ClearNominalLedgerItemShort();
				return;
			}
			else if (col == 12)
			{
				if (bo.HasTransitoryRevenueAccount())
				{
                    this.mFrame.NominalLedgerGridInfoFrame1.SetNominalLedgerItemShort(bo.GetTransitoryRevenueAccount());
					return;
				}
                this.mFrame.NominalLedgerGridInfoFrame1.ClearNominalLedgerItemShort();
				return;
			}
			else if (col == 13)
			{
				if (bo.HasTransitoryPurchaseAccount())
				{
                    this.mFrame.NominalLedgerGridInfoFrame1.SetNominalLedgerItemShort(bo.GetTransitoryPurchaseAccount());
					return;
				}
                this.mFrame.NominalLedgerGridInfoFrame1.ClearNominalLedgerItemShort();
				return;
			}
			else if (col == 15)
			{
				if (bo.HasSalesNationalAccount())
				{
                    this.mFrame.NominalLedgerGridInfoFrame1.SetNominalLedgerItemShort(bo.GetSalesNationalAccount());
					return;
				}
                this.mFrame.NominalLedgerGridInfoFrame1.ClearNominalLedgerItemShort();
				return;
			}
			else
			{
				if (col == 17)
				{
					if (bo.HasNonDeductibleInputTaxAccount())
					{
                        this.mFrame.NominalLedgerGridInfoFrame1.SetNominalLedgerItemShort(bo.GetNonDeductibleInputTaxAccount());
						return;
					}
                    this.mFrame.NominalLedgerGridInfoFrame1.ClearNominalLedgerItemShort();
					return;
				}

                this.mFrame.NominalLedgerGridInfoFrame1.ClearNominalLedgerItemShort();
				return;
			}
		}

		/// <summary>
		/// Re-enables saving and refreshes the actions so the user can retry, shows the error, then
		/// throws InternalException to leave the save path. GridDetailInvoked catches that same
		/// exception type silently.
		/// </summary>
		public override void SaveExceptionHandler(VException e)
		{
			this.EnableSave();
            this.mDocumentController.UpdateActions();
            this.mDocumentController.ShowException(e);
			throw new InternalException();
		}

		/// <summary>
		/// After this, GetBos returns null and every cell is read-only until Initialize selects an
		/// account again.
		/// </summary>
		public void ClearBo()
		{
			this.mBo = null;
		}

		private VNomledgerDialogs.TVSelectAccountForm GetSelectAccountForm()
		{
			if (this.mSelectAccount == null)
			{
                this.mSelectAccount = new VNomledgerDialogs.TVSelectAccountForm();
			}
            VNomledgerDialogs.TVSelectAccountForm form = this.mSelectAccount;
			return form;
		}

		/// <summary>
		/// Only a company accepted by the helper replaces the tax register list; the old list is
		/// disposed before the new one is built. A rejected company leaves the previous list, or
		/// null, in place.
		/// </summary>
		private void CheckCompany()
		{
			CompanyShort currentCompany = this.mDocumentController.GetCurrentCompany();
			if (!this.mAccountingStateHelper.CheckCompany(currentCompany))
			{
				return;
			}
			this.mAccountingStateHelper.SetCompanyShort(currentCompany);
			IDisposable taxRegisterStrings = this.mTaxRegisterStrings;
			if (taxRegisterStrings != null)
			{
				taxRegisterStrings.Dispose();
			}
			this.mTaxRegisterStrings = new NomledgerStringLists.TaxRegisterStringList(currentCompany, true);
		}
	}
}
