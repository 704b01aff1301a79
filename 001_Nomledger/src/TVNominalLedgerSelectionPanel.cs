/*
 * Edits a nominal-account selection made of a from/to account range, fixed tax codes, account
 * type/category pairs, analysis codes and an explicit account list, plus an optional Sort tab for
 * sort and total attributes. The host must call SetDocumentController first, since it builds the
 * string lists and fetches the account-list state that every other method uses. After that,
 * SetNominalAccountSelection loads a selection into the controls and GetNominalAccountSelection
 * reads the edited values back into a new copy. User edits in the child controls all pass through
 * FieldChange to the public OnChange event, which stays silent while mFromInside is set during
 * loading. Whenever either range bound holds text, the explicit account list is read-only and
 * emptied.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;
using NomledgerStringLists;
using VNomledgerDialogs;
using NomledgerHelpers;
using VFrameworkComponents;
using Attribute = FrameworkWrapper.Attribute;

namespace Nomledger
{
	public class TVNominalLedgerSelectionPanel : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Backing field for VShowSort; it starts false, so the constructor removes the Sort tab.
		/// </summary>
		private bool mShowSort = false;

		/// <summary>
		/// Raised through FieldChange for user edits only, never while FillNominalAccountSelection
		/// is filling the controls.
		/// </summary>
		public event System.EventHandler OnChange;

		public TVPageControl VPageControl3;
		public System.Windows.Forms.TabPage NLAccountTabSheet;
		public System.Windows.Forms.TabPage TntTabSheet2;
		public System.Windows.Forms.TabPage SortTabSheet;
		public TVPanel VPanel26;
		public TSelectNominalLedgerAccountsListPanel SelectNominalLedgerAccountsListPanel_1;
		public TVPanel VPanel25;
		public TVLabel VLabel6;
		public TVLabel VLabel7;
		public TVLabel NominalAccountLabel;
		public TVEditPanel FromNominalAccountVEditPanel;
		public TVEditPanel ToNominalAccountVEditPanel;
		public TVPanel VPanel22;
		public TVPanel VPanel23;
		public VFrameworkComponents.VExtendedAnalysisCodeSelectionPanel VExtendedAnalysisCodeSelectionPanel_3;
		public TVPanel VPanel24;
		public TVLabel VLabel5;
		public TVPanel VPanel6;
		public TVPanel VPanel20;
		public VGrid TaxCodeGrid;
		public VDataGridEditColumn TaxCodeGrid_column_0;
		public TVPanel VPanel21;
		public TVLabel VLabel4;
		public TVPanel VPanel18;
		public VGrid CategoryGrid;
		public TVPanel VPanel19;
		public TVLabel CategoryLabel;
		public TVPanel VPanel4;
		public TVLabel AccountGroupsLabel;
		public TVCheckBox AccountGroupsCheckBox;
		public ContextMenuStrip TaxCodePopupMenu;
		public ToolStripMenuItem AddTaxCode1;
		public ToolStripMenuItem RemoveTaxCode1;
		public ContextMenuStrip CategoryPopupMenu;
		public ToolStripMenuItem AddCategory1;
		public ToolStripMenuItem RemoveCategory1;
		public Burkovsky.Controls.TTntAction RemoveCategoryAction;
		public Burkovsky.Controls.TTntAction AddCategoryAction;
		public Burkovsky.Controls.TTntAction AddTaxCodeAction;
		public Burkovsky.Controls.TTntAction RemoveTaxCodeAction;

		#region Private properties

		private VReportSortListPanel vReportSortListPanel1;
		private VDocumentController mDocumentController = null;
		/// <summary>
		/// Working copy of the selection. SetNominalAccountSelection copies into it with Assign,
		/// and GetNominalAccountSelection writes the control values into it and hands the caller a
		/// new copy, so the caller never holds this instance.
		/// </summary>
		private NominalAccountSelection mNominalAccountSelection = null;
		private VAccountingStateHelper mStateHelper = null;
		/// <summary>
		/// Obtained in SetDocumentController and null until then; SetIsEditable, SelectAccount and
		/// FillNominalAccountSelection all dereference it.
		/// </summary>
		private SelectNominalLedgerAccountsListState mNomLedgerAccountsListState = null;
		/// <summary>
		/// Rebuilt by CheckCompany for the current company; it feeds the tax code combo and maps
		/// codes to and from objects in both directions of loading.
		/// </summary>
		private ValidTaxCodeStringList mTaxCodeStringList = null;
		/// <summary>
		/// Account types shown in column 0 of the category grid; a blank entry is inserted at index
		/// 0 so a row can have no type.
		/// </summary>
		private AccountTypeStringList mAccountTypeStringList = null;
		private AssetStringList		mAssetStringList = null;
		private LiabilityStringList	mLiabilityStringList = null;
		private ProfitStringList		mProfitStringList = null;
		private LossStringList		mLossStringList = null;
		private VDataGridEditColumn CategoryGrid_column_0;
		private TTntActionList ActionList1;
		private VDataGridEditColumn CategoryGrid_column_1;
		private VDataGridEditColumn CategoryGrid_column_2;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Set only while FillNominalAccountSelection writes into the controls, so those writes do
		/// not raise OnChange.
		/// </summary>
		private bool mFromInside = false;
		private TVSelectAccountForm mSelectAccountForm = null;
		/// <summary>
		/// Index 0 holds the format string used by FromToMessage; it is registered with the
		/// translator like the other lists.
		/// </summary>
		private TTntStringList mMessages = null;

		#endregion

		/// <summary>
		/// Column 2 of the category grid holds the numeric account type used for sorting; it is
		/// hidden only at run time, so the designer still shows it.
		/// </summary>
		public TVNominalLedgerSelectionPanel()
		{
			InitializeComponent();

			// mShowSort is false here, so the Sort tab is removed until VShowSort is set to true.
			SetShowSort(mShowSort);

			// Add any constructor code after InitializeComponent call
			mStateHelper = new VAccountingStateHelper();
			mNominalAccountSelection = new NominalAccountSelection();
			mSelectAccountForm = new TVSelectAccountForm();

			if (!DesignMode && !NetHelpers.Designing())
				CategoryGrid.HideColumn(2);

			VExtendedAnalysisCodeSelectionPanel_3.SetLabelVisible(false);
		}

		/// <summary>
		/// Must run before SetNominalAccountSelection, SetIsEditable or SelectAccount. Each string
		/// list is registered with the translator under a fixed name; the blank account type is
		/// inserted before registration so it is part of the registered list.
		/// </summary>
		public void SetDocumentController(VDocumentController controller)
		{
			mDocumentController = controller;
			mNomLedgerAccountsListState = SelectNominalLedgerAccountsListPanel_1.GetState(mDocumentController);
			mAccountTypeStringList = new AccountTypeStringList();
			mAccountTypeStringList.Insert(0, " ");
			mAssetStringList = new AssetStringList();
			mLiabilityStringList = new LiabilityStringList();
			mProfitStringList = new ProfitStringList();
			mLossStringList = new LossStringList();
			mMessages = new TTntStringList();
			mMessages.Add("\"to {0}\" must be greater/equal than \"from {1}\" or empty");
			mDocumentController.GetTranslator().Register(mAccountTypeStringList, "AccountTypeStringList");
			mDocumentController.GetTranslator().Register(mAssetStringList, "AssetStringList");
			mDocumentController.GetTranslator().Register(mLiabilityStringList, "LiabilityStringList");
			mDocumentController.GetTranslator().Register(mProfitStringList, "ProfitStringList");
			mDocumentController.GetTranslator().Register(mLossStringList, "LossStringList");
			mDocumentController.GetTranslator().Register(mMessages, "Messages");
		}

		public void SetNominalAccountSelection(NominalAccountSelection selection)
		{
			// Must refresh mTaxCodeStringList,
			// so that no errors will occur when using tax codes
			CheckCompany();

			// Assign copies the caller's values, so later edits in the panel do not reach the
			// caller's object until GetNominalAccountSelection is called.
			mNominalAccountSelection.Assign(selection);
			FillNominalAccountSelection();
		}

		/// <summary>
		/// Reads every control into the working selection in a fixed order (range, analysis codes,
		/// account list, tax codes, categories) and then replaces the ref argument with a new copy
		/// of it.
		/// </summary>
		public void GetNominalAccountSelection(ref NominalAccountSelection selection)
		{						
			VString t = null;
			VString a = null;
			AccountTypeUnion aU = null;
			string uS = null;
			int i = 0;
			string g = null;
			TaxCodeShort cS = null;
			VException e = null;
			System.Collections.Generic.List<AccountTypeUnion> c = null;
			int r;
			AccountTypeEnum typ;
            System.Collections.Generic.List<TaxCodeShort> tcs = null;

			try
			{
				a = new VString(FromNominalAccountVEditPanel.Text);
				mNominalAccountSelection.SetNominalAccountFrom(a);
				((IDisposable)a).Dispose();
				t = new VString(ToNominalAccountVEditPanel.Text);
				mNominalAccountSelection.SetNominalAccountTo(t);
				((IDisposable)t).Dispose();
				mNominalAccountSelection.SetAnalysisCodesNLA(VExtendedAnalysisCodeSelectionPanel_3.GetAnalysisCodes());
				mNominalAccountSelection.SetNLAccounts(mNomLedgerAccountsListState.GetNominalLedgerAccounts());
				// Closes any open cell editor before the rows are read.
				TaxCodeGrid.HideInplaceEdit();
				TaxCodeGrid.EditorMode = false;
				tcs = new System.Collections.Generic.List<TaxCodeShort>();

				for (i = 0; i < TaxCodeGrid.GetRowCount(); ++i)
				{
					try
					{
						// Blank rows are skipped. A code that the tax code list cannot map raises
						// a VException, which is shown; that row is left out and the loop goes on.
						if (0 == TaxCodeGrid.GetCellValueAsString(0, i).Trim().Length)
                            continue;
						cS = new TaxCodeShort(mTaxCodeStringList.GetObject(TaxCodeGrid.GetCellValueAsString(0, i)));
						tcs.Add(cS);
					}
					catch (VException eX)
					{
						e = eX;
						mDocumentController.ShowException(e);
					}
				}
				mNominalAccountSelection.SetTaxCodesAccount(tcs);
				NetHelpers.delVec(ref tcs);

				CategoryGrid.HideInplaceEdit();
				CategoryGrid.EditorMode = false;
				// The sort column must be visible to sort by it and is hidden again at once.
				// Sorting by the numeric account type orders the rows by type, and
				// ViewToDataRowIndex below then reads the data rows in that displayed order.
				CategoryGrid.UnHideColumn(2);
				CategoryGrid.SortByColumn(2);
				CategoryGrid.HideColumn(2);
				c = new System.Collections.Generic.List<AccountTypeUnion>();
				// One union object is reused for every row; each accepted row is added as a copy
				// made by the constructor, and the finally block disposes this one.
				aU = new AccountTypeUnion();
				typ = 0;

				for (i = 0; i < CategoryGrid.GetRowCount(); ++i)
				{
					try
					{
						r = CategoryGrid.ViewToDataRowIndex(i);
						uS = CategoryGrid.GetCellValueAsString(0, r);
						if (0 == uS.Trim().Length)
							continue;
						typ = mAccountTypeStringList.GetEnum(uS);
						
						g = CategoryGrid.GetCellValueAsString(1, r);
						// An empty category cell is looked up as a single space rather than an
						// empty string.
						if (string.IsNullOrEmpty(g))
							g = " ";

						switch (typ)
						{
							case AccountTypeEnum.ATE_Asset:
							{
								aU.assetCategory(mAssetStringList.GetEnum(g));
								break;
							}

							case AccountTypeEnum.ATE_Liability:
							{
								aU.liabilityCategory(mLiabilityStringList.GetEnum(g));
								break;
							}

							case AccountTypeEnum.ATE_Profit:
							{
								aU.profitCategory(mProfitStringList.GetEnum(g));
								break;
							}

							case AccountTypeEnum.ATE_Loss:
							{
								aU.lossCategory(mLossStringList.GetEnum(g));
								break;
							}

							default:
								// Rows whose type is none of the four handled types are dropped,
								// as are rows whose text GetEnum rejects with an
								// InternalException.
								continue;
						}
						c.Add(new AccountTypeUnion(aU));
					}
					catch (InternalException)
					{
						continue;
					}
				}
				mNominalAccountSelection.SetCategory(c);
				selection = new NominalAccountSelection(mNominalAccountSelection);
			}
			finally
			{
				if (null != aU)
					((IDisposable)aU).Dispose();
			}
		}

		/// <summary>
		/// The account list is editable only when the panel is enabled and both range bounds are
		/// blank; for example, enable true with From "4000" makes the list read-only while both
		/// grids stay enabled.
		/// </summary>
		public void SetIsEditable(bool enable)
		{
			bool empty = ((enable) && IsFromToAccountEmpty());

			mNomLedgerAccountsListState.SetIsEditable(empty);
			TaxCodeGrid.Enabled = enable;
			CategoryGrid.Enabled = enable;
			VExtendedAnalysisCodeSelectionPanel_3.SetEnabled(enable);
			FromNominalAccountVEditPanel.Enabled = enable;
			ToNominalAccountVEditPanel.Enabled = enable;
		}

		/// <summary>
		/// Handles both panel exit (mustShow false) and the lookup button (mustShow true) for
		/// either range field. It may fill the sender from the account lookup form, then checks the
		/// range order, and finally sets the account list's editability from whether both bounds
		/// are blank.
		/// </summary>
		public void SelectAccount(bool mustShow, object Sender)
		{
			TVEditPanel s = null;
			string toS = null;
			string from = null;
			string fromS = null;
			bool en;
			VException e = null;

			s = (Sender) as TVEditPanel;

			//  Check for null.
			if (null == s)
				return;

			// A changed field raises OnChange even when the form is not shown afterwards.
			if (s.IsChanged())
				FieldChange(Sender);

			// If nothing has been changed - do not show the form
			if (!mustShow)
			{
				// On exit with an empty or unchanged field, only the account list's editability is
				// refreshed and no form is shown.
				if ((0 == s.Text.Length) || !(s.IsChanged()))
				{
					en = (0 == FromNominalAccountVEditPanel.Text.Trim().Length) && (0 == ToNominalAccountVEditPanel.Text.Trim().Length);
					mNomLedgerAccountsListState.SetIsEditable(en == true);
					return;
				}
			}

			try
			{
				if (mSelectAccountForm.ShowAccounts(s.Text, mStateHelper.GetFinanceSetup().GetLedger(), mustShow) == System.Windows.Forms.DialogResult.OK)
				{
					FieldChange(Sender);
			
					// The sender is matched by control Name to decide which bound receives the
					// chosen account code.
					if (s.Name == FromNominalAccountVEditPanel.Name)
						 FromNominalAccountVEditPanel.Text = mSelectAccountForm.GetSelectedAccount().GetCode().ToString();
					else
						 ToNominalAccountVEditPanel.Text = mSelectAccountForm.GetSelectedAccount().GetCode().ToString();
				}

				from = FromNominalAccountVEditPanel.Text;
				toS = ToNominalAccountVEditPanel.Text;
				if ((0 < from.Trim().Length) && (0 < toS.Trim().Length))
				{
					// The bounds are compared as strings, so From "9" and To "10" give "10" < "9"
					// and To is cleared after the message.
					if (toS.CompareTo(from) < 0)
					{
						FromToMessage(NominalAccountLabel.Text);
						ToNominalAccountVEditPanel.Text = "";
					}
				}

				fromS = FromNominalAccountVEditPanel.Text;
				toS = ToNominalAccountVEditPanel.Text;
				en = (0 == fromS.Trim().Length) && (0 == toS.Trim().Length);
				mNomLedgerAccountsListState.SetIsEditable(en == true);
				// Once a range is set, the explicit account list is emptied, so a range and an
				// explicit list are not kept together.
				if (!mNomLedgerAccountsListState.GetIsEditable())
					mNomLedgerAccountsListState.SetNominalLedgerItemShorts(new System.Collections.Generic.List<NominalLedgerItemShort>());

			}
			catch (VException eX)
			{
				e = eX;

				mDocumentController.ShowException(e);
			}
		}

		public void SetSortAttributeList(System.Collections.Generic.List<Attribute> allAttributes)
		{
			vReportSortListPanel1.SetAttributeList(allAttributes);
		}

		public void SetSortAttributes(System.Collections.Generic.List<Attribute> sortAttributes, System.Collections.Generic.List<Attribute> totalAttributes)
		{
			vReportSortListPanel1.SetAttributes(sortAttributes, totalAttributes);
		}

		public void SetTotalsVisible(bool withTotals)
		{
			vReportSortListPanel1.SetTotalsVisible(withTotals);
		}

		public void SetSortPanelEnabled(bool enable)
		{
			vReportSortListPanel1.Enabled = enable;
		}

		public System.Collections.Generic.List<Attribute> GetSortAttributes()
		{
			System.Collections.Generic.List<Attribute> Result = vReportSortListPanel1.GetSelected();
			return Result;
		}

		public System.Collections.Generic.List<Attribute> GetTotalAttributes()
		{
			System.Collections.Generic.List<Attribute> Result = vReportSortListPanel1.GetTotals();
			return Result;
		}

		/// <summary>
		/// Toggles only the ledger-totals checkbox row; the Sort tab itself is controlled by
		/// VShowSort.
		/// </summary>
		public void SetShowSortLikeLedger(bool value)
		{
			this.VPanel4.Visible = value;
		}

		public void SetAccountGroupsCheckBox(bool value)
		{
			VPanel4.Visible = true;
			this.AccountGroupsCheckBox.Checked = value;
			// Setting Checked does not raise Click, so the handler is called directly; this syncs
			// the sort panel's enabled state and raises OnChange.
			this.AccountGroupsCheckBoxClick(this.AccountGroupsCheckBox, new EventArgs());
		}

		public bool GetAccountGroupsCheckBox()
		{
			bool Result;
			Result = AccountGroupsCheckBox.Checked;
			return Result;
		}

		/// <summary>
		/// Whitespace-only text counts as empty for both bounds.
		/// </summary>
		public bool IsFromToAccountEmpty()
		{
			bool e;
			e = (0 == FromNominalAccountVEditPanel.Text.Trim().Length) && (0 == ToNominalAccountVEditPanel.Text.Trim().Length);
			
			return e;
		}

		#region Private methods

		/// <summary>
		/// Copies the working selection into the edit fields, analysis panel, account list and both
		/// grids, with mFromInside set for the whole fill.
		/// </summary>
		private void FillNominalAccountSelection()
		{
			int i;
			int aCount, tCount;
			System.Collections.Generic.List<AccountTypeUnion> cat = null;

			System.Collections.Generic.List<TaxCodeShort> tC = null;

			mFromInside = true;

			FromNominalAccountVEditPanel.Text = mNominalAccountSelection.GetNominalAccountFrom().ToString();
			ToNominalAccountVEditPanel.Text = mNominalAccountSelection.GetNominalAccountTo().ToString();
			mNomLedgerAccountsListState.SetIsEditable(IsFromToAccountEmpty());

			VExtendedAnalysisCodeSelectionPanel_3.SetAnalysisCodes(mNominalAccountSelection.GetAnalysisCodesNLA());
			mNomLedgerAccountsListState.SetNominalLedgerItemShorts(mNominalAccountSelection.GetNLAccounts());
			tC = mNominalAccountSelection.GetTaxCodesAccount();

			TaxCodeGrid.Empty();
            tCount = tC.Count;

			// Item 0 is written into the last existing row without appending; each later item
			// first appends a row, telling the grid whether it is the final one.
			for (i = 0; i < tCount ; ++i)
			{
				if (0 < i)
				{
					bool last = (i == tCount - 1);

					TaxCodeGrid.AppendRow(last);
				}

				try
				{
					TaxCodeGrid.SetCellValue(0, TaxCodeGrid.GetRowCount() - 1, mTaxCodeStringList.GetStringByOid(tC[i].GetObjectID()));
				}
				catch (InternalException)
				{
					// A tax code object that the list cannot map removes the row that was just
					// used for it.
					TaxCodeGrid.RemoveRow(TaxCodeGrid.GetRowCount() - 1);
				}
			}
			NetHelpers.delVec(ref tC);

			cat = new System.Collections.Generic.List<AccountTypeUnion>(mNominalAccountSelection.GetCategory());
			
			CategoryGrid.Empty();
			aCount = cat.Count;

			for (i = 0; i < aCount; ++i)
			{
				if (0 < i)
				{
					bool last = (i == aCount - 1);

					CategoryGrid.AppendRow(last);
				}

				// Unlike the tax grid, rows are addressed by index i; column 2 gets the numeric
				// type so GetNominalAccountSelection can sort by it.
				CategoryGrid.SetCellValue(0, i, mAccountTypeStringList.GetString(cat[i]._d()));
				if (AccountTypeEnum.ATE_Asset == cat[i]._d())
					CategoryGrid.SetCellValue(1, i, mAssetStringList.GetString(cat[i].assetCategory()));
				else if (AccountTypeEnum.ATE_Liability == cat[i]._d())
					CategoryGrid.SetCellValue(1, i, mLiabilityStringList.GetString(cat[i].liabilityCategory()));
				else if (AccountTypeEnum.ATE_Profit == cat[i]._d())
					CategoryGrid.SetCellValue(1, i, mProfitStringList.GetString(cat[i].profitCategory()));
				else if (AccountTypeEnum.ATE_Loss == cat[i]._d())
					CategoryGrid.SetCellValue(1, i, mLossStringList.GetString(cat[i].lossCategory()));
				
				CategoryGrid.SetCellValue(2, i, (int)(mAccountTypeStringList.GetEnum(CategoryGrid.GetCellValueAsString(0, i))));
			}

			mFromInside = false;
		}

		/// <summary>
		/// When the state helper accepts the current company, it is stored and the tax code list is
		/// rebuilt for that company's object id. If construction throws after the old list was
		/// disposed, the field stays null and the exception is shown.
		/// </summary>
		private void CheckCompany()
		{
			CompanyShort comp = null;
			VException e = null;

			comp = mDocumentController.GetCurrentCompany();	
			if (mStateHelper.CheckCompany(comp))
			{
				mStateHelper.SetCompanyShort(comp);

				try
				{
					if (null != mTaxCodeStringList)
					{
						mTaxCodeStringList.Dispose();
						mTaxCodeStringList = null;
					}
					mTaxCodeStringList = new ValidTaxCodeStringList(comp.ObjectID, true);	
				}
				catch (VException eX)
				{
					e = eX;
					mDocumentController.ShowException(e);
				}
			}
		}

		private void FromToMessage(string attributeName)
		{
			string mes = null;
			// The field caption fills both placeholders; with caption "Account" the text reads "to
			// Account" must be greater/equal than "from Account" or empty.
			mes = string.Format(mMessages.Strings[0], attributeName, attributeName);
			TVMessageDialog.ShowMessage(mes);
		}

		#region Show sort property

		/// <summary>
		/// Removing the tab page only detaches it; Dispose later disposes it explicitly in that
		/// case.
		/// </summary>
		private void SetShowSort(bool value)
		{
			if (value == true)
				this.VPageControl3.TabPages.Add(this.SortTabSheet);
			else
				this.VPageControl3.TabPages.Remove(this.SortTabSheet);
		}

		private bool GetShowSort()
		{
			return mShowSort;
		}

		#endregion

		#endregion

		#region Public properties

		/// <summary>
		/// Setting the property keeps the backing field and the presence of the Sort tab in step.
		/// </summary>
		public bool VShowSort
		{
			get { return GetShowSort(); }
			set
			{
				mShowSort = value;
				SetShowSort(value);
			}
		}

		#endregion

		#region Dispose method
		/// <summary>
		/// Releases the helper objects and string lists it created. The Sort tab is disposed here
		/// only when it is detached, because a tab still in the page control is disposed along with
		/// it. base.Dispose runs in finally, so it also runs when one of these releases throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					if (null != mStateHelper)
					{
						mStateHelper.Dispose();
						mStateHelper = null;
					}
				
					if (null != mAccountTypeStringList)
					{
						mAccountTypeStringList.Dispose();
						mAccountTypeStringList = null;
					}

					if (null != mAssetStringList)
					{
						mAssetStringList.Dispose();
						mAssetStringList = null;
					}

					if (null != mLiabilityStringList)
					{
						mLiabilityStringList.Dispose();
						mLiabilityStringList = null;
					}

					if (null != mProfitStringList)
					{
						mProfitStringList.Dispose();
						mProfitStringList = null;
					}

					if (null != mLossStringList)
					{
						mLossStringList.Dispose();
						mLossStringList = null;
					}
				
					if (null != mNominalAccountSelection)
					{
						mNominalAccountSelection.Dispose();
						mNominalAccountSelection = null;
					}
					
					if (null != mSelectAccountForm)
					{
						mSelectAccountForm.Dispose();
						mSelectAccountForm = null;
					}

					// mMessages is disposed only if it implements IDisposable.
					if (null != (mMessages as IDisposable))
					{
						((IDisposable)mMessages).Dispose();
						mMessages = null;
					}

					if (!this.VPageControl3.TabPages.Contains(SortTabSheet) && (null != SortTabSheet))
						SortTabSheet.Dispose();

					if(null != components)
					{
						components.Dispose();
					}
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
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVNominalLedgerSelectionPanel));
			this.VPageControl3 = new VarCom10.TVPageControl();
			this.TntTabSheet2 = new System.Windows.Forms.TabPage();
			this.VPanel25 = new VarCom10.TVPanel();
			this.VLabel6 = new VarCom10.TVLabel();
			this.VLabel7 = new VarCom10.TVLabel();
			this.NominalAccountLabel = new VarCom10.TVLabel();
			this.FromNominalAccountVEditPanel = new VarCom10.TVEditPanel();
			this.ToNominalAccountVEditPanel = new VarCom10.TVEditPanel();
			this.VPanel22 = new VarCom10.TVPanel();
			this.VPanel23 = new VarCom10.TVPanel();
			this.VExtendedAnalysisCodeSelectionPanel_3 = new VFrameworkComponents.VExtendedAnalysisCodeSelectionPanel();
			this.VPanel24 = new VarCom10.TVPanel();
			this.VLabel5 = new VarCom10.TVLabel();
			this.VPanel6 = new VarCom10.TVPanel();
			this.VPanel20 = new VarCom10.TVPanel();
			this.TaxCodeGrid = new VarCom10.VGrid();
			this.TaxCodeGrid_column_0 = new VarCom10.VDataGridEditColumn();
			this.TaxCodePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.AddTaxCode1 = new System.Windows.Forms.ToolStripMenuItem();
			this.RemoveTaxCode1 = new System.Windows.Forms.ToolStripMenuItem();
			this.VPanel21 = new VarCom10.TVPanel();
			this.VLabel4 = new VarCom10.TVLabel();
			this.VPanel18 = new VarCom10.TVPanel();
			this.CategoryGrid = new VarCom10.VGrid();
			this.CategoryGrid_column_0 = new VarCom10.VDataGridEditColumn();
			this.CategoryGrid_column_1 = new VarCom10.VDataGridEditColumn();
			this.CategoryGrid_column_2 = new VarCom10.VDataGridEditColumn();
			this.CategoryPopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.AddCategory1 = new System.Windows.Forms.ToolStripMenuItem();
			this.RemoveCategory1 = new System.Windows.Forms.ToolStripMenuItem();
			this.VPanel19 = new VarCom10.TVPanel();
			this.CategoryLabel = new VarCom10.TVLabel();
			this.NLAccountTabSheet = new System.Windows.Forms.TabPage();
			this.VPanel26 = new VarCom10.TVPanel();
			this.SelectNominalLedgerAccountsListPanel_1 = new TSelectNominalLedgerAccountsListPanel();
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.AddTaxCodeAction = new Burkovsky.Controls.TTntAction();
			this.RemoveTaxCodeAction = new Burkovsky.Controls.TTntAction();
			this.AddCategoryAction = new Burkovsky.Controls.TTntAction();
			this.RemoveCategoryAction = new Burkovsky.Controls.TTntAction();
			this.SortTabSheet = new System.Windows.Forms.TabPage();
			this.vReportSortListPanel1 = new VFrameworkComponents.VReportSortListPanel();
			this.VPanel4 = new VarCom10.TVPanel();
			this.AccountGroupsLabel = new VarCom10.TVLabel();
			this.AccountGroupsCheckBox = new VarCom10.TVCheckBox();
			this.VPageControl3.SuspendLayout();
			this.TntTabSheet2.SuspendLayout();
			this.VPanel25.SuspendLayout();
			this.VPanel22.SuspendLayout();
			this.VPanel23.SuspendLayout();
			this.VPanel24.SuspendLayout();
			this.VPanel6.SuspendLayout();
			this.VPanel20.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TaxCodeGrid)).BeginInit();
			this.TaxCodePopupMenu.SuspendLayout();
			this.VPanel21.SuspendLayout();
			this.VPanel18.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.CategoryGrid)).BeginInit();
			this.CategoryPopupMenu.SuspendLayout();
			this.VPanel19.SuspendLayout();
			this.NLAccountTabSheet.SuspendLayout();
			this.VPanel26.SuspendLayout();
			this.SelectNominalLedgerAccountsListPanel_1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
			this.SortTabSheet.SuspendLayout();
			this.VPanel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// VPageControl3
			// 
			this.VPageControl3.ActivePage = this.TntTabSheet2;
			this.VPageControl3.ActivePageIndex = 0;
			this.VPageControl3.Controls.Add(this.TntTabSheet2);
			this.VPageControl3.Controls.Add(this.NLAccountTabSheet);
			this.VPageControl3.Controls.Add(this.SortTabSheet);
			this.VPageControl3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VPageControl3.Location = new System.Drawing.Point(0, 0);
			this.VPageControl3.Name = "VPageControl3";
			this.VPageControl3.SelectedIndex = 0;
			this.VPageControl3.Size = new System.Drawing.Size(894, 534);
			this.VPageControl3.TabIndex = 1;
			this.ActionList1.SetAction(this.TntTabSheet2, null);
			// 
			// TntTabSheet2
			// 
			this.TntTabSheet2.Controls.Add(this.VPanel25);
			this.TntTabSheet2.Controls.Add(this.VPanel22);
			this.TntTabSheet2.Controls.Add(this.VPanel6);
			this.TntTabSheet2.Location = new System.Drawing.Point(4, 22);
			this.TntTabSheet2.Name = "TntTabSheet2";
			this.TntTabSheet2.Size = new System.Drawing.Size(886, 508);
			this.TntTabSheet2.TabIndex = 0;
			this.TntTabSheet2.Text = "Selection";
			this.ActionList1.SetAction(this.VPanel25, null);
			this.VPanel25.Caption = null;
			this.VPanel25.Controls.Add(this.VLabel6);
			this.VPanel25.Controls.Add(this.VLabel7);
			this.VPanel25.Controls.Add(this.NominalAccountLabel);
			this.VPanel25.Controls.Add(this.FromNominalAccountVEditPanel);
			this.VPanel25.Controls.Add(this.ToNominalAccountVEditPanel);
			this.VPanel25.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VPanel25.Location = new System.Drawing.Point(0, 408);
			this.VPanel25.Name = "VPanel25";
			this.VPanel25.ShouldTranslate = true;
			this.VPanel25.Size = new System.Drawing.Size(886, 100);
			this.VPanel25.TabIndex = 2;
			this.VPanel25.Text = null;
			// 
			// VLabel6
			// 
			this.VLabel6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.VLabel6.AutoTruncate = false;
			this.VLabel6.BackColor = System.Drawing.Color.Transparent;
			this.VLabel6.CheckBox = null;
			this.VLabel6.FocusControl = null;
			this.VLabel6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.VLabel6.Location = new System.Drawing.Point(157, 9);
			this.VLabel6.Margin = new System.Windows.Forms.Padding(0);
			this.VLabel6.Name = "VLabel6";
			this.VLabel6.Size = new System.Drawing.Size(36, 13);
			this.VLabel6.TabIndex = 1;
			this.VLabel6.Text = "From";
			// 
			// VLabel7
			// 
			this.VLabel7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.VLabel7.AutoTruncate = false;
			this.VLabel7.BackColor = System.Drawing.Color.Transparent;
			this.VLabel7.CheckBox = null;
			this.VLabel7.FocusControl = null;
			this.VLabel7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VLabel7.ForeColor = System.Drawing.SystemColors.ControlText;
			this.VLabel7.Location = new System.Drawing.Point(310, 9);
			this.VLabel7.Margin = new System.Windows.Forms.Padding(0);
			this.VLabel7.Name = "VLabel7";
			this.VLabel7.Size = new System.Drawing.Size(21, 13);
			this.VLabel7.TabIndex = 2;
			this.VLabel7.Text = "To";
			// 
			// NominalAccountLabel
			// 
			this.NominalAccountLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.NominalAccountLabel.AutoTruncate = false;
			this.NominalAccountLabel.BackColor = System.Drawing.Color.Transparent;
			this.NominalAccountLabel.CheckBox = null;
			this.NominalAccountLabel.FocusControl = null;
			this.NominalAccountLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.NominalAccountLabel.Location = new System.Drawing.Point(107, 34);
			this.NominalAccountLabel.Margin = new System.Windows.Forms.Padding(0);
			this.NominalAccountLabel.Name = "NominalAccountLabel";
			this.NominalAccountLabel.Size = new System.Drawing.Size(46, 13);
			this.NominalAccountLabel.TabIndex = 3;
			this.NominalAccountLabel.Tag = "1153";
			this.NominalAccountLabel.Text = "Account";
			this.NominalAccountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// FromNominalAccountVEditPanel
			// 
			this.FromNominalAccountVEditPanel.Bitmap = null;
			this.FromNominalAccountVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FromNominalAccountVEditPanel.Location = new System.Drawing.Point(157, 30);
			this.FromNominalAccountVEditPanel.MaxLength = 32767;
			this.FromNominalAccountVEditPanel.Name = "FromNominalAccountVEditPanel";
			this.FromNominalAccountVEditPanel.Required = false;
			this.FromNominalAccountVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.FromNominalAccountVEditPanel.Size = new System.Drawing.Size(121, 21);
			this.FromNominalAccountVEditPanel.TabIndex = 0;
			this.FromNominalAccountVEditPanel.OnPanelExit += new PanelExitEventHandler(this.FromNominalAccountVEditPanelPanelExit);
			this.FromNominalAccountVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.FromNominalAccountVEditPanelButtonClick);
			// 
			// ToNominalAccountVEditPanel
			// 
			this.ToNominalAccountVEditPanel.Bitmap = null;
			this.ToNominalAccountVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ToNominalAccountVEditPanel.Location = new System.Drawing.Point(310, 30);
			this.ToNominalAccountVEditPanel.MaxLength = 32767;
			this.ToNominalAccountVEditPanel.Name = "ToNominalAccountVEditPanel";
			this.ToNominalAccountVEditPanel.Required = false;
			this.ToNominalAccountVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ToNominalAccountVEditPanel.Size = new System.Drawing.Size(121, 21);
			this.ToNominalAccountVEditPanel.TabIndex = 1;
			this.ToNominalAccountVEditPanel.OnPanelExit += new PanelExitEventHandler(this.ToNominalAccountVEditPanelPanelExit);
			this.ToNominalAccountVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.ToNominalAccountVEditPanelButtonClick);
			// 
			// VPanel22
			// 
			this.ActionList1.SetAction(this.VPanel22, null);
			this.VPanel22.Caption = null;
			this.VPanel22.Controls.Add(this.VPanel23);
			this.VPanel22.Dock = System.Windows.Forms.DockStyle.Top;
			this.VPanel22.Location = new System.Drawing.Point(0, 204);
			this.VPanel22.Name = "VPanel22";
			this.VPanel22.ShouldTranslate = true;
			this.VPanel22.Size = new System.Drawing.Size(886, 204);
			this.VPanel22.TabIndex = 1;
			this.VPanel22.Text = null;
			// 
			// VPanel23
			// 
			this.ActionList1.SetAction(this.VPanel23, null);
			this.VPanel23.Caption = null;
			this.VPanel23.Controls.Add(this.VExtendedAnalysisCodeSelectionPanel_3);
			this.VPanel23.Controls.Add(this.VPanel24);
			this.VPanel23.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VPanel23.Location = new System.Drawing.Point(0, 0);
			this.VPanel23.Name = "VPanel23";
			this.VPanel23.ShouldTranslate = true;
			this.VPanel23.Size = new System.Drawing.Size(886, 204);
			this.VPanel23.TabIndex = 0;
			this.VPanel23.Text = null;
			// 
			// VExtendedAnalysisCodeSelectionPanel_3
			// 
			this.VExtendedAnalysisCodeSelectionPanel_3.Dock = System.Windows.Forms.DockStyle.Left;
			this.VExtendedAnalysisCodeSelectionPanel_3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VExtendedAnalysisCodeSelectionPanel_3.Height0 = 172;
			this.VExtendedAnalysisCodeSelectionPanel_3.Left0 = 0;
			this.VExtendedAnalysisCodeSelectionPanel_3.Location = new System.Drawing.Point(0, 32);
			this.VExtendedAnalysisCodeSelectionPanel_3.Name = "VExtendedAnalysisCodeSelectionPanel_3";
			this.VExtendedAnalysisCodeSelectionPanel_3.Size = new System.Drawing.Size(433, 172);
			this.VExtendedAnalysisCodeSelectionPanel_3.TabIndex = 1;
			this.VExtendedAnalysisCodeSelectionPanel_3.Top0 = 0;
			this.VExtendedAnalysisCodeSelectionPanel_3.Width0 = 430;
			this.VExtendedAnalysisCodeSelectionPanel_3.OnChange += new OnAnalysisCodeChangeEvent(this.FieldChange);
			// 
			// VPanel24
			// 
			this.ActionList1.SetAction(this.VPanel24, null);
			this.VPanel24.Caption = null;
			this.VPanel24.Controls.Add(this.VLabel5);
			this.VPanel24.Dock = System.Windows.Forms.DockStyle.Top;
			this.VPanel24.Location = new System.Drawing.Point(0, 0);
			this.VPanel24.Name = "VPanel24";
			this.VPanel24.ShouldTranslate = true;
			this.VPanel24.Size = new System.Drawing.Size(886, 32);
			this.VPanel24.TabIndex = 0;
			this.VPanel24.Text = null;
			// 
			// VLabel5
			// 
			this.VLabel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.VLabel5.AutoTruncate = false;
			this.VLabel5.BackColor = System.Drawing.Color.Transparent;
			this.VLabel5.CheckBox = null;
			this.VLabel5.FocusControl = null;
			this.VLabel5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.VLabel5.Location = new System.Drawing.Point(16, 11);
			this.VLabel5.Margin = new System.Windows.Forms.Padding(0);
			this.VLabel5.Name = "VLabel5";
			this.VLabel5.Size = new System.Drawing.Size(85, 13);
			this.VLabel5.TabIndex = 1;
			this.VLabel5.Text = "Analysis Code";
			// 
			// VPanel6
			// 
			this.ActionList1.SetAction(this.VPanel6, null);
			this.VPanel6.Caption = null;
			this.VPanel6.Controls.Add(this.VPanel20);
			this.VPanel6.Controls.Add(this.VPanel18);
			this.VPanel6.Dock = System.Windows.Forms.DockStyle.Top;
			this.VPanel6.Location = new System.Drawing.Point(0, 0);
			this.VPanel6.Name = "VPanel6";
			this.VPanel6.ShouldTranslate = true;
			this.VPanel6.Size = new System.Drawing.Size(886, 204);
			this.VPanel6.TabIndex = 0;
			this.VPanel6.Text = null;
			// 
			// VPanel20
			// 
			this.ActionList1.SetAction(this.VPanel20, null);
			this.VPanel20.Caption = null;
			this.VPanel20.Controls.Add(this.TaxCodeGrid);
			this.VPanel20.Controls.Add(this.VPanel21);
			this.VPanel20.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VPanel20.Location = new System.Drawing.Point(433, 0);
			this.VPanel20.Name = "VPanel20";
			this.VPanel20.ShouldTranslate = true;
			this.VPanel20.Size = new System.Drawing.Size(453, 204);
			this.VPanel20.TabIndex = 1;
			this.VPanel20.Text = null;
			// 
			// TaxCodeGrid
			// 
			this.TaxCodeGrid.AdditionalExcelInfo = null;
			this.TaxCodeGrid.AdvancedInsert = true;
			this.TaxCodeGrid.AdvanceOnEnter = true;
			this.TaxCodeGrid.AllowUserToResizeColumns = false;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Info;
			this.TaxCodeGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
			this.TaxCodeGrid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.TaxCodeGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("TaxCodeGrid.ColumnHidden")));
			this.TaxCodeGrid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("TaxCodeGrid.ColumnHide")));
			this.TaxCodeGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TaxCodeGrid_column_0});
			this.TaxCodeGrid.ContextMenuStrip = this.TaxCodePopupMenu;
			this.TaxCodeGrid.Dock = System.Windows.Forms.DockStyle.Left;
			this.TaxCodeGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.TaxCodeGrid.EditorMode = false;
			this.TaxCodeGrid.FixedCols = 0;
			this.TaxCodeGrid.GridImages = null;
			this.TaxCodeGrid.Location = new System.Drawing.Point(0, 32);
			this.TaxCodeGrid.Name = "TaxCodeGrid";
			this.TaxCodeGrid.RowsCount = 1;
			this.TaxCodeGrid.RowTemplate.Height = 21;
			this.TaxCodeGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.TaxCodeGrid.ShowMaxMinDate = false;
			this.TaxCodeGrid.ShowZero = false;
			this.TaxCodeGrid.Size = new System.Drawing.Size(440, 172);
			this.TaxCodeGrid.TabIndex = 1;
			this.TaxCodeGrid.VFixedColumns = 0;
			this.TaxCodeGrid.VRowSelection = false;
			this.TaxCodeGrid.OnGetEditorType += new OnGetEditorTypeEvent(this.TaxCodeGridGetEditorType);
			this.TaxCodeGrid.CurrentCellDirtyStateChanged += new System.EventHandler(this.FieldChange);
			this.TaxCodeGrid_column_0.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.TaxCodeGrid_column_0.HeaderText = "Code";
			this.TaxCodeGrid_column_0.Name = "TaxCodeGrid_column_0";
			// 
			// TaxCodePopupMenu
			// 
			this.TaxCodePopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddTaxCode1,
            this.RemoveTaxCode1});
			this.TaxCodePopupMenu.Name = "TaxCodePopupMenu";
			this.TaxCodePopupMenu.Size = new System.Drawing.Size(170, 48);
			this.ActionList1.SetAction(this.AddTaxCode1, this.AddTaxCodeAction);
			this.AddTaxCode1.ImageTransparentColor = System.Drawing.Color.White;
			this.AddTaxCode1.Name = "AddTaxCode1";
			this.AddTaxCode1.Size = new System.Drawing.Size(169, 22);
			this.AddTaxCode1.Text = "Add Tax Code";
			this.ActionList1.SetAction(this.RemoveTaxCode1, this.RemoveTaxCodeAction);
			this.RemoveTaxCode1.ImageTransparentColor = System.Drawing.Color.White;
			this.RemoveTaxCode1.Name = "RemoveTaxCode1";
			this.RemoveTaxCode1.Size = new System.Drawing.Size(169, 22);
			this.RemoveTaxCode1.Text = "Remove Tax Code";
			// 
			// VPanel21
			// 
			this.ActionList1.SetAction(this.VPanel21, null);
			this.VPanel21.Caption = null;
			this.VPanel21.Controls.Add(this.VLabel4);
			this.VPanel21.Dock = System.Windows.Forms.DockStyle.Top;
			this.VPanel21.Location = new System.Drawing.Point(0, 0);
			this.VPanel21.Name = "VPanel21";
			this.VPanel21.ShouldTranslate = true;
			this.VPanel21.Size = new System.Drawing.Size(453, 32);
			this.VPanel21.TabIndex = 0;
			this.VPanel21.Text = null;
			// 
			// VLabel4
			// 
			this.VLabel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.VLabel4.AutoTruncate = false;
			this.VLabel4.BackColor = System.Drawing.Color.Transparent;
			this.VLabel4.CheckBox = null;
			this.VLabel4.FocusControl = null;
			this.VLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.VLabel4.Location = new System.Drawing.Point(16, 11);
			this.VLabel4.Margin = new System.Windows.Forms.Padding(0);
			this.VLabel4.Name = "VLabel4";
			this.VLabel4.Size = new System.Drawing.Size(92, 13);
			this.VLabel4.TabIndex = 1;
			this.VLabel4.Text = "Fixed Tax Code";
			// 
			// VPanel18
			// 
			this.ActionList1.SetAction(this.VPanel18, null);
			this.VPanel18.Caption = null;
			this.VPanel18.Controls.Add(this.CategoryGrid);
			this.VPanel18.Controls.Add(this.VPanel19);
			this.VPanel18.Dock = System.Windows.Forms.DockStyle.Left;
			this.VPanel18.Location = new System.Drawing.Point(0, 0);
			this.VPanel18.Name = "VPanel18";
			this.VPanel18.ShouldTranslate = true;
			this.VPanel18.Size = new System.Drawing.Size(433, 204);
			this.VPanel18.TabIndex = 0;
			this.VPanel18.Text = null;
			// 
			// CategoryGrid
			// 
			this.CategoryGrid.AdditionalExcelInfo = null;
			this.CategoryGrid.AdvancedInsert = true;
			this.CategoryGrid.AdvanceOnEnter = true;
			dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Info;
			this.CategoryGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
			this.CategoryGrid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.CategoryGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("CategoryGrid.ColumnHidden")));
			this.CategoryGrid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("CategoryGrid.ColumnHide")));
			this.CategoryGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CategoryGrid_column_0,
            this.CategoryGrid_column_1,
            this.CategoryGrid_column_2});
			this.CategoryGrid.ContextMenuStrip = this.CategoryPopupMenu;
			this.CategoryGrid.Dock = System.Windows.Forms.DockStyle.Left;
			this.CategoryGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.CategoryGrid.EditorMode = false;
			this.CategoryGrid.FixedCols = 0;
			this.CategoryGrid.GridImages = null;
			this.CategoryGrid.Location = new System.Drawing.Point(0, 32);
			this.CategoryGrid.Name = "CategoryGrid";
			this.CategoryGrid.RowsCount = 1;
			this.CategoryGrid.RowTemplate.Height = 21;
			this.CategoryGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.CategoryGrid.ShowMaxMinDate = false;
			this.CategoryGrid.ShowZero = true;
			this.CategoryGrid.Size = new System.Drawing.Size(430, 172);
			this.CategoryGrid.TabIndex = 1;
			this.CategoryGrid.VFixedColumns = 0;
			this.CategoryGrid.VRowSelection = false;
			this.CategoryGrid.OnComboChange += new OnComboChangeEvent(this.CategoryGridComboChange);
			this.CategoryGrid.OnGetEditorType += new OnGetEditorTypeEvent(this.CategoryGridGetEditorType);
			this.CategoryGrid_column_0.HeaderText = "Account Type";
			this.CategoryGrid_column_0.Name = "CategoryGrid_column_0";
			this.CategoryGrid_column_0.Width = 215;
			this.CategoryGrid_column_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.CategoryGrid_column_1.HeaderText = "Category";
			this.CategoryGrid_column_1.MinimumWidth = 50;
			this.CategoryGrid_column_1.Name = "CategoryGrid_column_1";
			this.CategoryGrid_column_2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.CategoryGrid_column_2.HeaderText = "Sort";
			this.CategoryGrid_column_2.Name = "CategoryGrid_column_2";
			// 
			// CategoryPopupMenu
			// 
			this.CategoryPopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddCategory1,
            this.RemoveCategory1});
			this.CategoryPopupMenu.Name = "CategoryPopupMenu";
			this.CategoryPopupMenu.Size = new System.Drawing.Size(169, 48);
			this.ActionList1.SetAction(this.AddCategory1, this.AddCategoryAction);
			this.AddCategory1.ImageTransparentColor = System.Drawing.Color.White;
			this.AddCategory1.Name = "AddCategory1";
			this.AddCategory1.Size = new System.Drawing.Size(168, 22);
			this.AddCategory1.Text = "Add Category";
			this.ActionList1.SetAction(this.RemoveCategory1, this.RemoveCategoryAction);
			this.RemoveCategory1.ImageTransparentColor = System.Drawing.Color.White;
			this.RemoveCategory1.Name = "RemoveCategory1";
			this.RemoveCategory1.Size = new System.Drawing.Size(168, 22);
			this.RemoveCategory1.Text = "Remove Category";
			// 
			// VPanel19
			// 
			this.ActionList1.SetAction(this.VPanel19, null);
			this.VPanel19.Caption = null;
			this.VPanel19.Controls.Add(this.CategoryLabel);
			this.VPanel19.Dock = System.Windows.Forms.DockStyle.Top;
			this.VPanel19.Location = new System.Drawing.Point(0, 0);
			this.VPanel19.Name = "VPanel19";
			this.VPanel19.ShouldTranslate = true;
			this.VPanel19.Size = new System.Drawing.Size(433, 32);
			this.VPanel19.TabIndex = 0;
			this.VPanel19.Text = null;
			// 
			// CategoryLabel
			// 
			this.CategoryLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CategoryLabel.AutoTruncate = false;
			this.CategoryLabel.BackColor = System.Drawing.Color.Transparent;
			this.CategoryLabel.CheckBox = null;
			this.CategoryLabel.FocusControl = null;
			this.CategoryLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CategoryLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CategoryLabel.Location = new System.Drawing.Point(16, 11);
			this.CategoryLabel.Margin = new System.Windows.Forms.Padding(0);
			this.CategoryLabel.Name = "CategoryLabel";
			this.CategoryLabel.Size = new System.Drawing.Size(99, 13);
			this.CategoryLabel.TabIndex = 1;
			this.CategoryLabel.Text = "Type / Category";
			// 
			// NLAccountTabSheet
			// 
			this.ActionList1.SetAction(this.NLAccountTabSheet, null);
			this.NLAccountTabSheet.Controls.Add(this.VPanel26);
			this.NLAccountTabSheet.ImageIndex = 1;
			this.NLAccountTabSheet.Location = new System.Drawing.Point(4, 22);
			this.NLAccountTabSheet.Name = "NLAccountTabSheet";
			this.NLAccountTabSheet.Size = new System.Drawing.Size(886, 508);
			this.NLAccountTabSheet.TabIndex = 1;
			this.NLAccountTabSheet.Text = "Accounts";
			this.ActionList1.SetAction(this.VPanel26, null);
			this.VPanel26.Caption = null;
			this.VPanel26.Controls.Add(this.SelectNominalLedgerAccountsListPanel_1);
			this.VPanel26.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VPanel26.Location = new System.Drawing.Point(0, 0);
			this.VPanel26.Name = "VPanel26";
			this.VPanel26.ShouldTranslate = true;
			this.VPanel26.Size = new System.Drawing.Size(886, 508);
			this.VPanel26.TabIndex = 0;
			this.VPanel26.Text = null;
			// 
			// SelectNominalLedgerAccountsListPanel_1
			// 
			this.SelectNominalLedgerAccountsListPanel_1.Controls.Add(this.ActionList1);
			this.SelectNominalLedgerAccountsListPanel_1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SelectNominalLedgerAccountsListPanel_1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SelectNominalLedgerAccountsListPanel_1.Location = new System.Drawing.Point(0, 0);
			this.SelectNominalLedgerAccountsListPanel_1.Name = "SelectNominalLedgerAccountsListPanel_1";
			this.SelectNominalLedgerAccountsListPanel_1.Size = new System.Drawing.Size(886, 508);
			this.SelectNominalLedgerAccountsListPanel_1.TabIndex = 0;
			this.SelectNominalLedgerAccountsListPanel_1.OnChange += new System.EventHandler(this.FieldChange);
			// 
			// ActionList1
			// 
			this.ActionList1.ActionImages = null;
			this.ActionList1.Actions.Add(this.AddCategoryAction);
			this.ActionList1.Actions.Add(this.RemoveCategoryAction);
			this.ActionList1.Actions.Add(this.AddTaxCodeAction);
			this.ActionList1.Actions.Add(this.RemoveTaxCodeAction);
			this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
			this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ActionList1.Location = new System.Drawing.Point(338, 58);
			this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.Name = "ActionList1";
			this.ActionList1.Size = new System.Drawing.Size(26, 26);
			this.ActionList1.TabIndex = 2;
			this.ActionList1.Visible = false;
			// 
			// AddTaxCodeAction
			// 
			this.AddTaxCodeAction.Category = "";
			this.AddTaxCodeAction.Checked = false;
			this.AddTaxCodeAction.ID = "AddTaxCodeAction";
			this.AddTaxCodeAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.AddTaxCodeAction.Text = "Add Tax Code";
			this.AddTaxCodeAction.ToolTipText = "";
			this.AddTaxCodeAction.Execute += new System.EventHandler(this.AddTaxCodeActionExecute);
			// 
			// RemoveTaxCodeAction
			// 
			this.RemoveTaxCodeAction.Category = "";
			this.RemoveTaxCodeAction.Checked = false;
			this.RemoveTaxCodeAction.ID = "RemoveTaxCodeAction";
			this.RemoveTaxCodeAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.RemoveTaxCodeAction.Text = "Remove Tax Code";
			this.RemoveTaxCodeAction.ToolTipText = "";
			this.RemoveTaxCodeAction.Execute += new System.EventHandler(this.RemoveTaxCodeActionExecute);
			// 
			// AddCategoryAction
			// 
			this.AddCategoryAction.Category = "";
			this.AddCategoryAction.Checked = false;
			this.AddCategoryAction.ID = "AddCategoryAction";
			this.AddCategoryAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.AddCategoryAction.Text = "Add Category";
			this.AddCategoryAction.ToolTipText = "";
			this.AddCategoryAction.Execute += new System.EventHandler(this.AddCategoryActionExecute);
			// 
			// RemoveCategoryAction
			// 
			this.RemoveCategoryAction.Category = "";
			this.RemoveCategoryAction.Checked = false;
			this.RemoveCategoryAction.ID = "RemoveCategoryAction";
			this.RemoveCategoryAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.RemoveCategoryAction.Text = "Remove Category";
			this.RemoveCategoryAction.ToolTipText = "";
			this.RemoveCategoryAction.Execute += new System.EventHandler(this.RemoveCategoryActionExecute);
			// 
			// SortTabSheet
			// 
			this.ActionList1.SetAction(this.SortTabSheet, null);
			this.SortTabSheet.BackColor = System.Drawing.SystemColors.Control;
			this.SortTabSheet.Controls.Add(this.vReportSortListPanel1);
			this.SortTabSheet.Controls.Add(this.VPanel4);
			this.SortTabSheet.Location = new System.Drawing.Point(4, 22);
			this.SortTabSheet.Name = "SortTabSheet";
			this.SortTabSheet.Padding = new System.Windows.Forms.Padding(3);
			this.SortTabSheet.Size = new System.Drawing.Size(886, 508);
			this.SortTabSheet.TabIndex = 2;
			this.SortTabSheet.Text = "Sort";
			// 
			// vReportSortListPanel1
			// 
			this.vReportSortListPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vReportSortListPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vReportSortListPanel1.Height0 = 360;
			this.vReportSortListPanel1.Location = new System.Drawing.Point(3, 44);
			this.vReportSortListPanel1.Name = "vReportSortListPanel1";
			this.vReportSortListPanel1.Size = new System.Drawing.Size(880, 461);
			this.vReportSortListPanel1.TabIndex = 0;
			this.vReportSortListPanel1.OnChangeReportSort += new OnBoChangeReportSort(this.FieldChange);
			// 
			// VPanel4
			// 
			this.ActionList1.SetAction(this.VPanel4, null);
			this.VPanel4.Caption = null;
			this.VPanel4.Controls.Add(this.AccountGroupsLabel);
			this.VPanel4.Controls.Add(this.AccountGroupsCheckBox);
			this.VPanel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.VPanel4.Location = new System.Drawing.Point(3, 3);
			this.VPanel4.Name = "VPanel4";
			this.VPanel4.ShouldTranslate = true;
			this.VPanel4.Size = new System.Drawing.Size(880, 41);
			this.VPanel4.TabIndex = 0;
			this.VPanel4.Text = null;
			this.VPanel4.Visible = false;
			// 
			// AccountGroupsLabel
			// 
			this.AccountGroupsLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AccountGroupsLabel.AutoTruncate = true;
			this.AccountGroupsLabel.BackColor = System.Drawing.Color.Transparent;
			this.AccountGroupsLabel.CheckBox = this.AccountGroupsCheckBox;
			this.AccountGroupsLabel.FocusControl = null;
			this.AccountGroupsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AccountGroupsLabel.Location = new System.Drawing.Point(54, 18);
			this.AccountGroupsLabel.Margin = new System.Windows.Forms.Padding(0);
			this.AccountGroupsLabel.Name = "AccountGroupsLabel";
			this.AccountGroupsLabel.Size = new System.Drawing.Size(134, 13);
			this.AccountGroupsLabel.TabIndex = 1;
			this.AccountGroupsLabel.Text = "Totals according to Ledger";
			this.AccountGroupsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// AccountGroupsCheckBox
			// 
			this.ActionList1.SetAction(this.AccountGroupsCheckBox, null);
			this.AccountGroupsCheckBox.Location = new System.Drawing.Point(192, 16);
			this.AccountGroupsCheckBox.Name = "AccountGroupsCheckBox";
			this.AccountGroupsCheckBox.Size = new System.Drawing.Size(25, 17);
			this.AccountGroupsCheckBox.TabIndex = 0;
			this.AccountGroupsCheckBox.VLabel = this.AccountGroupsLabel;
			this.AccountGroupsCheckBox.Click += new System.EventHandler(this.AccountGroupsCheckBoxClick);
			// 
			// TVNominalLedgerSelectionPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.VPageControl3);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Name = "TVNominalLedgerSelectionPanel";
			this.Size = new System.Drawing.Size(894, 534);
			this.VPageControl3.ResumeLayout(false);
			this.TntTabSheet2.ResumeLayout(false);
			this.VPanel25.ResumeLayout(false);
			this.VPanel25.PerformLayout();
			this.VPanel22.ResumeLayout(false);
			this.VPanel23.ResumeLayout(false);
			this.VPanel24.ResumeLayout(false);
			this.VPanel24.PerformLayout();
			this.VPanel6.ResumeLayout(false);
			this.VPanel20.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.TaxCodeGrid)).EndInit();
			this.TaxCodePopupMenu.ResumeLayout(false);
			this.VPanel21.ResumeLayout(false);
			this.VPanel21.PerformLayout();
			this.VPanel18.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.CategoryGrid)).EndInit();
			this.CategoryPopupMenu.ResumeLayout(false);
			this.VPanel19.ResumeLayout(false);
			this.VPanel19.PerformLayout();
			this.NLAccountTabSheet.ResumeLayout(false);
			this.VPanel26.ResumeLayout(false);
			this.SelectNominalLedgerAccountsListPanel_1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
			this.SortTabSheet.ResumeLayout(false);
			this.VPanel4.ResumeLayout(false);
			this.VPanel4.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		#region Category grid

		/// <summary>
		/// Column 0 gets the account type combo. Column 1 gets the category list matching the type
		/// in column 0 of the same row, for example the liability list for a row typed
		/// ATE_Liability, or an empty list when that type is blank or cannot be mapped. Any other
		/// column gets a plain edit box.
		/// </summary>
		private void CategoryGridGetEditorType(int ACol, int ARow, ref TEditorType AEditor)
		{
			string typeS = null;
			AccountTypeEnum typ;
			int c = CategoryGrid.CellToDataColumnIndex(ACol);
			int r = CategoryGrid.CellToDataRowIndex(ARow);

			AEditor = TEditorType.EdCombo;
			switch (c)
			{
				case 0:
				{
					CategoryGrid.AssignComboItems(mAccountTypeStringList);
					AEditor = TEditorType.EdCombo;
					break;
				}

				case 1:
				{
					typ = AccountTypeEnum.ATE_Asset;
					try
					{
						typeS = CategoryGrid.GetCellValueAsString(0, r);
						// A blank type is thrown as an InternalException so it shares the
						// empty-combo path with lookup failures from GetEnum.
						if (0 == typeS.Trim().Length)
							throw new InternalException();
						typ = mAccountTypeStringList.GetEnum(typeS);
					}
					catch (InternalException)
					{
						CategoryGrid.AssignComboItems(new TTntStringList());
						AEditor = TEditorType.EdCombo;
						break;
					}

					switch (typ)
					{
						case AccountTypeEnum.ATE_Asset:
						{
							CategoryGrid.AssignComboItems(mAssetStringList);
							break;
						}

						case AccountTypeEnum.ATE_Liability:
						{
							CategoryGrid.AssignComboItems(mLiabilityStringList);
							break;
						}

						case AccountTypeEnum.ATE_Profit:
						{
							CategoryGrid.AssignComboItems(mProfitStringList);
							break;
						}

						case AccountTypeEnum.ATE_Loss:
						{
							CategoryGrid.AssignComboItems(mLossStringList);
							break;
						}

						default:
						{
							AEditor = TEditorType.EdCombo;
							break;
						}
					}
			
					break;
				}

				default:
				{
					AEditor = TEditorType.EdEdit;
					break;
				}
			}
		}

		/// <summary>
		/// Any combo change raises OnChange. Changing the type clears the row's category, since it
		/// belonged to the old type's list, and refreshes the numeric sort value in column 2. A
		/// blank type leaves column 2 as it was.
		/// </summary>
		private void CategoryGridComboChange(object Sender, int ACol, int ARow, int aItemIndex, ref string Value)
		{
			int r;
			int c = CategoryGrid.CellToDataColumnIndex(ACol);

			FieldChange(Sender);
					
			r = CategoryGrid.CellToDataRowIndex(ARow);
			if (0 == c)
			{
				CategoryGrid.SetCellValue(1, r, "");

				// We need transform type to numeric value
				if (0 != Value.ToString().Trim().Length)
					CategoryGrid.SetCellValue(2, r, ((int)mAccountTypeStringList.GetEnum(Value.ToString())).ToString());
			}
		}
		
		#endregion

		#region Tax code grid

		/// <summary>
		/// The tax code grid's single column always edits through a combo of the current company's
		/// valid tax codes.
		/// </summary>
		private void TaxCodeGridGetEditorType(int ACol, int ARow, ref TEditorType AEditor)
		{
			AEditor = TEditorType.EdEdit;

			int c = CategoryGrid.CellToDataColumnIndex(ACol);
			if ((null != TaxCodeGrid) && (c == 0))
			{
				TaxCodeGrid.AssignComboItems(mTaxCodeStringList);
				AEditor = TEditorType.EdCombo;
			}
		}

		#endregion

		#region Category control events

		/// <summary>
		/// Single gate for OnChange; events raised during FillNominalAccountSelection are dropped
		/// here.
		/// </summary>
		private void FieldChange(object Sender, System.EventArgs e)
		{
			if (!mFromInside)
			{
				if (null != OnChange)
					OnChange(Sender, e);
			}
		}

		/// <summary>
		/// Overload for handlers that have no EventArgs; it passes an empty one.
		/// </summary>
		private void FieldChange(object Sender)
		{
			this.FieldChange(Sender, new System.EventArgs());
		}

		/// <summary>
		/// Appends a row and puts the cursor on its first cell, ready for a type to be chosen.
		/// </summary>
		private void AddCategoryActionExecute(object sender, EventArgs e)
		{
			CategoryGrid.AppendRow();
			CategoryGrid.SelectCellAt(0, CategoryGrid.GetRowCount() - 1);
		}

		/// <summary>
		/// Selection moves to the previous row, or stays on row 0, before the selected row is
		/// removed; for example, removing row 3 selects row 2 first.
		/// </summary>
		private void RemoveCategoryActionExecute(object sender, EventArgs e)
		{
			FieldChange(sender);
			int row = CategoryGrid.GetSelectedRowIndex();
			int nextRow = (0 < row) ? row - 1 : 0;
			CategoryGrid.SelectCellAt(0, nextRow);
			CategoryGrid.RemoveRow(row);
		}

		private void AddTaxCodeActionExecute(object sender, EventArgs e)
		{
			TaxCodeGrid.AppendRow();
			TaxCodeGrid.SelectCellAt(0, TaxCodeGrid.GetRowCount() - 1);
		}

		/// <summary>
		/// Same removal order as for categories: selecting row 2 then removing row 3, or selecting
		/// and removing row 0.
		/// </summary>
		private void RemoveTaxCodeActionExecute(object sender, EventArgs e)
		{
			FieldChange(sender);
			int row = TaxCodeGrid.GetSelectedRowIndex();
			int nextRow = (0 < row) ? row - 1 : 0;
			TaxCodeGrid.SelectCellAt(0, nextRow);
			TaxCodeGrid.RemoveRow(row);
		}

		/// <summary>
		/// Leaving a field validates it without forcing the lookup form; the button handlers below
		/// pass true to always show it.
		/// </summary>
		private void FromNominalAccountVEditPanelPanelExit(object Sender)
		{
			SelectAccount(false, Sender);
		}

		private void FromNominalAccountVEditPanelButtonClick(object Sender)
		{
			SelectAccount(true, Sender);
		}

		private void ToNominalAccountVEditPanelPanelExit(object Sender)
		{
			SelectAccount(false, Sender);
		}

		private void ToNominalAccountVEditPanelButtonClick(object Sender)
		{
			SelectAccount(true, Sender);
		}

		#endregion

		#region Sort controls events

		/// <summary>
		/// Checked disables the sort list panel and unchecked enables it; the click also raises
		/// OnChange.
		/// </summary>
		private void AccountGroupsCheckBoxClick(object Sender, EventArgs e)
		{
			FieldChange(Sender);

			bool sort = (AccountGroupsCheckBox.Checked == false);

			SetSortPanelEnabled(sort == true);
		}
		#endregion
	}
}
