/*
 * Edits one nominal ledger record in a detail frame and keeps owned wrapper copies of the record's
 * companies and its four discount and adjustment accounts. Initialize takes the selected ledger
 * from the data source, copies its companies (several if multi-use, else one) and its accounts
 * into fields, then FillData writes them into the controls. The account lookup methods, the
 * company add and remove handlers, and the checkbox handler change those fields as the user edits.
 * RetrieveData pushes the fields back into the ledger, and Save stores the ledger and then
 * retrieves and saves the tax and currency child list states. Every wrapper the state creates is
 * disposed before it is replaced and again in disposeManaged.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;
using NomledgerWrapper;
using VFrameworkDialogs;
using VarCom10;
namespace Nomledger
{
	/// <summary>
	/// Also implements the company-selection callbacks (FillAllCompany, AcceptCompanies) used by
	/// the company select form, and DataSource so child states can reach the selected ledger and
	/// its LedgerData through it.
	/// </summary>
	public class NominalLedgerDetailState : VDetailState<NominalLedger, EmptyData>, SelectCompaniesInterface, DataSource<NominalLedger, LedgerData>
	{
		/// <summary>
		/// Returned by GetId to identify this state.
		/// </summary>
		public static String STATE_ID = "NominalLedgerDetailState";
		private TVNominalLedgerDetailFrame mFrame;
		private NominalLedgerController mController;
		/// <summary>
		/// Companies of a multi-use ledger, in the same order as the rows of the selected-companies
		/// grid. It is null until Initialize or AcceptCompanies fills it.
		/// </summary>
		private List<BaseWrapper.CompanyShort> mCompanies;
		/// <summary>
		/// All companies not already in mCompanies, filled by FillAllCompany. Index k matches data
		/// row k of the select form's grid. It is released again once AcceptCompanies has copied
		/// the picked entries.
		/// </summary>
		private List<BaseWrapper.CompanyShort> mUnselectedCompanies;
		/// <summary>
		/// The single company of a ledger that is not multi-use.
		/// </summary>
		private BaseWrapper.CompanyShort mCompany;
		/// <summary>
		/// Created once and handed to child states by GetSelectedData; never replaced.
		/// </summary>
		readonly private LedgerData mLedgerData;
		private TaxListState mTaxListState;
		private NLCurrencyListState mCurrencyListState;
		/// <summary>
		/// The four account fields hold owned copies, and null means no account. Initialize and the
		/// lookup methods dispose the old copy before assigning a new one, and RetrieveData sets or
		/// clears the matching account on the ledger from them.
		/// </summary>
		private NomledgerWrapper.NominalLedgerItemShort mCustomerDiscountAccount;
		private NomledgerWrapper.NominalLedgerItemShort mSupplierDiscountAccount;
		private NomledgerWrapper.NominalLedgerItemShort mCustomerAdjustmentAccount;
		private NomledgerWrapper.NominalLedgerItemShort mSupplierAdjustmentAccount;
		/// <summary>
		/// Both dialogs are created on first use by GetSelectAccountForm and GetCompanySelectForm,
		/// or up front when the constructor sees IsWritingTranslation.
		/// </summary>
		private VNomledgerDialogs.TVSelectAccountForm mSelectAccount;
		private VFrameworkDialogs.TCompanySelectForm mSelectCompanies;
		public NominalLedgerDetailState(TVNominalLedgerDetailFrame frame, NominalLedgerController controller, DataSource<NominalLedger, EmptyData> dataSource)
			: 
			base(controller, dataSource)
		{
			this.mFrame = frame;
			this.mController = controller;
			this.mLedgerData = new LedgerData();
			this.mTaxListState = null;
			this.mCustomerDiscountAccount = null;
			this.mSupplierDiscountAccount = null;
			this.mCustomerAdjustmentAccount = null;
			this.mSupplierAdjustmentAccount = null;
			this.mSelectAccount = null;
			this.mSelectCompanies = null;
			// If any step below throws, the finally block disposes the base before the exception
			// leaves the constructor.
			bool success = false;
			try
			{
				if(this.IsWritingTranslation())
				{
					this.mSelectAccount = new VNomledgerDialogs.TVSelectAccountForm();
					this.mSelectCompanies = new VFrameworkDialogs.TCompanySelectForm(this);
				}
				this.mUnselectedCompanies = null;
				this.mCompanies = null;
				this.mCompany = null;
				// Each child list state is bound to its frame and registered with the controller,
				// so the controller tracks it alongside this state.
				this.mTaxListState = new TaxListState(this.mFrame.VTaxListFrame1, this.mController, this, this);
				this.mFrame.VTaxListFrame1.SetState(mTaxListState);
				this.mCurrencyListState = new NLCurrencyListState(this.mFrame.VNLCurrencyListFrame1, this.mController, this, this);
				this.mFrame.VNLCurrencyListFrame1.SetState(mCurrencyListState);
				mController.AddState(mTaxListState);
				mController.AddState(mCurrencyListState);
				success = true;
			}
			finally
			{
				if(!success)
					base.Dispose(true);
			}
		}
		/// <summary>
		/// With disposing true, the owned wrappers are released first, and base.Dispose(true) still
		/// runs from the finally block if releasing one of them throws.
		/// </summary>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					disposeManaged();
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
		/// <summary>
		/// Releases every owned object: the dialogs, both company lists, the single company
		/// (through ClearCompanies), the child states and the four account copies. Each check skips
		/// fields that were never set.
		/// </summary>
		private void disposeManaged()
		{
			if (this.mSelectAccount != null)
			{
				this.mSelectAccount.Dispose();
			}
			ClearCompanies();
			NetHelpers.delVec<CompanyShort>(ref mUnselectedCompanies);
			if (this.mSelectCompanies != null)
			{
				this.mSelectCompanies.Dispose();
			}
			if (this.mTaxListState != null)
			{
				this.mTaxListState.Dispose();
			}
			if (this.mCurrencyListState != null)
			{
				this.mCurrencyListState.Dispose();
			}
			if (this.mCustomerDiscountAccount != null)
			{
				this.mCustomerDiscountAccount.Dispose();
			}
			if (this.mSupplierDiscountAccount != null)
			{
				this.mSupplierDiscountAccount.Dispose();
			}
			if (this.mCustomerAdjustmentAccount != null)
			{
				this.mCustomerAdjustmentAccount.Dispose();
			}
			if (this.mSupplierAdjustmentAccount != null)
			{
				this.mSupplierAdjustmentAccount.Dispose();
			}
		}
		public override TVTranslator GetTranslator()
		{
			TVTranslator result = this.mFrame.Translator;
			return result;
		}
		virtual public NominalLedger GetSelected()
		{
			return this.mDataSource.GetSelected();
		}
		virtual public LedgerData GetSelectedData()
		{
			return this.mLedgerData;
		}
		virtual public void SetSelectedBo(NominalLedger value)
		{
		}
		/// <summary>
		/// Writes the held ledger and field values into the controls. The Guard spans every write
		/// and is disposed once on either path: in the finally block on failure, after it on
		/// success.
		/// </summary>
		public override void FillData()
		{
			Guard guard = new Guard(this.mController);
			bool success = false;
			try
			{
				this.mFrame.NominalLederDetailCodeTextField.Text = this.mBo.GetCode().ToString();
				this.mFrame.NominalLederDetailShortnameTextField.Text = this.mBo.GetShortName().ToString();
				this.mFrame.NominalLederDetailDescriptionMemo.Text = this.mBo.GetDescription().ToString();
				this.mFrame.NominalLederDetailCodeLengthEdit.SetInt(this.mBo.GetCodeLength());
				// The grid is emptied every time and refilled only for a multi-use ledger, so
				// single-company ledgers show an empty grid.
				this.mFrame.NominalLederDetailSelectedCompaniesGrid.Empty();
				this.mFrame.NominalLederDetailMulituseCheckBox.Checked = this.mBo.IsMulituse();
				// A new ledger gets its four account panels disabled. RetrieveData likewise only
				// runs the account lookups for a ledger that is not new.
				if(this.mBo.IsNew())
				{
					this.mFrame.SupplierDiscountAccountEditPanel.Enabled = false;
					this.mFrame.CustomerDiscountAcountEditPanel.Enabled = false;
					this.mFrame.SupplierAdjustmentAccountEditPanel.Enabled = false;
					this.mFrame.CustomerAdjustmentAcountEditPanel.Enabled = false;
				}
				else
				{
					this.mFrame.SupplierDiscountAccountEditPanel.Enabled = true;
					this.mFrame.CustomerDiscountAcountEditPanel.Enabled = true;
					this.mFrame.SupplierAdjustmentAccountEditPanel.Enabled = true;
					this.mFrame.CustomerAdjustmentAcountEditPanel.Enabled = true;
				}
				if(this.mBo.IsMulituse())
				{
					this.mFrame.NominalLederDetailSelectedCompaniesGrid.BeginUpdate();
					// The emptied grid already has row 0, so the first company is written there
					// directly and each later one appends a row, with only the last flagged as
					// summary. For 3 companies: row 0 set, AppendRow(false) at i=1,
					// AppendRow(true) at i=2.
					for (int i = 0; i < this.mCompanies.Count; i++)
					{
						CompanyShort company = this.mCompanies[i];
						if(i > 0)
						{
							bool isSummary = i == this.mCompanies.Count - 1 ? true : false;
							this.mFrame.NominalLederDetailSelectedCompaniesGrid.AppendRow(isSummary);
						}
						this.mFrame.NominalLederDetailSelectedCompaniesGrid.SetCellValue(0, i, company.ShortName);
					}
					this.mFrame.NominalLederDetailSelectedCompaniesGrid.EndUpdate();
				}
				// Each account shows its code in the edit panel and its short name in the field
				// beside it. A null account blanks both.
				if(this.mSupplierDiscountAccount != null)
				{
					this.mFrame.SupplierDiscountAccountEditPanel.Text = this.mSupplierDiscountAccount.GetCode().ToString();
					this.mFrame.SupplierDiscountShortAccountEdit.Text = this.mSupplierDiscountAccount.GetShortname().ToString();
				}
				else
				{
					this.mFrame.SupplierDiscountAccountEditPanel.Text = "";
					this.mFrame.SupplierDiscountShortAccountEdit.Text = "";
				}
				if(this.mCustomerDiscountAccount != null)
				{
					this.mFrame.CustomerDiscountAcountEditPanel.Text = this.mCustomerDiscountAccount.GetCode().ToString();
					this.mFrame.CustomerDiscountShortAccountEdit.Text = this.mCustomerDiscountAccount.GetShortname().ToString();
				}
				else
				{
					this.mFrame.CustomerDiscountAcountEditPanel.Text = "";
					this.mFrame.CustomerDiscountShortAccountEdit.Text = "";
				}
				if(this.mSupplierAdjustmentAccount != null)
				{
					this.mFrame.SupplierAdjustmentAccountEditPanel.Text = this.mSupplierAdjustmentAccount.GetCode().ToString();
					this.mFrame.SupplierAdjustmentShortAccountEdit.Text = this.mSupplierAdjustmentAccount.GetShortname().ToString();
				}
				else
				{
					this.mFrame.SupplierAdjustmentAccountEditPanel.Text = "";
					this.mFrame.SupplierAdjustmentShortAccountEdit.Text = "";
				}
				if (this.mCustomerAdjustmentAccount != null)
				{
					this.mFrame.CustomerAdjustmentAcountEditPanel.Text = this.mCustomerAdjustmentAccount.GetCode().ToString();
					this.mFrame.CustomerAdjustmentShortAccountEdit.Text = this.mCustomerAdjustmentAccount.GetShortname().ToString();
				}
				else
				{
					this.mFrame.CustomerAdjustmentAcountEditPanel.Text = "";
					this.mFrame.CustomerAdjustmentShortAccountEdit.Text = "";
				}
				success = true;
			}
			finally
			{
				if(!success)
					guard.Dispose();
			}
			guard.Dispose();
		}
		/// <summary>
		/// Copies the edits back into the ledger. For a saved ledger, the four lookups run first
		/// with mustShow false; each returns at once unless its panel text changed, so a code typed
		/// but not yet resolved is looked up before the accounts are pushed.
		/// </summary>
		public override void RetrieveData()
		{
			if (!this.mBo.IsNew())
			{
				this.GetCustomerDiscountAccount(false);
				this.GetSupplierDiscountAccount(false);
				this.GetCustomerAdjustmentAccount(false);
				this.GetSupplierAdjustmentAccount(false);
			}
			// Each held account is set on the ledger, and a null field clears that account on the
			// ledger.
			if(this.mSupplierDiscountAccount!=null)
			{
				this.mBo.SetSupplierDiscountAccount(this.mSupplierDiscountAccount);
			}
			else
			{
				this.mBo.ClearSupplierDiscountAccount();
			}
			if(this.mCustomerDiscountAccount!=null)
			{
				this.mBo.SetCustomerDiscountAccount(this.mCustomerDiscountAccount);
			}
			else
			{
				this.mBo.ClearCustomerDiscountAccount();
			}
			if(this.mSupplierAdjustmentAccount!=null)
			{
				this.mBo.SetSupplierAdjustmentAccount(this.mSupplierAdjustmentAccount);
			}
			else
			{
				this.mBo.ClearSupplierAdjustmentAccount();
			}
			if(this.mCustomerAdjustmentAccount!=null)
			{
				this.mBo.SetCustomerAdjustmentAccount(this.mCustomerAdjustmentAccount);
			}
			else
			{
				this.mBo.ClearCustomerAdjustmentAccount();
			}
			// Text fields, code length and companies are written only when mChanged is set.
			if (this.mChanged)
			{
				using (VString str = new VString(this.mFrame.NominalLederDetailCodeTextField.Text))
				{
					this.mBo.SetCode(str);
				}
				using (VString str = new VString(this.mFrame.NominalLederDetailShortnameTextField.Text))
				{
					this.mBo.SetShortName(str);
				}
				using (VString str = new VString(this.mFrame.NominalLederDetailDescriptionMemo.Text))
				{
					this.mBo.SetDescription(str);
				}
				this.mBo.SetCodeLength(this.mFrame.NominalLederDetailCodeLengthEdit.GetInt());
				// A multi-use ledger receives the mCompanies list. Otherwise any held companies
				// are released and the ledger is assigned a fresh copy of the controller's current
				// company.
				if (this.mFrame.NominalLederDetailMulituseCheckBox.Checked)
				{
					this.mBo.SetCompanies(mCompanies);
				}
				else
				{
					this.ClearCompanies();
					this.mCompany = new CompanyShort(mController.GetCurrentCompany());
					this.mBo.SetCompany(this.mCompany);
				}
			}
		}
		/// <summary>
		/// Loads the data source's selected ledger into this state and sets which controls are
		/// enabled. Calling it again releases the previous companies and account copies before new
		/// ones are taken.
		/// </summary>
		public override void Initialize()
		{
			// Always true, so the later comparison only tests whether the multi-use box is
			// checked.
			bool multiuse = true;
			ClearCompanies();
			this.mBo = this.mDataSource.GetSelected();
			this.mDocumentController.SetBoInterface(this.mBo);
			if (this.mBo.IsMulituse())
			{
				// The list returned by the ledger becomes mCompanies, so ClearCompanies and
				// disposeManaged release it later.
				this.mCompanies = this.mBo.GetCompanies();
			}
			else
			{
				this.mCompany = new CompanyShort(this.mBo.GetCompany());
			}
			// Each old account copy is disposed and nulled before a new copy is made. A ledger
			// without that account leaves the field null.
			if (this.mSupplierDiscountAccount != null)
				this.mSupplierDiscountAccount.Dispose();
			this.mSupplierDiscountAccount = null;
			if (this.mCustomerDiscountAccount != null)
				this.mCustomerDiscountAccount.Dispose();
			this.mCustomerDiscountAccount = null;
			if (this.mSupplierAdjustmentAccount != null)
				this.mSupplierAdjustmentAccount.Dispose();
			this.mSupplierAdjustmentAccount = null;
			if (this.mCustomerAdjustmentAccount != null)
				this.mCustomerAdjustmentAccount.Dispose();
			this.mCustomerAdjustmentAccount = null;
			if (this.mBo.HasSupplierDiscountAccount())
			{
				this.mSupplierDiscountAccount = new NominalLedgerItemShort(this.mBo.GetSupplierDiscountAccount());
			}
			if(this.mBo.HasCustomerDiscountAccount())
			{
				this.mCustomerDiscountAccount = new NominalLedgerItemShort(this.mBo.GetCustomerDiscountAccount());
			}
			if (this.mBo.HasSupplierAdjustmentAccount())
			{
				this.mSupplierAdjustmentAccount = new NominalLedgerItemShort(this.mBo.GetSupplierAdjustmentAccount());
			}
			if (this.mBo.HasCustomerAdjustmentAccount())
			{
				this.mCustomerAdjustmentAccount = new NominalLedgerItemShort(this.mBo.GetCustomerAdjustmentAccount());
			}
			// FillData runs only after every field above is set, since it reads them all.
			FillData();
			this.mController.UpdateActions();
			// A saved ledger (neither new nor a new copy) has its code and code length locked. Its
			// multi-use box stays enabled only while the ledger is single-company, so it can be
			// made multi-use but not switched back here.
			if (!this.mBo.IsNew() && !this.mBo.IsNewCopy())
			{
				this.mFrame.NominalLederDetailCodeTextField.Enabled = false;
				this.mFrame.NominalLederDetailDescriptionMemo.Enabled = true;
				this.mFrame.NominalLederDetailCodeLengthEdit.Enabled = false;
				this.mFrame.NominalLederDetailMulituseCheckBox.Enabled = (!this.mBo.IsMulituse()) ? true : false;
			}
			else
			{
				this.mFrame.NominalLederDetailCodeTextField.Enabled = true;
				this.mFrame.NominalLederDetailDescriptionMemo.Enabled = true;
				this.mFrame.NominalLederDetailCodeLengthEdit.Enabled = true;
				this.mFrame.NominalLederDetailMulituseCheckBox.Enabled = true;
				this.mFrame.PageControl1.ActivePage = this.mFrame.General;
				this.mFrame.NominalLederDetailCodeTextField.Focus();
			}
			// The add and remove company actions follow the multi-use checkbox.
			if (this.mFrame.NominalLederDetailMulituseCheckBox.Checked == multiuse)
			{
				this.mFrame.AddCompaniesAction.Enabled = true;
				this.mFrame.RemoveCompaniesAction.Enabled = true;
			}
			else
			{
				this.mFrame.AddCompaniesAction.Enabled = false;
				this.mFrame.RemoveCompaniesAction.Enabled = false;
			}
			// Child list states are initialized last, once this state has taken its ledger.
			this.mTaxListState.Initialize();
			this.mCurrencyListState.Initialize();
		}
		public override String GetId()
		{
			return STATE_ID;
		}
		/// <summary>
		/// Any data change only enables saving.
		/// </summary>
		public void DataChanged()
		{
			EnableSave();
		}
		/// <summary>
		/// Handles clicks on the multi-use checkbox. It does nothing while the document controller
		/// reports an update in progress, and otherwise enables saving first.
		/// </summary>
		public void NominalLederDetailMulituseCheckBoxClick()
		{
			bool multiuse = true;
			if(this.mDocumentController.IsInUpdate())
				return;
			EnableSave();
			// For a new ledger or a new copy, checking the box enables both actions and draws
			// mCompanies into the grid; unchecking disables them and empties the grid, but
			// mCompanies is kept, so checking again shows the same companies.
			if (this.mBo.IsNew() || this.mBo.IsNewCopy())
			{
				if (this.mFrame.NominalLederDetailMulituseCheckBox.Checked == multiuse)
				{
					this.mFrame.AddCompaniesAction.Enabled = true;
					this.mFrame.RemoveCompaniesAction.Enabled = true;
					if (this.mCompanies != null)
					{
						using (Guard guard = new Guard(this.mController))
						{
							this.mFrame.NominalLederDetailSelectedCompaniesGrid.BeginUpdate();
							for (int i = 0; i < this.mCompanies.Count; i++)
							{
								CompanyShort company = this.mCompanies[i];
								if (i > 0)
								{
									bool isSummary = i == this.mCompanies.Count - 1 ? true : false;
									this.mFrame.NominalLederDetailSelectedCompaniesGrid.AppendRow(isSummary);
								}
								this.mFrame.NominalLederDetailSelectedCompaniesGrid.SetCellValue(0, i, company.ShortName);
							}
							this.mFrame.NominalLederDetailSelectedCompaniesGrid.EndUpdate();
						}
					}
				}
				else
				{
					this.mFrame.AddCompaniesAction.Enabled = false;
					this.mFrame.RemoveCompaniesAction.Enabled = false;
					using (Guard guard = new Guard(this.mController))
					{
						this.mFrame.NominalLederDetailSelectedCompaniesGrid.Empty();
					}
				}
			}
			else
			{
				// For a saved ledger, companies can be added only while the box is checked, and
				// removing stays disabled.
				this.mFrame.AddCompaniesAction.Enabled = this.mFrame.NominalLederDetailMulituseCheckBox.Checked;
				this.mFrame.RemoveCompaniesAction.Enabled = false;
			}
		}
		/// <summary>
		/// Decides whether navigation to stateId is allowed. An unknown state is always refused.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsStateEnabled(int stateId)
		{
			bool result;
			if (this.GetState(stateId) == null)
			{
				result = false;
			}
			else
			{
				// Next and ledger navigation need a saved ledger that belongs to the controller's
				// current company. For a multi-use ledger with companies A and B: current B
				// returns true at i=1, and current C runs the loop out and falls through to false.
				if (stateId == StateNavigation.NEXT_STATE || stateId == StateNavigation.LEDGER_STATE)
				{
					if (this.mBo == null || this.mBo.IsNew())
					{
						result = false;
					}
					else
					{
						if (this.mBo.IsMulituse())
						{
							if (this.mCompanies == null)
							{
								result = false;
								return result;
							}
							CompanyShort currentCompany = this.mController.GetCurrentCompany();
							for (int i = 0; i != this.mCompanies.Count; i++)
							{
								if (this.mCompanies[i].IsEqual(currentCompany))
								{
									result = true;
									return result;
								}
							}
						}
						else
						{
							// A single-company ledger matches only when mCompany equals the
							// current company; a null mCompany refuses.
							if (this.mCompany == null)
							{
								result = false;
								return result;
							}
							CompanyShort currentCompany = this.mController.GetCurrentCompany();
							result = this.mCompany.IsEqual(currentCompany);
							return result;
						}
						result = false;
					}
				}
				else
				{
					result = (this.GetState(stateId) != null);
				}
			}
			return result;
		}
		/// <summary>
		/// Called with the company select form once the user confirms. It returns at once when no
		/// unselected companies were offered. Otherwise it appends a copy of each picked company to
		/// mCompanies and redraws the selected-companies grid.
		/// </summary>
		public virtual void AcceptCompanies(VFrameworkDialogs.TCompanySelectForm selector)
		{
			int i, j;
			VGrid grid = selector.CompanySelectGrid;
			int count = grid.GetRowCount();
			int index = 0;
			if (mUnselectedCompanies.Count == 0)
				return;
			if (this.mCompanies == null)
				this.mCompanies = new List<CompanyShort>();
			for (i = 0; i < count; i++)
			{
				if (grid.IsSelected(0, i))
				{
					// Grid row i is mapped through CellToDataRowIndex to the mUnselectedCompanies
					// index it was filled from, so a reordered grid still picks the right company.
					index = grid.CellToDataRowIndex(i);
					this.mCompanies.Add(new CompanyShort(this.mUnselectedCompanies[index]));
				}
			}
			using (Guard guard = new Guard(this.mController))
			{
				index = 0;
				this.mFrame.NominalLederDetailSelectedCompaniesGrid.Empty();
				this.mFrame.NominalLederDetailSelectedCompaniesGrid.BeginUpdate();
				for (j = 0; j < this.mCompanies.Count; j++)
				{
					CompanyShort company = this.mCompanies[j];
					if (j > 0)
					{
						bool isSummary = j == this.mCompanies.Count - 1 ? true : false;
						this.mFrame.NominalLederDetailSelectedCompaniesGrid.AppendRow(isSummary);
					}
					this.mFrame.NominalLederDetailSelectedCompaniesGrid.SetCellValue(0, j, company.ShortName);
				}
				this.mFrame.NominalLederDetailSelectedCompaniesGrid.EndUpdate();
				// The change is marked for RetrieveData, and the unselected list is released;
				// FillAllCompany rebuilds it before the form is shown again.
				this.mChanged = true;
				mController.UpdateActions();
				NetHelpers.delVec<CompanyShort>(ref mUnselectedCompanies);
			}
		}
		/// <summary>
		/// Fills the select form's grid with every company not yet in mCompanies. The list from
		/// Company.GetCompaniesShort is rebuilt each time, and each entry matching a chosen company
		/// is disposed and removed, stopping at the first match.
		/// </summary>
		public virtual void FillAllCompany(VFrameworkDialogs.TCompanySelectForm companySelectionForm)
		{
			NetHelpers.delVec<CompanyShort>(ref mUnselectedCompanies);
			this.mUnselectedCompanies = Company.GetCompaniesShort();
			if (this.mCompanies != null)
			{
				for (int i = 0; i < this.mCompanies.Count; i++)
				{
					for (int j = 0; j < this.mUnselectedCompanies.Count; j++)
					{
						if(this.mUnselectedCompanies[j].IsEqual(this.mCompanies[i]))
						{
							IDisposable toDel = mUnselectedCompanies[j] as IDisposable;
							if( toDel != null) toDel.Dispose();
							this.mUnselectedCompanies.RemoveAt(j);
							break;
						}
					}
				}
			}
			this.GetCompanySelectForm().CompanySelectGrid.Empty();
			// Row k shows mUnselectedCompanies[k], using the same row-0-then-append scheme as the
			// other grids, so AcceptCompanies can map grid rows back by index.
			for (int k = 0; k < this.mUnselectedCompanies.Count; k++)
			{
				if (k > 0)
				{
					bool isSummary = k == this.mUnselectedCompanies.Count - 1 ? true : false;
					this.GetCompanySelectForm().CompanySelectGrid.AppendRow(isSummary);
				}
				this.FillTableRowAllCompany(k, this.mUnselectedCompanies[k]);
			}
		}
		/// <summary>
		/// Removes the companies selected in the detail grid. It returns at once if the ledger
		/// holds none.
		/// </summary>
		public void RemoveCompanies()
		{
			List<BaseWrapper.CompanyShort> toDelCompanies = null;
			VGrid grid = this.mFrame.NominalLederDetailSelectedCompaniesGrid;
			int count = grid.GetRowCount();
			if (this.mCompanies == null || this.mCompanies.Count == 0)
				return;
			// Selected rows are collected first and removed afterwards. Removing inside the first
			// loop would shift the indexes that later rows map to.
			toDelCompanies = new List<CompanyShort>();
			for (int i = 0; i < count; i++)
			{
				if (grid.IsSelected(0, i))
				{
					int index = grid.CellToDataRowIndex(i);
					toDelCompanies.Add(this.mCompanies[index]);
				}
			}
			for (int i = 0; i < toDelCompanies.Count; i++)
			{
				for (int j = 0; j < this.mCompanies.Count; j++)
				{
					// Each collected company removes and disposes only the first entry equal to
					// it.
					if(toDelCompanies[i].IsEqual(this.mCompanies[j]))
					{
						IDisposable dis = mCompanies[j] as IDisposable;
						if( dis != null) dis.Dispose();
						this.mCompanies.RemoveAt(j);
						break;
					}
				}
			}
			// The grid is rebuilt from what remains. With nothing left it is just emptied, and the
			// change is marked for RetrieveData.
			using (Guard guard = new Guard(this.mController))
			{
				this.mFrame.NominalLederDetailSelectedCompaniesGrid.Empty();
				this.mFrame.NominalLederDetailSelectedCompaniesGrid.BeginUpdate();
				for (int j = 0; j < this.mCompanies.Count; j++)
				{
					CompanyShort company = this.mCompanies[j];
					if (j > 0)
					{
						bool isSummary = j == this.mCompanies.Count - 1 ? true : false;
						this.mFrame.NominalLederDetailSelectedCompaniesGrid.AppendRow(isSummary);
					}
					this.mFrame.NominalLederDetailSelectedCompaniesGrid.SetCellValue(0, j, company.ShortName);
				}
				this.mFrame.NominalLederDetailSelectedCompaniesGrid.EndUpdate();
				this.mChanged = true;
				mController.UpdateActions();
			}
		}
		/// <summary>
		/// The base save runs first. Then the tax list and the currency list each read back their
		/// edits and save, in that order.
		/// </summary>
		public override void Save()
		{
			base.Save();
			this.mTaxListState.RetrieveData();
			this.mTaxListState.Save();
			this.mCurrencyListState.RetrieveData();
			this.mCurrencyListState.Save();
		}
		/// <summary>
		/// Resolves the customer discount account from the panel text. With mustShow false it acts
		/// only if the panel text changed, and an empty panel clears the account. With mustShow
		/// true the account dialog is called even when the text is empty.
		/// </summary>
		public void GetCustomerDiscountAccount([MarshalAs(UnmanagedType.U1)] bool mustShow)
		{
			if (this.mDocumentController.IsInUpdate() || (!mustShow && !this.mFrame.CustomerDiscountAcountEditPanel.IsChanged()))
				return;
			VException exception = null;
			if (!mustShow && this.mFrame.CustomerDiscountAcountEditPanel.Text.Length == 0)
			{
				if(this.mCustomerDiscountAccount != null)
				{
					this.mCustomerDiscountAccount.Dispose();
					this.mCustomerDiscountAccount = null;
				}
				this.mFrame.CustomerDiscountShortAccountEdit.Text = "";
				return;
			}
			DialogResult result = DialogResult.None;
			try
			{
				// The trimmed code, the ledger and the profit and loss kinds are passed to the
				// dialog; " 4010 " is sent as "4010".
				result = this.GetSelectAccountForm().ShowAccounts(this.mFrame.CustomerDiscountAcountEditPanel.Text.Trim(), this.mBo, ProfitEnum.SalesDiscountTaken, LossEnum.SalesTurnover, mustShow);
			}
			catch (BaseWrapper.InternalException)
			{
				return;
			}
			catch (BaseWrapper.VException exp)
			{
				exception = exp;
				this.GeneralExceptionHandler(exception);
				return;
			}
			// On OK the old copy is disposed. It is replaced by a copy of the chosen account, or
			// left null with both fields blanked if the dialog returned none, and saving is
			// enabled either way. Any other result changes nothing, but actions are still
			// refreshed.
			if (result == DialogResult.OK)
			{
				if(this.mCustomerDiscountAccount != null)
				{
					this.mCustomerDiscountAccount.Dispose();
					this.mCustomerDiscountAccount = null;
				}
				if (this.GetSelectAccountForm().GetSelectedAccount() != null)
				{
					this.mCustomerDiscountAccount = new NominalLedgerItemShort(this.GetSelectAccountForm().GetSelectedAccount());
					this.EnableSave();
					this.mFrame.CustomerDiscountAcountEditPanel.Text = this.mCustomerDiscountAccount.GetCode().ToString();
					this.mFrame.CustomerDiscountShortAccountEdit.Text = this.mCustomerDiscountAccount.GetShortname().ToString();
				}
				else
				{
					this.EnableSave();
					this.mFrame.CustomerDiscountAcountEditPanel.Text = "";
					this.mFrame.CustomerDiscountShortAccountEdit.Text = "";
				}
			}
			this.mController.UpdateActions();
		}
		/// <summary>
		/// Same flow as GetCustomerDiscountAccount for the supplier discount account, except that
		/// the dialog gets only ProfitEnum.DiscountsTaken and no loss kind.
		/// </summary>
		public void GetSupplierDiscountAccount([MarshalAs(UnmanagedType.U1)] bool mustShow)
		{
			if (this.mDocumentController.IsInUpdate() || (!mustShow && !this.mFrame.SupplierDiscountAccountEditPanel.IsChanged()))
				return;
			VException exception = null;
			if (!mustShow && this.mFrame.SupplierDiscountAccountEditPanel.Text.Length == 0)
			{
				if(this.mSupplierDiscountAccount != null)
				{
					this.mSupplierDiscountAccount.Dispose();
					this.mSupplierDiscountAccount = null;
				}
				this.mFrame.SupplierDiscountShortAccountEdit.Text = "";
				return;
			}
			DialogResult result = DialogResult.None;
			try
			{
				result = this.GetSelectAccountForm().ShowAccounts(this.mFrame.SupplierDiscountAccountEditPanel.Text.Trim(), this.mBo, ProfitEnum.DiscountsTaken, mustShow);
			}
			catch (BaseWrapper.InternalException)
			{
				return;
			}
			catch (BaseWrapper.VException exp)
			{
				exception = exp;
				this.GeneralExceptionHandler(exception);
				return;
			}
			if (result == DialogResult.OK)
			{
				if(this.mSupplierDiscountAccount != null)
				{
					this.mSupplierDiscountAccount.Dispose();
					this.mSupplierDiscountAccount = null;
				}
				if (this.GetSelectAccountForm().GetSelectedAccount() != null)
				{
					this.mSupplierDiscountAccount = new NominalLedgerItemShort(this.GetSelectAccountForm().GetSelectedAccount());
					this.EnableSave();
					this.mFrame.SupplierDiscountAccountEditPanel.Text = this.mSupplierDiscountAccount.GetCode().ToString();
					this.mFrame.SupplierDiscountShortAccountEdit.Text = this.mSupplierDiscountAccount.GetShortname().ToString();
				}
				else
				{
					this.EnableSave();
					this.mFrame.SupplierDiscountAccountEditPanel.Text = "";
					this.mFrame.SupplierDiscountShortAccountEdit.Text = "";
				}
			}
			this.mController.UpdateActions();
		}
		/// <summary>
		/// Same flow as GetCustomerDiscountAccount for the customer adjustment account, with the
		/// same profit and loss kinds passed to the dialog.
		/// </summary>
		public void GetCustomerAdjustmentAccount([MarshalAs(UnmanagedType.U1)] bool mustShow)
		{
			if (this.mDocumentController.IsInUpdate() || (!mustShow && !this.mFrame.CustomerAdjustmentAcountEditPanel.IsChanged()))
				return;
			VException exception = null;
			if (!mustShow && this.mFrame.CustomerAdjustmentAcountEditPanel.Text.Length == 0)
			{
				if(this.mCustomerAdjustmentAccount != null)
				{
					this.mCustomerAdjustmentAccount.Dispose();
					this.mCustomerAdjustmentAccount = null;
				}
				this.mFrame.CustomerAdjustmentShortAccountEdit.Text = "";
				return;
			}
			DialogResult result = DialogResult.None;
			try
			{
				result = this.GetSelectAccountForm().ShowAccounts(this.mFrame.CustomerAdjustmentAcountEditPanel.Text.Trim(), this.mBo, ProfitEnum.SalesDiscountTaken, LossEnum.SalesTurnover, mustShow);
			}
			catch (BaseWrapper.InternalException)
			{
				return;
			}
			catch (BaseWrapper.VException exp)
			{
				exception = exp;
				this.GeneralExceptionHandler(exception);
				return;
			}
			if (result == DialogResult.OK)
			{
				if(this.mCustomerAdjustmentAccount != null)
				{
					this.mCustomerAdjustmentAccount.Dispose();
					this.mCustomerAdjustmentAccount = null;
				}
				if (this.GetSelectAccountForm().GetSelectedAccount() != null)
				{
					this.mCustomerAdjustmentAccount = new NominalLedgerItemShort(this.GetSelectAccountForm().GetSelectedAccount());
					this.EnableSave();
					this.mFrame.CustomerAdjustmentAcountEditPanel.Text = this.mCustomerAdjustmentAccount.GetCode().ToString();
					this.mFrame.CustomerAdjustmentShortAccountEdit.Text = this.mCustomerAdjustmentAccount.GetShortname().ToString();
				}
				else
				{
					this.EnableSave();
					this.mFrame.CustomerAdjustmentAcountEditPanel.Text = "";
					this.mFrame.CustomerAdjustmentShortAccountEdit.Text = "";
				}
			}
			this.mController.UpdateActions();
		}
		/// <summary>
		/// Same flow as GetSupplierDiscountAccount for the supplier adjustment account, with the
		/// same single profit kind.
		/// </summary>
		public void GetSupplierAdjustmentAccount([MarshalAs(UnmanagedType.U1)] bool mustShow)
		{
			if (this.mDocumentController.IsInUpdate() || (!mustShow && !this.mFrame.SupplierAdjustmentAccountEditPanel.IsChanged()))
				return;
			VException exception = null;
			if (!mustShow && this.mFrame.SupplierAdjustmentAccountEditPanel.Text.Length == 0)
			{
				if(this.mSupplierAdjustmentAccount != null)
				{
					this.mSupplierAdjustmentAccount.Dispose();
					this.mSupplierAdjustmentAccount = null;
				}
				this.mFrame.SupplierAdjustmentShortAccountEdit.Text = "";
				return;
			}
			DialogResult result = DialogResult.None;
			try
			{
				result = this.GetSelectAccountForm().ShowAccounts(this.mFrame.SupplierAdjustmentAccountEditPanel.Text.Trim(), this.mBo, ProfitEnum.DiscountsTaken, mustShow);
			}
			catch (BaseWrapper.InternalException)
			{
				return;
			}
			catch (BaseWrapper.VException exp)
			{
				exception = exp;
				this.GeneralExceptionHandler(exception);
				return;
			}
			if (result == DialogResult.OK)
			{
				if(this.mSupplierAdjustmentAccount != null)
				{
					this.mSupplierAdjustmentAccount.Dispose();
					this.mSupplierAdjustmentAccount = null;
				}
				if (this.GetSelectAccountForm().GetSelectedAccount() != null)
				{
					this.mSupplierAdjustmentAccount = new NominalLedgerItemShort(this.GetSelectAccountForm().GetSelectedAccount());
					this.EnableSave();
					this.mFrame.SupplierAdjustmentAccountEditPanel.Text = this.mSupplierAdjustmentAccount.GetCode().ToString();
					this.mFrame.SupplierAdjustmentShortAccountEdit.Text = this.mSupplierAdjustmentAccount.GetShortname().ToString();
				}
				else
				{
					this.EnableSave();
					this.mFrame.SupplierAdjustmentAccountEditPanel.Text = "";
					this.mFrame.SupplierAdjustmentShortAccountEdit.Text = "";
				}
			}
			this.mController.UpdateActions();
		}
		/// <summary>
		/// After the base has moved, going back so that this state is no longer current drops the
		/// ledger from both child states and from this state. IsStateEnabled then refuses next and
		/// ledger navigation until Initialize runs again.
		/// </summary>
		public override void NextState(int stateId)
		{
			base.NextState(stateId);
			if (stateId == StateNavigation.PREVIOUS_STATE && !this.IsCurrentState())
			{
				this.mTaxListState.ClearBo();
				this.mCurrencyListState.ClearBo();				
				this.mBo = null;
			}
		}
		/// <summary>
		/// Shows the company select form modally. The form gets this state at construction, and
		/// FillAllCompany and AcceptCompanies take the form as argument.
		/// </summary>
		public void AddCompaniesActionExecute()
		{
			this.GetCompanySelectForm().ShowDialog();
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsValid()
		{
			bool result = base.IsValid();
			return result;
		}
		/// <summary>
		/// Both accessors lock on the instance, so concurrent subscribe and unsubscribe calls are
		/// serialized.
		/// </summary>
		public virtual event EventHandler SelectedBoChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.mSelectedBoChangedHandler = (EventHandler)Delegate.Combine(this.mSelectedBoChangedHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.mSelectedBoChangedHandler = (EventHandler)Delegate.Remove(this.mSelectedBoChangedHandler, value);
			}
		}
		/// <summary>
		/// The handler is copied to a local first, so a removal between the null check and the call
		/// cannot leave a null delegate to invoke.
		/// </summary>
		[SpecialName]
		protected virtual void raise_SelectedBoChanged(object sender, EventArgs e)
		{
			EventHandler handler = null;
			handler = this.mSelectedBoChangedHandler;
			if (handler != null)
			{
				handler(sender, e);
			}
		}
		private EventHandler mSelectedBoChangedHandler;
		/// <summary>
		/// Writes one company into row `row` of the select grid across seven columns: short name,
		/// code, then the postal address name, street, town, postal code and country code with its
		/// description.
		/// </summary>
		private void FillTableRowAllCompany(int row, BaseWrapper.CompanyShort company)
		{
			BaseWrapper.PostalAddress postalAddress = null;
			postalAddress = company.PostalAddress;
			this.GetCompanySelectForm().CompanySelectGrid.SetCellValue(0, row, company.ShortName);
			this.GetCompanySelectForm().CompanySelectGrid.SetCellValue(1, row, company.Code);
			this.GetCompanySelectForm().CompanySelectGrid.SetCellValue(2, row, postalAddress.Name);
			this.GetCompanySelectForm().CompanySelectGrid.SetCellValue(3, row, postalAddress.Street);
			this.GetCompanySelectForm().CompanySelectGrid.SetCellValue(4, row, postalAddress.Town);
			this.GetCompanySelectForm().CompanySelectGrid.SetCellValue(5, row, postalAddress.PostalCode);
			this.GetCompanySelectForm().CompanySelectGrid.SetCellValue(6, row, postalAddress.Country.CodeAndLocalizedDescription);
		}
		/// <summary>
		/// Releases the multi-use company list and the single company, leaving mCompany null.
		/// Initialize, RetrieveData and disposeManaged call it before taking or dropping companies.
		/// </summary>
		private void ClearCompanies()
		{
			NetHelpers.delVec<BaseWrapper.CompanyShort>(ref mCompanies);
			if( mCompany != null)
			{
				IDisposable dis = mCompany as IDisposable;
				if( dis != null) dis.Dispose();
				mCompany = null;
			}
		}
		/// <summary>
		/// Creates the account dialog on first use and then returns the same instance each time, so
		/// GetSelectedAccount reads the result of the last ShowAccounts.
		/// </summary>
		private VNomledgerDialogs.TVSelectAccountForm GetSelectAccountForm()
		{
			if (this.mSelectAccount == null)
			{
				this.mSelectAccount = new VNomledgerDialogs.TVSelectAccountForm();
			}
			return this.mSelectAccount;
		}
		/// <summary>
		/// Creates the company select form on first use, bound to this state, and reuses it
		/// afterwards.
		/// </summary>
		private VFrameworkDialogs.TCompanySelectForm GetCompanySelectForm()
		{
			if (this.mSelectCompanies == null)
			{
				this.mSelectCompanies = new VFrameworkDialogs.TCompanySelectForm(this);
			}
			return this.mSelectCompanies;
		}
	}
}
