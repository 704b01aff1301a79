/*
 * Shows the nominal ledgers of the current company in a grid and keeps the selected row in step
 * with the document controller. Initialize checks the company, then loads or refreshes the
 * ledgers. It points the controller at the selected ledger, or at an empty interface, and uses
 * one-shot CODE and DETAIL parameters to preselect a row and optionally open its details. FillData
 * writes the selected ledger into its grid row, and RetrieveData reads the edited columns back.
 * IsStateEnabled gates navigation by selection, unsaved status and whether the ledger belongs to
 * the current company.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using NomledgerWrapper;
using NomledgerHelpers;

namespace Nomledger
{
	public class NominalLedgerListState : VListState<NominalLedger, EmptyData>
	{
		public static string STATE_ID = "NominalLedgerListState";

		private TVNominalLedgerListFrame mFrame;

		private NominalLedgerController mController;

		private VAccountingStateHelper mAccountingStateHelper;

		private TTntStringList mCopyMessages;

		public NominalLedgerListState(TVNominalLedgerListFrame frame, NominalLedgerController controller) : base(controller)
		{
			mFrame = frame;
			mController = controller;
			mGrid = frame.Grid;
			mAccountingStateHelper = new VAccountingStateHelper();
			mCopyMessages = new TTntStringList();
			// This is the only message, and CopySettingsIntoAllCompaniesAction reads it by index
			// 0.
			mCopyMessages.Add("Copy the settings of this ledger into all companies?");
		}

		public override TVTranslator GetTranslator()
		{
			TVTranslator result = mFrame.Translator;
			return result;
		}

		public override void Initialize()
		{
			// GetBos lists ledgers for the helper's company, so the company has to be checked
			// before Load runs.
			CheckCompany();
			if (mBos == null)
			{
				Load();
			}
			else
			{
				FillData();
			}
			if (!IsValid())
			{
				// With no valid row, the controller gets an empty interface and the position is
				// reset to -1.
				mPos = -1;
				EmptyBoInterface anInterface = new EmptyBoInterface();
				mDocumentController.SetBoInterface(anInterface);
			}
			else
			{
				mDocumentController.SetBoInterface(GetSelected());
			}

			string codeKey = "CODE";
			string parameterValue = mDocumentController.GetParameterValue(ref codeKey);
			string detailKey = "DETAIL";
			var enterDetails = mDocumentController.GetParameterValue(ref detailKey) == "true";
			// Both parameters are read before they are cleared, so a preselection applies to this
			// call only.
			mDocumentController.ClearParameter();
			if (!string.IsNullOrEmpty(parameterValue))
			{
				// The loop does not stop at a match, so if several ledgers share the code, the
				// last one ends up selected.
				for (var i = 0; i < mBos.Count; i++)
				{
					// A fresh VString is made for each row, and the finally block disposes of it
					// even when GetCode or SetSelected throws.
					var code = new VString(parameterValue);
					try
					{
						if (mBos[i].GetCode() == code)
						{
							this.SetSelected(i);

							if (enterDetails)
								NextState(StateNavigation.NEXT_STATE);
						}
					}
					finally
					{
						((IDisposable)code).Dispose();
					}
				}
			}

			mDocumentController.UpdateActions();
		}

		public override void FillData()
		{
			if (IsValid() == false)
			{
				return;
			}
			using (var aGuard = new Guard(mDocumentController))
			{
				NominalLedger aBo = GetSelected();
				// Column layout: 0 code, 1 short name, 2 code length, 3 multi-use flag, 4 company
				// names.
				mGrid.SetCellValue(0, mPos, aBo.GetCode().ToSystemString());
				mGrid.SetCellValue(1, mPos, aBo.GetShortName().ToSystemString());
				mGrid.SetCellValue(2, mPos, aBo.GetCodeLength());
				mGrid.SetCellValue(3, mPos, aBo.IsMulituse());
				// A single-use ledger shows its one company. A multi-use ledger joins its
				// companies' short names, so A, B and C become "A; B; C", and an empty list gives
				// "".
				if (!aBo.IsMulituse())
				{
					mGrid.SetCellValue(4, mPos, aBo.GetCompany().ShortName);
				}
				else
				{
					List<CompanyShort> companies = aBo.GetCompanies();
					string comps = "";
					for (int i = 0, n = companies.Count; i < n; i++)
					{
						comps += companies[i].ShortName;
						if (i < (n - 1))
						{
							comps += "; ";
						}
					}
					mGrid.SetCellValue(4, mPos, comps);
					NetHelpers.delVec(ref companies);
				}
			}
		}

		public override void RetrieveData()
		{
			// Only columns 0 to 2 are written back; the flag and company columns are display-only.
			if (IsValid() == false || this.mChanged == false)
			{
				return;
			}
			GetSelected().SetCode(mGrid.GetCellValueAsVString(0, mPos));
			GetSelected().SetShortName(mGrid.GetCellValueAsVString(1, mPos));
			GetSelected().SetCodeLength(mGrid.GetCellValueAsInt(2, mPos));
		}

		public override string GetId()
		{
			string result = Nomledger.NominalLedgerListState.STATE_ID;
			return result;
		}

		public override List<NominalLedger> GetBos()
		{
			List<NominalLedger> result = NominalLedger.GetNominalLedgers(mAccountingStateHelper.GetCompanyShort());
			return result;
		}

		public override void Create()
		{
			base.Create();
			// A new ledger opens straight into the next (detail) state.
			mDocumentController.SetState(this.GetState(StateNavigation.NEXT_STATE));
		}

		public void MakeCopy()
		{
			using (var aWaitCursor = new VWaitCursor())
			{
				try
				{
					// Pending edits are saved first. An InternalException aborts the whole copy,
					// while other VExceptions are reported and the copy still goes ahead.
					if (ShouldSave())
					{
						this.RetrieveData();
						this.Save();
					}
				}
				catch (InternalException)
				{
					return;
				}
				catch (VException aEx)
				{
					this.SaveExceptionHandler(aEx);
				}

				try
				{
					FillData();
					mDocumentController.UpdateActions();
					NominalLedger newNominalLedger = this.GetSelected();
					mBos.Add(newNominalLedger.MakeCopy());
					// With 5 ledgers, Add makes the count 6 and mPos becomes 5, which is the row
					// AppendRow adds.
					this.mPos = mBos.Count - 1;
					// The clone starts as unchanged, so RetrieveData will not copy grid values
					// into it until it is edited.
					mChanged = false;
					using (var aGuard = new Guard(mDocumentController))
					{
						mGrid.AppendRow();
						mGrid.SelectRow(mPos);
						FillData();
						mDocumentController.SetState(this.GetState(StateNavigation.NEXT_STATE));
					}
				}
				catch (InternalException)
				{
				}
				catch (VException aEx)
				{
					this.CreateExceptionHandler(aEx);
				}
			}
		}

		/// <summary>
		/// СОПРОВОДИТЕЛНИ ДАННИ ЗА ЕДНА СМЕТКА КОПИРАЙ В ОСТАНАЛИТЕ ФИРМИ
		/// </summary>
		public void CopySettingsIntoAllCompaniesAction()
		{
			DialogResult answer = TVMessageDialog.MessageDlg(mCopyMessages.Strings[0], MessageBoxIcon.Question,
				MessageBoxButtons.OKCancel, 0);
			// Only Cancel stops the action; OK continues.
			if (answer == DialogResult.Cancel)
			{
				return;
			}

			using (var aWaitCursor = new VWaitCursor())
				try
				{
					GetSelected().CopySettingsIntoAllCompanies(mAccountingStateHelper.GetCompanyShort());
				}
				catch (InternalException)
				{
				}
				catch (VException aEx)
				{
					this.GeneralExceptionHandler(aEx);
				}
		}

		public override void CompanySelectionChanged(int index)
		{
			CheckCompany();
			// The index is unused; the list is reloaded for whatever company the controller now
			// reports.
			Reload();
			mDocumentController.UpdateActions();
		}

		public override bool IsCompanySelectable()
		{
			bool result = true;
			return result;
		}

		public override bool GridIsCellEditable(int column, int row)
		{
			// Every cell is read-only, so the grid itself never edits a ledger.
			bool result = false;
			return result;
		}

		public override void UpdateActions()
		{
			mFrame.NewAction.Enabled = mController.IsCreateable();
			mFrame.DeleteAction.Enabled = mController.IsDeleteable();
			mFrame.DetailAction.Enabled = mController.IsStateEnabled(StateNavigation.NEXT_STATE);
			mFrame.CopyAction.Enabled = IsValid(mPos);
			// This action is enabled only when it is visible and a valid row is selected.
			mFrame.CopySettingsIntoAllCompaniesAction.Enabled = mFrame.CopySettingsIntoAllCompaniesAction.Visible && IsValid(mPos);
		}

		public override bool IsStateEnabled(int stateId)
		{
			bool result;
			// Without a valid selection, only LEDGER_STATE can be enabled, and only while the list
			// is non-empty.
			if (IsValid() == false)
			{
				if (stateId == StateNavigation.LEDGER_STATE)
				{
					if ((mBos == null) || (mBos.Count == 0))
					{
						result = false;
					}
					else
					{
						result = base.IsStateEnabled(stateId);
					}
				}
				else
				{
					result = false;
				}
			}
			else
			{
				// Next and protocol states defer to the base class whatever the ledger's company.
				if ((stateId == StateNavigation.NEXT_STATE) || (stateId == StateNavigation.PROTOCOL_STATE))
				{
					result = base.IsStateEnabled(stateId);
				}
				else
				{
					if (stateId == StateNavigation.PREVIOUS_STATE)
					{
						result = false;
					}
					else
					{
						// Any other state is refused for unsaved ledgers, and for ledgers outside
						// the current company. A multi-use ledger needs the current company in its
						// list, and a null list means disabled.
						if (GetSelected().IsNew())
						{
							result = false;
						}
						else
						{
							if (GetSelected().IsMulituse())
							{
								List<CompanyShort> bs = GetSelected().GetCompanies();
								if (bs == null)
								{
									return false;
								}
								var company = mController.GetCurrentCompany();
								for (var i = 0; i != bs.Count; ++i)
								{
									if (bs[i].IsEqual(company) == true)
									{
										// The company list is released before the early return as
										// well as after the loop.
										NetHelpers.delVec(ref bs);
										return base.IsStateEnabled(stateId);
									}
								}
								NetHelpers.delVec(ref bs);
								result = false;
							}
							else
							{
								result = GetSelected().GetCompany().IsEqual(mController.GetCurrentCompany());
							}
						}
					}
				}
			}
			return result;
		}

		public override void GridGetFormat(int col, int row, ref VFormatType Format, ref int DecimalPlaces)
		{
			// Column 3 is shown as a boolean and column 2 as an integer with no decimals; other
			// columns keep their format.
			if (col == 3)
			{
				Format = VFormatType.FORMAT_BOOL;
			}
			else
			{
				if (col == 2)
				{
					Format = VFormatType.FORMAT_INT;
					DecimalPlaces = 0;
				}
			}
		}

		public void CheckReadOnlyUser()
		{
			bool flag = BaseWrapper.LicenseAndISWInfo.GetLicenseAndISWInfo().IsReadOnlyUser();
			// A later UpdateActions call resets these two flags from the selection alone.
			mFrame.CopyAction.Enabled = !flag;
			mFrame.CopySettingsIntoAllCompaniesAction.Enabled = !flag;
		}

		protected bool CheckCompany()
		{
			CompanyShort activeBoCompany = this.mDocumentController.GetCurrentCompany();
			bool result = false;
			// The helper's company changes only when the helper accepts the controller's current
			// company.
			if (mAccountingStateHelper.CheckCompany(activeBoCompany))
			{
				mAccountingStateHelper.SetCompanyShort(activeBoCompany);
				result = true;
			}
			return result;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The finally block makes sure the base class is disposed even if disposing the
				// helper throws.
				try
				{
					mAccountingStateHelper?.Dispose();
					(mCopyMessages as IDisposable)?.Dispose();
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
	}
}
