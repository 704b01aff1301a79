/*
 * Manages the editable grid that splits one amount over cost types, cost centres, cost units,
 * quantities and analysis codes, either for one ledger line (a NominalLedgerSplitState is given)
 * or for a manual costing posting (none given, mUsedByMA). SetActCosting clears the state, loads
 * the account's allowed cost types and then either creates a first default row or loads the
 * existing splits, deriving each row's percent from its amount against mAmount. Typed values reach
 * Grid_CellValidatingImpl, which sends codes to Grid_DetailInvoked for lookup and recomputes
 * percent and amount against each other. CheckValues walks the rows before saving and raises the
 * first missing required input. mActCosting and mBos are kept row-aligned by Create and Delete.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Windows.Forms;
using CostingDialogs;
using CostingEditDialogs;
using VarCom10;
using BaseWrapper;
using BasicCostingWrapper;
using NomledgerWrapper;
using CostingStringLists;
using FrameworkWrapper;
using VWE.Framework.Base.Data;
using VWE.Framework.Base.Controls;

namespace Nomledger
{
	public partial class DBCostingSplitState : MAStates.MADBListState<CostingSplit, EmptyData>
	{
		/// <summary>
		/// Returned by GetId as this state's identifier.
		/// </summary>
		public static string STATE_ID = "CostingSplitState";
		
		/// <summary>
		/// Set by the constructor when no ledger split state is given. It swaps which cost type
		/// column is shown (1 instead of 0), makes the cost type code required in CheckValues and
		/// decides where Load takes the total amount from.
		/// </summary>
		public bool mUsedByMA;
		
		/// <summary>
		/// When set, the percent column is hidden, CalculateAmount returns the entered value
		/// unchanged, CalculatePercent(col, ...) gives 0 and FillDefaultValues leaves a new row at
		/// zero.
		/// </summary>
		public bool mMA_no_percent;
		
		/// <summary>
		/// First column after the visible analysis-code columns: 8 after HideACCols, 8 plus the
		/// category count after UpdateACs. FillAnalysisCodesForAccountingData uses it as the end of
		/// the range to fill.
		/// </summary>
		private int descriptioncol;
		
		/// <summary>
		/// The cell that was current when the editing control appeared; DoKeyUp checks whether its
		/// row is the grid's last row.
		/// </summary>
		private DataGridViewCell mEnterCell;
		
		/// <summary>
		/// Analysis-code category helpers; owned by this state and disposed last in Dispose.
		/// </summary>
		private readonly DBCostingACSplitState mACFunctions;
		
		/// <summary>
		/// Together with mPercentage this selects preset-percentage mode, in which each row's
		/// Amount holds a percentage, mAmount is fixed at 100 and the amount column is hidden and
		/// read-only.
		/// </summary>
		private bool mEditingPreset;
		
		private bool mPercentage;
		
		/// <summary>
		/// Total that the rows split. Load and SetAmount set it; it is the base of every
		/// percent/amount conversion and of GetRemainingAmount.
		/// </summary>
		private Decimal mAmount;
		
		private DBCostingSplitPanel mFrame;
		
		/// <summary>
		/// Notified with SaveChanged on every EnableSave call.
		/// </summary>
		private readonly List<DataChangedListenerInterface<int>> mDataChangedListener;
		
		/// <summary>
		/// Holds the splits behind the grid: GetBos reads them, Create and Delete add and remove at
		/// the same index as the grid row, and ClearData and SetActCosting replace its contents in
		/// place with op_Assign.
		/// </summary>
		private readonly ActCosting mActCosting;
		
		/// <summary>
		/// Ledger account of the line; while it is null in ledger-line mode IsValid returns false,
		/// which blocks editing and formatting.
		/// </summary>
		private NominalLedgerItemMedium mAccount;
		
		/// <summary>
		/// Last cost type chosen; passed to SelectCTFrom as the current one and compared in
		/// SetAccount to skip reloading the same account.
		/// </summary>
		private CostTypeBaseShort mCostAccount;
		
		private VCurrency mCurrency;
		
		private TVTinyCUForm mCUDialog;
		
		/// <summary>
		/// Cost types the account allows. Its strings fill the combo in column 0, SelectCTFrom
		/// looks typed codes up in it and FillDefaultValues gives new rows its first entry.
		/// </summary>
		private KostenartShortStringList mCosttypeStrings;
		
		private TVSearchCostUnitDialog mTVSelectCostunitForm;
		
		private TVSelectCostCentreBaseForm mSelectCostcenter;
		
		/// <summary>
		/// Message texts in the order added by the constructor; code reads them by index 0 to 6, so
		/// that order must be kept.
		/// </summary>
		private TTntStringList mMessages;
		
		/// <summary>
		/// Date used for validity when cost centres and cost units are looked up; today unless
		/// SetDate changes it.
		/// </summary>
		private DateTime mDate;
		
		/// <summary>
		/// When false, no cell is editable and New and Delete are disabled.
		/// </summary>
		private bool mIsEditable;
		
		/// <summary>
		/// Ledger split state of the line; null for a manual posting.
		/// </summary>
		private NominalLedgerSplitState mNLSplitState;
		
		/// <summary>
		/// Copy of the default cost centre given to SetActCosting; new rows get it when their cost
		/// type has no preset centre.
		/// </summary>
		private CostCentreBase mDefaultCostCenter;
		
		/// <summary>
		/// Description of a new first row; later rows copy the previous row's description.
		/// </summary>
		private string mDefaultDescription = "";
		
		private TVLabel mManualPostInfoLabel;
		
		private List<TTntStringList> mAnalysisCodesForAccounting;
		
		private List<AnalysisCodeTable> mAnalysisCodesForAccountingTables;
		
		private List<AnalysisCodePreset> mAnalysisCodePresets;
		
		/// <summary>
		/// When set, analysis-code presets are skipped, an existing cost unit survives
		/// SetDefaultValuesCCCU and an assigned centre decides whether the unit is required.
		/// </summary>
		private bool mBelritia;
		
		/// <summary>
		/// Caches for lookups by object id, used by the preset, default-value and decimal-place
		/// code.
		/// </summary>
		private QuantityUnitCache mQuantityUnitCache;
		
		private CostingQuantityShortCache mCostingQuantityShortCache;
		
		private CostingQuantityCache mCostingQuantityCache;
		
		private CostTypeBaseCache mCostTypeBaseCache;
		
		private CostUnitCache mCostUnitCache;
		
		private CostCentreCache mCostCentreCache;
		
		private TSelectCCHierarchyForm mSelectCTDlg;
		
		/// <summary>
		/// Set by CalcPercent. When set, SetAmount derives each row's percent from its amount
		/// instead of recomputing amounts from percentages.
		/// </summary>
		private bool mCostCentreRulesOK;

        private bool mUnfinished;

        private bool mIsCTchanged;

        /// <summary>
        /// Detaches this state from the panel before disposing the objects it owns, so the panel
        /// stops calling into a state being torn down. Each object is disposed only when present
        /// and disposable.
        /// </summary>
        private void ReleaseMembers()
        {
            mFrame.SetState(null);
            ClearCaches();
            IDisposable disposable = mDefaultCostCenter as IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }

            IDisposable disposable2 = mCosttypeStrings;
            if (disposable2 != null)
            {
                disposable2.Dispose();
            }

            IDisposable disposable3 = mSelectCostcenter;
            if (disposable3 != null)
            {
                disposable3.Dispose();
            }

            IDisposable disposable4 = mTVSelectCostunitForm;
            if (disposable4 != null)
            {
                disposable4.Dispose();
            }

            if (mSelectCTDlg != null)
            {
                IDisposable disposable5 = mSelectCTDlg;
                if (disposable5 != null)
                {
                    disposable5.Dispose();
                }
            }

            IDisposable disposable6 = mCurrency as IDisposable;
            if (disposable6 != null)
            {
                disposable6.Dispose();
            }

            IDisposable disposable7 = mMessages as IDisposable;
            if (disposable7 != null)
            {
                disposable7.Dispose();
            }

            if (mAnalysisCodePresets != null)
            {
                IDisposable disposable8 = mAnalysisCodePresets as IDisposable;
                if (disposable8 != null)
                {
                    disposable8.Dispose();
                }
            }
        }

        /// <summary>
        /// The costing split of one ledger line (nlSplitState set) or of a manual costing posting
        /// (nlSplitState null: mUsedByMA).
        /// </summary>
        public DBCostingSplitState(DBCostingSplitPanel frame, VDocumentController controller, NominalLedgerSplitState nlSplitState) : base(controller)
        {
            // The grid is taken from the panel, so all column indexes below refer to the panel's
            // fixed layout: 0 cost type combo, 1 cost type code, 2 centre, 3 unit, 4 quantity, 5
            // quantity unit, 6 percent, 7 amount, 8 to 17 analysis codes, 18 description.
            mFrame = frame;
            mGrid = frame.Grid;
            mNLSplitState = nlSplitState;
            mUsedByMA = nlSplitState == null;
            mActCosting = new ActCosting();
            mDataChangedListener = new List<DataChangedListenerInterface<int>>();
            mACFunctions = new DBCostingACSplitState();
            mACFunctions.DocumentController = controller;
            mCosttypeStrings = new KostenartShortStringList(new List<CostTypeBaseShort>());
            mMessages = new TTntStringList();
            // The position of each text here is its index in mMessages.Strings, used by the
            // validation, CheckValues and SetMessage code.
            foreach (string text in new[] { "The percentages must add up to 100.", "Enter a valid amount.", "Enter a valid quantity.",
                "The amount is larger than the amount of the line.", "The cost unit is not valid.",
                "The cost centre does not allow this cost type.", "Amount" })
                mMessages.Add(text, null);
            mIsEditable = true;
            mDate = DateTime.Today;
            mQuantityUnitCache = new QuantityUnitCache();
            mCostingQuantityShortCache = new CostingQuantityShortCache();
            mCostingQuantityCache = new CostingQuantityCache();
            mCostTypeBaseCache = new CostTypeBaseCache();
            mCostUnitCache = new CostUnitCache();
            mCostCentreCache = new CostCentreCache();
            // Analysis columns stay hidden until ProcessGridHeader shows those the category helper
            // defines.
            HideACCols();
            frame.SetState(this);
        }

        /// <summary>A copy of the split as it stands in the grid.</summary>
        public void GetActCosting(ref ActCosting costing)
        {
            costing = new ActCosting(mActCosting);
        }

        /// <summary>More than one cost type can be chosen for the account.</summary>
        private bool IsMultyCostType
        {
            // Column 0 is editable only when this is true, since a single allowed cost type leaves
            // nothing to choose.
            get { return mCosttypeStrings != null && mCosttypeStrings.Count > 1; }
        }

        private bool GetIsAnalysisCodeEditable(int col, int row)
        {
            // Grid columns 8 and up map to analysis-code index col - 8, e.g. column 10 is index 2.
            return mACFunctions.HasCategoryHelper && mACFunctions.CategoryHelper.IsAnalysisCodeEditable(col - 8);
        }

        /// <summary>The preset of the analysis column for the row's cost type, centre or unit ("" without one).</summary>
        private string GetAnalysisCodePresetValue(int col, int pos)
        {
            // A column beyond the preset list, or no preset list at all, gives an empty preset.
            if (mAnalysisCodePresets == null || col - 8 >= mAnalysisCodePresets.Count)
                return "";
            return AnalysisCodePresetValue(mAnalysisCodePresets, col - 8);
        }

        /// <summary>
        /// The cost type of the typed code among those the account allows; an empty code keeps the
        /// current one, or takes the only one there is. Any other code is refused.
        /// </summary>
        private CostTypeBaseShort SelectCTFrom(bool mustShow, string code, CostTypeBaseShort current)
        {
            // A null code is treated as empty, and surrounding spaces are ignored before the
            // lookup.
            code = (code ?? "").Trim();
            int index = mCosttypeStrings.IndexOf(code);
            if (index >= 0)
                return new CostTypeBaseShort(mCosttypeStrings.GetObject(index));
            if (code.Length == 0 && current != null)
                return current;
            // Example: the account allows only cost type A, the row has none and the cell is
            // cleared; the single entry A is taken instead of raising the error.
            if (code.Length == 0 && mCosttypeStrings.Count == 1)
                return new CostTypeBaseShort(mCosttypeStrings.GetObject(0));
            throw new VException("ActCosting", "The cost type " + code + " cannot be used for this account.", 10002, false);
        }

        /// <summary>
        /// Takes a typed value into the row: codes are looked up (a dialog opens where the code
        /// does not name exactly one), percent and amount recompute each other against the line's
        /// amount. Returns true (cancel the edit) for a value that is refused.
        /// </summary>
        private bool Grid_CellValidatingImpl(int col, int row, ref string value)
        {
            // Only a cell actually being edited is validated; programmatic or repeated validation
            // of other cells passes without changes.
            if (!IsValid(row) || !((DataGridView)mGrid)[col, row].IsInEditMode)
                return false;
            try
            {
                decimal number;
                switch (col)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                        // An unchanged code is accepted without a lookup, so tabbing through a
                        // filled cell does not reopen a dialog.
                        if (value.Trim() == GetCellValueAsString(col, row))
                            return false;
                        // Column 0 (the cost type combo) is handled like column 1, the cost type
                        // code; columns 2 and 3 go to their own lookups.
                        Grid_DetailInvoked(Math.Max(col, 1), row, ref value, false);
                        break;
                    case 4:
                        // The message is posted through BeginInvoke so it opens after the
                        // validating event has returned, and true keeps the editor open.
                        if (!decimal.TryParse(value, out number)) { mFrame.BeginInvoke((Action)(() => TVMessageDialog.ShowMessage(mMessages.Strings[2]))); return true; }
                        mBos[row].Quantity = number;
                        break;
                    case 6:
                        // Percent must parse and lie in 0..100. Example: 25 with mAmount 400 gives
                        // an amount of 100 through CalculateAmount, then ValidateLastEntry closes
                        // any percent gap.
                        if (!decimal.TryParse(value, out number) || number < 0 || number > 100) { mFrame.BeginInvoke((Action)ShowInvalidPercentageMessage); return true; }
                        mBos[row].Percent = number;
                        mBos[row].Amount = CalculateAmount(col, number);
                        ValidateLastEntry();
                        break;
                    case 7:
                        if (!decimal.TryParse(value, out number)) { mFrame.BeginInvoke((Action)(() => TVMessageDialog.ShowMessage(mMessages.Strings[1]))); return true; }
                        // The amount is rounded to the currency first and the percent derived from
                        // the rounded value, e.g. 100 of 400 gives 25.
                        mBos[row].Amount = RoundAmount(number);
                        mBos[row].Percent = CalculatePercent(col, number);
                        ValidateLastEntry();
                        break;
                    default:
                        // The remaining columns (analysis codes, description) are stored as typed.
                        SetCellValue(col, row, value);
                        break;
                }
            }
            catch (VException e)
            {
                // A refused lookup, such as an unknown cost type code from SelectCTFrom, is shown
                // and the edit is cancelled.
                mDocumentController.ShowException(e);
                return true;
            }
            // Each accepted value marks the split changed and repaints the row so derived cells
            // show their new values.
            EnableSave();
            ((DataGridView)mGrid).InvalidateRow(row);
            return false;
        }

        /// <summary>The cells no member of the row is bound to: the cost type chosen from the account's list, the analysis codes.</summary>
        public void Grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            // Column 0 and the analysis columns have no data member in FillData, so the grid asks
            // for their values here.
            if (e.ColumnIndex == 0 && IsValid(e.RowIndex))
                e.Value = mBos[e.RowIndex].DBCostTypeCode;
            else if (IsAcCol(e.ColumnIndex) && IsValid(e.RowIndex))
            {
                List<string> codes = mBos[e.RowIndex].CostingSplitBase.AnalyseCodes;
                // A row whose code list is shorter than the visible columns shows empty cells for
                // the missing codes.
                e.Value = e.ColumnIndex - 8 < codes.Count ? codes[e.ColumnIndex - 8] : "";
            }
        }

        /// <summary>Remembers the cell being edited; Enter on the last row adds the next row (DoKeyUp).</summary>
        public void Grid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            mEnterCell = mGrid.CurrentCell;
            // Removing before adding keeps a reused editing control from getting the Leave handler
            // twice.
            e.Control.Leave -= EditingControlLeave;
            e.Control.Leave += EditingControlLeave;
        }

        public override TVTranslator GetTranslator()
		{
			TVTranslator result = mFrame.Translator;
			return result;
		}
		
		public DBCostingSplitPanel GetFrame()
		{
			DBCostingSplitPanel result = mFrame;
			return result;
		}
		
		/// <summary>
		/// Besides answering, this sets the cell's ReadOnly flag so the grid itself blocks editing
		/// of refused cells.
		/// </summary>
		public bool Grid_IsCellEditable(int column, int row)
		{
			int readOnly_n;
			bool result;
			if (GridIsCellEditableImpl(column, row))
			{
				readOnly_n = 0;
			}
			else
			{
				readOnly_n = (1);
			}

            bool EditableFlag = readOnly_n == 0;
            ((DataGridView) mGrid)[column, row].ReadOnly = readOnly_n != 0;
            result = EditableFlag;
			return result;
		}

        public bool GridIsCellEditableImpl(int column, int row)
		{
            CostTypeBaseShort costAccount;
            bool editable;
            CostCentreBase item;
            CostTypeBaseShort costAccount2;
			CostTypeBaseShort costAccount3 = null;
			costAccount2 = null;
			item = null;
			// Without a valid state (no account in ledger-line mode, no current cell) or with
			// editing switched off, nothing is editable.
			if (!IsValid() || !mIsEditable)
			{
				editable = (false);
			}
			else if (IsAcCol(column))
			{
				editable = (GetIsAnalysisCodeEditable(column, row));
			}
			else
			{
				editable = (true);
				switch (column)
				{
				case 0:
					editable = (IsMultyCostType);
					break;
				case 1:
					editable = (true);
					break;
				case 2:
					try
					{
						// Without a cost type there is no rule yet, so the centre can be entered
						// freely.
						if (CellIsEmpty(1, row))
						{
							editable = (true);
						}
						else
						{
							costAccount3 = new CostTypeBaseShort(((Collection<CostingSplit>) mBos)[row].Costtype);
							CTBRulesEnum cCentreRules = costAccount3.CCentreRules;
							// The centre is editable when the cost type lets it be selected, or
							// presets it without fixing the preset.
							editable = (cCentreRules == CTBRulesEnum.Select || (cCentreRules == CTBRulesEnum.Preset && !costAccount3.CCPresetFix));
						}
					}
					catch (InternalException)
					{
						editable = (false);
					}
					break;
				case 3:
					try
					{
						if (CellIsEmpty(1, row))
						{
							editable = (true);
						}
						else
						{
							costAccount = new CostTypeBaseShort(((Collection<CostingSplit>) mBos)[row].Costtype);
							item = null;
							// An assigned centre is only looked at when its code cell is filled
							// and the row reports a centre.
							if (!CellIsEmpty(2, row) && ((Collection<CostingSplit>) mBos)[row].HasCostcenter)
							{
								item = ((Collection<CostingSplit>) mBos)[row].CostCentre;
							}
							CTBRulesEnum cUnitRules = costAccount.CUnitRules;
							editable = (cUnitRules == CTBRulesEnum.Select || (cUnitRules == CTBRulesEnum.Preset && !costAccount.CUPresetFix));
							// A centre that makes the unit obligatory overrides the cost type's
							// unit rule: the unit is editable only when not fixed.
							if (item != null && item.IsCostUnitObligatory)
							{
								editable = (!item.Identifier.IsCostUnitFix);
							}
						}
					}
					catch (InternalException)
					{
						editable = (false);
					}
					break;
				case 4:
					// Quantity is editable when the cost type has a costing quantity; without one,
					// only a ledger line whose account carries a quantity allows it.
					costAccount2 = new CostTypeBaseShort(((Collection<CostingSplit>) mBos)[row].Costtype);
					if (string.IsNullOrEmpty(costAccount2.OidCostingQuantity))
					{
						if (mNLSplitState != null && mAccount != null)
						{
							editable = (mAccount.HasQuantity());
						}
						else
						{
							editable = (false);
						}
					}
					else
					{
						editable = (true);
					}
					break;
				case 5:
					// The quantity unit is always derived (FillQuantityUnit), never typed.
					editable = (false);
					break;
				case 6:
					editable = (true);
					break;
				case 7:
					// In preset-percentage mode the amount column holds nothing editable, since
					// rows keep percentages.
					editable = ((!mEditingPreset || !mPercentage));
					break;
				default:
					break;
				}
			}
			return editable;
		}

        public void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (!IsValid())
			{
				return;
			}
			e.CellStyle.Alignment = (DataGridViewContentAlignment.MiddleLeft);
			int columnIndex = e.ColumnIndex;
			// Quantity and amount use the decimal places of their unit or currency, e.g. 2 places
			// gives the format N2.
			if (columnIndex == 4 || columnIndex == 7)
			{
				e.CellStyle.Alignment = (DataGridViewContentAlignment.MiddleRight);
				int decimalPlaces = GetDecimalPlaces(e.ColumnIndex, e.RowIndex);
				e.CellStyle.Format = string.Concat("N", decimalPlaces.ToString());
			}
            else if (columnIndex == 6)
            {
                e.CellStyle.Alignment = (DataGridViewContentAlignment.MiddleRight);
                e.CellStyle.Format = ("N2");
            }
		}
		
		/// <summary>
		/// Resolves a typed code for column 1, 2 or 3 and writes the chosen object into the row;
		/// mustShow asks the dialogs to open even when the code matches.
		/// </summary>
		public void Grid_DetailInvoked(int column, int row, ref string s, bool mustShow)
		{
			CostCentreBaseFilter costCentreBaseFilter;
			CompanyShort currentCompany;
			CostCentreBase costCentreBase;
			CostCentreBase costCentreBase2;
            DialogResult dialogResult;
            bool flag;
            TextBox textBox;
            CostUnitShort costUnitShort;
            TextBox textBox2;
			TextBox textBox3 = null;
			currentCompany = null;
			costCentreBase2 = null;
			costCentreBaseFilter = null;
			costCentreBase = null;
			textBox2 = null;
			costUnitShort = null;
			textBox = null;
			if (column == 1)
			{
				// Throws VException for a code the account does not allow; Grid_CellValidatingImpl
				// shows it and cancels the edit.
				mCostAccount = SelectCTFrom(mustShow, s, mCostAccount);
				((Collection<CostingSplit>) mBos)[row].Costtype = new CostTypeBaseShort(mCostAccount);
				// The editing text box is updated as well, so the editor shows the normalized code
				// instead of what was typed.
				textBox3 = GetPtrColumnTextBox();
				if (textBox3 != null)
				{
					textBox3.Text = (((Collection<CostingSplit>) mBos)[row].DBCostTypeCode);
				}
				// After a cost type change the analysis presets, quantity unit and default centre
				// and unit are refreshed in this order, so the cost type's centre and unit
				// defaults are applied after its analysis presets.
				PresetAnalysisCodesForCostType(row);
				PresetAnalysisCodesForCostingQuantity(row);
				FillQuantityUnit(row);
				SetDefaultValuesCCCU(row);
				EnableSave();
			}
			if (column == 2)
			{
				// Clearing the cell of a row that already has a centre keeps that centre.
				if (string.IsNullOrEmpty(s) && ((Collection<CostingSplit>) mBos)[row].CostCentre != null)
				{
					return;
				}
				currentCompany = mDocumentController.GetCurrentCompany();
				costCentreBase = new CostCentreBase();
				// With company cost centre rules on, a typed code that names an existing centre is
				// taken without a dialog, but only if the centre allows the row's cost type.
				flag = (CheckCostCentreRules());
				if (flag)
				{
					costCentreBase = new CostCentreBase(CostCentreBase.GetCostCentreBaseByCode(s, currentCompany.ObjectID));
					CostCentreBase costCentreBase3 = new CostCentreBase();
					bool showDialog;
					if (costCentreBase.ObjectID != costCentreBase3.ObjectID && !string.IsNullOrEmpty(s.Trim()))
					{
						showDialog = (false);
					}
					else
					{
						showDialog = (true);
					}
					flag = (showDialog);
					if (!flag && !CheckCTforCC(costCentreBase,((Collection<CostingSplit>) mBos)[row].Costtype))
					{
						// The refusal uses message index 5 and puts the cursor back on the centre
						// cell.
						MessageBox.Show(mMessages.Strings[5]);
						SelectCellAt(2, row);
						return;
					}
				}
				else
				{
					flag = (mustShow);
				}
				if (GetSelectCostcenter() != null)
				{
					mustShow = (flag);
					dialogResult = (DialogResult.None);
					if (!CellIsEmpty(1, row))
					{
						// With a cost type the dialog offers only centres allowed for it at mDate;
						// without one it lists depreciation centres of the company, starting at
						// the typed code.
						dialogResult = (GetSelectCostcenter().ShowAllowedCostCenters(((Collection<CostingSplit>) mBos)[row].Costtype.ObjectID,new VDate(mDate), s, currentCompany, mustShow));
					}
					else
					{
						costCentreBaseFilter = new CostCentreBaseFilter();
						costCentreBaseFilter.OidCompany = (currentCompany.ObjectID);
						costCentreBaseFilter.FromCode = (s.Trim());
						costCentreBaseFilter.CCBType = (CCBTypeEnum.Depriciation);
						dialogResult = GetSelectCostcenter().ShowForm(costCentreBaseFilter, currentCompany, mustShow);
					}
					// A cancelled dialog leaves the row's centre as it was.
					if (dialogResult != DialogResult.OK)
					{
						return;
					}
					costCentreBase2 = GetSelectCostcenter().GetSelectedCostCentreBase();
					((Collection<CostingSplit>) mBos)[row].CostCentre = (new CostCentreBase(costCentreBase2));
					textBox2 = GetPtrColumnTextBox();
					if (textBox2 != null)
					{
						textBox2.Text = (((Collection<CostingSplit>) mBos)[row].DBCostCentreCode);
					}
					EnableSave();
					try
					{
						// A centre with an obligatory, existing default unit also sets that unit
						// on the row.
						costUnitShort = costCentreBase2.DefaultCostUnit;
						if (costCentreBase2.IsCostUnitObligatory && !costUnitShort.IsNew())
						{
							((Collection<CostingSplit>) mBos)[row].Costunit = new BasicCostingWrapper.CostUnitShort(costUnitShort);
						}
					}
					catch (VException ex)
					{
						VException ex2 = ex;
						mDocumentController.ShowException(ex2);
					}
					if (((Collection<CostingSplit>) mBos)[row].HasCostcenter)
					{
						PresetAnalysisCodesForCostCentre(row);
					}
				}
			}
			else if (column == 3)
			{
				// As for centres, clearing the cell keeps an existing unit.
				if (string.IsNullOrEmpty(s) && ((Collection<CostingSplit>) mBos)[row].Costunit != null)
				{
					return;
				}
				// The dialog is reconfigured on every call: all hierarchies, from the typed code,
				// valid on mDate, with debtor units and without values.
				GetTVTinyCUForm().HierarchyOid = ("");
				GetTVTinyCUForm().CodeFrom = (s);
				GetTVTinyCUForm().CodeTo = ("");
				GetTVTinyCUForm().CompanyOid = (mDocumentController.GetCurrentCompany().ObjectID);
				GetTVTinyCUForm().WithDebitor = (true);
				GetTVTinyCUForm().WithValid = (true);
				GetTVTinyCUForm().WithValues = (false);
				GetTVTinyCUForm().ValidFrom = (mDate);
				GetTVTinyCUForm().ValidTo = (mDate);
				if (GetTVTinyCUForm().ShowForm(mustShow) != DialogResult.OK)
				{
					bool isCallHierarchyDialog = GetTVTinyCUForm().IsCallHierarchyDialog;
				}
				else
				{
					EnableSave();
					((Collection<CostingSplit>) mBos)[row].Costunit = (new CostUnitShort(GetTVTinyCUForm().GetSelectedCU()));
					// A selection with an empty code clears the row's unit instead of storing an
					// empty one.
					if (string.IsNullOrEmpty(((Collection<CostingSplit>) mBos)[row].Costunit.Code))
					{
						((Collection<CostingSplit>) mBos)[row].Costunit = null;
					}
					else
					{
						textBox3 = GetPtrColumnTextBox();
						if (textBox3 != null)
						{
							textBox3.Text = (((Collection<CostingSplit>) mBos)[row].DBCostUnitCode);
						}
						if (((Collection<CostingSplit>) mBos)[row].HasCostunit)
						{
							PresetAnalysisCodesForCostUnit(row);
						}
					}
				}
			}
		}

        /// <summary>
        /// Listeners hear about the change before the base state records it.
        /// </summary>
        public override void EnableSave()
		{
			int index = 0;
			while (index < mDataChangedListener.Count)
			{
				mDataChangedListener[index].DataChanged(EnumIDconst.DataChangedEnum.SaveChanged);
				index++;
			}
			base.EnableSave();
		}
		
		/// <summary>
		/// Pairs with EndLocaleUpdate, which resets the controller's update mode and refreshes both
		/// the controller's and this state's actions.
		/// </summary>
		public override void StartLocaleUpdate()
		{
			mDocumentController.StartUpdate();
		}
		
		public override void EndLocaleUpdate()
		{
			mDocumentController.ResetUpdate();
			mDocumentController.UpdateActions();
			UpdateActions();
		}
		
		public override void FillFields()
		{
		}
		
		/// <summary>
		/// A read failure is handed to the general handler and the row list is still built, from
		/// whatever DataFromServer then holds.
		/// </summary>
		public override SortableBindingList<CostingSplit> GetBos()
		{
			VException ex = null;
			try
			{
				DataFromServer = (mActCosting.GetCostingSplits());
			}
			catch (VException ex2)
			{
				ex = ex2;
				GeneralExceptionHandler(ex);
			}
			SortableBindingList<CostingSplit> result = SetmBos();
			return result;
		}
		
		public override void Create()
		{
			object[] startPosArgs = null;
			// The new split goes to mActCosting and its row is taken to be the last one in mBos;
			// FillDefaultValues fills it there.
			base.Create();
			CostingSplit costingSplit = new CostingSplit();
			mActCosting.AddCostingSplit(costingSplit);
			int newRow = mBos.Count - 1;
			FillDefaultValues(newRow);
			EnableSave();
			startPosArgs = new object[1]
			{
				newRow
			};
			// The cursor is placed through BeginInvoke so the grid has finished adding the row
			// first.
			mGrid.BeginInvoke(new SetStartPosDelegate(SetStartPos), startPosArgs);
			UpdateActions();
		}
		
		public override bool IsCreateable()
		{
			bool result = (mIsEditable);
			return result;
		}
		
		public override void Delete()
		{
			int rowIndex = mGrid.CurrentCell.RowIndex;
			// Removing from mActCosting and the grid at the same index keeps splits and rows
			// aligned.
			mActCosting.RemoveCostingSplit(rowIndex);
			mGrid.Rows.RemoveAt(rowIndex);
			EnableSave();
			UpdateActions();
		}
		
		public override bool IsDeleteable()
		{
            bool result;
            if (mGrid.CurrentCell != null && IsValid(mGrid.CurrentCell.RowIndex))
            {
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
		}

        public override string GetId()
		{
			string result = STATE_ID;
			return result;
		}

        public override void FillData()
		{
			string[] dataMembers=null;
            Guard guard = null;

            // The Guard is disposed in the finally block when binding fails and after it on
            // success, so it is released exactly once.
            Guard guard2 = new Guard(mDocumentController);
			bool done = false;
			try
			{
				guard = guard2;
				// One entry per grid column; empty names mark column 0 and the analysis columns 8
				// to 17, which Grid_CellValueNeeded supplies, and index 18 binds the description.
				dataMembers = new string[19]
				{
					"",
					"DBCostTypeCode",
					"DBCostCentreCode",
					"DBCostUnitCode",
					"Quantity",
					"DBQuantityUnit",
					"Percent",
					"Amount",
					"",
					"",
					"",
					"",
					"",
					"",
					"",
					"",
					"",
					"",
					"Description"
				};
				mGrid.SetDataSource(ref mBos, dataMembers);
				SetDisplay();
				done = true;
			}
			finally
			{
				if (!done)
				{
					((IDisposable)guard).Dispose();
				}
			}
			((IDisposable)guard).Dispose();
		}

		public override void RetrieveData()
		{
		}

        public override void Initialize()
		{
			// Loads the analysis-code helpers that IsAcCol, UpdateACs and the preset code rely on.
			mACFunctions.LoadAccountingCategoryHelper();
			mACFunctions.LoadCategoryHelper();
			mDocumentController.UpdateActions();
			UpdateActions();
		}
		
		public override bool IsValid(int row)
		{
            bool result;
            // A row is valid only while a row list exists and the index is below its count.
            if (!HasBos() || row >= mBos.Count || mBos.Count == 0)
            {
                result = false;
            }
            else
            {
                result = true;
            }
            return result;
		}
		
		public override bool IsValid()
		{
            bool result;
            // In ledger-line mode an account must be set, and in both modes the grid needs a
            // current cell.
            if ((mNLSplitState != null && mAccount == null) || mGrid.CurrentCell == null)
            {
                result = false;
            }
            else
            {
                result = base.IsValid();
            }
            return result;
		}
		
		public override void Load()
		{
			base.Load();
				
			int i;
			decimal percent;
			decimal percent2;
			// A manual posting splits the sum of its own rows; a ledger line splits the amount
			// read from the ledger grid.
			if (mUsedByMA)
			{
				decimal totalAmount = GetTotalAmount();
				mAmount = totalAmount;
			}
			else
			{
				decimal amountFromCostingGrid = GetAmountFromCostingGrid();
				mAmount = amountFromCostingGrid;
			}
			for (i = 0; i < mBos.Count; i = i+1)
			{
				FillAnalysisCodesForAccountingData(i);
				FillQuantityUnit(i);
				// In preset-percentage mode Amount already holds the percentage and is copied;
				// otherwise the percent is derived, e.g. an amount of 30 with mAmount 120 gives
				// 25.
				if (mEditingPreset && mPercentage)
				{
					percent2 = mBos[i].Amount;
					((Collection<CostingSplit>) mBos)[i].Percent = (percent2);
				}
				else
				{
					percent = mBos[i].Amount;
					decimal percent3 = CalculatePercent(percent);
					((Collection<CostingSplit>) mBos)[i].Percent = (percent3);
				}
			}
		}

        public bool IsAcCol(int col)
		{
            bool result;
            // Analysis columns run from 8 to 8 + size - 1, e.g. columns 8 to 10 for three
            // categories.
            if (mACFunctions.HasCategoryHelper && col >= 8 && col < 8 + mACFunctions.CategoryHelper.Size())
            {
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
		}

        public bool IsDetailCell(int col)
		{
			bool result;
			switch (col)
			{
			case 1:
			case 2:
			case 3:
				result = true;
				break;
			default:
				result = false;
				break;
			}
			return result;
		}

        public bool IsAcAccountingCol(int col)
		{
            bool result;
            // Same range test as IsAcCol but sized by the accounting relations instead of the
            // categories.
            if (mACFunctions.HasACForAccountingRelations && col >= 8 && col < mACFunctions.AnalysisCodesForAccountingRelations.Count + 8)
            {
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
		}
		
		public void AddToAcCol(int acnr, string value)
		{
			DataGridViewComboBoxColumn aCColumn = null;
			// Empty codes are not offered, and a code already among the combo items is not added
			// twice.
			if (string.IsNullOrEmpty(value.Trim()))
			{
				return;
			}
			aCColumn = GetACColumn(acnr);
			if (aCColumn != null && !aCColumn.Items.Contains(value))
			{
				aCColumn.Items.Add(value);
			}
		}
		
		public DBGrid GetDBGrid()
		{
			DBGrid result = (mGrid);
			return result;
		}
		
		/// <summary>
		/// Clears the changed flag so the current state counts as saved.
		/// </summary>
		public void NotEnableSave()
		{
			SetChanged(false);
		}
		
		public decimal GetAmountFromCostingGrid()
		{
			int zero = 0;
			VGrid costingGrid = null;
			decimal amountFromCostingGrid;
			decimal result;
			decimal zeroAmount;
			VFixed costingAmount = default(VFixed);
			int index;
			VFixed costingAmount2 = default(VFixed);
			// Sources in order: the row total for a manual posting or when the ledger state has no
			// costing grid; the ledger's costing amount when that grid has no current row; else
			// column 1 of the current row, then column 2, and only when both are empty the
			// ledger's costing amount for that row.
			if (mNLSplitState == null)
			{
				result = (GetTotalAmount());
			}
			else
			{
				amountFromCostingGrid = (zero);
				costingGrid = mNLSplitState.GetCostingGrid();
				if (costingGrid == null)
				{
					result = (GetTotalAmount());
				}
				else
				{
					if (costingGrid.CurrentRow == null)
					{
						// The VFixed is disposed in the finally block if conversion fails and
						// after it otherwise, so it is released exactly once.
						mNLSplitState.GetCostingAmount(ref costingAmount2);
						bool converted = false;
						decimal decimal3;
						try
						{
							decimal3 = (costingAmount2.ToDecimal());
							converted = true;
						}
						finally
						{
							if (!converted)
							{
								((VObject)costingAmount2).Dispose();
							}
						}
						((VObject)costingAmount2).Dispose();
						result = (decimal3);
					}
					else
					{
						index = costingGrid.CurrentRow.Index;
						if (!string.IsNullOrEmpty(costingGrid.GetCellValueAsString(1, index)))
						{
							amountFromCostingGrid = (costingGrid.GetCellValueAsFixed(1, costingGrid.CurrentRow.Index).ToDecimal());
						}
						else if (!string.IsNullOrEmpty(costingGrid.GetCellValueAsString(2, index)))
						{
							amountFromCostingGrid = (costingGrid.GetCellValueAsFixed(2, costingGrid.CurrentRow.Index).ToDecimal());
						}
						else
						{
							zeroAmount = (zero);
							if (amountFromCostingGrid == zeroAmount)
							{
								mNLSplitState.GetCostingAmount(ref costingAmount, index);
								bool converted = false;
								try
								{
									amountFromCostingGrid = (costingAmount.ToDecimal());
									converted = true;
								}
								finally
								{
									if (!converted)
									{
										((VObject)costingAmount).Dispose();
									}
								}
								((VObject)costingAmount).Dispose();
							}
						}
						result = (amountFromCostingGrid);
					}
				}
			}
			return result;
		}

        public void AddDataChangedListener(DataChangedListenerInterface<int> listener)
		{
			mDataChangedListener.Add(listener);
		}
		
		public void RemoveDataChangedListener(DataChangedListenerInterface<int> listener)
		{
			int index = 0;
			while (index < mDataChangedListener.Count)
			{
				// Only the first registration of the listener is removed.
				if (mDataChangedListener[index] == listener)
				{
					mDataChangedListener.RemoveAt(index);
					break;
				}
				else
				{
					index = index+1;
				}
			}
		}

        public void SetQuantity(decimal quantity)
		{
			int zero = 0;
			// The quantity is only taken over by a single row whose quantity is still zero, so a
			// typed quantity is never overwritten.
			if (HasBos() && mBos.Count == 1)
			{
				decimal zeroQuantity = (zero);
				if (mBos[0].Quantity == zeroQuantity)
				{
					mBos[0].Quantity = (quantity);
				}
			}
		}
		
		public void SetQuantity(VFixed quantity)
		{
			decimal newQuantity = quantity.ToDecimal();
			SetQuantity(newQuantity);
		}

        public void ClearData()
		{
			ActCosting costing = null;
			Guard guard = null;
			ActCosting newCosting;
			Guard guard2 = new Guard(mDocumentController);
			bool done = false;
			try
			{
				guard = guard2;
				// Empties the cost type list and rows and forgets the account, so the next
				// SetAccount cannot treat the same account as unchanged and skip reloading.
				mCosttypeStrings.Empty();
				if (mBos != null)
				{
					mBos.Clear();
				}
				else
				{
					mBos = (new SortableBindingList<CostingSplit>());
				}
				mAccount = null;
				mCostAccount = null;
				newCosting = (new ActCosting());
				bool costingAssigned = false;
				try
				{
					costing = newCosting;
					// mActCosting is readonly, so its contents are replaced with an empty costing
					// instead of the field.
					mActCosting.op_Assign(costing);
					costingAssigned = true;
				}
				finally
				{
					if (!costingAssigned)
					{
						((IDisposable)costing).Dispose();
					}
				}
				((IDisposable)costing).Dispose();
				mDocumentController.UpdateActions();
				UpdateActions();
				SetDisplay();
				// Clearing does not count as an edit.
				SetChanged(false);
				done = true;
			}
			finally
			{
				if (!done)
				{
					((IDisposable)guard).Dispose();
				}
			}
			((IDisposable)guard).Dispose();
		}

        public void HideACCols()
		{
			// With all ten analysis columns hidden the description directly follows column 7, so
			// descriptioncol is 8.
			descriptioncol = (8);
			int acIndex = 0;
			while (acIndex < 10)
			{
				mGrid.Columns[acIndex + 8].Visible = (false);
				acIndex = acIndex+1;
			}
		}
		
		public void SetActCosting(ActCosting consting, CostTypeBaseShort account, CostCentreBase defaultCostCenter)
		{
			Guard guard = null;
			Guard guard2 = new Guard(mDocumentController);
			bool done = false;
			try
			{
				guard = guard2;
				// Clearing first resets mAccount and mCostAccount, so SetAccount always reloads
				// the allowed cost types.
				ClearData();
				if (defaultCostCenter != null)
				{
					mDefaultCostCenter = new CostCentreBase(defaultCostCenter);
				}
				else
				{
					mDefaultCostCenter = null;
				}
				mActCosting.op_Assign(consting);
				// SetAccount may raise an error for an account without allowed cost types; the
				// guard is then disposed in the finally block.
				bool accountSet = SetAccount(account);
				// FillAll rebuilds the analysis columns and then creates a first row or loads the
				// existing ones.
				FillAll();
				done = true;
			}
			finally
			{
				if (!done)
				{
					((IDisposable)guard).Dispose();
				}
			}
			((IDisposable)guard).Dispose();
		}
		
		public void SetActCosting(ActCosting consting, NominalLedgerItemMedium account, CostCentreBase defaultCostCenter)
		{
			Guard guard = null;
			Guard guard2 = new Guard(mDocumentController);
			bool done = false;
			try
			{
				guard = guard2;
				// Same order as the cost-type overload; this SetAccount also raises
				// InternalException for an account without costing.
				ClearData();
				if (defaultCostCenter != null)
				{
					mDefaultCostCenter = new CostCentreBase(defaultCostCenter);
				}
				else
				{
					mDefaultCostCenter = null;
				}
				mActCosting.op_Assign(consting);
				bool accountSet = SetAccount(account);
				FillAll();
				done = true;
			}
			finally
			{
				if (!done)
				{
					((IDisposable)guard).Dispose();
				}
			}
			((IDisposable)guard).Dispose();
		}
		
		public void SetCurrency(VCurrency currency)
		{
			// The state keeps its own copy; RoundAmount and GetDecimalPlaces read it.
			mCurrency = (new VCurrency(currency));
		}
		
		public void SetDate(DateTime date)
		{
			mDate = date;
		}
		
		public void SetDate(VDate date)
		{
			mDate = (DateTime)date.ToDateTime();
		}

        public void InitializeFrame()
		{
			mFrame.SetState(this);
		}
		
		public override void UpdateActions()
		{
			byte deleteEnabled;
			// Delete needs both a valid current row and editing switched on.
			if (IsDeleteable() && mIsEditable)
			{
				deleteEnabled = (1);
			}
			else
			{
				deleteEnabled = (0);
			}
			mFrame.DeleteAction.Enabled = deleteEnabled != 0;
			mFrame.NewAction.Enabled = (IsCreateable());
		}

        public void SetAmount(decimal amount)
		{
			int fullPercent = 100;
			int gapUpper = 0;
			int gapLower = -1;
			decimal totalAmount = GetTotalAmount();
			int amountChanged;
			// On a ledger line an amount that differs from the row total forces recalculation even
			// when mAmount already equals it.
			if (amount != totalAmount && mNLSplitState != null && !mUsedByMA)
			{
				amountChanged = (1);
			}
			else
			{
				amountChanged = (0);
			}
			bool forceRecalculation = amountChanged != 0;
			// Example: mAmount 100, new amount 100, rows adding up to 100; nothing changes and the
			// method returns.
			if (!(mAmount != amount || forceRecalculation))
			{
				return;
			}
			mAmount = amount;
			if (!HasBos())
			{
				return;
			}
			// In preset-percentage mode the total is always 100 and rows keep percentages; with
			// mUnfinished each Percent is copied from Amount, otherwise the formula 100 * Percent
			// / 100 leaves it unchanged.
			if (mEditingPreset && mPercentage)
			{
				decimal presetTotal = (decimal)fullPercent;
				mAmount = (presetTotal);
				if (mBos.Count == 1)
				{
					((Collection<CostingSplit>) mBos)[0].Percent = (mAmount);
					return;
				}
				for (int i = 0; i < mBos.Count; i = i+1)
				{
					if (!mUnfinished)
					{
						decimal percentBase = (decimal)fullPercent;
						decimal percent = mBos[i].Percent;
						decimal percent2 = mAmount * percent / percentBase;
						((Collection<CostingSplit>) mBos)[i].Percent = (percent2);
					}
					else
					{
						decimal amount2 = mBos[i].Amount;
						((Collection<CostingSplit>) mBos)[i].Percent = (amount2);
					}
				}
			}
			else if (mBos.Count == 1)
			{
				((Collection<CostingSplit>) mBos)[0].Amount = (mAmount);
				decimal singleRowPercent = (decimal)fullPercent;
				((Collection<CostingSplit>) mBos)[0].Percent = (singleRowPercent);
			}
			else
			{
				for (int j = 0; j < mBos.Count; j = j+1)
				{
					// Without mUnfinished each amount is recomputed from the row's percent and
					// rounded, e.g. 25 percent of 400 gives 100; with it the amounts stay and the
					// percents are derived from them.
					if (!mUnfinished)
					{
						decimal percentBase = (decimal)fullPercent;
						decimal percent3 = mBos[j].Percent;
						decimal exactAmount = mAmount * percent3 / percentBase;
						decimal amount3 = RoundAmount(exactAmount);
						((Collection<CostingSplit>) mBos)[j].Amount = (amount3);
					}
					else
					{
						decimal amount4 = mBos[j].Amount;
						decimal rowPercent = CalculatePercent(amount4);
						((Collection<CostingSplit>) mBos)[j].Percent = (rowPercent);
					}
				}
				// A negative gap above -1 is taken off the last row: an amount of 100 split into
				// rounded amounts adding up to 100.01 gives -0.01, so the last row drops by 0.01.
				// Positive gaps and gaps of -1 or less are left.
				decimal remainingAmount = mAmount - GetTotalAmount();
				decimal gapUpperAmount = (decimal)gapUpper;
				if (!(remainingAmount < gapUpperAmount))
				{
					return;
				}
				decimal gapLowerAmount = (decimal)gapLower;
				if (!(remainingAmount > gapLowerAmount))
				{
					return;
				}
				CostingSplit costingSplit = ((Collection<CostingSplit>) mBos)[mBos.Count - 1];
				decimal absoluteGap = Math.Abs(remainingAmount);
				decimal lastRowAmount = costingSplit.Amount - absoluteGap;
				costingSplit.Amount = (lastRowAmount);
			}
		}
		
		public void SetAmount(VFixed amount)
		{
			decimal newAmount = amount.ToDecimal();
			SetAmount(newAmount);
		}
		
		public bool CellIsEmpty(int col, int row)
		{
            // Emptiness is judged by the cell's text, not by the bound object.
            bool result = string.IsNullOrEmpty(GetCellValueAsString(col, row));
            return result;
		}

        public void SetCellValue(int col, int row, string value)
		{
			switch (col)
			{
			// Quantity, percent and amount are not stored here; Grid_CellValidatingImpl parses and
			// stores them.
			case 1:
				((Collection<CostingSplit>) mBos)[row].DBCostTypeCode = (value);
                break;
			case 2:
				((Collection<CostingSplit>) mBos)[row].DBCostCentreCode = (value);
                break;
			case 3:
				((Collection<CostingSplit>) mBos)[row].DBCostUnitCode = (value);
                break;
			case 4:
				break;
			case 5:
				((Collection<CostingSplit>) mBos)[row].DBQuantityUnit = (value);
                break;
			case 6:
				break;
			case 7:
				break;
			case 8:
			case 9:
			case 10:
			case 11:
			case 12:
			case 13:
			case 14:
			case 15:
			case 16:
			case 17:
				((Collection<CostingSplit>) mBos)[row].CostingSplitBase.AnalyseCodes[col - 8] = (value);
                break;
			case 18:
				((Collection<CostingSplit>) mBos)[row].Description = (value);
                break;
			default:
				break;
			}
		}

        public void SetIsEditable(bool editable)
		{
			mIsEditable = (editable);
		}

        public void SetEditingPreset(bool editingPreset)
		{
			mEditingPreset = (editingPreset);
		}
		
		public void SetPercentage(bool percentage)
		{
			int zero = 0;
			// Switching between amounts and percentages zeroes every row's Amount, because the
			// stored values change meaning; setting the same mode again keeps them.
			if (mPercentage != percentage)
			{
				mPercentage = (percentage);
				int row = 0;
				while (row < mBos.Count)
				{
					decimal zeroAmount = (decimal)zero;
					((Collection<CostingSplit>) mBos)[row].Amount = (zeroAmount);
					row = row+1;
				}
			}
		}

        public void ShowInvalidPercentageMessage()
		{
			TVMessageDialog.ShowMessage(mMessages.Strings[0]);
		}
		
		public void UpdateAccountInfoPanel(int pos)
		{
			string accountInfoForCostingRegister = null;
			string fromFixed = null;
			// Only a valid current row whose cost type has a CatCode produces text; otherwise the
			// panel and label keep their old text.
			if (mGrid.CurrentCell != null && IsValid(mGrid.CurrentCell.RowIndex) && ((Collection<CostingSplit>) mBos)[pos].Costtype != null && !string.IsNullOrEmpty(((Collection<CostingSplit>) mBos)[pos].Costtype.CatCode))
			{
				accountInfoForCostingRegister = null;
				// The text reads as column header and description pairs, e.g. cost type header,
				// its description, then centre and unit pairs when the row has them.
				accountInfoForCostingRegister = string.Concat(mGrid.Columns[1].HeaderText, ": ");
				accountInfoForCostingRegister = string.Concat(accountInfoForCostingRegister, ((Collection<CostingSplit>) mBos)[pos].Costtype.LocalDescription);
				if (((Collection<CostingSplit>) mBos)[pos].HasCostcenter)
				{
					accountInfoForCostingRegister = string.Concat(accountInfoForCostingRegister, string.Concat(string.Concat(", ", mGrid.Columns[2].HeaderText), ": "));
					accountInfoForCostingRegister = string.Concat(accountInfoForCostingRegister, ((Collection<CostingSplit>) mBos)[pos].CostCentre.Description.GetString());
				}
				if (((Collection<CostingSplit>) mBos)[pos].HasCostunit)
				{
					accountInfoForCostingRegister = string.Concat(accountInfoForCostingRegister, string.Concat(string.Concat(", ", mGrid.Columns[3].HeaderText), ": "));
					accountInfoForCostingRegister = string.Concat(accountInfoForCostingRegister, ((Collection<CostingSplit>) mBos)[pos].Costunit.Description.GetString());
				}
				// The ledger state receives the text only when it is a costing register.
				if (mNLSplitState != null && mNLSplitState.IsCostingRegister)
				{
					mNLSplitState.UpdateAccountInfoPanel(accountInfoForCostingRegister);
				}
				if (mManualPostInfoLabel != null)
				{
					if (mMA_no_percent)
					{
						// Without percentages the manual posting label also shows the total of all
						// rows after message index 6.
						fromFixed = VarCom10.FixedHelper.GetViewFixed(GetTotalAmount());
						accountInfoForCostingRegister = string.Concat(accountInfoForCostingRegister, string.Concat(string.Concat(mMessages.Strings[6], " "),  fromFixed));
					}
					mManualPostInfoLabel.Text = (accountInfoForCostingRegister);
				}
			}
		}
		
		public void UpdateAccountInfoPanel()
		{
			if (mGrid.CurrentCell != null)
			{
				UpdateAccountInfoPanel(mGrid.CurrentCell.RowIndex);
			}
		}

        public void SetDefaultDescription(string description)
		{
			mDefaultDescription = (description);
			int row = 0;
			while (row < mBos.Count)
			{
				// Only rows not yet saved take the new description; stored rows keep theirs.
				if (mBos[row].IsNew())
				{
					((Collection<CostingSplit>)mBos)[row].Description = (description);
				}
				row = row+1;
			}
		}

        /// <summary>
        /// Reapplies the cost type's preset centre and unit. When there is no preset they are
        /// cleared, except that with mBelritia set an existing unit is kept.
        /// </summary>
        public void SetDefaultValuesCCCU(int row)
		{
			CostCentreBase costCentreBase = null;
			CostUnitShort defaultCostUnit;
			VException ex;
			CostUnit costUnit;
			VException ex4 = null;
			costUnit = null;
			ex = null;
			// Without a preset centre the centre is cleared; with one, the cached centre is set
			// and, if it makes the unit obligatory, its default unit too.
			if (!HasCCDefault(row))
			{
				((Collection<CostingSplit>)mBos)[row].CostCentre = null;
			}
			else
			{
				try
				{
					costCentreBase = mCostCentreCache.GetBo(((Collection<CostingSplit>)mBos)[row].Costtype.OidPresetCC);
					((Collection<CostingSplit>)mBos)[row].CostCentre = (new CostCentreBase(costCentreBase));
					defaultCostUnit = costCentreBase.DefaultCostUnit;
					if (costCentreBase.IsCostUnitObligatory && !defaultCostUnit.IsNew())
					{
						((Collection<CostingSplit>)mBos)[row].Costunit = (new CostUnitShort(defaultCostUnit));
					}
				}
				catch (VException ex3)
				{
					ex4 = ex3;
					mDocumentController.ShowException(ex4);
				}
			}
			if (!HasCUDefault(row))
			{
				// Only a preset unit replaces an existing unit; without one the unit is cleared
				// unless mBelritia is set.
				if (mBelritia)
				{
					if (!((Collection<CostingSplit>)mBos)[row].HasCostunit)
					{
						((Collection<CostingSplit>)mBos)[row].Costunit = null;
					}
					return;
				}
				((Collection<CostingSplit>)mBos)[row].Costunit = null;
				return;
			}
			try
			{
				costUnit = mCostUnitCache.GetBo(((Collection<CostingSplit>)mBos)[row].Costtype.OidPresetCU);
				((Collection<CostingSplit>)mBos)[row].Costunit = (new CostUnitShort(costUnit.CostUnitShort));
			}
			catch (VException ex2)
			{
				ex = ex2;
				mDocumentController.ShowException(ex);
			}
		}

        public override void CheckValues()
		{
			int acIndex = 0;
			if (!HasBos())
			{
				return;
			}
			// Rows are checked in order and the first failure moves the cursor to the offending
			// cell before raising its error, so the user sees one problem at a time.
			for (int i = 0; i < mBos.Count; i = i+1)
			{
				if (mUsedByMA && string.IsNullOrEmpty(mBos[i].DBCostTypeCode))
				{
					if (mNLSplitState != null)
					{
						mNLSplitState.ShowCostingTab();
					}
					SetFocus();
					SelectCellAt(1, i);
					VExceptionMgr.ThrowException("ActCosting", 10002);
				}
				// A row without centre and unit fails only while the total to split is nonzero.
				if (string.IsNullOrEmpty(((Collection<CostingSplit>)mBos)[i].DBCostCentreCode) && string.IsNullOrEmpty(((Collection<CostingSplit>)mBos)[i].DBCostUnitCode))
				{
					int zero = 0;
					decimal zeroAmount = (decimal)zero;
					if (mAmount != zeroAmount)
					{
						if (mNLSplitState != null)
						{
							mNLSplitState.ShowCostingTab();
						}
						SetFocus();
						SetStartPos(i);
						VExceptionMgr.ThrowException("ActCosting", 10001);
					}
				}

                int costCentreRequired;
                bool costCentreMissing;
                // Centre and unit are checked against CellInputRequiredImpl, which reads the cost
                // type's Preset rules.
                if (string.IsNullOrEmpty(((Collection<CostingSplit>)mBos)[i].DBCostCentreCode) && CellInputRequiredImpl(2, i))
                {
                    costCentreRequired = 1;
                }
                else
                {
                    costCentreRequired = 0;
                }
                costCentreMissing = costCentreRequired != 0;
                if (costCentreMissing)
				{
					SetFocus();
					SetStartPos(i);
					VExceptionMgr.ThrowException("ActCosting", 10003);
				}

                int costUnitRequired;
                bool costUnitMissing;
                if (string.IsNullOrEmpty(((Collection<CostingSplit>)mBos)[i].DBCostUnitCode) && CellInputRequiredImpl(3, i))
                {
                    costUnitRequired = 1;
                }
                else
                {
                    costUnitRequired = 0;
                }
                costUnitMissing = costUnitRequired != 0;
                if (costUnitMissing)
				{
					if (mNLSplitState != null)
					{
						mNLSplitState.ShowCostingTab();
					}
					SetFocus();
					SetStartPos(i);
					VExceptionMgr.ThrowException("ActCosting", 10004);
				}
				// Analysis columns are visible from column 8 without gaps (UpdateACs), so the
				// first hidden one ends the check.
				for (acIndex = 0; acIndex < 10; acIndex = acIndex+1)
				{
					if (!mGrid[acIndex + 8, i].Visible)
					{
						break;
					}
					if (CheckAC(acIndex + 8, i))
					{
						VExceptionMgr.ThrowException("ActCosting", 10005);
					}
				}
			}
		}

        public bool CheckAC(int col, int row)
		{
			bool result;
			// A required cell that is still empty brings the costing tab forward and selects the
			// cell, so the caller only has to raise the error.
			if (CellIsEmpty(col, row) && CellInputRequiredImpl(col, row))
			{
				if (mNLSplitState != null)
				{
					mNLSplitState.ShowCostingTab();
				}
				mGrid.Focus();
				SelectCellAt(col, row);
				result = (true);
			}
			else
			{
				result = (false);
			}
			return result;
		}
		
		public void SetManualPostInfoLabel(TVLabel label)
		{
			mManualPostInfoLabel = (label);
		}

        public void SetMessage(ref Message Msg, ref bool Handled)
		{
			// Messages for other windows are ignored; each known message id shows its message text
			// and is marked handled.
			IntPtr Handle = mFrame.Handle;
			if (Msg.HWnd != Handle)
			{
				return;
			}

            if (Msg.Msg == 11024)
            {
            	Handled = (true);
            	ShowInvalidPercentageMessage();
			}
            else
            {
                if (Msg.Msg == 11026)
            	{
            		Handled = (true);
            		TVMessageDialog.ShowMessage(mMessages.Strings[2]);
            	}
				else if (Msg.Msg == 11025)
				{
					Handled = (true);
					TVMessageDialog.ShowMessage(mMessages.Strings[1]);
				}
				else if (Msg.Msg == 11027)
				{
					Handled = (true);
					TVMessageDialog.ShowMessage(mMessages.Strings[3]);
				}
				else if (Msg.Msg == 11028)
				{
					Handled = (true);
					TVMessageDialog.ShowMessage(mMessages.Strings[4]);
				}
			}
		}
		
		public void ProcessGridHeader(bool add)
		{
			// The helpers are reloaded first; columns are rebuilt only when adding and a category
			// helper exists, otherwise all analysis columns stay hidden.
			Initialize();
			if (add && mACFunctions.HasCategoryHelper)
			{
				InitializeFrame();
				HideACCols();
				UpdateACs();
			}
			else
			{
				HideACCols();
			}
		}
		
		public string AnalysisCodePresetValue(List<AnalysisCodePreset> analysisCodePersets, int index)
		{
			string result;
			// A preset the analysis helper refuses is replaced by an empty value.
			if (mACFunctions.CheckAnalysisCode(index, analysisCodePersets[index].Preset))
			{
				result = (analysisCodePersets[index].Preset);
			}
			else
			{
				result = ("");
			}
			return result;
		}

        public void CompanyChanged()
		{
			try
			{
				// A failure while reloading after a company change is ignored, leaving the grid
				// with the columns it had.
				mACFunctions.ClearCategoryHelper();
				ProcessGridHeader(true);
			}
			catch (VException)
			{
			}
		}

        public bool CheckCTforCC(CostCentreBase CC, CostTypeBaseShort CT)
		{
			int ruleIndex;
			List<BasicCostingWrapper.CostTypeBaseShort> AccountingRules = null;
			AccountingRules = CC.AccountingRules;
			bool allowed;
			// An empty rule list allows every cost type; otherwise the cost type's id must appear
			// in the centre's rules.
			if (AccountingRules.Count == 0)
			{
				allowed = true;
			}
			else
			{
				allowed = false;
				for (ruleIndex = 0; ruleIndex < AccountingRules.Count; ruleIndex = ruleIndex+1)
				{
					if (AccountingRules[ruleIndex].ObjectID == CT.ObjectID)
					{
						allowed = (true);
						break;
					}
				}
			}
			return allowed;
		}

        public bool CheckCostCentreRules()
		{
			CompanyShort currentCompany;
			string oID;
			BasicCostingWrapper.CostingSetup costingSetup;
			currentCompany = null;
			oID = null;
			costingSetup = null;
			currentCompany = mDocumentController.GetCurrentCompany();
			oID = currentCompany.ObjectID;
			// The company's costing setup is read anew on each call.
			costingSetup = new BasicCostingWrapper.CostingSetup(BasicCostingWrapper.CostingSetup.GetCostingSetup(oID, ""));
			bool costCentreRules = costingSetup.CostCentreRules;
			return costCentreRules;
		}

        public void CalcPercent(bool b)
		{
			mUnfinished = (b);
		}

        public void Grid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			string newValue = null;
			newValue = e.FormattedValue.ToString();
			// Returning true from the implementation cancels the edit and keeps the editor open.
			e.Cancel = (Grid_CellValidatingImpl(e.ColumnIndex, e.RowIndex, ref newValue));
		}

        /// <summary>
        /// Attached to DataError, an empty handler keeps the grid from showing its default error
        /// dialog.
        /// </summary>
        public void Grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
		}
		
		public bool Grid_CellInputRequired(object sender, DataGridViewCellEventArgs e)
		{
			bool result = CellInputRequiredImpl(e.ColumnIndex, e.RowIndex);
			return result;
		}

        /// <summary>
        /// Analysis codes are required only when they are editable and obligatory. The cost type
        /// code is required only for manual posting. The centre or unit is required when the cost
        /// type rule is Preset. When mBelritia is set, an assigned centre decides instead whether
        /// the unit is obligatory.
        /// </summary>
        public bool CellInputRequiredImpl(int col, int row)
		{
			bool result;
			if (IsAcCol(col))
			{
				int obligatory;
				if (GetIsAnalysisCodeEditable(col, row) && mACFunctions.CategoryHelper.IsAnalysisCodeObligatory(col - 8))
				{
					obligatory = 1;
				}
				else
				{
					obligatory = 0;
				}
				result = obligatory != 0;
			}
			else
			{
				int column = col;
				switch (column)
				{
				case 1:
					result = (mUsedByMA);
					break;
				case 2:
					if (((Collection<CostingSplit>)mBos)[row].Costtype != null)
					{
						int costCentreRequired;
						if (((Collection<CostingSplit>)mBos)[row].Costtype.CCentreRules == CTBRulesEnum.Preset)
						{
							costCentreRequired = 1;
						}
						else
						{
							costCentreRequired = 0;
						}
						result = costCentreRequired != 0;
					}
					else
					{
						result = (false);
					}
					break;
				case 3:
					try
					{
						if (mBelritia && ((Collection<CostingSplit>)mBos)[row].HasCostcenter)
						{
							result = (((Collection<CostingSplit>)mBos)[row].CostCentre.IsCostUnitObligatory);
						}
						else if (((Collection<CostingSplit>)mBos)[row].Costtype != null)
						{
							int costUnitRequired;
							if (((Collection<CostingSplit>)mBos)[row].Costtype.CUnitRules == CTBRulesEnum.Preset)
							{
								costUnitRequired = 1;
							}
							else
							{
								costUnitRequired = 0;
							}
							result = costUnitRequired != 0;
						}
						else
						{
							result = (false);
						}
					}
					catch (InternalException)
					{
						result = (false);
					}
					break;
				default:
					result = (false);
					break;
				}
			}
			return result;
		}

        /// <summary>
        /// Entering a row refreshes the account info for that row.
        /// </summary>
        public void Grid_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			UpdateAccountInfoPanel(e.RowIndex);
		}

        public void Grid_CellLeave(object sender, DataGridViewCellEventArgs e)
		{
			// In manual mode the quantity unit follows the cost type typed in column 1.
			if (mUsedByMA && e.ColumnIndex == 1)
			{
				FillQuantityUnit(e.RowIndex);
			}
		}

        public void UpdateACs()
		{
			uint category;
			DataGridViewComboBoxColumn dataGridViewComboBoxColumn = null;
			category = 0u;
			// Each category shows one combo column from column 8, filled with the helper's
			// filtered codes and titled with the category name; three categories use columns 8 to
			// 10 and move descriptioncol to 11.
			while (category < mACFunctions.CategoryHelper.Size())
			{
				mGrid.Columns[(int)category + 8].Visible = (true);
				dataGridViewComboBoxColumn = (DataGridViewComboBoxColumn)((DataGridView) mGrid).Columns[(int)category + 8];
				dataGridViewComboBoxColumn.Items.Clear();
				dataGridViewComboBoxColumn.Items.AddRange(mACFunctions.FilterACs(mACFunctions.CategoryHelper.GetAnalysisCodeStringList((int)category)).ToArray());
				mGrid.Columns[(int)category + 8].HeaderText = (mACFunctions.CategoryHelper.GetCodeName((int)category));
				category = category+1;
			}
			descriptioncol = ((int)mACFunctions.CategoryHelper.Size() + 8);
		}

        public void SetDisplay()
		{
			if (((DataGridView) mGrid).Columns == null)
			{
				return;
			}
			if (((DataGridView) mGrid).Columns.Count < 0)
			{
				return;
			}
			byte showCostTypeList;
			byte showPercent;
			int showAmount;
			// Ledger lines choose the cost type from the combo in column 0, manual postings type
			// its code in column 1.
			if (!mUsedByMA)
			{
				showCostTypeList = 1;
			}
			else
			{
				showCostTypeList = 0;
			}
			((DataGridView) mGrid).Columns[0].Visible = (showCostTypeList != 0);
			((DataGridView) mGrid).Columns[1].Visible = (mUsedByMA);
			if (!mMA_no_percent)
			{
				showPercent = 1;
			}
			else
			{
				showPercent = 0;
			}
			((DataGridView) mGrid).Columns[6].Visible = (showPercent != 0);
			// The amount column is hidden only in preset-percentage mode.
			if (mEditingPreset && mPercentage)
			{
				showAmount = 0;
			}
			else
			{
				showAmount = 1;
			}
			((DataGridView) mGrid).Columns[7].Visible = (showAmount != 0);
		}
		
		public DataGridViewComboBoxColumn GetACColumn(int nr)
		{
			DataGridViewComboBoxColumn result;
			// Analysis index 0 to 9 maps to the panel's combo columns AC1 to AC10; any other index
			// gives null.
			switch (nr)
			{
			case 0:
				result = mFrame.AC1;
				break;
			case 1:
				result = mFrame.AC2;
				break;
			case 2:
				result = mFrame.AC3;
				break;
			case 3:
				result = mFrame.AC4;
				break;
			case 4:
				result = mFrame.AC5;
				break;
			case 5:
				result = mFrame.AC6;
				break;
			case 6:
				result = mFrame.AC7;
				break;
			case 7:
				result = mFrame.AC8;
				break;
			case 8:
				result = mFrame.AC9;
				break;
			case 9:
				result = mFrame.AC10;
				break;
			default:
				result = null;
				break;
			}
			return result;
		}
		
		private void EditingControlLeave(object Sender, EventArgs e)
		{
			// Enter ends the edit; DoKeyUp runs afterwards through BeginInvoke, once the grid has
			// moved on.
			if (mGrid.EnterPressed)
			{
				mGrid.BeginInvoke(new DoKeyUpDelegate(DoKeyUp));
			}
		}
		
		private void DoKeyUp()
		{
			int zero = 0;
			// Only Enter on the last row continues. Example: mAmount 100 and rows adding up to 60
			// create a new row, which FillDefaultValues gives the remaining 40.
			if (mEnterCell.RowIndex == ((DataGridView) mGrid).RowCount - 1)
			{
				decimal zeroAmount = (decimal)zero;
				bool amountComplete;
				if (GetRemainingAmount(-1) == zeroAmount)
				{
					amountComplete = true;
				}
				else
				{
					amountComplete = false;
				}
				// A row is added while amount remains, or whenever percentages are hidden, unless
				// percentage mode is on and no percent remains.
				if (mMA_no_percent || !amountComplete)
				{
					decimal zeroPercent = (decimal)zero;
					if (!mPercentage || !(GetRemainingPercent(-1) == zeroPercent))
					{
						Create();
						return;
					}
				}
				// When nothing is left to split, focus goes back to the ledger split state.
				if (mNLSplitState != null)
				{
					mGrid.BeginInvoke(new DoFocusDelegate(mNLSplitState.SetFocus));
				}
			}
		}
		
		private bool SetAccount(CostTypeBaseShort account)
		{
			bool result;
			DataGridViewComboBoxColumn dataGridViewComboBoxColumn = null;
			// The same account as before changes nothing and returns false.
			if (mCostAccount != null && account.IsEqual(mCostAccount))
			{
				result = false;
			}
            else
            {
                mCostAccount = new CostTypeBaseShort(account);
                result = true;
                // Only ledger lines load the account's cost types; manual postings type any code.
                if (!mUsedByMA)
                {
                    mCosttypeStrings = new KostenartShortStringList(account.Account.GetCostTypeBaseShortsForCA());
                    // An account without allowed cost types is reported through the exception
                    // manager; otherwise the combo in column 0 lists them.
                    if (mCosttypeStrings.Count < 1)
                    {
                        VExceptionMgr.ThrowException("NominalLedgerTransaction", 10008);
                        result = false;
                    }
                    else
                    {
                        dataGridViewComboBoxColumn = (DataGridViewComboBoxColumn) ((DataGridView) mGrid).Columns[0];
                        dataGridViewComboBoxColumn.Items.Clear();
                        dataGridViewComboBoxColumn.Items.AddRange(mCosttypeStrings.Strings.ToArray());
                    }
                }
            }
			return result;
		}
		
		private bool SetAccount(NominalLedgerItemMedium account)
		{
            bool result;
			SpecificNLAccountCompanySetting specificItemSetting;
            DataGridViewComboBoxColumn aCColumn;
			SpecificNLAccountCompanySetting specificNLAccountCompanySetting = null;
			specificItemSetting = null;
			// An account without costing raises InternalException.
			if (!account.HasCosting())
			{
				throw new InternalException("DBCostingSplitState::SetAccount: account has no costing!");
			}
			if (mAccount != null && account.IsEqual(mAccount))
			{
				result = (false);
			}
			else
			{
				mAccount = (new NominalLedgerItemMedium(account));
				// Manual postings store an empty cost type as current, so the cost type overload
				// sets no list.
				if (mUsedByMA)
				{
					result = SetAccount(new CostTypeBaseShort());
				}
				else
				{
					result = true;
					// Ledger lines take the allowed cost types from the account's specific company
					// setting; without one the list stays as ClearData left it.
					if (mAccount.GetNLItemCompanySetting().HasSpecificItemSetting())
					{
						specificItemSetting = new SpecificNLAccountCompanySetting(mAccount.GetNLItemCompanySetting().GetSpecificItemSetting());
						bool done = false;
						try
						{
							specificNLAccountCompanySetting = specificItemSetting;
							mCosttypeStrings = new KostenartShortStringList(specificNLAccountCompanySetting.GetKostenartenShort());
							if (mCosttypeStrings.Count < 1)
							{
								VExceptionMgr.ThrowException("NominalLedgerTransaction", 10008);
								result = false;
							}
							else
							{
								aCColumn = (DataGridViewComboBoxColumn)((DataGridView)mGrid).Columns[0];
								aCColumn.Items.Clear();
								aCColumn.Items.AddRange(mCosttypeStrings.Strings.ToArray());
							}
							done = true;
						}
						finally
						{
							if (!done)
							{
								((IDisposable)specificNLAccountCompanySetting).Dispose();
							}
						}
						((IDisposable)specificNLAccountCompanySetting).Dispose();
					}
				}
			}
			return result;
		}

        private void FillAll()
		{
			ProcessGridHeader(true);
			// An empty costing starts with one default row instead of an empty grid.
			if (mActCosting.GetNumberOfCostingSplits() == 0)
			{
				Create();
			}
			else
			{
				Load();
			}
			mDocumentController.UpdateActions();
			UpdateActions();
		}

        private int GetDecimalPlaces(int col, int row)
		{
			int decimalPlaces;
			string OIDqeunitfromact = null;
			QuantityUnit quantityUnit = null;
			decimalPlaces = 0;
			if (col == 7)
			{
				if (mCurrency != null)
				{
					// The currency's DecimalPlaces is negated and floored at 0, e.g. -2 gives 2
					// and 2 gives 0.
					decimalPlaces = -mCurrency.DecimalPlaces;
					if (decimalPlaces < 0)
					{
						decimalPlaces = 0;
					}
				}
			}
			else if (col == 4)
			{
				// Quantities use the costing quantity unit's places, or 2 when there is none or
				// its lookup fails.
				OIDqeunitfromact = GetCostingQuantityShort(row).OidQuantityUnit;
				if (string.IsNullOrEmpty(OIDqeunitfromact))
				{
					decimalPlaces = 2;
				}
				else
				{
					try
					{
						quantityUnit = mQuantityUnitCache.GetBo(OIDqeunitfromact);
						decimalPlaces = quantityUnit.DecimalPlaces;
					}
					catch (VException ex)
					{
						VException ex2 = ex;
						decimalPlaces = 2;
					}
				}
			}
			else if (col == 6)
			{
				decimalPlaces = 2;
			}
			int result = decimalPlaces;
			return result;
		}

        private decimal GetRemainingAmount(int skipRow)
		{
			int row;
			decimal assignedAmount;
			decimal roundedAmount;
			assignedAmount = default(decimal);
			// Rounded row amounts are subtracted from mAmount, skipping skipRow (-1 skips none):
			// mAmount 100 with rows 30 and 45 leaves 25.
			for (row = 0; row < mBos.Count; row = row+1)
			{
				if (row == skipRow)
				{
					continue;
				}
				decimal amount = ((Collection<CostingSplit>)mBos)[row].Amount;
				roundedAmount = (RoundAmount(amount));
				assignedAmount = (assignedAmount + roundedAmount);
			}
			decimal result = (mAmount - assignedAmount);
			return result;
		}

        private decimal GetRemainingPercent(int skipRow)
		{
			int fullPercent = 100;
			int row;
			decimal assignedPercent;
			decimal result;
			assignedPercent = default(decimal);
			for (row = 0; row < mBos.Count; row = row+1)
			{
				if (row == skipRow)
				{
					continue;
				}
				decimal percent = ((Collection<CostingSplit>)mBos)[row].Percent;
				assignedPercent = (assignedPercent + percent);
			}
			// Example: rows at 40 and 35 percent leave 25.
			result = (decimal)fullPercent - assignedPercent;
			return result;
		}

        private void FillDefaultValues(int pos)
		{
			int zero = 0;
			CostCentreBase costCentreBase = null;
			int index;
			CostUnitShort costUnitShort;
			CostUnitShort costUnitShort2;
			CostUnitShort costUnitShort4 = null;
			VException ex;
			CostUnitShort costUnitShort5;
			VException ex5 = null;
			costUnitShort = null;
			costUnitShort5 = null;
			ex = null;
			// The new row starts at zero so its own values do not count in the remaining amount
			// and percent below.
			decimal zeroAmount = (decimal)zero;
			((Collection<CostingSplit>)mBos)[pos].Amount = (zeroAmount);
			decimal zeroPercent = (decimal)zero;
			((Collection<CostingSplit>)mBos)[pos].Percent = (zeroPercent);
			if (!mMA_no_percent)
			{
				// A new row takes what is left, e.g. mAmount 200 with one row at 150 and 75
				// percent gives 50 and 25 percent; in preset-percentage mode the remaining
				// percentage goes into Amount.
				if (mEditingPreset && mPercentage)
				{
					decimal remainingPercent = GetRemainingPercent(-1);
					((Collection<CostingSplit>)mBos)[pos].Amount = (remainingPercent);
				}
				else
				{
					decimal remainingAmount = GetRemainingAmount(-1);
					((Collection<CostingSplit>)mBos)[pos].Amount = (remainingAmount);
					decimal remainingPercent2 = GetRemainingPercent(-1);
					((Collection<CostingSplit>)mBos)[pos].Percent = (remainingPercent2);
				}
			}
			// Manual postings start the first row with an empty cost type and later rows with the
			// previous row's; ledger lines take the first allowed cost type.
			if (mUsedByMA)
			{
				if (pos == 0)
				{
					((Collection<CostingSplit>)mBos)[pos].Costtype = new CostTypeBaseShort();
				}
				else
				{
					((Collection<CostingSplit>)mBos)[pos].Costtype = ((Collection<CostingSplit>)mBos)[pos - 1].Costtype;
				}
			}
			else
			{
				index = 0;
				((Collection<CostingSplit>)mBos)[pos].Costtype = new CostTypeBaseShort(mCosttypeStrings.GetObject(ref index));
			}
			// A preset centre wins over the default centre; either one may bring its obligatory
			// default unit.
			if (HasCCDefault(pos))
			{
				try
				{
					costCentreBase = mCostCentreCache.GetBo(((Collection<CostingSplit>)mBos)[pos].Costtype.OidPresetCC);
					((Collection<CostingSplit>)mBos)[pos].CostCentre = (new CostCentreBase(costCentreBase));
					costUnitShort4 = costCentreBase.DefaultCostUnit;
					if (costCentreBase.IsCostUnitObligatory && !costUnitShort4.IsNew())
					{
						((Collection<CostingSplit>)mBos)[pos].Costunit = (new CostUnitShort(costUnitShort4));
					}
				}
				catch (VException ex7)
				{
					ex5 = ex7;
					mDocumentController.ShowException(ex5);
				}
			}
			else if (mDefaultCostCenter != null)
			{
				((Collection<CostingSplit>)mBos)[pos].CostCentre = (new CostCentreBase(mDefaultCostCenter));
				costUnitShort2 = mDefaultCostCenter.DefaultCostUnit;
				if (mDefaultCostCenter.IsCostUnitObligatory && !costUnitShort2.IsNew())
				{
					((Collection<CostingSplit>)mBos)[pos].Costunit = (new CostUnitShort(costUnitShort2));
				}
			}
			// The cost type's preset unit fills only a row still without a unit.
			if (HasCUDefault(pos) && !((Collection<CostingSplit>)mBos)[pos].HasCostunit)
			{
				try
				{
					costUnitShort5 = mCostUnitCache.GetBo(((Collection<CostingSplit>)mBos)[pos].Costtype.OidPresetCU).CostUnitShort;
					((Collection<CostingSplit>)mBos)[pos].Costunit = (new CostUnitShort(costUnitShort5));
				}
				catch (VException ex6)
				{
					ex = ex6;
					mDocumentController.ShowException(ex);
				}
			}
			// The first row gets the default description, later rows copy the previous row's.
			if (pos == 0)
			{
				((Collection<CostingSplit>)mBos)[pos].Description = (mDefaultDescription);
			}
			else
			{
				((Collection<CostingSplit>)mBos)[pos].Description = (((Collection<CostingSplit>)mBos)[pos - 1].Description);
			}
			((Collection<CostingSplit>)mBos)[pos].CostingSplitBase.AnalyseCodes = (new List<string>());
            // Ten empty code slots, one per analysis column, so SetCellValue can index any of
            // columns 8 to 17.
            for (index = 0; index < 10; index = index+1)
            {
                ((Collection<CostingSplit>)mBos)[pos].CostingSplitBase.AnalyseCodes.Add("");
            }

            // Analysis presets and the quantity unit are filled here only for ledger lines.
            if (!mUsedByMA)
            {
                PresetAnalysisCodesForCostType(pos);
                PresetAnalysisCodesForCostingQuantity(pos);
                FillQuantityUnit(pos);
            }
		}

		public decimal GetTotalAmount()
		{
			int zero = 0;
			int row;
			decimal total;
			decimal result;
			if (!HasBos())
			{
				result = (decimal)zero;
			}
			else
			{
				total = (decimal)zero;
				// Amounts are summed unrounded; an absent row list gives 0.
				for (row = 0; row < mBos.Count; row = row+1)
				{
					decimal amount = ((Collection<CostingSplit>)mBos)[row].Amount;
					total = total + amount;
				}
				result = (total);
			}
			return result;
		}

        private decimal CalculateAmount(int col, decimal percent)
		{
			int zero = 0;
			int fullPercent = 100;
			Guard guard = null;
			decimal exactAmount;
			decimal percentBase;
			decimal result;
			// Without percentages the entered number is returned as is.
			if (mMA_no_percent)
			{
				result = percent;
			}
			else
			{
				exactAmount = (zero);
				Guard guard2 = new Guard(mDocumentController);
				bool done = false;
				decimal amount;
				try
				{
					guard = guard2;
					// Only the percent column produces an amount, e.g. 25 with mAmount 400 gives
					// 100 before rounding; any other column gives 0.
					if (col == 6)
					{
						percentBase = (decimal)fullPercent;
						exactAmount = mAmount * percent / percentBase;
					}
					amount = RoundAmount(exactAmount);
					done = true;
				}
				finally
				{
					if (!done)
					{
						((IDisposable)guard).Dispose();
					}
				}
				((IDisposable)guard).Dispose();
				result = (amount);
			}
			return result;
		}

        private decimal CalculatePercent(decimal amount)
		{
			int zero = 0;
			int fullPercent = 100;
			decimal result;
			decimal percentBase;
			decimal zeroAmount = (decimal)zero;
			// A zero total gives 0 percent instead of dividing by zero; otherwise amount * 100 /
			// mAmount.
			if (mAmount == zeroAmount)
			{
				result = (decimal)zero;
			}
			else
			{
				percentBase = (decimal)fullPercent;
				result = amount * percentBase / mAmount;
			}
			return result;
		}

        private decimal CalculatePercent(int col, decimal amount)
		{
			int zero = 0;
			int fullPercent = 100;
			decimal result;
			decimal percentBase;
			decimal percent;
			if (mMA_no_percent)
			{
				percent = (zero);
			}
			else
			{
				result = (zero);
				// Only the amount column produces a percent, and a zero total gives 0.
				if (col == 7)
				{
					decimal zeroAmount = (decimal)zero;
					if (mAmount != zeroAmount)
					{
						percentBase = (decimal)fullPercent;
						result = amount * percentBase / mAmount;
					}
				}
				percent = (result);
			}
			return percent;
		}

        private void ValidateLastEntry()
		{
			int zero = 0;
			Guard guard = null;
			// Preset-percentage rows hold percentages already, so nothing needs balancing.
			if (mEditingPreset && mPercentage)
			{
				return;
			}
			decimal zeroAmount = (decimal)zero;
			int pos;
			Guard guard2;
			bool done;
			decimal remainingPercent;
			decimal zeroPercent;
			// Once the amounts are fully assigned, any percent still missing or in excess is put
			// on the last row, e.g. 33.33, 33.33, 33.33 becomes 33.33, 33.33, 33.34.
			if (GetRemainingAmount(-1) == zeroAmount)
			{
				pos = mBos.Count - 1;
				guard2 = new Guard(mDocumentController);
				done = false;
				try
				{
					guard = guard2;
					remainingPercent = GetRemainingPercent(-1);
					zeroPercent = (decimal)zero;
					if (remainingPercent != zeroPercent)
					{
						((Collection<CostingSplit>)mBos)[pos].Percent = (((Collection<CostingSplit>)mBos)[pos].Percent + remainingPercent);
					}
					done = (true);
				}
				finally
				{
					if (!done)
					{
						((IDisposable)guard).Dispose();
					}
				}
				((IDisposable)guard).Dispose();
			}
		}

        private void FillQuantityUnit(int row)
		{
			CostingQuantityShort costingQuantityShort = null;
			costingQuantityShort = GetCostingQuantityShort(row);
			// A row without cost type keeps its quantity unit.
			if (costingQuantityShort == null)
			{
				return;
			}
			// A cost type without costing quantity takes the ledger account's quantity unit when
			// there is one, otherwise an empty unit.
			if (costingQuantityShort.IsNew())
			{
				if (mNLSplitState != null && mAccount != null && mAccount.HasQuantity())
				{
					((Collection<CostingSplit>)mBos)[row].DBQuantityUnit = (mAccount.GetQuantity().GetQuantityUnit().Code);
				}
				else
				{
					((Collection<CostingSplit>)mBos)[row].DBQuantityUnit = ("");
				}
			}
			else
			{
				((Collection<CostingSplit>)mBos)[row].DBQuantityUnit = (costingQuantityShort.Code);
			}
		}

        private CostingQuantityShort GetCostingQuantityShort(int row)
		{
			CostingQuantityShort costingQuantityShort;
			string oIDqini = null;
			VException ex4 = null;
			// Returns null without a cost type, the cached quantity when the cost type has one,
			// and a new empty object when it has none or its lookup fails; callers test IsNew.
			if (((Collection<CostingSplit>)mBos)[row].Costtype == null)
			{
				costingQuantityShort = null;
			}
			else
			{
				oIDqini = ((Collection<CostingSplit>)mBos)[row].Costtype.OidCostingQuantity;
				if (!string.IsNullOrEmpty(oIDqini))
				{
					try
					{
						return mCostingQuantityShortCache.GetBo(oIDqini);
					}
					catch (VException ex3)
					{
						ex4 = ex3;
						mDocumentController.ShowException(ex4);
					}
				}
				costingQuantityShort = new CostingQuantityShort();
			}
			return costingQuantityShort;
		}

        private TVSearchCostUnitDialog GetTVSelectCostunitForm()
		{
			// The dialogs are created on first use and kept until ReleaseMembers.
			if (mTVSelectCostunitForm == null)
			{
				mTVSelectCostunitForm = new TVSearchCostUnitDialog();
				mTVSelectCostunitForm.SetDocumentController(GetController());
			}
			TVSearchCostUnitDialog result = (mTVSelectCostunitForm);
			return result;
		}
		
		private TVSelectCostCentreBaseForm GetSelectCostcenter()
		{
			if (mSelectCostcenter == null)
			{
				mSelectCostcenter = new TVSelectCostCentreBaseForm();
			}
			TVSelectCostCentreBaseForm result = (mSelectCostcenter);
			return result;
		}
		
		private TSelectCCHierarchyForm GetTSelectCCHierarchyForm()
		{
			if (mSelectCTDlg == null)
			{
				mSelectCTDlg = new TSelectCCHierarchyForm();
			}
			TSelectCCHierarchyForm result = (mSelectCTDlg);
			return result;
		}
		
		private TVTinyCUForm GetTVTinyCUForm()
		{
			if (mCUDialog == null)
			{
				mCUDialog = (new TVTinyCUForm());
			}
			TVTinyCUForm result = (mCUDialog);
			return result;
		}
		
		private void FillAnalysisCodesForAccountingData(int pos)
		{
			int column;
			int missingColumn;
			int codeIndex;
			List<string> analyseCodes = null;
			string presetCode;
			string storedCode;
			string fillPreset = null;
			storedCode = null;
			presetCode = null;
			analyseCodes = ((Collection<CostingSplit>)mBos)[pos].CostingSplitBase.AnalyseCodes;
			// Stored codes are checked up to descriptioncol, or only as far as the row's list
			// reaches when it is shorter.
			int storedEnd = descriptioncol;
			// A short list is padded with presets: with three visible columns (descriptioncol 11)
			// and one stored code, columns 9 and 10 get their presets.
			if (analyseCodes.Count < descriptioncol - 8)
			{
				storedEnd = analyseCodes.Count + 8;
				for (missingColumn = storedEnd; missingColumn < descriptioncol; missingColumn = missingColumn+1)
				{
					fillPreset = GetAnalysisCodePresetValue(missingColumn, pos);
					// Values are added to the combo's items so the combo column can display them.
					GetACColumn(missingColumn - 8).Items.Add(fillPreset);
					analyseCodes.Add("");
					SetCellValue(missingColumn, pos, fillPreset);
				}
			}
			for (column = 8; column < storedEnd; column = column+1)
			{
				codeIndex = column - 8;
				// A stored code the helper accepts is kept; any other is replaced by the preset.
				if (mACFunctions.CheckAnalysisCode(codeIndex, analyseCodes[codeIndex]))
				{
					storedCode = analyseCodes[codeIndex].ToString();
					AddToAcCol(codeIndex, storedCode);
					SetCellValue(column, pos, storedCode);
					continue;
				}
				presetCode = GetAnalysisCodePresetValue(column, pos);
				GetACColumn(codeIndex).Items.Add(presetCode);
				SetCellValue(column, pos, presetCode);
			}
		}
		
		private void PresetAnalysisCodes(CostingUseEnum e, List<AnalysisCodePreset> presets, int row)
		{
			// Presets are indexed like the accounting relations; each relation whose use matches
			// writes its preset into column i + 8 and repaints it.
			for (int i = 0; i < mACFunctions.AnalysisCodesForAccountingRelations.Count; i = i+1)
			{
				if (e == mACFunctions.AnalysisCodesForAccountingRelations[i].CostingUse)
				{
					SetCellValue(i + 8, row, presets[i].Preset);
					((DataGridView) mGrid).InvalidateCell(i + 8, row);
				}
			}
		}
		
		private void PresetAnalysisCodesForCostingQuantity(int row)
		{
			CostingQuantityShort costingQuantityShort = null;
			CostingQuantity costingQuantity = null;
			costingQuantityShort = GetCostingQuantityShort(row);
			// Presets are skipped when mBelritia is set or when the cost type has no costing
			// quantity.
			if (!(mBelritia || costingQuantityShort.IsNew()))
			{
				costingQuantity = CostingQuantity.GetCostingQuantity(costingQuantityShort.ObjectID);
				PresetAnalysisCodes(CostingUseEnum.Quantity, costingQuantity.AnalysisCodePresets, row);
			}
		}
		
		private void PresetAnalysisCodesForCostType(int row)
		{
			CostTypeBase costTypeBase = null;
			// Cost type presets are applied only to a stored cost type and not when mBelritia is
			// set.
			if (!(mBelritia || ((Collection<CostingSplit>)mBos)[row].Costtype.IsNew()))
			{
				costTypeBase = mCostTypeBaseCache.GetBo(((Collection<CostingSplit>)mBos)[row].Costtype.ObjectID);
				PresetAnalysisCodes(CostingUseEnum.Costtype, costTypeBase.AnalysisCodePresets, row);
			}
		}
		
		private void PresetAnalysisCodesForCostCentre(int row)
		{
			// Centre presets need an assigned centre and no mBelritia.
			if (!mBelritia && ((Collection<CostingSplit>)mBos)[row].HasCostcenter)
			{
				PresetAnalysisCodes(CostingUseEnum.Costcentre, ((Collection<CostingSplit>)mBos)[row].CostCentre.AnalysisCodePresets, row);
			}
		}
		
		private void PresetAnalysisCodesForCostUnit(int row)
		{
			CostUnit costUnit = null;
			// Unit presets need an assigned unit and no mBelritia.
			if (!(mBelritia || !((Collection<CostingSplit>)mBos)[row].HasCostunit))
			{
				costUnit = mCostUnitCache.GetBo(((Collection<CostingSplit>)mBos)[row].Costunit.ObjectID);
				PresetAnalysisCodes(CostingUseEnum.Costunit, costUnit.AnalysisCodePresets, row);
			}
		}
		
		private CostTypeBaseShort FindValidCostType()
		{
			CostTypeBaseFilter costTypeBaseFilter = null;
			List<CostTypeBaseShort> costTypeBaseShorts = null;
			costTypeBaseFilter = new CostTypeBaseFilter();
			costTypeBaseFilter.OidCompany = (GetController().GetCurrentCompany().ObjectID);
			costTypeBaseShorts = CostTypeBaseShort.GetCostTypeBaseShorts(costTypeBaseFilter);
			// Takes the first cost type of the current company; an empty list makes the indexer
			// throw.
			CostTypeBaseShort result = (new CostTypeBaseShort(costTypeBaseShorts[0]));
			return result;
		}
		
		private decimal RoundAmount(decimal amount)
		{
			// SetCurrency must have been called before any amount is rounded.
			decimal result = mCurrency.RoundAmount(amount);
			return result;
		}

        private bool HasCCDefault(int pos)
		{
            bool result;
            // The row must be valid and must have a cost type, whose preset centre id is tested.
            if (IsValid(pos) && !string.IsNullOrEmpty(((Collection<CostingSplit>)mBos)[pos].Costtype.OidPresetCC))
            {
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
		}

        private bool HasCUDefault(int pos)
		{
            bool result;
            // Same test as HasCCDefault for the preset cost unit.
            if (IsValid(pos) && !string.IsNullOrEmpty(((Collection<CostingSplit>)mBos)[pos].Costtype.OidPresetCU))
            {
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
		}

        private void ClearCaches()
		{
		}

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // Without disposing only the base is called; owned objects are released only on
            // explicit disposal.
            if (!disposing)
            {
                base.Dispose(false);
                return;
            }

            // The nested finally blocks make the base, mActCosting and mACFunctions disposals run
            // even when an earlier step throws.
            try
            {
                ReleaseMembers();
            }
            finally
            {
                try
                {
                    base.Dispose(true);
                }
                finally
                {
                    try
                    {
                        ((IDisposable)mActCosting).Dispose();
                    }
                    finally
                    {
                        ((IDisposable)mACFunctions).Dispose();
                    }
                }
            }
        }
	}
}
