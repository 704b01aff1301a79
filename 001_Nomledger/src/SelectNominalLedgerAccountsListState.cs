/*
 * Keeps an editable list of nominal ledger accounts in a grid: a state object holds the rows and
 * handles the grid, and a panel hosts the grid, a context menu and the add and remove actions. The
 * panel's GetState builds the state, and the state's constructor and setters register it back on
 * the panel so the actions can reach it. Accounts enter through SetNominalLedgerItemShorts or
 * through the account selection dialog, are copied into rows, and are read back with
 * GetNominalLedgerAccounts. Every edit ends in EnableSave, which raises the panel's OnChange event
 * and marks the state changed.
 */
using System;
using System.Collections.Generic;
using Nomledger;
using System.Windows.Forms;
using BaseWrapper;
using NomledgerHelpers;
using NomledgerWrapper;
using VarCom10;
using VNomledgerDialogs;

namespace Nomledger
{

	public partial class SelectNominalLedgerAccountsListState : VarCom10.VListState<NomledgerWrapper.NominalLedgerItemShort, VarCom10.EmptyData> 
	{
		public static string STATE_ID = "SelectNominalLedgerAccountsListState";
		
		/// <summary>
		/// Gates editing: it controls the add action, the remove action and whether the code column
		/// accepts input.
		/// </summary>
		private bool mIsEditable;
		/// <summary>
		/// Set by SetAssetCategory and never cleared, so after one call every later dialog is
		/// limited to mAssetCategory.
		/// </summary>
		private	bool mOnlyAssetCategory;
		private	NomledgerWrapper.AssetEnum mAssetCategory;
		/// <summary>
		/// Pending list handed over once by GetBos; it is null at all other times.
		/// </summary>
		private	System.Collections.Generic.List<NomledgerWrapper.NominalLedgerItemShort> mNominalLedgerItemShorts;
		private	NomledgerHelpers.VAccountingStateHelper mStateHelper;
		private	Nomledger.TSelectNominalLedgerAccountsListPanel mFrame;
		private	VNomledgerDialogs.TVSelectAccountForm mSelectAccount;
		public SelectNominalLedgerAccountsListState(Nomledger.TSelectNominalLedgerAccountsListPanel frame, VarCom10.VDocumentController controller) : base(controller)
		{
			mFrame = frame;
			mGrid = frame.Grid;
			mGrid.SetState(this);
			mStateHelper = new NomledgerHelpers.VAccountingStateHelper();
			mSelectAccount = new VNomledgerDialogs.TVSelectAccountForm();
		}
		
		public delegate void AppendBoDelegate(System.Collections.Generic.List<NomledgerWrapper.NominalLedgerItemShort> accounts);

		/// <summary>
		/// Members are disposed before the base, and the finally block makes sure the base still
		/// runs if a member's Dispose throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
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
		private void DisposeMembers()
		{
			
			{
				System.IDisposable e = mStateHelper;
				if (e != null) 
				{
					e.Dispose();
				}
			}
			
			{
				System.IDisposable e = mSelectAccount;
				if (e != null) 
				{
					e.Dispose();
				}
			}
		}
		public override TVTranslator GetTranslator()
		{
			TVTranslator result;
			result = mFrame.VTranslator1;
			return result;
		}
		/// <summary>
		/// With no rows yet, Load builds them; otherwise only the current row is redrawn. Without a
		/// valid selection, mPos becomes -1 and the controller gets an empty interface, so no stale
		/// account stays bound.
		/// </summary>
		public override void Initialize()
		{
			mFrame.SetState(this);
			if (mBos == null)
			{
				Load();
			}
			else
			{
				FillData();
			}
			if (!(IsValid()))
			{
				mPos = -1;
				BaseWrapper.EmptyBoInterface newBoInterface = new BaseWrapper.EmptyBoInterface();
				mDocumentController.SetBoInterface(newBoInterface);
			}
			else
			{
				mDocumentController.SetBoInterface(GetSelected());
			}
			mDocumentController.UpdateActions();
		}
		/// <summary>
		/// Writes code, short name and description of row mPos into columns 0 to 2 inside a Guard
		/// on the controller.
		/// </summary>
		public override void FillData()
		{
			if (!(IsValid()))
			{
				return;
			}
			using (VarCom10.Guard guard = new VarCom10.Guard(mDocumentController))
			{
				mGrid.SetCellValue(0, mPos, GetSelected().GetCode());
				mGrid.SetCellValue(1, mPos, GetSelected().GetShortname());
				mGrid.SetCellValue(2, mPos, GetSelected().GetLocalizedDescription());
			}
		}
		public override void RetrieveData()
		{
		}
		public override string GetId()
		{
			string result;
			result = STATE_ID;
			return result;
		}
		/// <summary>
		/// Gives up the pending list and clears the field, so a second call gets a new list. An
		/// empty or null list becomes one blank item, so the grid always has at least one row to
		/// type into.
		/// </summary>
		public override System.Collections.Generic.List<NomledgerWrapper.NominalLedgerItemShort> GetBos()
		{
			System.Collections.Generic.List<NomledgerWrapper.NominalLedgerItemShort> result;
			System.Collections.Generic.List<NomledgerWrapper.NominalLedgerItemShort> bos = null;
			bos = mNominalLedgerItemShorts;
			mNominalLedgerItemShorts = null;
			if (bos == null)
			{
				bos = new System.Collections.Generic.List<NomledgerWrapper.NominalLedgerItemShort>();
			}
			if (bos.Count == 0)
			{
				bos.Add(new NomledgerWrapper.NominalLedgerItemShort());
			}
			result = bos;
			return result;
		}
		/// <summary>
		/// Remove is enabled only when editing is allowed and the first row holds a real account,
		/// so a lone blank row cannot be removed.
		/// </summary>
		public override void UpdateActions()
		{
			if ((mIsEditable && mBos != null && mBos.Count > 0) && (!mBos[0].IsNew()))
			{
				mFrame.RemoveAccountsAction.Enabled = true;
			}
			else
			{
				mFrame.RemoveAccountsAction.Enabled = false;
			}
			mFrame.AddAccountsAction.Enabled = mIsEditable;
		}
		public override void EnableSave()
		{
			mFrame.RaiseOnChange();
			this.SetChanged(true);
		}
		public override void DoSave()
		{
		}
		public override bool ShouldDelete()
		{
			bool result;
			result = true;
			return result;
		}
		/// <summary>
		/// The last remaining row is blanked in place instead of removed, which keeps the one-row
		/// minimum that GetBos sets up.
		/// </summary>
		public override void DoDelete()
		{
			if (mBos != null && mBos.Count == 1)
			{
				using (NomledgerWrapper.NominalLedgerItemShort emptyItem = new NomledgerWrapper.NominalLedgerItemShort())
				{
					mBos[0].Assign(emptyItem);
				}
				mPos = 0;
				FillData();
			}
			else
			{
				base.DoDelete();
			}
			UpdateActions();
		}
		public override void DeleteImpl()
		{
		}
		/// <summary>
		/// Each selected grid row is matched to its grid index by scanning from the bottom, turned
		/// into a data index and deleted. The result is true even when nothing was selected.
		/// </summary>
		public bool RemoveAccount()
		{
			bool result;
			foreach (DataGridViewRow aRow in mGrid.SelectedRows)
			{
				for (int rowIndex = mGrid.GetRowCount() - 1;rowIndex >= 0;rowIndex --)
				{
					if ((Object) mGrid.Rows[rowIndex] == (Object) aRow)
					{
						mPos = mGrid.CellToDataRowIndex(rowIndex);
						DoDelete();
						EnableSave();
						break;
					}
				}
			}
			result = true;
			return result;
		}
		public bool AddAccount()
		{
			bool result;
			// Empty filter, dialog forced open and singlePossible false, so whatever is picked is
			// appended and never replaces a row.
			result = SelectAccount("", true, mPos, false);
			return result;
		}
		/// <summary>
		/// The company is set on the helper only when CheckCompany accepts it; the finance setup
		/// used by SelectAccount comes from that helper.
		/// </summary>
		public void SetNominalLedgerItemShorts(System.Collections.Generic.List<NomledgerWrapper.NominalLedgerItemShort> items)
		{
			mFrame.SetState(this);
			BaseWrapper.CompanyShort aCompany = null;
			aCompany = mDocumentController.GetCurrentCompany();
			if (mStateHelper.CheckCompany(aCompany))
			{
				mStateHelper.SetCompanyShort(aCompany);
			}
			mNominalLedgerItemShorts = items;
			Load();
			UpdateActions();
		}
		public void SetIsEditable(bool isEditable)
		{
			mIsEditable = isEditable;
			UpdateActions();
		}
		public bool GetIsEditable()
		{
			bool result;
			result = mIsEditable;
			return result;
		}
		public void SetAssetCategory(NomledgerWrapper.AssetEnum assetCategory)
		{
			mOnlyAssetCategory = true;
			mAssetCategory = assetCategory;
		}
		/// <summary>
		/// Returns copies of the real accounts and leaves out blank rows. For example, rows [A,
		/// blank, B] give [A, B].
		/// </summary>
		public System.Collections.Generic.List<NomledgerWrapper.NominalLedgerItemShort> GetNominalLedgerAccounts()
		{
			System.Collections.Generic.List<NomledgerWrapper.NominalLedgerItemShort> result;
			System.Collections.Generic.List<NomledgerWrapper.NominalLedgerItemShort> accounts = null;
			accounts = new System.Collections.Generic.List<NomledgerWrapper.NominalLedgerItemShort>();
			for (int i = 0;i < mBos.Count;i ++)
			{
				if (! mBos[i].IsNew())
				{
					accounts.Add(new NomledgerWrapper.NominalLedgerItemShort(mBos[i]));
				}
			}
			result = accounts;
			return result;
		}
		/// <summary>
		/// Only the code column can be edited, and only while editing is allowed; the other two
		/// columns are filled from the chosen account.
		/// </summary>
		public override bool GridIsCellEditable(int column, int row)
		{
			bool result;
			result = column == 0 && mIsEditable;
			return result;
		}
		/// <summary>
		/// Keeps mBos the same length as the grid when the grid adds a row itself.
		/// </summary>
		public override void GridAutoAddRow(int row)
		{
			mBos.Add(new NomledgerWrapper.NominalLedgerItemShort());
		}
		public override void GridGetFormat(int col, int row, ref VFormatType format, ref int decimalPlaces)
		{
			if (col == 0)
			{
				format = VFormatType.vfctStringUpperCase;
			}
		}
		public override void EndLocaleUpdate()
		{
		}
		public override void StartLocaleUpdate()
		{
		}
		/// <summary>
		/// Clearing the code turns the row's item back into a blank one and empties the three
		/// cells.
		/// </summary>
		public override void GridEditorExit(int col, int row, ref string value, ref bool valid)
		{
			if (col == 0 && string.IsNullOrEmpty(value))
			{
				using (NomledgerWrapper.NominalLedgerItemShort emptyItem = new NomledgerWrapper.NominalLedgerItemShort())
				{
					mBos[row].Assign(emptyItem);
				}
				mGrid.SetCellValue(0, mPos, "");
				mGrid.SetCellValue(1, mPos, "");
				mGrid.SetCellValue(2, mPos, "");
			}
			else if (col == 0)
			{
				// A typed code is looked up: one match replaces a real account's row, new rows append.
				valid = SelectAccount(value, false, row, true);
			}
		}
		public override bool SetSelected(int row)
		{
			mPos = row;
			return true;
		}
		/// <summary>
		/// RemoveEmptyBos runs first, so blank rows do not stay between the appended accounts. Row
		/// 0 already exists in the grid, so a grid row is appended only when mPos &gt; 0. Null or
		/// blank entries are skipped. The caret ends in the code cell of the last row with the
		/// editor open.
		/// </summary>
		public void DoAppendBo(System.Collections.Generic.List<NomledgerWrapper.NominalLedgerItemShort> accounts)
		{
			RemoveEmptyBos();
			for (int i = 0;i < accounts.Count;i ++)
			{
				NomledgerWrapper.NominalLedgerItemShort item;
				item = accounts[i];
				if (item != null && ! item.IsNew())
				{
					mBos.Add(new NomledgerWrapper.NominalLedgerItemShort(item));
					mPos = mBos.Count - 1;
					mChanged = true;
					using (VarCom10.Guard guard = new VarCom10.Guard(mDocumentController))
					{
						if (mPos > 0)
						{
							mGrid.AppendRow();
						}
						mGrid.SelectRow(mPos);
						FillData();
					}
				}
			}
			Create();
			mGrid.SelectCellAt(0, mPos);
			mGrid.Focus();
			mGrid.ShowInplaceEdit();
			mGrid.EditorMode = true;
			EnableSave();
			UpdateActions();
		}
		/// <summary>
		/// Rows already in mBos are passed as accounts to ignore, so the dialog does not offer
		/// accounts already in the list. A VException goes to LoadExceptionHandler, and
		/// dialogResult then stays Cancel.
		/// </summary>
		private bool SelectAccount(string value, bool mustShow, int row, bool singlePossible)
		{
			System.Collections.Generic.List<NomledgerWrapper.NominalLedgerItemShort> selectedAccounts = null;
			bool selected = false;
			System.Windows.Forms.DialogResult dialogResult = DialogResult.Cancel;
			try
			{
				mSelectAccount.SetAccountsToIgnore(mBos);
				if (mOnlyAssetCategory)
				{
					dialogResult = mSelectAccount.ShowAccounts(value, mStateHelper.GetFinanceSetup().GetLedger(), mAssetCategory, true, mustShow, true);
				}
				else
				{
					dialogResult = mSelectAccount.ShowAccountsEx(value, mStateHelper.GetFinanceSetup().GetLedger(), mustShow);
				}
			}
			catch (BaseWrapper.VException ex)
			{
				LoadExceptionHandler(ex);
			}
			if (dialogResult == DialogResult.OK)
			{
				selectedAccounts = mSelectAccount.GetSelectedAccounts();
				// A null selection counts as not selected, even after OK.
				if (selectedAccounts == null)
				{
					return selected;
				}
				// Typing one matching code over a real account replaces that row. After redrawing
				// it, the caret moves to the last row so entry continues at the end.
				if ((singlePossible && selectedAccounts.Count == 1) && ! mBos[row].IsNew())
				{
					mBos[row].Assign(selectedAccounts[0]);
					mPos = row;
					FillData();
					mPos = mBos.Count - 1;
					mGrid.SelectCellAt(0, mPos);
					mGrid.Focus();
					mGrid.ShowInplaceEdit();
					mGrid.EditorMode = true;
				}
				else
				{
					AppendBos(selectedAccounts);
				}
				selected = true;
			}
			else
			{
				// On cancel, the cell gets back the code of the row's current item, which undoes
				// the typed text.
				if (IsValid(row))
				{
					mGrid.SetCellValue(0, row, GetPos(row).GetCode());
				}
			}
			return selected;
		}
		/// <summary>
		/// BeginInvoke posts DoAppendBo to the panel's message queue, so rows are added after the
		/// current grid event, such as an editor exit, has finished.
		/// </summary>
		private void AppendBos(System.Collections.Generic.List<NomledgerWrapper.NominalLedgerItemShort> accounts)
		{
			object[] parameters = new object[1];
			parameters[0] = accounts;
			mFrame.BeginInvoke(new SelectNominalLedgerAccountsListState.AppendBoDelegate(DoAppendBo), parameters);
		}
	}
}



namespace Nomledger
{

	/// <summary>
	/// Its actions and menu items only forward to the state registered through SetState; until then
	/// they do nothing.
	/// </summary>
	public class TSelectNominalLedgerAccountsListPanel : System.Windows.Forms.UserControl
	{
		public VarCom10.VStateGrid Grid;
		public VarCom10.TVTranslator VTranslator1;
		public Burkovsky.Controls.TTntAction AddAccountsAction;
		public Burkovsky.Controls.TTntAction RemoveAccountsAction;
		public VarCom10.TTntActionList ActionList1;
		public System.Windows.Forms.ContextMenuStrip PopupMenu1;
		public System.Windows.Forms.ToolStripMenuItem SelectAccounts1;
		public event System.EventHandler OnChange;
		private VarCom10.VDataGridEditColumn Grid_column_0;
		private VarCom10.VDataGridEditColumn Grid_column_1;
		private VarCom10.VDataGridEditColumn Grid_column_2;
		private System.Windows.Forms.ToolStripMenuItem RemoveAccount1;
		private System.ComponentModel.IContainer components = null;
		private	SelectNominalLedgerAccountsListState mState;

		/// <summary>
		/// The handler is copied to a local before the null check, so an unsubscribe between the
		/// check and the call cannot cause a null call.
		/// </summary>
		protected void raise_OnChange(Object sender, System.EventArgs e)
		{
			System.EventHandler handler = this.OnChange;
			if (handler != null)
			{
				handler(sender, e);
			}
		}
		/// <summary>
		/// If building the controls fails, the partly built control is disposed before the
		/// exception is rethrown.
		/// </summary>
		public TSelectNominalLedgerAccountsListPanel()
			: base()
		{
			try
			{
				InitializeComponent();
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		public void SetState(Nomledger.SelectNominalLedgerAccountsListState state)
		{
			mState = state;
		}
		/// <summary>
		/// Ignored while no state is registered, so this must be called after SetState or GetState.
		/// </summary>
		public void SetAssetCategory(NomledgerWrapper.AssetEnum assetCategory)
		{
			if (mState != null)
			{
				mState.SetAssetCategory(assetCategory);
			}
		}
		/// <summary>
		/// The state's constructor calls SetState on this panel and binds itself to Grid.
		/// </summary>
		public Nomledger.SelectNominalLedgerAccountsListState GetState(VarCom10.VDocumentController controller)
		{
			Nomledger.SelectNominalLedgerAccountsListState result;
			result = new Nomledger.SelectNominalLedgerAccountsListState(this, controller);
			return result;
		}
		public void RaiseOnChange()
		{
			raise_OnChange(this, new System.EventArgs());
		}
		private void DisposeComponents()
		{
			
			{
				System.IDisposable dispose = components;
				if (dispose != null) 
				{
					dispose.Dispose();
				}
			}
		}
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewColumn[] gridColumns = null;
			System.ComponentModel.ComponentResourceManager resources = null;
			System.Windows.Forms.DataGridViewCellStyle gridImage_DefaultAlternatingCellStyle = null;
			System.Windows.Forms.ToolStripItem[] menuItems = null;

			this.components = new System.ComponentModel.Container();
			resources = new System.ComponentModel.ComponentResourceManager(typeof(TSelectNominalLedgerAccountsListPanel));
			gridImage_DefaultAlternatingCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			this.Grid = new VarCom10.VStateGrid();
			this.Grid_column_0 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_1 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_2 = new VarCom10.VDataGridEditColumn();
			this.PopupMenu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.SelectAccounts1 = new System.Windows.Forms.ToolStripMenuItem();
			this.RemoveAccount1 = new System.Windows.Forms.ToolStripMenuItem();
			this.VTranslator1 = new VarCom10.TVTranslator();
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.AddAccountsAction = new Burkovsky.Controls.TTntAction();
			this.RemoveAccountsAction = new Burkovsky.Controls.TTntAction();
			((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
			this.PopupMenu1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
			this.SuspendLayout();
			// Grid
			// 
			this.Grid.AdditionalExcelInfo = null;
			this.Grid.AdvancedInsert = true;
			this.Grid.AdvanceOnEnter = true;
			gridImage_DefaultAlternatingCellStyle.BackColor = System.Drawing.SystemColors.Info;
			gridImage_DefaultAlternatingCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Grid.AlternatingRowsDefaultCellStyle = gridImage_DefaultAlternatingCellStyle;
			this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
			this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
			gridColumns = new System.Windows.Forms.DataGridViewColumn[3];
			gridColumns[0] = this.Grid_column_0;
			gridColumns[1] = this.Grid_column_1;
			gridColumns[2] = this.Grid_column_2;
			this.Grid.Columns.AddRange(gridColumns);
			this.Grid.ContextMenuStrip = this.PopupMenu1;
			this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.Grid.EditorMode = false;
			this.Grid.FixedCols = 0;
			this.Grid.GridImages = null;
			this.Grid.Location = new System.Drawing.Point(0, 0);
			this.Grid.MultiSelect = true;
			this.Grid.Name = "Grid";
			this.Grid.RowsCount = 1;
			this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Grid.RowTemplate.Height = 21;
			this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.Grid.ShowMaxMinDate = false;
			this.Grid.ShowZero = false;
			this.Grid.Size = new System.Drawing.Size(714, 240);
			this.Grid.TabIndex = 0;
			this.Grid.VFixedColumns = 0;
			this.Grid.VRowSelection = true;
			// 
			// Grid_column_0
			// 
			this.Grid_column_0.HeaderText = "Code";
			this.Grid_column_0.Name = "Grid_column_0";
			this.Grid_column_0.Width = 90;
			// 
			// Grid_column_1
			// 
			this.Grid_column_1.HeaderText = "Short Name";
			this.Grid_column_1.Name = "Grid_column_1";
			this.Grid_column_1.Width = 90;
			// 
			// Grid_column_2
			// 
			this.Grid_column_2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Grid_column_2.HeaderText = "Description";
			this.Grid_column_2.Name = "Grid_column_2";
			// 
			// PopupMenu1
			// 
			menuItems = new System.Windows.Forms.ToolStripItem[2];
			menuItems[0] = this.SelectAccounts1;
			menuItems[1] = this.RemoveAccount1;
			this.PopupMenu1.Items.AddRange(menuItems);
			this.PopupMenu1.Name = "PopupMenu1";
			this.PopupMenu1.Size = new System.Drawing.Size(175, 48);
			// 
			// SelectAccounts1
			// 
			this.ActionList1.SetAction(this.SelectAccounts1, this.AddAccountsAction);
			this.SelectAccounts1.ImageTransparentColor = System.Drawing.Color.White;
			this.SelectAccounts1.Name = "SelectAccounts1";
			this.SelectAccounts1.Size = new System.Drawing.Size(174, 22);
			this.SelectAccounts1.Text = "Select Account(s";
			// 
			// RemoveAccount1
			// 
			this.ActionList1.SetAction(this.RemoveAccount1, this.RemoveAccountsAction);
			this.RemoveAccount1.ImageTransparentColor = System.Drawing.Color.White;
			this.RemoveAccount1.Name = "RemoveAccount1";
			this.RemoveAccount1.Size = new System.Drawing.Size(174, 22);
			this.RemoveAccount1.Text = "Remove Account(s";
			// 
			// VTranslator1
			// 
			this.VTranslator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1.BackgroundImage")));
			this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VTranslator1.DifferentParent = null;
			this.VTranslator1.Location = new System.Drawing.Point(90, 58);
			this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.Module = "PersonalAccount";
			this.VTranslator1.Name = "VTranslator1";
			this.VTranslator1.ParentControl = this;
			this.VTranslator1.Size = new System.Drawing.Size(26, 26);
			this.VTranslator1.TabIndex = 1;
			// 
			// ActionList1
			// 
			this.ActionList1.ActionImages = null;
			this.ActionList1.Actions.Add(this.RemoveAccountsAction);
			this.ActionList1.Actions.Add(this.AddAccountsAction);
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
			// AddAccountsAction
			// 
			this.AddAccountsAction.Category = "";
			this.AddAccountsAction.Checked = false;
			this.AddAccountsAction.ID = "AddAccountsAction";
			this.AddAccountsAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.AddAccountsAction.Text = "Select Account(s";
			this.AddAccountsAction.ToolTipText = "";
			this.AddAccountsAction.Execute += new System.EventHandler(this.AddAccountsActionExecute);
			// 
			// RemoveAccountsAction
			// 
			this.RemoveAccountsAction.Category = "";
			this.RemoveAccountsAction.Checked = false;
			this.RemoveAccountsAction.ID = "RemoveAccountsAction";
			this.RemoveAccountsAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.RemoveAccountsAction.Text = "Remove Account(s";
			this.RemoveAccountsAction.ToolTipText = "";
			this.RemoveAccountsAction.Execute += new System.EventHandler(this.RemoveAccountsActionExecute);
			// 
			// SelectNominalLedgerAccountsListPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Grid);
			this.Controls.Add(this.VTranslator1);
			this.Controls.Add(this.ActionList1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "TSelectNominalLedgerAccountsListPanel";
			this.Size = new System.Drawing.Size(714, 240);
			((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
			this.PopupMenu1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
			this.ResumeLayout(false);
		}
		private void RemoveAccountsActionExecute(object Sender, System.EventArgs e)
		{
			if (mState != null)
			{
				mState.RemoveAccount();
			}
		}
		private void AddAccountsActionExecute(object Sender, System.EventArgs e)
		{
			if (mState != null)
			{
				mState.AddAccount();
			}
		}

		protected override void Dispose(System.Boolean disposing)
		{
			if (disposing)
			{
				try
				{
					DisposeComponents();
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
