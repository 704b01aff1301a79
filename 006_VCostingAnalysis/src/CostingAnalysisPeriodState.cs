/*
 * Two generic period-detail states with nearly identical code show a period cost analysis in a
 * TVPeriodDetailFrame. They copy the AnalyseFilter's period settings into the frame header and
 * pack the header, the current grid cell and the loaded values into a CostingAnalysisPeriodData.
 * They also build extra header text for Excel export. Their constructors register translatable
 * string lists with the frame's translator and fill the area combo box, and Dispose releases those
 * lists. The company subclass creates the CostingAnalysisPeriodListState that IsStateEnabled,
 * ToggleRow and InitializeListState call into, and it loads the period values for one company.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using VCostingHelper;
using BasicCostingWrapper;
using VWE.Framework.Base.Controls;
using VCostingBaseDialogs;

namespace VCostingAnalysis
{
	// /#/ Class: (CostingAnalysisPeriodDetailState) CostingAnalysisPeriodDetailState
	public class CostingAnalysisPeriodDetailState<BoT> : CostingAnalysisDetailState<BoT>, DataSource<AnalyseFilter, CostingAnalysisPeriodData> where BoT : BWBoInterface
	{
		public TVPeriodDetailFrame mFrame = null;		//Detail-Frame
		/// <summary>
		/// Index into mPeriodStrings: 0 is the "Budgetvariante" entry and 1 is the "Planvariante"
		/// entry.
		/// </summary>
		protected short mBUDGETVARIANTE = 0;
		protected short mPLANVARIANTE = 1;
		/// <summary>
		/// Translated evaluation-type text set by FillData. It is empty until then and is also used
		/// as the prefix of AreaPlanVariant.
		/// </summary>
		protected string mCostingAreaText = null;
		protected CostingAnalyseStringLists.BwaTypStringList mCostingArea = null;
		/// <summary>
		/// Period rows produced by LoadDataValues and handed on through GetSelectedData. They stay
		/// null here because this class's LoadDataValues does nothing.
		/// </summary>
		protected List<PeriodAnalysis> mDataValues = null;
		protected CostingAnalysisPeriodListState mCostingAnalysisPeriodListState = null;
		protected TTntStringList mPeriodStrings = null;
		/// <summary>
		/// Source of the AreaTypeComboBox items, "Act" and "Plan" before translation.
		/// </summary>
		protected TTntStringList mSmallAreaStringList = null;
		protected TTntStringList mGroupStrings = null;
		public virtual event EventHandler SelectedBoChanged;		//Aenderung Bebuchungstyps
		/// <summary>
		/// The delegate is copied to a local first, so an unsubscribe between the null check and
		/// the call cannot cause a null call.
		/// </summary>
		protected virtual void raise_SelectedBoChanged(object sender, EventArgs e)
		{
			EventHandler temp = SelectedBoChanged;
			if (temp != null)
			{
				temp(sender, e);
			}
		}

		/*<summary>
		Initializes a new instance of the <see cref="CostingAnalysisPeriodDetailState`1" /> class. 
		</summary>
		<param name="frame">The frame.</param>
		<param name="controller">The controller.</param>
		<param name="dataSource">The data source.</param>
		*/
		public CostingAnalysisPeriodDetailState(TVPeriodDetailFrame frame, CostingAnalysisController controller, DataSource<BoT, AnalyseFilter> dataSource)
			: base(controller, dataSource)
		{
			// The success flag lets the finally block release the base state only when a step
			// below throws; the exception still propagates.
			bool success = false;
			try
			{
				// mFrame must be set before any Register call, because GetTranslator reads the
				// translator from the frame.
				mFrame = frame;
				mBUDGETVARIANTE = 0;
				mPLANVARIANTE = 1;
				mDataValues = null;
				mCostingAnalysisPeriodListState = null;
				mPeriodStrings = new TTntStringList();
				mSmallAreaStringList = new TTntStringList();
				mGroupStrings = new TTntStringList();
				//Bwa Sumen
				mGroupStrings.Add("CCGroup");
				mGroupStrings.Add("CUGroup");
				mGroupStrings.Add("CostCentre");
				mGroupStrings.Add("CostType");
				mGroupStrings.Add("CostUnit");
				GetTranslator().Register(mGroupStrings, "GroupStrings");
				GetTranslator().Register(mBwaStrings, "mBwaStrings");
				mPeriodStrings.Add("Budgetvariante");
				mPeriodStrings.Add("Planvariante");
				//Kostenstellenbereich
				mCostingAreaText = "";
				mCostingArea = new CostingAnalyseStringLists.BwaTypStringList();
				//Smart-String
				mSmallAreaStringList.Add("Act");
				mSmallAreaStringList.Add("Plan");
				GetTranslator().Register(mSmallAreaStringList, "mAreaStrings");
				// Fills the combo box from mSmallAreaStringList, so it must run after that list is
				// filled.
				TranslationStarted();
				GetTranslator().Register(mPeriodStrings, "mPeriodStrings");
				GetTranslator().Register(mBwaStrings, "mBwaStrings");
				GetTranslator().Register(mCostingArea, "mBwaStringList");
				success = true;
			}
			finally
			{
				if (!success)
				{
					base.Dispose(true);
				}

			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The base Dispose runs in the finally block, so base cleanup happens even if
				// releasing one of these lists throws.
				try
				{
					if (mCostingAnalysisPeriodListState != null)
					{
						mCostingAnalysisPeriodListState.Dispose();
					}

					// Only mPeriodStrings is unregistered here; the other registered lists are
					// not.
					GetTranslator().UnRegister(mPeriodStrings);
					if (mPeriodStrings is IDisposable)
					{
						((IDisposable)mPeriodStrings).Dispose();
					}

					if (mCostingArea != null)
					{
						mCostingArea.Dispose();
					}

					if (mSmallAreaStringList is IDisposable)
					{
						((IDisposable)mSmallAreaStringList).Dispose();
					}

				}
				finally
				{
					base.Dispose(true);
				}

			}
			else
				base.Dispose(false);
		}
		public override TVTranslator GetTranslator()
		{
			// The translator belongs to the frame, so each Register and UnRegister call goes
			// through mFrame.
			TVTranslator result = mFrame.VTranslator1;
			return result;
		}
		public override bool IsStateEnabled(int stateId)
		{
			// Delegates to the list state and throws a NullReferenceException if no subclass has
			// created it.
			bool result = mCostingAnalysisPeriodListState.IsStateEnabled(stateId);
			return result;
		}
		/*<summary>
		{<b>Java: {@link #toggleRow}</b>}
		
		Expands or collapses the row object in the list row 
		</summary>
		<param name="oidParent">The oid parent.</param>
		<param name="recursively">The recursively.</param>
		*/
		public virtual void ToggleRow(string oidParent, bool recursively)
		{
			List<PeriodAnalysis> al = null;
			try
			{
				// Finds the children of oidParent among all period analyses in the filter and lets
				// the list state expand or collapse them. A VException from either step is passed
				// to LoadExceptionHandler instead of propagating.
				al = PeriodAnalysis.GetChildPeriodAnalysis(oidParent, mFilter.GetAllPeriodAnalyses());
				mCostingAnalysisPeriodListState.ToggleRow(al, recursively);
			}
			catch (VException e)
			{
				LoadExceptionHandler(e);
			}

		}
		public override bool IsValid()
		{
			bool result = base.IsValid();
			return result;
		}
		/*<summary>
		{<summary> Event handler for
		{@link javax.swing.JComboBox}</b>}
		
		</summary>
		*/
		public virtual void AreaTypeComboBoxChanged()
		{
			// The filter's type is only changed while the values reload and is restored
			// afterwards. Index 0 loads with PLAN and index 1 with PLAN_OHNE_MAE; any other index
			// loads nothing.
			AnalyseBwaEnum saveBwaType = mFilter.Period.Type;
			if (mFrame.AreaTypeComboBox.SelectedIndex == 0)
			{
				mFilter.Period.Type = AnalyseBwaEnum.PLAN;
				LoadDataValues();
			}

			if (mFrame.AreaTypeComboBox.SelectedIndex == 1)
			{
				mFilter.Period.Type = AnalyseBwaEnum.PLAN_OHNE_MAE;
				LoadDataValues();
			}

			mFilter.Period.Type = saveBwaType;
		}
		/*<summary>
		The values of the analysis with the grid position and the header's period, for the single postings.
		</summary>
		*/
		public new virtual CostingAnalysisPeriodData GetSelectedData()
		{
			CostingAnalysisPeriodData result = new CostingAnalysisPeriodData();
			result.mDataValues = mDataValues;
			// Each of these four casts gives a value only when mBo has that type; the others stay
			// null. For example, a CompanyShort bo fills only mCompany.
			result.mCompany = (object)mBo as CompanyShort;
			result.mCostCentre = (object)mBo as CostCentreBase;
			result.mCostUnit = (object)mBo as CostUnitShort;
			result.mGroup = (object)mBo as HierarchyGroup;
			// GetBosWithoutLoading is used so that building the selection does not start a load.
			result.mPeriodAnalyses = mCostingAnalysisPeriodListState == null ? null : mCostingAnalysisPeriodListState.GetBosWithoutLoading();
			DBGrid grid = mFrame.VCostingAnalysisPeriodListPanel1.Grid;
			if (grid.CurrentCell != null)
			{
				result.mGridRow = grid.CurrentCell.RowIndex;
				// Column numbers are shifted by four. For example, a current cell in column 6
				// gives mGridCol 2; with no current cell, row and column keep their defaults.
				result.mGridCol = grid.CurrentCell.ColumnIndex - 4;
			}
			// Empty date fields leave mFromDate and mToDate at their defaults instead of casting
			// an empty date.
			if (!mFrame.PeriodeVonVDateField.IsEmpty()) result.mFromDate = (DateTime)mFrame.PeriodeVonVDateField.GetDate();
			if (!mFrame.PeriodeBisVDateField.IsEmpty()) result.mToDate = (DateTime)mFrame.PeriodeBisVDateField.GetDate();
			// For example, an evaluation text "T" and variant code "V1" give "T: V1". Before
			// FillData has run, the text starts with ": ".
			result.AreaPlanVariant = mCostingAreaText + ": " + mFrame.BudgetOderPlanVarianteVEdit.Text;
			result.isHierarchy = !string.IsNullOrEmpty(mFrame.HierarchieCodeVEdit.Text);
			result.currencyCode = mFilter == null || mFilter.Currency == null ? "" : mFilter.Currency.Code;
			return result;
		}
		/*<summary>
		Writes the analysis' settings into the header: valuation, business year, periods,
		budget or plan variant, cost type hierarchy and currency.
		</summary>
		*/
		public override void FillData()
		{
			// With no filter the header keeps its previous contents.
			if (mFilter == null)
			{
				return;
			}
			AnalyseFilterPeriod side = mFilter.Period;
			mCostingAreaText = mBwaStrings.GetString(side.Type);
			mFrame.AuswertungsArtVEdit.Text = mCostingAreaText;
			// Missing intervals or periods are shown as an empty VDate rather than left unchanged.
			mFrame.GJVDateField.SetVDate(side.CostingYear.Interval == null ? new VDate(VDate.EMPTYDATE) : side.CostingYear.Interval.GetDateFrom());
			mFrame.PeriodeVonVDateField.SetVDate(side.FromPeriod == null ? new VDate(VDate.EMPTYDATE) : side.FromPeriod.From);
			mFrame.PeriodeBisVDateField.SetVDate(side.UntilPeriod == null ? new VDate(VDate.EMPTYDATE) : side.UntilPeriod.To);
			// The plan code comes first, then the budget trunk code, then the budget code; if all
			// three are null the field is empty.
			mFrame.BudgetOderPlanVarianteVEdit.Text = side.Plan != null ? side.Plan.Code : side.BudgetTrunk != null ? side.BudgetTrunk.Code : side.Budget != null ? side.Budget.Code : "";
			mFrame.HierarchieCodeVEdit.Text = mFilter.KoaHierarchie == null ? "" : mFilter.KoaHierarchie.Code;
			mFrame.HierarchieBeschreibungVEdit.Text = mFilter.KoaHierarchie == null ? "" : mFilter.KoaHierarchie.Name;
			mFrame.CurrencyEdit.Text = mFilter.Currency == null ? "" : mFilter.Currency.Code;
		}
		public virtual void SetSelectedBo(AnalyseFilter value)
		{
		}
		public override void TranslationStarted()
		{
			// Rebuilding the items also rebuilds them in the current language. Index 1 is selected
			// when at least two items exist.
			mFrame.AreaTypeComboBox.Items.Clear();
			mFrame.AreaTypeComboBox.Items.AddRange(mSmallAreaStringList.Strings.ToArray());
			if (mFrame.AreaTypeComboBox.Items.Count > 1)
			{
				mFrame.AreaTypeComboBox.SelectedIndex = 1;
			}

		}
		protected override void LoadDataValues()
		{
		}
		protected override void InitializeListState()
		{
			mCostingAnalysisPeriodListState.Initialize();
		}
		protected override void EmptyListState()
		{
		}
		protected override void ExportAddtionalExcelInfo()
		{
			string strH = null;
			string strD = null;
			strH = "";
			strD = "";
			// Group, group description and head fields are exported only for these four program
			// types.
			if (mFilter.AnalyseProgramType == AnalyseProgramTypeEnum.AR_OBJECT_KOHIE || mFilter.AnalyseProgramType == AnalyseProgramTypeEnum.AR_VORGANGS_KOHIE || mFilter.AnalyseProgramType == AnalyseProgramTypeEnum.KA_MITTELWERT || mFilter.AnalyseProgramType == AnalyseProgramTypeEnum.KA_NORMALIER)
			{
				strH = strH + mFrame.GruppeLabel.Text + mDelim + mFrame.GroupCodeEdit.Text + mKomma + mFrame.BeschreibungGruppeLabel.Text + mDelim + mFrame.BeschreibungGruppeEdit.Text + mKomma + mFrame.HeadLabel.Text + mDelim + mFrame.HeadEdit.Text + mKomma;
			}

			// The header ends with a line holding the evaluation type and the entry at
			// mBUDGETVARIANTE (index 0), followed by the variant code; strD stays empty.
			strH = strH + mFrame.HierarchieVLabel.Text + mDelim + mFrame.HierarchieCodeVEdit.Text + mDelim + mFrame.BeschreibungHierarchieLabel.Text + mDelim + mFrame.HierarchieBeschreibungVEdit.Text + mKomma + "\n" + mFrame.AuswertungsartVLabel.Text + mDelim + mFrame.AuswertungsArtVEdit.Text + mKomma + mPeriodStrings.Strings[mBUDGETVARIANTE] + mDelim + mFrame.BudgetOderPlanVarianteVEdit.Text;
			mFrame.VCostingAnalysisPeriodListPanel1.Grid.AdditionalExcelInfo = strH + strD;
		}
	}

	// /#/ Class: (CostingAnalysisPeriodNewDetailState) CostingAnalysisPeriodNewDetailState
	public class CostingAnalysisPeriodNewDetailState<BoT> : CostingAnalysisNewDetailState<BoT>, DataSource<AnalyseFilter, CostingAnalysisPeriodData> where BoT : IBo
	{
		public TVPeriodDetailFrame mFrame = null;		//Detail-Frame
		protected short mBUDGETVARIANTE = 0;
		protected short mPLANVARIANTE = 1;
		protected string mCostingAreaText = null;
		protected CostingAnalyseStringLists.BwaTypStringList mCostingArea = null;
		protected List<PeriodAnalysis> mDataValues = null;
		protected CostingAnalysisPeriodListState mCostingAnalysisPeriodListState = null;
		protected TTntStringList mPeriodStrings = null;
		protected TTntStringList mSmallAreaStringList = null;
		protected TTntStringList mGroupStrings = null;
		public virtual event EventHandler SelectedBoChanged;		//Aenderung Bebuchungstyps
		/// <summary>
		/// Copies the delegate to a local before invoking it, for the same reason as in the class
		/// above.
		/// </summary>
		protected virtual void raise_SelectedBoChanged(object sender, EventArgs e)
		{
			EventHandler temp = SelectedBoChanged;
			if (temp != null)
			{
				temp(sender, e);
			}
		}

		/*<summary>
		Initializes a new instance of the <see cref="CostingAnalysisPeriodNewDetailState" /> class. 
		</summary>
		<param name="frame">The frame.</param>
		<param name="controller">The controller.</param>
		<param name="dataSource">The data source.</param>
		*/
		public CostingAnalysisPeriodNewDetailState(TVPeriodDetailFrame frame, CostingAnalysisController controller, DataSource<BoT, AnalyseFilter> dataSource)
			: base(controller, dataSource)
		{
			// Releases the base state if any step throws, as in the first class's constructor.
			bool success = false;
			try
			{
				mFrame = frame;
				mBUDGETVARIANTE = 0;
				mPLANVARIANTE = 1;
				mDataValues = null;
				mCostingAnalysisPeriodListState = null;
				mPeriodStrings = new TTntStringList();
				mSmallAreaStringList = new TTntStringList();
				mGroupStrings = new TTntStringList();
				//Bwa Sumen
				mGroupStrings.Add("CCGroup");
				mGroupStrings.Add("CUGroup");
				mGroupStrings.Add("CostCentre");
				mGroupStrings.Add("CostType");
				mGroupStrings.Add("CostUnit");
				GetTranslator().Register(mGroupStrings, "GroupStrings");
				GetTranslator().Register(mBwaStrings, "mBwaStrings");
				mPeriodStrings.Add("Budgetvariante");
				mPeriodStrings.Add("Planvariante");
				//Kostenstellenbereich
				mCostingAreaText = "";
				mCostingArea = new CostingAnalyseStringLists.BwaTypStringList();
				//Smart-String
				mSmallAreaStringList.Add("Act");
				mSmallAreaStringList.Add("Plan");
				GetTranslator().Register(mSmallAreaStringList, "mAreaStrings");
				// Requires mSmallAreaStringList to be filled, because the combo box is built from
				// it.
				TranslationStarted();
				GetTranslator().Register(mPeriodStrings, "mPeriodStrings");
				GetTranslator().Register(mBwaStrings, "mBwaStrings");
				GetTranslator().Register(mCostingArea, "mBwaStringList");
				success = true;
			}
			finally
			{
				if (!success)
				{
					base.Dispose(true);
				}

			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Base cleanup in the finally block runs even if disposing a list fails.
				try
				{
					if (mCostingAnalysisPeriodListState != null)
					{
						mCostingAnalysisPeriodListState.Dispose();
					}

					GetTranslator().UnRegister(mPeriodStrings);
					if (mPeriodStrings is IDisposable)
					{
						((IDisposable)mPeriodStrings).Dispose();
					}

					if (mCostingArea != null)
					{
						mCostingArea.Dispose();
					}

					if (mSmallAreaStringList is IDisposable)
					{
						((IDisposable)mSmallAreaStringList).Dispose();
					}

				}
				finally
				{
					base.Dispose(true);
				}

			}
			else
				base.Dispose(false);
		}
		public override TVTranslator GetTranslator()
		{
			TVTranslator result = mFrame.VTranslator1;
			return result;
		}
		public override bool IsStateEnabled(int stateId)
		{
			// Needs the list state created by a subclass such as
			// CostingAnalysisCompanyPeriodState.
			bool result = mCostingAnalysisPeriodListState.IsStateEnabled(stateId);
			return result;
		}
		/*<summary>
		{<b>Java: {@link #toggleRow}</b>}
		
		Expands or collapses the row object in the list row 
		</summary>
		<param name="oidParent">The oid parent.</param>
		<param name="recursively">The recursively.</param>
		*/
		public virtual void ToggleRow(string oidParent, bool recursively)
		{
			List<PeriodAnalysis> al = null;
			try
			{
				// A VException while collecting children or toggling is handled by
				// LoadExceptionHandler.
				al = PeriodAnalysis.GetChildPeriodAnalysis(oidParent, mFilter.GetAllPeriodAnalyses());
				mCostingAnalysisPeriodListState.ToggleRow(al, recursively);
			}
			catch (VException e)
			{
				LoadExceptionHandler(e);
			}

		}
		public override bool IsValid()
		{
			bool result = base.IsValid();
			return result;
		}
		/*<summary>
		{<summary> Event handler for
		{@link javax.swing.JComboBox}</b>}
		
		</summary>
		*/
		public virtual void AreaTypeComboBoxChanged()
		{
			// Temporarily switches the filter type to PLAN (index 0) or PLAN_OHNE_MAE (index 1)
			// for the reload, then restores the saved type.
			AnalyseBwaEnum saveBwaType = mFilter.Period.Type;
			if (mFrame.AreaTypeComboBox.SelectedIndex == 0)
			{
				mFilter.Period.Type = AnalyseBwaEnum.PLAN;
				LoadDataValues();
			}

			if (mFrame.AreaTypeComboBox.SelectedIndex == 1)
			{
				mFilter.Period.Type = AnalyseBwaEnum.PLAN_OHNE_MAE;
				LoadDataValues();
			}

			mFilter.Period.Type = saveBwaType;
		}
		/*<summary>
		The values of the analysis with the grid position and the header's period, for the single postings.
		</summary>
		*/
		public new virtual CostingAnalysisPeriodData GetSelectedData()
		{
			CostingAnalysisPeriodData result = new CostingAnalysisPeriodData();
			result.mDataValues = mDataValues;
			result.mCompany = (object)mBo as CompanyShort;
			result.mCostCentre = (object)mBo as CostCentreBase;
			result.mCostUnit = (object)mBo as CostUnitShort;
			result.mGroup = (object)mBo as HierarchyGroup;
			// Without a list state, mPeriodAnalyses is null instead of throwing.
			result.mPeriodAnalyses = mCostingAnalysisPeriodListState == null ? null : mCostingAnalysisPeriodListState.GetBosWithoutLoading();
			DBGrid grid = mFrame.VCostingAnalysisPeriodListPanel1.Grid;
			if (grid.CurrentCell != null)
			{
				result.mGridRow = grid.CurrentCell.RowIndex;
				// Subtracts four from the column index; column 4 gives 0.
				result.mGridCol = grid.CurrentCell.ColumnIndex - 4;
			}
			if (!mFrame.PeriodeVonVDateField.IsEmpty()) result.mFromDate = (DateTime)mFrame.PeriodeVonVDateField.GetDate();
			if (!mFrame.PeriodeBisVDateField.IsEmpty()) result.mToDate = (DateTime)mFrame.PeriodeBisVDateField.GetDate();
			// Evaluation text from FillData, a colon, then the variant code from the header.
			result.AreaPlanVariant = mCostingAreaText + ": " + mFrame.BudgetOderPlanVarianteVEdit.Text;
			result.isHierarchy = !string.IsNullOrEmpty(mFrame.HierarchieCodeVEdit.Text);
			result.currencyCode = mFilter == null || mFilter.Currency == null ? "" : mFilter.Currency.Code;
			return result;
		}
		/*<summary>
		Writes the analysis' settings into the header: valuation, business year, periods,
		budget or plan variant, cost type hierarchy and currency.
		</summary>
		*/
		public override void FillData()
		{
			if (mFilter == null)
			{
				return;
			}
			AnalyseFilterPeriod side = mFilter.Period;
			mCostingAreaText = mBwaStrings.GetString(side.Type);
			mFrame.AuswertungsArtVEdit.Text = mCostingAreaText;
			mFrame.GJVDateField.SetVDate(side.CostingYear.Interval == null ? new VDate(VDate.EMPTYDATE) : side.CostingYear.Interval.GetDateFrom());
			mFrame.PeriodeVonVDateField.SetVDate(side.FromPeriod == null ? new VDate(VDate.EMPTYDATE) : side.FromPeriod.From);
			mFrame.PeriodeBisVDateField.SetVDate(side.UntilPeriod == null ? new VDate(VDate.EMPTYDATE) : side.UntilPeriod.To);
			// Plan code first, then budget trunk code, then budget code, else empty.
			mFrame.BudgetOderPlanVarianteVEdit.Text = side.Plan != null ? side.Plan.Code : side.BudgetTrunk != null ? side.BudgetTrunk.Code : side.Budget != null ? side.Budget.Code : "";
			mFrame.HierarchieCodeVEdit.Text = mFilter.KoaHierarchie == null ? "" : mFilter.KoaHierarchie.Code;
			mFrame.HierarchieBeschreibungVEdit.Text = mFilter.KoaHierarchie == null ? "" : mFilter.KoaHierarchie.Name;
			mFrame.CurrencyEdit.Text = mFilter.Currency == null ? "" : mFilter.Currency.Code;
		}
		public virtual void SetSelectedBo(AnalyseFilter value)
		{
		}
		public override void TranslationStarted()
		{
			mFrame.AreaTypeComboBox.Items.Clear();
			mFrame.AreaTypeComboBox.Items.AddRange(mSmallAreaStringList.Strings.ToArray());
			// Selects the second item when there are at least two.
			if (mFrame.AreaTypeComboBox.Items.Count > 1)
			{
				mFrame.AreaTypeComboBox.SelectedIndex = 1;
			}

		}
		protected override void LoadDataValues()
		{
		}
		protected override void InitializeListState()
		{
			mCostingAnalysisPeriodListState.Initialize();
		}
		protected override void EmptyListState()
		{
		}
		protected override void ExportAddtionalExcelInfo()
		{
			string strH = null;
			string strD = null;
			strH = "";
			strD = "";
			// Extra group fields are written only for these four program types.
			if (mFilter.AnalyseProgramType == AnalyseProgramTypeEnum.AR_OBJECT_KOHIE || mFilter.AnalyseProgramType == AnalyseProgramTypeEnum.AR_VORGANGS_KOHIE || mFilter.AnalyseProgramType == AnalyseProgramTypeEnum.KA_MITTELWERT || mFilter.AnalyseProgramType == AnalyseProgramTypeEnum.KA_NORMALIER)
			{
				strH = strH + mFrame.GruppeLabel.Text + mDelim + mFrame.GroupCodeEdit.Text + mKomma + mFrame.BeschreibungGruppeLabel.Text + mDelim + mFrame.BeschreibungGruppeEdit.Text + mKomma + mFrame.HeadLabel.Text + mDelim + mFrame.HeadEdit.Text + mKomma;
			}

			// Hierarchy fields, a newline, then the evaluation type and the budget-variant label
			// with the variant code.
			strH = strH + mFrame.HierarchieVLabel.Text + mDelim + mFrame.HierarchieCodeVEdit.Text + mDelim + mFrame.BeschreibungHierarchieLabel.Text + mDelim + mFrame.HierarchieBeschreibungVEdit.Text + mKomma + "\n" + mFrame.AuswertungsartVLabel.Text + mDelim + mFrame.AuswertungsArtVEdit.Text + mKomma + mPeriodStrings.Strings[mBUDGETVARIANTE] + mDelim + mFrame.BudgetOderPlanVarianteVEdit.Text;
			mFrame.VCostingAnalysisPeriodListPanel1.Grid.AdditionalExcelInfo = strH + strD;
		}
	}

	// /#/ Class: (CostingAnalysisCompanyPeriodState) CostingAnalysisCompanyPeriodState
	public class CostingAnalysisCompanyPeriodState : CostingAnalysisPeriodNewDetailState<CompanyShort>
	{
		private DataSource<CompanyShort, AnalyseFilter> mDataSource = null;
		/// <summary>
		/// Copied into mSTATE_ID by the constructor.
		/// </summary>
		public static string STATE_ID = "CostingAnalysisCompanyPeriodState";		//State-ID

		/*<summary>
		Initializes a new instance of the <see cref="CostingAnalysisCompanyPeriodState" /> class. 
		</summary>
		<param name="frame">The frame.</param>
		<param name="controller">The controller.</param>
		<param name="dataSource">The data source.</param>
		*/
		public CostingAnalysisCompanyPeriodState(TVPeriodDetailFrame frame, CostingAnalysisController controller, DataSource<CompanyShort, AnalyseFilter> dataSource)
			: base(frame, controller, dataSource)
		{
			bool success = false;
			try
			{
				mDataSource = dataSource;
				mSTATE_ID = STATE_ID;
				// Creating the list state here is what makes the inherited IsStateEnabled,
				// ToggleRow and InitializeListState usable. The list state uses this object as its
				// data source and is registered with both the controller and the list panel.
				mCostingAnalysisPeriodListState = new CostingAnalysisPeriodListState(mFrame.VCostingAnalysisPeriodListPanel1, mController, this);
				mController.AddState(mCostingAnalysisPeriodListState);
				mFrame.VCostingAnalysisPeriodListPanel1.SetState(mCostingAnalysisPeriodListState);
				GetTranslator().Register(mPeriodStrings, "mPeriodStrings");
				success = true;
			}
			finally
			{
				if (!success)
				{
					base.Dispose(true);
				}

			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					// Disposes the list state and then calls the base Dispose in a finally block,
					// so base cleanup still runs if this throws.
					if (mCostingAnalysisPeriodListState != null)
					{
						mCostingAnalysisPeriodListState.Dispose();
					}

				}
				finally
				{
					base.Dispose(true);
				}

			}
			else
				base.Dispose(false);
		}
		/*<summary>
		{@inheritDoc}
		
		</summary>
		*/
		public override void FillData()
		{
			Guard guard = null;
			// Holds a Guard built from the controller while the header is filled; it is disposed
			// in the finally block even if base.FillData throws.
			guard = new Guard(mController);
			try
			{
				base.FillData();
			}
			finally
			{
				((IDisposable)guard).Dispose();
			}
		}
		/*<summary>
		{<summary>
		{@link VCE.Framework.Base.VDocumentController#UPDATE}</b>}
		
		{@inheritDoc}
		
		</summary>
		*/
		public override void Reload()
		{
			// Reloads the values before asking the controller to update its actions, so the
			// actions reflect the new data.
			LoadDataValues();
			mController.UpdateActions();
		}
		/*<summary>
		{@inheritDoc}
		
		</summary>
		*/
		public override void Initialize()
		{
			//Das Frame in diesem Zustand aktiv setzen
			mFrame.SetState(this);
			// The group and group-hierarchy panels are hidden in the company view.
			mFrame.VPanelGroup.Visible = false;
			mFrame.VPanelGroupHierarchy.Visible = false;
			base.Initialize();
			//Transition to analysis programm screen if parameters are given for subprogram
			if (mController.HasParameter())
			{
				NextState(VarCom10.StateNavigation.NEXT_STATE);
			}
			else
			{
				mController.ClearParameter();
			}

		}
		/*<summary>
		{@inheritDoc}
		
		</summary>
		*/
		public override CostingAnalysisPeriodData GetSelectedData()
		{
			CostingAnalysisPeriodData result = null;
			DBGrid grid = null;
			result = base.GetSelectedData();
			// Sets mCompany from the typed bo directly instead of the cast used in the base.
			result.mCompany = mBo;
			grid = mCostingAnalysisPeriodListState.GetGrid();
			// The amount is read from the current cell only when the grid is bound to data;
			// otherwise mAmount keeps its default.
			if (grid.DataSource != null)
			{
				decimal amount = VCostingHelper.MAStringHelper.ToDecimal(grid.CurrentCell.Value);
				result.mAmount = amount;
			}
			return result;
		}
		/*<summary>
		{@inheritDoc}
		
		</summary>
		*/
		public override AnalyseFilter GetSelected()
		{
			AnalyseFilter result = base.GetSelected();
			return result;
		}
		/*<summary>
		Erzeugt die Wertetabelle. 
		</summary>
		*/
		protected override void LoadDataValues()
		{
			// While controller parameters are present nothing is loaded, and mDataValues keeps its
			// previous value.
			if (!mController.HasParameter())
			{
				try
				{
					//#  		select wo alle bebuchung gesuchte  kostenstellen verstecken.
					if (!mFilter.HasKoaHierarchie)
					{
						mDataValues = PeriodAnalysis.GetAnalyseCostCentreForCompany(mBo.ObjectID, mFilter);
					}
					else
					{
						mDataValues = PeriodAnalysis.GetTopLevelPeriodAnalysisCompany(mBo.ObjectID, mFilter);
					}

				}
				catch (VException e)
				{
					// The error is shown to the user and mDataValues is cleared, so stale rows are
					// not passed on by GetSelectedData.
					mDocumentController.ShowException(e);
					mDataValues = null;
				}

			}

		}
		protected override void ExportAddtionalExcelInfo()
		{
			// Uses the export header text built by the base class unchanged.
			base.ExportAddtionalExcelInfo();
		}
	}

}
