/*
 * Drives the detail dialog where a user sets up a costing analysis, either for one period range or
 * as a comparison of a left and a right side, and collects the choices into the shared
 * AnalyseFilter in mFilter. Most selections cascade: a year change rebuilds the year-dependent
 * lists, then the distribution handler refreshes the periods, and the valuation handler switches
 * the budget and plan combos on or off. Each handler copies its selection into mFilter. Period
 * mode and the two comparison sides use parallel fields that shared helpers pick through
 * ComboBoxType. NextState calls RetrieveData and then moves to the comparison or the period state,
 * depending on the list-type combo.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Windows.Forms;
using VarCom10;
using VWE.Framework.Base;
using BaseWrapper;
using BasicCostingWrapper;
using CostingEditDialogs;
using CostingAnalyseStringLists;
using CostingStringLists;
using VCostingHelper;


namespace VCostingAnalysis
{
	/** 
	* Der Zustand, in dem der Anwender die Kostenauswertung konfigurieren kann.
	*/
	public abstract partial class CostingAnalysisSearchDetailState : VState
	{
		/** 
		* Liefert das konfigurierte Filterobjekt für die Kostenauswertung
		*
		* @return true, wenn ein Filterobjekt geliefert wurde
		* @throws VException
		*/
		abstract protected bool GetAnalyseFilter();

		/// <summary>
		/// Identifier that GetId returns for this state. It is public and static but not readonly.
		/// </summary>
		public static string STATE_ID = "CostingAnalysisSearchDetailState";



		/// <summary>
		/// Selects which of the three parallel sets of fields a shared helper works on, such as
		/// HandleDistribution, UpdatePeriod, HandleYearDependentFields and GetPeriodTypeEnum.
		/// </summary>
		private enum ComboBoxType
		{
			/// <summary>
			/// Period mode, which uses the fields and combos that have no Left or Right suffix.
			/// </summary>
			PERIOD,
			/// <summary>
			/// The two comparison sides, which use the Left and Right fields and combos.
			/// </summary>
			COMPARISON_LEFT,
			COMPARISON_RIGHT
		}

		/// <summary>
		/// The frame also supplies the translator through GetTranslator, so it must be assigned
		/// before the constructor registers any string list.
		/// </summary>
		protected TVCostingAnalysisSearchDetailFrame mFrame;

		/// <summary>
		/// The typed controller. The constructor registers this state with it through
		/// SetSearchState, and several handlers ask it for the current company.
		/// </summary>
		protected CostingAnalysisController mController;

		/** 
		* Das Filterobjekt, das dem Zustand als Eingabe dient. Man erhält den Wert als Ergebnis einer Suche.
		*/
		protected AnalyseFilter mFilter;

		/// <summary>
		/// Holds the base currency at index 0 and the secondary currencies after it, in the same
		/// order as the CurrencyComboBox items that HandleCurrency fills. RetrieveData indexes it
		/// with the combo's SelectedIndex.
		/// </summary>
		protected List<FrameworkWrapper.VCurrency> mCurrencies;

		/** 
		* Die Kostenstellen- bzw. die Kostenträgerhierarchie
		*/
		protected List<CostingHierarchy> mKoaFolders;

		/** 
		* Die Geschäftsjahre
		*/
		protected List<CostingYear> mCostingYears;

		/** 
		* Die Distributionen
		*/
		protected List<FrameworkWrapper.PeriodDistributionShort> mDistributions;

		/** 
		* Die Distributionen links
		*/
		protected List<FrameworkWrapper.PeriodDistributionShort> mDistributionsLeft;

		/** 
		* Die Distributionen rechts
		*/
		protected List<FrameworkWrapper.PeriodDistributionShort> mDistributionsRight;

		/** 
		* Die Perioden
		*/
		protected List<FrameworkWrapper.Period> mPeriods;

		/** 
		* Die linken Perioden
		*/
		protected List<FrameworkWrapper.Period> mPeriodsLeft;

		/** 
		* Die rechten Perioden
		*/
		protected List<FrameworkWrapper.Period> mPeriodsRight;

		/** 
		* Die Budgetvarianten
		*/
		protected List<BudgetVariant> mBudgetVariants;

		/** 
		* Die Budgetvarianten links
		*/
		protected List<BudgetVariant> mBudgetVariantsLeft;

		/** 
		* Die Budgetvarianten rechts
		*/
		protected List<BudgetVariant> mBudgetVariantsRight;

		/** 
		* Die Budgetliste, die aus evtl. mehreren Budgets besteht
		*/
		protected List<BudgetTrunk> mBudgetVariantsNew;

		/** 
		* Die Budgetliste links, die aus evtl. mehreren Budgets besteht
		*/
		protected List<BudgetTrunk> mBudgetVariantsLeftNew;

		/** 
		* Die Budgetliste rechts, die aus evtl. mehreren Budgets besteht
		*/
		protected List<BudgetTrunk> mBudgetVariantsRightNew;

		/** 
		* Die Plankostenvarianten
		*/
		protected List<PlanVariant> mPlanVariants;

		/** 
		* Die Plankostenvarianten links
		*/
		protected List<PlanVariant> mPlanVariantsLeft;

		/** 
		* Die Plankostenvarianten rechts
		*/
		protected List<PlanVariant> mPlanVariantsRight;

		/** 
		* Die Kostenswertungsart
		*/
		protected BwaTypStringList mBwaTypStringList;

		/// <summary>
		/// A second valuation list. The constructor deletes its entry at index 2 before it fills
		/// the left and right valuation combos, and registers it with the translator under its own
		/// key.
		/// </summary>
		protected BwaTypStringList mBwaTwoTypStringList;

		/** 
		* Liste mit den Distributionsbezeichnungen
		*/
		protected TTntStringList mDistributionStringList;

		/// <summary>
		/// Distribution descriptions for the left comparison side, index-aligned with
		/// mDistributionsLeft by HandleDistribution.
		/// </summary>
		protected TTntStringList mDistributionLeftStringList;

		/// <summary>
		/// Distribution descriptions for the right comparison side, index-aligned with
		/// mDistributionsRight.
		/// </summary>
		protected TTntStringList mDistributionRightStringList;

		/** 
		* Liste mit der Anlaytsetyp
		*/
		protected TTntStringList mListTypeStringList;

		/** 
		* Liste mit den Währungen
		*/
		protected TTntStringList mCurrencyStringList;

		/** 
		* Gruppe von Nicht-von-bis/Leaf-Zuordnungen
		*/
		protected TTntStringList mKoaFolderStringList;

		/** 
		* Liste mit den Geschäftsjahren
		*/
		protected TTntStringList mCostingYearStringList;

		/** 
		* Liste mit den Perioden
		*/
		protected TTntStringList mPeriodStringList;

		/** 
		* Liste mit den linken Perioden
		*/
		protected TTntStringList mPeriodLeftStringList;

		/** 
		* Liste mit den rechten Perioden
		*/
		protected TTntStringList mPeriodRightStringList;

		/** 
		* Liste mit den Budgetvarianten
		*/
		protected TTntStringList mBudgetStringList;

		/** 
		* Liste mit den Budgetvarianten links
		*/
		protected TTntStringList mBudgetLeftStringList;

		/** 
		* Liste mit den Budgetvarianten rechts
		*/
		protected TTntStringList mBudgetRightStringList;

		/// <summary>
		/// Plan variant texts for period mode. ActivateBudgetAndPlanComboBox copies them into
		/// PlanVariantVComboBox when plan valuation is chosen.
		/// </summary>
		protected PlanVariantStringList mPlanVariantStringList;

		/** 
		* Liste mit den linken Plankostenvarianten
		*/
		protected PlanVariantStringList mPlanLeftStringList;

		/** 
		* Liste mit den rechten Plankostenvarianten
		*/
		protected PlanVariantStringList mPlanRightStringList;

		/** 
		* Flag, bricht vom Detail-Zustand der Benutzer den Vorgang über den
		* "Abbruch" Button ab?
		*/
		protected bool mBackFromDetails;

		/// <summary>
		/// The valuation texts the period combo actually shows, rebuilt by FillValuationComboBox
		/// from the costing setup and the loaded budgets. ValuationComboBox indices refer to this
		/// list and not to mBwaTypStringList, so handlers map the shown text back to an enum
		/// instead of using the index.
		/// </summary>
		protected TTntStringList mDynamicValuationComboBoxStringList;

		/// <summary>
		/// The left comparison side's counterpart of mDynamicValuationComboBoxStringList. It offers
		/// budget but never the obsolete-budget entry.
		/// </summary>
		protected TTntStringList mDynamicLeftValuationComboBoxStringList;

		/// <summary>
		/// The right comparison side's counterpart of mDynamicValuationComboBoxStringList, built
		/// the same way as the left one.
		/// </summary>
		protected TTntStringList mDynamicRightValuationComboBoxStringList;

		/// <summary>
		/// The full set of cost and quantity selection texts. The dynamic list below takes its
		/// entries from here, and GetEnum maps the shown text back to CostQuantitySelectionEnum.
		/// </summary>
		protected CostQuantitySelectionEnumStringList mCostQuantitySelectionEnumStringList;

		/// <summary>
		/// The two or three entries CostQuantitySelectionVComboBox currently shows.
		/// CostQuantitySelectionVComboBox() rebuilds the list on every call.
		/// </summary>
		protected TTntStringList mDynCostQuantitySelectionEnumStringList;

		/// <summary>
		/// Two label texts, chosen by ListTypeComboBox index: 0 for period and 1 for comparison
		/// (AnalyseStyleTypeComboBoxChange).
		/// </summary>
		protected TTntStringList mDynTextStringList;

		/// <summary>
		/// Reloaded by SetCurrentCostingSetup on each call. It stays null when no company is
		/// selected, the company OID is empty or the year combo shows no text, and the valuation
		/// and fix/var updates then do nothing.
		/// </summary>
		protected CostingSetup mCostingSetup;

		/// <summary>
		/// Set through SetAnalysisType. The carry-forward handlers and the cost/quantity options
		/// branch on the analysis type through GetAnalysisType.
		/// </summary>
		protected AuswertungEnum mAnalysisType;

		/// <summary>
		/// Four translated labels. The constructor adds them in the order that matches the index
		/// fields mKOSTENSTELLE through mKOSTENTRAEGERGRUPPE (0 to 3).
		/// </summary>
		protected TTntStringList mDynLabelsStringList;

		/// <summary>
		/// Index constants 0 to 3 into mDynLabelsStringList, stored as instance fields and set in
		/// the constructor.
		/// </summary>
		protected Int16 mKOSTENSTELLE;

		protected Int16 mKOSTENTRAEGER;

		protected Int16 mKOSTENSTELLENGRUPPE;

		protected Int16 mKOSTENTRAEGERGRUPPE;

		protected TTntStringList mMessages;

		/// <summary>
		/// Reset to false on every Initialize.
		/// </summary>
		protected bool mIsCostUnit;

		/// <summary>
		/// Set by HandleBudget to the number of old budgets, which is the first index of the
		/// starred new budgets in the budget string list. With 3 old and 2 new budgets, the new
		/// ones sit at indices 3 and 4.
		/// </summary>
		private int mStartPosNewBudget;

		/// <summary>
		/// Starts true and is set true again by AnalyseStyleTypeComboBoxChange. While it is true,
		/// HandleDistribution rebuilds the distribution lists even without a year change and
		/// restores the selection from mFilter.
		/// </summary>
		private bool mIsProgramStart;

		/// <summary>
		/// A one-shot flag. HandleDistributionComboBoxes(true) sets it between the left and the
		/// right side, and HandleDistribution forces a rebuild and clears it again.
		/// </summary>
		private bool mAnalyseStyleTypeChanged;

		/**
		  * Helper-Objekt, um zu ermitteln, ob sich die ausgewählte Firma geändert hat.
		  */
		private VStateHelper mStateHelper;


		/**
		* Konstruktor
		*
		* @param frame      Der (VCL-)Frame, der die Sucheingaben enthält.
		* @param controller Der Controller, der den Zustand ausführt.
		*/
		public CostingAnalysisSearchDetailState(TVCostingAnalysisSearchDetailFrame frame, CostingAnalysisController controller) : base(controller)
		{
			/* Instvar-Initialisierungen */
			mFrame = frame;
			mController = controller;
			mFilter = null;
			mCurrencies = null;
			mCostingYears = null;
			mDistributions = null;
			mDistributionsLeft = null;
			mDistributionsRight = null;
			mPeriods = null;
			mPeriodsLeft = null;
			mPeriodsRight = null;
			mBudgetVariants = null;
			mBudgetVariantsLeft = null;
			mBudgetVariantsRight = null;
			mBudgetVariantsNew = null;
			mBudgetVariantsLeftNew = null;
			mBudgetVariantsRightNew = null;
			mPlanVariants = null;
			mPlanVariantsLeft = null;
			mPlanVariantsRight = null;
			// Both valuation lists start from the full set. The second one loses one entry further
			// down and then feeds only the comparison combos.
			mBwaTypStringList = new BwaTypStringList();
			mBwaTwoTypStringList = new BwaTypStringList();
			mDistributionStringList = null;
			mDistributionLeftStringList = null;
			mDistributionRightStringList = null;
			mListTypeStringList = new TTntStringList();
			mCurrencyStringList = null;
			mKoaFolderStringList = null;
			mCostingYearStringList = null;
			mPeriodStringList = null;
			mPeriodLeftStringList = null;
			mPeriodRightStringList = null;
			mBudgetStringList = null;
			mBudgetLeftStringList = null;
			mBudgetRightStringList = null;
			mPlanVariantStringList = null;
			mPlanLeftStringList = null;
			mPlanRightStringList = null;
			mBackFromDetails = false;
			mDynamicValuationComboBoxStringList = null;
			mDynamicLeftValuationComboBoxStringList = null;
			mDynamicRightValuationComboBoxStringList = null;
			mCostQuantitySelectionEnumStringList = new CostQuantitySelectionEnumStringList();
			mDynCostQuantitySelectionEnumStringList = null;
			mDynTextStringList = new TTntStringList();
			mCostingSetup = null;
			mDynLabelsStringList = new TTntStringList();
			// Fixed indices into mDynLabelsStringList that match the order of the four Add calls
			// below.
			mKOSTENSTELLE = 0;
			mKOSTENTRAEGER = 1;
			mKOSTENSTELLENGRUPPE = 2;
			mKOSTENTRAEGERGRUPPE = 3;
			mMessages = null;
			// True so that the first distribution handling rebuilds the lists and takes its
			// selection from the filter.
			mIsProgramStart = true;
			mAnalyseStyleTypeChanged = false;
			mStateHelper = new VStateHelper();
			// Replaces the null assigned above, so mFilter is never null after construction.
			// FillData later swaps in another fresh filter.
			this.mFilter = new AnalyseFilter();
			this.mListTypeStringList.Add("Period");
			this.mListTypeStringList.Add("Comparison");
			// Registering lets the translator translate the list. TranslationStarted later refills
			// the combos from these same list objects.
			this.GetTranslator().Register(mListTypeStringList, "ListTypeStringList");
			// The item order gives index 0 to Period and 1 to Comparison, and IsComparison depends
			// on exactly that.
			this.mFrame.ListTypeComboBox.Items.Clear();
			this.mFrame.ListTypeComboBox.Items.AddRange(this.mListTypeStringList.Strings.ToArray());
			this.mFrame.ListTypeComboBox.SelectedIndex = 0;
			this.mFrame.ValuationComboBox.Items.Clear();
			this.mFrame.ValuationComboBox.Items.AddRange(this.mBwaTypStringList.Strings.ToArray());
			// The period combo is filled from the full list before translator registration.
			// FillValuationComboBox later replaces these items with the dynamic subset.
			this.mFrame.ValuationComboBox.SelectedIndex = 0;
			this.GetTranslator().Register(mBwaTypStringList, "BwaTypStringList");
			// Removes the third valuation entry, so neither comparison side offers it, before the
			// left and right combos are filled below.
			mBwaTwoTypStringList.Delete(2);
			this.mFrame.ValuationLeftComboBox.Items.Clear();
			this.mFrame.ValuationLeftComboBox.Items.AddRange(this.mBwaTwoTypStringList.Strings.ToArray());
			this.mFrame.ValuationLeftComboBox.SelectedIndex = 0;
			this.mFrame.ValuationRightComboBox.Items.Clear();
			this.mFrame.ValuationRightComboBox.Items.AddRange(this.mBwaTwoTypStringList.Strings.ToArray());
			this.mFrame.ValuationRightComboBox.SelectedIndex = 0;
			this.GetTranslator().Register(mBwaTwoTypStringList, "mBwaTwoTypStringList");

			// The order must stay as it is, because mKOSTENSTELLE through mKOSTENTRAEGERGRUPPE
			// index this list as 0 to 3.
			this.mDynLabelsStringList.Add("Kostenstelle");
			this.mDynLabelsStringList.Add("Kostenträger");
			this.mDynLabelsStringList.Add("Kostenstellen-Gruppe");
			this.mDynLabelsStringList.Add("Kostenträger-Gruppe");
			this.GetTranslator().Register(mDynLabelsStringList, "mDynLabelsStringList");
			// Index 0 is the label text for period mode and index 1 for comparison mode.
			// AnalyseStyleTypeComboBoxChange picks one with the list-type index.
			this.mDynTextStringList.Add("Nur Kostenarten mit Bewegungen");
			this.mDynTextStringList.Add("0-Zeilen in Auswertung unterdrücken");
			this.GetTranslator().Register(mDynTextStringList, "DynamischerLabelText");
			// The initial items come from the full list. CostQuantitySelectionVComboBox() later
			// replaces them with the filtered dynamic list.
			this.mFrame.CostQuantitySelectionVComboBox.Items.Clear();
			this.mFrame.CostQuantitySelectionVComboBox.Items.AddRange(this.mCostQuantitySelectionEnumStringList.Strings.ToArray());
			this.mFrame.CostQuantitySelectionVComboBox.SelectedIndex = 0;
			this.GetTranslator().Register(mCostQuantitySelectionEnumStringList, "mCostQuantitySelectionEnumStringList");
			// Runs last, so the controller only sees this state after the frame combos and
			// translator lists are set up.
			mController.SetSearchState(this);
		}



		/// <summary>
		/// Releases everything the state holds. Translator registrations go first, then the string
		/// lists and the helper go through DisposeObject, and the object lists go to
		/// NetHelpers.delVec by reference.
		/// </summary>
		private void DisposeResources()
		{
			// The lists are unregistered before they are disposed below, so the translator no
			// longer refers to them at that point.
			this.GetTranslator().UnRegister(mBwaTypStringList);
			this.GetTranslator().UnRegister(mBwaTwoTypStringList);
			this.GetTranslator().UnRegister(mDynLabelsStringList);
			this.GetTranslator().UnRegister(mCostQuantitySelectionEnumStringList);
			this.GetTranslator().UnRegister(mListTypeStringList);
			this.GetTranslator().UnRegister(mDynTextStringList);

			// DisposeObject skips null fields and objects that are not IDisposable, so the fields
			// that were never filled need no check here.
			DisposeObject(this.mDynTextStringList);
			DisposeObject(this.mStateHelper);
			DisposeObject(this.mBwaTypStringList);
			DisposeObject(this.mCurrencyStringList);
			DisposeObject(this.mKoaFolderStringList);
			DisposeObject(this.mCostingYearStringList);
			DisposeObject(this.mDistributionStringList);
			DisposeObject(this.mDistributionLeftStringList);
			DisposeObject(this.mDistributionRightStringList);
			DisposeObject(this.mDistributionsLeft);
			DisposeObject(this.mDistributionsRight);
			DisposeObject(this.mPeriodStringList);
			DisposeObject(this.mPeriodLeftStringList);
			DisposeObject(this.mPeriodRightStringList);
			DisposeObject(this.mBudgetStringList);
			DisposeObject(this.mBudgetLeftStringList);
			DisposeObject(this.mBudgetRightStringList);
			DisposeObject(this.mDynamicValuationComboBoxStringList);
			DisposeObject(this.mDynamicLeftValuationComboBoxStringList);
			DisposeObject(this.mDynamicRightValuationComboBoxStringList);
			DisposeObject(this.mDynLabelsStringList);
			DisposeObject(this.mCostQuantitySelectionEnumStringList);
			DisposeObject(this.mDynCostQuantitySelectionEnumStringList);
			DisposeObject(this.mMessages);
			DisposeObject(this.mPlanVariantStringList);
			DisposeObject(this.mPlanLeftStringList);
			DisposeObject(this.mPlanRightStringList);

			// Each list field is passed by ref, so delVec works on the field itself rather than on
			// a local copy.
			VarCom10.NetHelpers.delVec<BudgetVariant>(ref this.mBudgetVariants);
			VarCom10.NetHelpers.delVec<BudgetVariant>(ref this.mBudgetVariantsLeft);
			VarCom10.NetHelpers.delVec<BudgetVariant>(ref this.mBudgetVariantsRight);
			VarCom10.NetHelpers.delVec<BudgetTrunk>(ref this.mBudgetVariantsNew);
			VarCom10.NetHelpers.delVec<BudgetTrunk>(ref this.mBudgetVariantsLeftNew);
			VarCom10.NetHelpers.delVec<BudgetTrunk>(ref this.mBudgetVariantsRightNew);
			VarCom10.NetHelpers.delVec<PlanVariant>(ref this.mPlanVariants);
			VarCom10.NetHelpers.delVec<PlanVariant>(ref this.mPlanVariantsLeft);
			VarCom10.NetHelpers.delVec<PlanVariant>(ref this.mPlanVariantsRight);

			VarCom10.NetHelpers.delVec<FrameworkWrapper.VCurrency>(ref this.mCurrencies);
			VarCom10.NetHelpers.delVec<FrameworkWrapper.Period>(ref this.mPeriods);
			VarCom10.NetHelpers.delVec<FrameworkWrapper.Period>(ref this.mPeriodsLeft);
			VarCom10.NetHelpers.delVec<FrameworkWrapper.Period>(ref this.mPeriodsRight);
			VarCom10.NetHelpers.delVec<CostingYear>(ref this.mCostingYears);
			VarCom10.NetHelpers.delVec<FrameworkWrapper.PeriodDistributionShort>(ref this.mDistributions);
			VarCom10.NetHelpers.delVec<FrameworkWrapper.PeriodDistributionShort>(ref this.mDistributionsLeft);
			VarCom10.NetHelpers.delVec<FrameworkWrapper.PeriodDistributionShort>(ref this.mDistributionsRight);
		}

		/** 
		* Gibt die Ressourcen des Zustands frei
		*/
		protected override void Dispose(bool disposing)
		{
			// The usual dispose pattern. Managed resources are released only when disposing is
			// true, and the finally makes base.Dispose run even if DisposeResources throws.
			if (disposing)
			{
				try
				{
					this.DisposeResources();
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

		/** 
		* Gibt ein Objekt frei, sofern es freigegeben werden kann
		*/
		private static void DisposeObject(object obj)
		{
			// The as-cast yields null for a null argument and for types such as List<T> that do
			// not implement IDisposable. Both cases return without doing anything.
			IDisposable disposable = obj as IDisposable;
			if (disposable != null)
			{
				disposable.Dispose();
			}
		}

		/** 
		* Einholen von Bezeichnertexten
		*/
		public override TVTranslator GetTranslator()
		{
			// Every Register and UnRegister call in this state goes to the frame's translator, so
			// the frame must exist before the constructor registers lists.
			return this.mFrame.Translator;
		}

		/** 
		* Schreibt Daten in die Felder vom Frame.
		*/
		public override void FillData()
		{

			// Does nothing when no company is selected, and the frame keeps its old values.
			CompanyShort company = this.mController.GetCurrentCompany();
			if (company != null)
			{
				try
				{
					// Shows the name of the user that Priravio.Instance().GetUser() returns.
					this.mFrame.ErstelltVonVEdit.Text = BaseWrapper.Priravio.Instance().GetUser().Name;
					// Starts from a fresh filter. The subclass's GetAnalyseFilter may fill it;
					// when it returns false, the defaults below set up period mode.
					this.mFilter = new AnalyseFilter();

					if (!this.GetAnalyseFilter())
					{
						// In the default path the analysis is periodic, the years and
						// year-dependent lists are loaded, and the year-change cascade runs before
						// a distribution is picked.
						mFilter.IsAnalyseStyleTypePeriodic = true;

						this.UpdateCostingYears();
						UpdateYearDependentFields();
						this.ChangeOfYearComboBoxes();

						// Puts the distribution combo on item 3 and then reruns the distribution
						// handler, so the periods and mFilter.PeriodDistribution follow that
						// choice.
						this.mFrame.DistributionComboBox.ItemIndex = 3;
						this.DistributionComboBoxChange();

					}
					// Syncs the list-type combo with the filter. Index 0 is period and 1 is
					// comparison, and because IsComparison reads this index, every later check
					// follows it.
					bool isPeriod = mFilter.IsAnalyseStyleTypePeriodic;
					if (isPeriod)
					{
						this.mFrame.ListTypeComboBox.SelectedIndex = 0;
					}
					else
					{
						this.mFrame.ListTypeComboBox.SelectedIndex = 1;
					}
					this.mFrame.PeriodPanel.Visible = isPeriod;
					this.mFrame.ComparisonPanel.Visible = !isPeriod;
					// Each valuation combo is set to the filter's type for its side, looked up
					// through the dynamic list that the combo currently shows.
					this.SetValuationComboBoxIndex(this.mFilter.Period.Type, ref mFrame.ValuationComboBox, mDynamicValuationComboBoxStringList, mBwaTypStringList);
					this.SetValuationComboBoxIndex(this.mFilter.Comparison.LeftSide.Type, ref mFrame.ValuationLeftComboBox, mDynamicLeftValuationComboBoxStringList, mBwaTwoTypStringList);
					this.SetValuationComboBoxIndex(this.mFilter.Comparison.RightSide.Type, ref mFrame.ValuationRightComboBox, mDynamicRightValuationComboBoxStringList, mBwaTwoTypStringList);

					this.SetIsWithFixAndVarOptionenVCheckBox();
					this.SetIsWithVariancesOptionenVCheckBox();

					// Period mode and the left comparison side share IsWithOpeningBalance, while
					// the right side has its own flag.
					this.mFrame.CarriedForwardCheckBox.Checked = this.mFilter.IsWithOpeningBalance;
					this.mFrame.CarriedForwardLeftCheckBox.Checked = this.mFilter.IsWithOpeningBalance;
					this.mFrame.CarriedForwardRightCheckBox.Checked = this.mFilter.IsWithOpeningBalanceRight;

					// Both carry-over checkboxes show the same filter flag. RetrieveData reads
					// back only the one for the visible mode.
					this.mFrame.OptionalCarryOverCheckBox.Checked = this.mFilter.IsWithOptionalCostUnitCarryOver;
					this.mFrame.OptionalCarryOverCompCheckBox.Checked = this.mFilter.IsWithOptionalCostUnitCarryOver;
					
					this.mFrame.WithQuantitiesVCheckBox.Checked = this.mFilter.WithQuantities;
					this.mFrame.IsOnlyCostTypesWithTransactionVCheckBox.Checked = this.mFilter.IsOnlyCostTypesWithTransaction;
					this.mFrame.IsDirectlyAllOpenVCheckBox.Checked = this.mFilter.IsDirectlyAllOpen;

				}
				catch (VException e)
				{
				}
			}
		}

		/** 
		* Holt Werte von den Feldern im Frame.
		*/
		public override void RetrieveData()
		{
			// Puts a new AnalyseFilterComparison, constructed from the current one, into the
			// filter before the checkbox values are written into it.
			this.mFilter.Comparison = new AnalyseFilterComparison(this.mFilter.Comparison);

			// The combo index maps directly into mCurrencies (base currency at 0). Nothing changes
			// when no currency is selected or the list is not loaded yet.
			int currencyIndex = this.mFrame.CurrencyComboBox.SelectedIndex;
			if (currencyIndex > -1 && this.mCurrencies != null)
			{
				this.mFilter.Currency = new FrameworkWrapper.VCurrency(this.mCurrencies[currencyIndex]);
			}
			// Die Anzeige der zusätzlichen Analysequellen als Kontrollkästchen sind optional und abhängig von bestimmten Einstellungen.
			// Wenn die Eigenschaft Enabled nicht wahr ist, muss der Kostenauswertungslauf ohne dem evtl. angehakten Feld durchgeführt werden. 
			this.mFilter.IsWithFixAndVar = this.mFrame.VCheckBoxWithFixAndVar.Enabled && this.mFrame.VCheckBoxWithFixAndVar.Checked;
			// Needs no Enabled check. In period mode SetIsWithVariancesOptionenVCheckBox keeps the
			// box unchecked, so the flag comes out false.
			this.mFilter.Comparison.IsWithVariance = this.mFrame.VarianceCheckBox.Checked;
			this.mFilter.IsOnlyCostTypesWithTransaction = this.mFrame.IsOnlyCostTypesWithTransactionVCheckBox.Checked;
			this.mFilter.IsDirectlyAllOpen = this.mFrame.IsDirectlyAllOpenVCheckBox.Checked;
			this.mFilter.WithQuantities = this.mFrame.WithQuantitiesVCheckBox.Checked;

			// The opening balance and optional carry-over come from the checkboxes of the mode the
			// user sees: the period panel, or the left and comparison boxes in comparison mode.
			if (!this.IsComparison)
			{
				this.mFilter.IsWithOpeningBalance = this.mFrame.CarriedForwardCheckBox.Checked;
				this.mFilter.IsWithOptionalCostUnitCarryOver = this.mFrame.OptionalCarryOverCheckBox.Checked;
			}

			if (this.IsComparison)
			{
				this.mFilter.IsWithOpeningBalance = this.mFrame.CarriedForwardLeftCheckBox.Checked;
				this.mFilter.IsWithOptionalCostUnitCarryOver = this.mFrame.OptionalCarryOverCompCheckBox.Checked;
			}

			// The right-side opening balance is read in both modes.
			this.mFilter.IsWithOpeningBalanceRight = this.mFrame.CarriedForwardRightCheckBox.Checked;

		}

		/** 
		* Initialisieren des Fensters
		*/
		public override void Initialize()
		{
			// Order matters here. The company check may reload the year-dependent lists before the
			// valuation combo is rebuilt from them, and the two click handlers run last so the
			// carry-over visibility matches the current checkboxes and analysis type.
			this.mIsCostUnit = false;
			this.EnableView(this.mDocumentController.GetCurrentCompany() != null);
			// The index argument is not used; CompanySelectionChanged reads the current company
			// from the document controller.
			this.CompanySelectionChanged(0);
			this.FillValuationComboBox();
			this.mFrame.VPageControl1.ActivePage = this.mFrame.DetailsTabSheet;
			this.mController.UpdateActions();
			this.mController.SetActivePageIndex(this.GetPageIndex());
			// NextState sets this flag to true. Here it is cleared, so later rebuilds keep their
			// defaults instead of restoring from mFilter.
			this.mBackFromDetails = false;
			// Both handlers run because, for analysis types other than basic costing, each one
			// hides the other mode's carry-over controls, and together they hide both.
			this.CarriedForwardCheckBox_Click();
			this.CarriedForwardLeftRightCheckBox_Click();
		}

		/** 
		* Einholen der ID des Zustands
		*/
		public override string GetId()
		{
			return STATE_ID;
		}

		/** 
		* Zum nächsten Zustand
		*/
		public override void NextState(int stateId)
		{
			// For NEXT_STATE the frame values are copied into mFilter before leaving. Any other id
			// goes to the base navigation.
			if (stateId == StateNavigation.NEXT_STATE)
			{
				this.PerformOnExit();
				this.RetrieveData();
				// While this is true, HandleDistribution and HandleCurrency restore their
				// selections from mFilter instead of using defaults.
				this.mBackFromDetails = true;

				// The target follows the visible list type: index 1 leads to the comparison state,
				// otherwise the period state.
				if (this.IsComparison)
				{
					this.mDocumentController.SetState(this.GetState(StateNavigation.COMPARISON_STATE));
				}
				else
				{
					this.mDocumentController.SetState(this.GetState(StateNavigation.PERIOD_STATE));
				}

			}
			else
			{
				base.NextState(stateId);
			}
		}

		/** 
		* Hat der Anwender den Kosten- bzw. den Trägerbaum durchsucht und dabei am ersten Datensatz haltgemacht?
		*/
		public override bool IsFirstItem()
		{
			// Reports true unconditionally, as IsLastItem does.
			return true;
		}

		/** 
		* Hat der Anwender den Kosten- bzw. den Trägerbaum durchsucht und dabei am letzten Datensatz haltgemacht?
		*/
		public override bool IsLastItem()
		{
			return true;
		}

		/** 
		* Darf die ausgewählte Firma geändert werden?
		*
		* @param index Der Index der neu gewählten Firma im Combo-Feld
		* @return Das Ergebnis bei einer Änderung der Firmenauswahl
		* @see acp.Zustand#canCompanySelectionChange(int)
		*/
		public override bool CanCompanySelectionChange(int index)
		{
			// Always allows a company change. CompanySelectionChanged does the reloading.
			return true;
		}

		/** 
		* Kann man in diesem Zustand eine Firma auswählen?
		*/
		public override bool IsCompanySelectable()
		{
			return true;
		}

		/** 
		* Es kann/soll kein eigenständiger CostingAnalysis erstellt werden
		*/
		public override bool IsCreateable()
		{
			// Returns false, so this state never reports itself as createable.
			return false;
		}

		/** 
		* Es hat ein Locale Wechsel stattgefunden
		*/
		public override void EndLocaleUpdate()
		{
			// The base translation runs first. The valuation combos, the cost/quantity combo and
			// the three period ranges are then rebuilt, so they show texts in the new locale.
			base.EndLocaleUpdate();
			this.FillValuationComboBox();
			CostQuantitySelectionVComboBox();
			UpdatePeriod();

			UpdatePeriodLeft();
			UpdatePeriodRight();
		}

		/** 
		* Die Auswahl des Geschäftsjahres für den Zeitraumstyp wurde geändert
		*/
		virtual public void YearComboBoxChange()
		{
			// The year-dependent lists are rebuilt before the index is read, so mCostingYears and
			// the distributions match the combo.
			this.UpdateYearDependentFields();
			int yearIndex = -1;
			// Any exception while reading the index counts as no selection, and the filter keeps
			// its previous year.
			try
			{
				yearIndex = this.mFrame.YearComboBox.SelectedIndex;
			}
			catch (Exception e)
			{
				yearIndex = -1;
			}
			if (yearIndex > -1)
			{
				// The combo index maps into mCostingYears; the filter gets a new CostingYear
				// constructed from that entry.
				this.mFilter.PeriodCostingYear = new CostingYear(this.mCostingYears[yearIndex]);
			}
			// The cascade continues with distribution, which refreshes the periods, and then
			// valuation, which switches the budget and plan combos.
			this.DistributionComboBoxChange();
			this.ValuationComboBoxChange();
		}

		/** 
		* Die Auswahl des linken Geschäftsjahres für den Vergleichstyp wurde geändert
		*/
		virtual public void YearLeftComboBoxChange()
		{
			this.UpdateYearLeftDependentFields();
			// The index is read directly, without the try guard the period handler uses.
			int index = this.mFrame.YearLeftComboBox.SelectedIndex;
			if (index > -1)
			{
				// The combo index maps into mCostingYears, the list shared by all three year
				// combos.
				this.mFilter.LeftCostingYear = new CostingYear(this.mCostingYears[index]);
			}
			this.DistributionLeftComboBoxChange();
			this.ValuationLeftComboBoxChange();
		}

		/** 
		* Die Auswahl des rechten Geschäftsjahres für den Vergleichstyp wurde geändert
		*/
		virtual public void YearRightComboBoxChange()
		{
			// Same cascade as the left side, applied to the right-side fields.
			this.UpdateYearRightDependentFields();
			int index = this.mFrame.YearRightComboBox.SelectedIndex;
			if (index > -1)
			{
				this.mFilter.RightCostingYear = new CostingYear(this.mCostingYears[index]);
			}
			this.DistributionRightComboBoxChange();
			this.ValuationRightComboBoxChange();
		}

		/** 
		* Die Distribution für den Zeitraumstyp wurde geändert
		*/
		virtual public void DistributionComboBoxChange()
		{
			// The period lists are refreshed before the period handlers at the end read their
			// indices.
			this.UpdatePeriod();
			int distIndex = this.mFrame.DistributionComboBox.SelectedIndex;
			if (distIndex > -1)
			{
				// Copies the selected distribution. The cost/quantity options depend on whether it
				// is at least a month long, so they are rebuilt at once.
				this.mFilter.PeriodDistribution = new FrameworkWrapper.PeriodDistributionShort(this.mDistributions[distIndex]);
				this.CostQuantitySelectionVComboBox();
			}
			// The until-period handler runs before the from-period handler.
			this.PeriodComboBoxChange();
			this.PeriodFromComboBoxChange();
		}



		/** 
		* Die Distribution für den linken Geschäftsjahres für den Vergleichstyp wurde geändert
		*/
		virtual public void DistributionLeftComboBoxChange()
		{
			// The left periods are refreshed first, so the left period handlers below index the
			// new list.
			this.UpdatePeriodLeft();
			int distIndex = this.mFrame.DistributionLeftComboBox.SelectedIndex;
			if (distIndex > -1)
			{
				this.mFilter.LeftDistribution = new FrameworkWrapper.PeriodDistributionShort(this.mDistributionsLeft[distIndex]);
				// When IsNew() returns false and the right list is loaded, the right side copies
				// the left distribution index. Choosing left index 2 moves the right combo to 2
				// and sets RightDistribution from mDistributionsRight[2].
				if (!this.mFilter.IsNew() && this.mDistributionsRight != null)
				{
					mFrame.DistributionRightComboBox.SelectedIndex = mFrame.DistributionLeftComboBox.SelectedIndex;
					this.UpdatePeriodRight();
					this.mFilter.RightDistribution = new FrameworkWrapper.PeriodDistributionShort(this.mDistributionsRight[distIndex]);
				}
				this.CostQuantitySelectionVComboBox();
			}
			this.PeriodLeftComboBoxChange();
			this.PeriodLeftFromComboBoxChange();
		}

		/** 
		* Die Distribution für den rechten Geschäftsjahres für den Vergleichstyp wurde geändert
		*/
		virtual public void DistributionRightComboBoxChange()
		{
			// The right periods are refreshed first, so the right period handlers below index the
			// new list.
			this.UpdatePeriodRight();
			int distIndex = this.mFrame.DistributionRightComboBox.SelectedIndex;
			if (distIndex > -1)
			{
				this.mFilter.RightDistribution = new FrameworkWrapper.PeriodDistributionShort(this.mDistributionsRight[distIndex]);
				// Mirror of the left handler: the left side copies the right distribution index
				// under the same IsNew() and non-null conditions.
				if (!this.mFilter.IsNew() && this.mDistributionsLeft != null)
				{
					this.mFrame.DistributionLeftComboBox.SelectedIndex = mFrame.DistributionRightComboBox.SelectedIndex;
					this.UpdatePeriodLeft();
					this.mFilter.LeftDistribution = new FrameworkWrapper.PeriodDistributionShort(this.mDistributionsLeft[distIndex]);
				}
				this.CostQuantitySelectionVComboBox();
			}

			this.PeriodRightComboBoxChange();
			this.PeriodRightFromComboBoxChange();
		}

		/** 
		* Eine andere Auswertungstyp wurde ausgewählt:
		* - Zeitraumstyp wird angezeigt oder nicht.
		* - Vergleichstyp wird angezeigt oder nicht.
		* - Der Status des Kontrollkästchens zur Anzeige der Abweichungen wird gesetzt.
		*/
		public void AnalyseStyleTypeComboBoxChange()
		{

			// Both panels follow IsComparison, which reads the list-type combo the user just
			// changed.
			this.mFrame.PeriodPanel.Visible = !this.IsComparison;
			this.mFrame.ComparisonPanel.Visible = this.IsComparison;
			this.SetIsWithVariancesOptionenVCheckBox();

			// Setting this makes HandleDistribution rebuild the distribution lists and take their
			// selection from the filter during the year update that follows.
			this.mIsProgramStart = true;
			this.UpdateCostingYears();

			this.CostQuantitySelectionVComboBox();

			// Keeps the filter's mode flag in step with the combo that FillData reads it into.
			this.mFilter.IsAnalyseStyleTypePeriodic = !this.IsComparison;

			// Index 0 or 1 of the list-type combo picks the matching label text from
			// mDynTextStringList.
			this.mFrame.IsOnlyCostTypesWithTransactionVLabel.Text = this.mDynTextStringList.Strings[this.mFrame.ListTypeComboBox.SelectedIndex];
		}

		/** 
		* Die Auswahl der Bewertung wurde geändert
		*/
		public void ValuationComboBoxChange()
		{
			// Skips when the combo shows no text, for example right after its items have been
			// cleared.
			if (this.mBwaTypStringList != null && !string.IsNullOrEmpty(this.mFrame.ValuationComboBox.Text))
			{
				// The shown text is mapped back through the full list, because the combo shows the
				// dynamic subset and its indices differ from the enum order.
				AnalyseBwaEnum analyseBwaTypEnum = this.mBwaTypStringList.GetEnum(this.mFrame.ValuationComboBox.Text);
				// The budget combo is switched and its change handler run first, then the plan
				// combo, and the type goes into the filter last.
				this.ActivateBudgetAndPlanComboBox(analyseBwaTypEnum, ref this.mFrame.BudgetVariantComboBox, this.mBudgetStringList);
				this.BudgetVariantComboBoxChange();
				this.ActivateBudgetAndPlanComboBox(analyseBwaTypEnum, ref this.mFrame.PlanVariantVComboBox, mPlanVariantStringList);
				this.PlanVariantVComboBoxChange();

				this.mFilter.Period.Type = analyseBwaTypEnum;
			}

		}

		/** 
		* Die Auswahl der (linken) Bewertung wurde geändert
		*/
		public void ValuationLeftComboBoxChange()
		{
			if (this.mBwaTypStringList != null && !string.IsNullOrEmpty(this.mFrame.ValuationLeftComboBox.Text))
			{
				// The left combo's texts all come from mBwaTypStringList.GetString, so the full
				// list can resolve any of them.
				AnalyseBwaEnum analyseBwaTypEnum = this.mBwaTypStringList.GetEnum(this.mFrame.ValuationLeftComboBox.Text);
				// The left budget and plan combos are switched and their change handlers run
				// before the left type is stored in the filter.
				this.ActivateBudgetAndPlanComboBox(analyseBwaTypEnum, ref this.mFrame.BudgetLeftComboBox, this.mBudgetLeftStringList);
				this.BudgetLeftComboBoxChange();
				this.ActivateBudgetAndPlanComboBox(analyseBwaTypEnum, ref this.mFrame.PlanVariantLeftVComboBox, this.mPlanLeftStringList);
				this.PlanVariantLeftVComboBoxChange();

				this.mFilter.Comparison.LeftSide.Type = analyseBwaTypEnum;
			}

		}

		/** 
		* Die Auswahl der (rechten) Bewertung wurde geändert
		*/
		public void ValuationRightComboBoxChange()
		{
			if (this.mBwaTypStringList != null && !string.IsNullOrEmpty(this.mFrame.ValuationRightComboBox.Text))
			{
				// Same text-to-enum lookup as the left side, through the full valuation list.
				AnalyseBwaEnum analyseBwaTypEnum = this.mBwaTypStringList.GetEnum(this.mFrame.ValuationRightComboBox.Text);
				// The right budget and plan combos are switched and their change handlers run
				// before the right type is stored in the filter.
				this.ActivateBudgetAndPlanComboBox(analyseBwaTypEnum, ref this.mFrame.BudgetRightComboBox, this.mBudgetRightStringList);
				this.BudgetRightComboBoxChange();
				this.ActivateBudgetAndPlanComboBox(analyseBwaTypEnum, ref this.mFrame.PlanVariantRightVComboBox, this.mPlanRightStringList);
				this.PlanVariantRightVComboBoxChange();

				this.mFilter.Comparison.RightSide.Type = analyseBwaTypEnum;
			}

		}

		/** 
		* Die Auswahl der Gruppe wurde geändert
		*/
		virtual public void GroupComboBoxChange()
		{
			// Index 0 is the no-group entry; index n > 0 maps to mKoaFolders[n - 1]. Index 3
			// selects mKoaFolders[2].
			int selectedIndex = this.mFrame.GroupComboBox.SelectedIndex;
			if (selectedIndex > 0)
			{
				// A group and a single cost type base exclude each other, so choosing a group
				// clears the base selection and its text.
				this.mFilter.OidCostTypeBase = "";
				this.mFrame.CostTypeBaseEditPanel.Text = "";
				this.mFilter.KoaHierarchie = new CostingHierarchy(mKoaFolders[selectedIndex - 1]);
			}
			else
			{
				// The no-group entry removes any hierarchy restriction from the filter.
				this.mFilter.KoaHierarchie = null;
			}
		}

		/** 
		* Die Auswahl der (linken) Periode ab wurde geändert
		*/
		public void PeriodLeftFromComboBoxChange()
		{
			// Wenn Mehr Distributionen --> Es muss ein Index ausgewählt sein.
			if (this.mFrame.PeriodLeftFromComboBox.SelectedIndex < 0)
			{
				// A selection is forced, because a distribution change may have refilled the combo
				// and left it without one.
				this.mFrame.PeriodLeftFromComboBox.SelectedIndex = 0;
			}
			int selectedIndex = this.mFrame.PeriodLeftFromComboBox.SelectedIndex;
			if (selectedIndex > -1)
			{
				// The combo index maps into mPeriodsLeft, which UpdatePeriodLeft filled in step
				// with the items.
				this.mFilter.LeftFromPeriod = new FrameworkWrapper.Period(mPeriodsLeft[selectedIndex]);
			}
		}

		/** 
		* Die Auswahl der (linken) Periode bis wurde geändert
		*/
		public void PeriodLeftComboBoxChange()
		{

			// Wenn Mehr Distributionen --> Es muss ein Index ausgewählt sein.
			if (this.mFrame.PeriodLeftComboBox.SelectedIndex < 0)
			{
				// A selection is forced for the same reason as for the from-period combo.
				this.mFrame.PeriodLeftComboBox.SelectedIndex = 0;
			}
			int selectedIndex = this.mFrame.PeriodLeftComboBox.SelectedIndex;
			if (selectedIndex > -1)
			{
				// The index maps into mPeriodsLeft and sets the end of the left range.
				this.mFilter.LeftUntilPeriod = new FrameworkWrapper.Period(mPeriodsLeft[selectedIndex]);
			}
		}

		/** 
		* Die Auswahl der (rechten) Periode ab wurde geändert
		*/
		public void PeriodRightFromComboBoxChange()
		{
			// Wenn Mehr Distributionen --> Es muss ein Index ausgewählt sein.
			if (this.mFrame.PeriodRightFromComboBox.SelectedIndex < 0)
			{
				// A selection is forced after a possible refill of the right combo.
				this.mFrame.PeriodRightFromComboBox.SelectedIndex = 0;
			}
			int selectedIndex = this.mFrame.PeriodRightFromComboBox.SelectedIndex;
			if (selectedIndex > -1)
			{
				// The index maps into mPeriodsRight and sets the start of the right range.
				this.mFilter.RightFromPeriod = new FrameworkWrapper.Period(this.mPeriodsRight[selectedIndex]);
			}
		}

		/** 
		* Die Auswahl der (rechten) Periode bis wurde geändert
		*/
		public void PeriodRightComboBoxChange()
		{
			// Wenn Mehr Distributionen --> Es muss ein Index ausgewählt sein.
			if (this.mFrame.PeriodRightComboBox.SelectedIndex < 0)
			{
				// A selection is forced after a possible refill of the right until-period combo.
				this.mFrame.PeriodRightComboBox.SelectedIndex = 0;
			}
			int selectedIndex = this.mFrame.PeriodRightComboBox.SelectedIndex;
			if (selectedIndex > -1)
			{
				// The index maps into mPeriodsRight and sets the end of the right range.
				this.mFilter.RightUntilPeriod = new FrameworkWrapper.Period(this.mPeriodsRight[selectedIndex]);
			}
		}

		/** 
		* Die Auswahl der Plankostenvariante für den Zeitraumstyp wurde geändert
		*/
		public void PlanVariantVComboBoxChange()
		{
			// Returns when no plan variants are loaded, and the filter keeps its previous plan.
			if (this.mPlanVariants == null || this.mPlanVariants.Count == 0)
			{
				return;
			}
			AnalyseBwaEnum analyseBwaType = this.mBwaTypStringList.GetEnum(this.mFrame.ValuationComboBox.Text);
			// A plan is stored only with plan-variant valuation. Any other valuation clears
			// Period.Plan.
			if (analyseBwaType == AnalyseBwaEnum.ANALYSEBWAENUM_PLANKOSTENVARIANTE)
			{
				int planIndex = this.mFrame.PlanVariantVComboBox.SelectedIndex;
				if (planIndex > -1)
				{
					this.mFilter.Period.Type = analyseBwaType;
					this.mFilter.Period.Plan = new PlanVariant(this.mPlanVariants[planIndex]);
				}
				// Enabled again here, because ActivateBudgetAndPlanComboBox may have disabled it.
				this.mFrame.PlanVariantVComboBox.Enabled = true;
			}
			else
			{
				this.mFilter.Period.Plan = null;
			}
		}

		/** 
		* Die Auswahl der (linken) Plankostenvariante für den Vergleichstyp wurde geändert
		*/
		public void PlanVariantLeftVComboBoxChange()
		{
			// Returns when the left side has no plan variants; LeftSide.Plan then keeps its
			// previous value.
			if (this.mPlanVariantsLeft == null || this.mPlanVariantsLeft.Count == 0)
			{
				return;
			}
			// A plan is stored only with plan-variant valuation on the left; otherwise
			// LeftSide.Plan is cleared.
			AnalyseBwaEnum analyseBwaType = this.mBwaTypStringList.GetEnum(this.mFrame.ValuationLeftComboBox.Text);
			if (analyseBwaType == AnalyseBwaEnum.ANALYSEBWAENUM_PLANKOSTENVARIANTE)
			{
				int planIndex = this.mFrame.PlanVariantLeftVComboBox.SelectedIndex;
				if (planIndex > -1)
				{
					this.mFilter.Comparison.LeftSide.Type = analyseBwaType;
					this.mFilter.Comparison.LeftSide.Plan = new PlanVariant(this.mPlanVariantsLeft[planIndex]);
				}
				this.mFrame.PlanVariantLeftVComboBox.Enabled = true;
			}
			else
			{
				this.mFilter.Comparison.LeftSide.Plan = null;
			}
		}

		/** 
		* Die Auswahl der (rechten) Plankostenvariante für den Vergleichstyp wurde geändert
		*/
		public void PlanVariantRightVComboBoxChange()
		{
			// Returns when the right side has no plan variants; RightSide.Plan then keeps its
			// previous value.
			if (this.mPlanVariantsRight == null || this.mPlanVariantsRight.Count == 0)
			{
				return;
			}
			// A plan is stored only with plan-variant valuation on the right; otherwise
			// RightSide.Plan is cleared.
			AnalyseBwaEnum analyseBwaType = this.mBwaTypStringList.GetEnum(this.mFrame.ValuationRightComboBox.Text);
			if (analyseBwaType == AnalyseBwaEnum.ANALYSEBWAENUM_PLANKOSTENVARIANTE)
			{
				int planIndex = this.mFrame.PlanVariantRightVComboBox.SelectedIndex;
				if (planIndex > -1)
				{
					this.mFilter.Comparison.RightSide.Type = analyseBwaType;
					this.mFilter.Comparison.RightSide.Plan = new PlanVariant(this.mPlanVariantsRight[planIndex]);
				}
				this.mFrame.PlanVariantRightVComboBox.Enabled = true;
			}
			else
			{
				this.mFilter.Comparison.RightSide.Plan = null;
			}
		}

		/** 
		* Das Kästchen für Abweichungen für den Vergleichstyp wurde geändert
		*/
		public void VarianceCheckBoxClick()
		{
			// Written at once; RetrieveData writes the same checkbox value again when the state is
			// left.
			this.mFilter.Comparison.IsWithVariance = this.mFrame.VarianceCheckBox.Checked;
		}

		/** 
		* Einholen von Nachrichten
		*
		* @param msg  Integer-Nachrichtsnummer
		* @param data Die Daten dazu
		*/
		virtual public void ProcessMsg(int msg, object data)
		{
		}


		/** 
		* Der dynamische Bereich wurde verlassen
		*
		* @param switcher Null, wenn nur der Text geholt werden soll... egal...!
		*/
		virtual public void VDynEditPanelButtonClick(bool switcher)
		{
		}

		/** 
		* analog VBasicCostingSearchStates.VBasicCostingNoAccountSearchDetailState.cbCheckBoxAllCostCentresChangeOnClick(Sender: TObject);
		*/
		virtual public void CheckBoxAllCostCentresChange(bool state)
		{
		}

		/** 
		* Hierachie-Auswahl Änderung: update()
		*/
		virtual public void HierarchicComboBoxChange()
		{
		}

		/** 
		* Die einzelnen Activate werden überprüft
		*/
		public void CarriedForwardCheckBox_Click()
		{
			// The carry-forward options apply only to basic costing. For any other type the
			// comparison checkboxes are cleared, the comparison carry-over is hidden, and the
			// method returns.
			bool isForBasiscosting = this.GetAnalysisType() == AuswertungEnum.AUSWERTUNGENUM_GRUNDKALKULATION;
			if (!isForBasiscosting)
			{
				this.mFrame.CarriedForwardRightCheckBox.Checked = false;
				this.mFrame.CarriedForwardLeftCheckBox.Checked = false;
				this.mFrame.OptionalCarryOverCompCheckBox.Checked = false;
				this.mFrame.OptionalCarryOverCompCheckBox.Visible = false;
				this.mFrame.OptionalCarryOverCompLabel.Visible = false;
				return;
			}
			// The optional carry-over is offered only while carry-forward is ticked. Unticking
			// also clears it, so RetrieveData reads false.
			if (this.mFrame.CarriedForwardCheckBox.Checked)
			{
				this.mFrame.OptionalCarryOverCheckBox.Visible = true;
				this.mFrame.OptionalCarryOverLabel.Visible = true;
			}
			else
			{
				this.mFrame.OptionalCarryOverCheckBox.Checked = false;
				this.mFrame.OptionalCarryOverCheckBox.Visible = false;
				this.mFrame.OptionalCarryOverLabel.Visible = false;
			}
		}

		/** 
		* Die einzelnen Activate werden überprüft (3-er Vergleich)
		*/
		public void CarriedForwardLeftRightCheckBox_Click()
		{
			// For any type other than basic costing, this handler clears the period carry-over and
			// hides it, the reverse of CarriedForwardCheckBox_Click.
			bool isForBasiscosting = this.GetAnalysisType() == AuswertungEnum.AUSWERTUNGENUM_GRUNDKALKULATION;
			if (!isForBasiscosting)
			{
				this.mFrame.CarriedForwardRightCheckBox.Checked = false;
				this.mFrame.CarriedForwardLeftCheckBox.Checked = false;
				this.mFrame.OptionalCarryOverCheckBox.Checked = false;
				this.mFrame.OptionalCarryOverCheckBox.Visible = false;
				this.mFrame.OptionalCarryOverLabel.Visible = false;
				return;
			}
			// In comparison mode the optional carry-over shows as soon as either side has
			// carry-forward ticked.
			if (this.mFrame.CarriedForwardLeftCheckBox.Checked ||
				this.mFrame.CarriedForwardRightCheckBox.Checked)
			{
				this.mFrame.OptionalCarryOverCompCheckBox.Visible = true;
				this.mFrame.OptionalCarryOverCompLabel.Visible = true;
			}
			else
			{
				this.mFrame.OptionalCarryOverCompCheckBox.Checked = false;
				this.mFrame.OptionalCarryOverCompCheckBox.Visible = false;
				this.mFrame.OptionalCarryOverCompLabel.Visible = false;
			}
		}

		/** 
		* Setzt den Auswertungstyp
		*
		* @param auswertungsTyp Der Auswertungstyp
		*/
		public void SetAnalysisType(AuswertungEnum auswertungsTyp)
		{
			mAnalysisType = auswertungsTyp;
		}

		public void CostQuantitySelectionVComboBoxChangeEvent()
		{
			// The shown text is mapped back to the enum through the full list, because the combo
			// holds only the dynamic subset.
			this.mFilter.CostQuantitySelection = this.mCostQuantitySelectionEnumStringList.GetEnum(this.mFrame.CostQuantitySelectionVComboBox.Text);
			// Quantities are off only for amount-only selection; every other choice turns them on
			// in the filter.
			this.mFilter.WithQuantities = this.mFilter.CostQuantitySelection != CostQuantitySelectionEnum.ABSOLUTE_NUR_BETRAGSWERT;

			// With amount-only the checkbox is cleared and locked. Otherwise it is enabled and
			// shows the filter's flag, which the line above set to true.
			if (this.mFilter.CostQuantitySelection == CostQuantitySelectionEnum.ABSOLUTE_NUR_BETRAGSWERT)
			{
				this.mFrame.WithQuantitiesVCheckBox.Checked = false;
				this.mFrame.WithQuantitiesVCheckBox.Enabled = false;
			}
			else
			{
				this.mFrame.WithQuantitiesVCheckBox.Enabled = true;
				this.mFrame.WithQuantitiesVCheckBox.Checked = this.mFilter.WithQuantities;
			}

		}

		public TVObjectDetails GetObjectDetailsMasterComponent()
		{
			return this.mFrame.ObjectDetailsMasterComponent;
		}

		/** 
		* Ein locale Update fängt an
		*/
		public override void TranslationStarted()
		{
			// Clearing the items loses the selection, so each combo's index is saved and put back
			// after the refill.
			int tmpIndex = this.mFrame.ValuationComboBox.SelectedIndex;
			this.mFrame.ValuationComboBox.Items.Clear();
			// The full valuation list is used here. FillValuationComboBox, called from
			// EndLocaleUpdate, later replaces these items with the dynamic subset.
			this.mFrame.ValuationComboBox.Items.AddRange(this.mBwaTypStringList.Strings.ToArray());
			this.mFrame.ValuationComboBox.SelectedIndex = tmpIndex;

			tmpIndex = this.mFrame.ListTypeComboBox.SelectedIndex;
			this.mFrame.ListTypeComboBox.Items.Clear();
			this.mFrame.ListTypeComboBox.Items.AddRange(this.mListTypeStringList.Strings.ToArray());
			this.mFrame.ListTypeComboBox.SelectedIndex = tmpIndex;

			tmpIndex = this.mFrame.ValuationLeftComboBox.SelectedIndex;
			this.mFrame.ValuationLeftComboBox.Items.Clear();
			this.mFrame.ValuationLeftComboBox.Items.AddRange(this.mBwaTwoTypStringList.Strings.ToArray());
			this.mFrame.ValuationLeftComboBox.SelectedIndex = tmpIndex;

			tmpIndex = this.mFrame.ValuationRightComboBox.SelectedIndex;
			this.mFrame.ValuationRightComboBox.Items.Clear();
			this.mFrame.ValuationRightComboBox.Items.AddRange(this.mBwaTwoTypStringList.Strings.ToArray());
			this.mFrame.ValuationRightComboBox.SelectedIndex = tmpIndex;

			tmpIndex = this.mFrame.CostQuantitySelectionVComboBox.SelectedIndex;
			this.mFrame.CostQuantitySelectionVComboBox.Items.Clear();
			this.mFrame.CostQuantitySelectionVComboBox.Items.AddRange(this.mCostQuantitySelectionEnumStringList.Strings.ToArray());
			this.mFrame.CostQuantitySelectionVComboBox.SelectedIndex = tmpIndex;
		}

		/** 
		* Die (De-)Aktivierung des Zuständs wird angestoßen
		*/
		public override void EnableView(bool enable)
		{
			// The enable argument is ignored, and only the list-type combo is enabled.
			this.mFrame.ListTypeComboBox.Enabled = true;
		}


		/**
		* Hat der Anwender eine andere Firma ausgewählt?
		*/
		public override void CompanySelectionChanged(int index)
		{
			// The index argument is not used. VStateHelper.CheckCompany decides whether the
			// current company differs from the stored one; if it does not, nothing is reloaded.
			CompanyShort company = this.mDocumentController.GetCurrentCompany();
			if (this.mStateHelper.CheckCompany(company))
			{
				this.mStateHelper.SetCompanyShort(company);
			}
			else
			{
				return;
			}

			// After the company data is updated, the fix/var checkbox and the valuation combos
			// follow the new company's costing setup.
			this.UpdateCompany();
			this.SetIsWithFixAndVarOptionenVCheckBox();
			this.FillValuationComboBox();
			mController.UpdateActions();

			// The dynamic edit panel text is cleared, because it belonged to the previous company.
			mFrame.DynamicVEditPanel.Text = "";
		}

		/** 
		* OnButtonClick vom class TVCostTypeBasePanel
		*/
		public void CostTypeBaseEditPanel_OnButtonClick()
		{
			// Search for base name alternatively
			// Ruft das Formular auf, um Kostenarten hierarchisch darzustellen
			TSelectCCHierarchyForm costTypeBaseSearchDlg = new TSelectCCHierarchyForm();
			// Opens the hierarchy dialog with an empty start code over all cost types of the
			// current company. The current filter OID goes in by ref and comes back as the chosen
			// one.
			CostTypeBaseFilter costTypeBaseFilter = new CostTypeBaseFilter();

			costTypeBaseFilter.FromCode = "";
			costTypeBaseFilter.OidCompany = mController.GetCurrentCompany().ObjectID;
			costTypeBaseFilter.Type = CTBTypeEnum.COST_ALL;

			string senderSelectedOID = this.mFilter.OidCostTypeBase;

			if (costTypeBaseSearchDlg.GetSingleCostTypeBaseWithFilter(ref senderSelectedOID, mController.GetCurrentCompany(), costTypeBaseFilter, true))
			{
				// On success the OID is stored and its CatCode shown. The group combo and
				// KoaHierarchie are reset, because a base and a group exclude each other.
				this.mFilter.OidCostTypeBase = senderSelectedOID;
				ObjectID selectedCostTypeBaseOID = new ObjectID(senderSelectedOID);
				this.mFrame.CostTypeBaseEditPanel.Text = CostTypeBase.GetCostTypeBase(selectedCostTypeBaseOID).CatCode;
				this.mFrame.GroupComboBox.SelectedIndex = 0;
				this.mFilter.KoaHierarchie = null;
			}

		}

		/** 
		* OnPanelExit vom class TVCostTypeBasePanel
		*/
		public void CostTypeBaseEditPanel_OnPanelExit()
		{
			// An emptied panel clears the selected base without opening any dialog.
			if (string.IsNullOrEmpty(this.mFrame.CostTypeBaseEditPanel.Text))
			{
				this.mFilter.OidCostTypeBase = "";
				return;
			}
			// Suche
			TSelectCCHierarchyForm costTypeBaseSearchDlg = new TSelectCCHierarchyForm();
			CostTypeBaseFilter costTypeBaseFilter = new CostTypeBaseFilter();

			// The typed text becomes the start code for the search. The last argument is false
			// here, where the button handler passes true.
			costTypeBaseFilter.FromCode = this.mFrame.CostTypeBaseEditPanel.Text;
			costTypeBaseFilter.OidCompany = mController.GetCurrentCompany().ObjectID;
			costTypeBaseFilter.Type = CTBTypeEnum.COST_ALL;

			string senderSelectedOID = this.mFilter.OidCostTypeBase;

			if (costTypeBaseSearchDlg.GetSingleCostTypeBaseWithFilter(ref senderSelectedOID, mController.GetCurrentCompany(), costTypeBaseFilter, false))
			{
				// On success the OID is stored, its CatCode replaces the typed text, and the group
				// selection is reset as in the button handler.
				this.mFilter.OidCostTypeBase = senderSelectedOID;
				ObjectID selectedCostTypeBaseOID = new ObjectID(senderSelectedOID);
				this.mFrame.CostTypeBaseEditPanel.Text = CostTypeBase.GetCostTypeBase(selectedCostTypeBaseOID).CatCode;
				this.mFrame.GroupComboBox.SelectedIndex = 0;
				this.mFilter.KoaHierarchie = null;
			}

		}

		/** 
		* Resetzt die StringListen
		*/
		protected void ResetStringLists()
		{
			// Only drops the references. It disposes nothing and leaves the object lists and the
			// combos as they are.
			this.mCostingYearStringList = null;
			this.mKoaFolderStringList = null;
			this.mPeriodStringList = null;
			this.mPeriodLeftStringList = null;
			this.mPeriodRightStringList = null;
			this.mBudgetStringList = null;
			this.mBudgetLeftStringList = null;
			this.mBudgetRightStringList = null;
			this.mPlanVariantStringList = null;
			this.mPlanLeftStringList = null;
			this.mPlanRightStringList = null;
		}

		/** 
		* Abhängige Felder für ein Jahr wurden geändert
		*/
		protected void UpdateYearDependentFields()
		{
			// The period list and both comparison budget lists are discarded, so they are rebuilt
			// for the new period year.
			DisposeObject(mPeriodStringList);
			mPeriodStringList = null;
			DisposeObject(mBudgetLeftStringList);
			mBudgetLeftStringList = null;
			DisposeObject(mBudgetRightStringList);
			mBudgetRightStringList = null;

			// With no years loaded or no selection this counts as a change. Otherwise the filter's
			// year ObjectID is compared with the selected one: filter year A and combo year B give
			// true.
			bool costingYearChanged = true;
			if (this.mCostingYears != null && this.mFrame.YearComboBox.SelectedIndex > -1)
			{
				costingYearChanged = this.mFilter.Period.CostingYear.ObjectID != this.mCostingYears[this.mFrame.YearComboBox.SelectedIndex].ObjectID;
			}
			// All lists and combos go in by ref, so the helper can replace the fields themselves
			// for the period side.
			this.HandleYearDependentFields(ref this.mFrame.YearComboBox, costingYearChanged, ComboBoxType.PERIOD,
					ref this.mDistributionStringList, ref this.mDistributions, ref this.mFrame.DistributionComboBox,
					ref this.mBudgetStringList, ref this.mBudgetVariants, ref this.mBudgetVariantsNew, ref this.mFrame.BudgetVariantComboBox,
					ref this.mPlanVariantStringList, ref this.mPlanVariants, ref this.mFrame.PlanVariantVComboBox,
					ref this.mCurrencyStringList, ref this.mCurrencies, ref this.mFrame.CurrencyComboBox);

			// The valuation choices depend on the budget lists just loaded, so they are rebuilt
			// afterwards.
			this.FillValuationComboBox();


		}

		/** 
		* Abhängige Felder für ein Jahr links wurden geändert
		*/
		protected void UpdateYearLeftDependentFields()
		{

			// Only the left period list is discarded here; the left budget list goes through the
			// helper call below.
			DisposeObject(mPeriodLeftStringList);
			mPeriodLeftStringList = null;

			bool costingYearChanged = true;
			if (this.mCostingYears != null && this.mFrame.YearLeftComboBox.SelectedIndex > -1)
			{
				// Compares the filter's left-side year with the selected left year, in the same
				// way as the period version.
				costingYearChanged = this.mFilter.Comparison.LeftSide.CostingYear.ObjectID != this.mCostingYears[this.mFrame.YearLeftComboBox.SelectedIndex].ObjectID;
			}
			// The currency list and combo are shared by all three sides, so whichever year was
			// handled last decides the currencies shown.
			this.HandleYearDependentFields(ref this.mFrame.YearLeftComboBox, costingYearChanged, ComboBoxType.COMPARISON_LEFT,
					ref this.mDistributionLeftStringList, ref this.mDistributionsLeft, ref mFrame.DistributionLeftComboBox,
					ref this.mBudgetLeftStringList, ref this.mBudgetVariantsLeft, ref this.mBudgetVariantsLeftNew, ref mFrame.BudgetLeftComboBox,
					ref this.mPlanLeftStringList, ref this.mPlanVariantsLeft, ref mFrame.PlanVariantLeftVComboBox,
					ref this.mCurrencyStringList, ref this.mCurrencies, ref mFrame.CurrencyComboBox);



			// Rebuilt so the left valuation combo sees the budgets just loaded for the left year.
			this.FillValuationComboBox();

		}

		/** 
		* Abhängige Felder für ein Jahr 	rechts wurden geändert
		*/
		protected void UpdateYearRightDependentFields()
		{

			// Only the right period list is discarded here.
			DisposeObject(mPeriodRightStringList);
			mPeriodRightStringList = null;

			bool costingYearChanged = true;
			if (this.mCostingYears != null && this.mFrame.YearRightComboBox.SelectedIndex > -1)
			{
				// Compares the filter's right-side year with the selected right year.
				costingYearChanged = this.mFilter.Comparison.RightSide.CostingYear.ObjectID != this.mCostingYears[this.mFrame.YearRightComboBox.SelectedIndex].ObjectID;
			}

			// Same shared helper with the right-side fields, including the shared currency list.
			this.HandleYearDependentFields(ref this.mFrame.YearRightComboBox, costingYearChanged, ComboBoxType.COMPARISON_RIGHT,
					ref this.mDistributionRightStringList, ref this.mDistributionsRight, ref mFrame.DistributionRightComboBox,
					ref this.mBudgetRightStringList, ref this.mBudgetVariantsRight, ref this.mBudgetVariantsRightNew, ref this.mFrame.BudgetRightComboBox,
					ref this.mPlanRightStringList, ref this.mPlanVariantsRight, ref this.mFrame.PlanVariantRightVComboBox,
					ref this.mCurrencyStringList, ref this.mCurrencies, ref this.mFrame.CurrencyComboBox);

			// Rebuilt so the right valuation combo sees the budgets just loaded for the right
			// year.
			this.FillValuationComboBox();

		}

		/** 
		* Die Periodeauswahl-Auswahl aktualisieren
		*/
		protected void UpdatePeriod()
		{
			// Binds the shared UpdatePeriod overload to the period-mode year, distribution and
			// period fields.
			this.UpdatePeriod(ref this.mFrame.YearComboBox, ref this.mDistributions,
					ref this.mFrame.DistributionComboBox, ref this.mPeriodStringList, ref this.mPeriods,
					ref this.mFrame.PeriodFromComboBox, ref this.mFrame.PeriodComboBox, ComboBoxType.PERIOD);
		}

		//
		// * Die linke Periodeauswahl-Auswahl aktualisieren
		//
		protected void UpdatePeriodLeft()
		{
			// Binds the shared UpdatePeriod overload to the left comparison fields.
			this.UpdatePeriod(ref this.mFrame.YearLeftComboBox, ref this.mDistributionsLeft,
					ref this.mFrame.DistributionLeftComboBox, ref this.mPeriodLeftStringList, ref this.mPeriodsLeft,
					ref this.mFrame.PeriodLeftFromComboBox, ref this.mFrame.PeriodLeftComboBox, ComboBoxType.COMPARISON_LEFT);
		}

		//
		// * Die rechte Periodeauswahl-Auswahl aktualisieren
		//
		protected void UpdatePeriodRight()
		{
			// Binds the shared UpdatePeriod overload to the right comparison fields.
			this.UpdatePeriod(ref this.mFrame.YearRightComboBox, ref this.mDistributionsRight,
					ref this.mFrame.DistributionRightComboBox, ref this.mPeriodRightStringList, ref this.mPeriodsRight,
					ref this.mFrame.PeriodRightFromComboBox, ref this.mFrame.PeriodRightComboBox, ComboBoxType.COMPARISON_RIGHT);
		}

		//
		//     * Füllt die Auswahl der Bewertungskombobox abhängig von den Rechten des Nutzers
		//
		protected void FillValuationComboBox()
		{

			// Without a costing setup (no company, empty OID or empty year text), all three
			// valuation combos stay as they are.
			SetCurrentCostingSetup();

			if (mCostingSetup != null)
			{
				// All three lists are built fresh on each call, and actual costing always comes
				// first.
				this.mDynamicValuationComboBoxStringList = new TTntStringList();
				this.mDynamicLeftValuationComboBoxStringList = new TTntStringList();
				this.mDynamicRightValuationComboBoxStringList = new TTntStringList();
				this.mDynamicValuationComboBoxStringList.Add(this.mBwaTypStringList.GetString(AnalyseBwaEnum.ANALYSEBWAENUM_ISTKOSTENRECHNUNG));
				this.mDynamicLeftValuationComboBoxStringList.Add(this.mBwaTypStringList.GetString(AnalyseBwaEnum.ANALYSEBWAENUM_ISTKOSTENRECHNUNG));
				this.mDynamicRightValuationComboBoxStringList.Add(this.mBwaTypStringList.GetString(AnalyseBwaEnum.ANALYSEBWAENUM_ISTKOSTENRECHNUNG));

				// The period side gets both BUDGET and OBSOLETGENEHMBUDGET when it has budgets.
				// With 2 budgets, plan variants present and neither costing option on, it shows
				// actual, budget, obsolete budget and plan variant.
				if (this.mBudgetVariants != null || this.mBudgetVariantsNew != null)
				{
					if (mBudgetVariants.Count > 0 || mBudgetVariantsNew.Count > 0)
					{
						this.mDynamicValuationComboBoxStringList.Add(this.mBwaTypStringList.GetString(AnalyseBwaEnum.ANALYSEBWAENUM_BUDGET));
						this.mDynamicValuationComboBoxStringList.Add(this.mBwaTypStringList.GetString(AnalyseBwaEnum.ANALYSEBWAENUM_OBSOLETGENEHMBUDGET));
					}
				}

				// A comparison side gets only BUDGET, and only when its own year has budgets.
				if (this.mBudgetVariantsLeft != null || this.mBudgetVariantsLeftNew != null)
				{
					if (mBudgetVariantsLeft.Count > 0 || mBudgetVariantsLeftNew.Count > 0)
					{
						this.mDynamicLeftValuationComboBoxStringList.Add(this.mBwaTypStringList.GetString(AnalyseBwaEnum.ANALYSEBWAENUM_BUDGET));
					}
				}

				if (this.mBudgetVariantsRight != null || this.mBudgetVariantsRightNew != null)
				{
					if (mBudgetVariantsRight.Count > 0 || mBudgetVariantsRightNew.Count > 0)
					{
						this.mDynamicRightValuationComboBoxStringList.Add(this.mBwaTypStringList.GetString(AnalyseBwaEnum.ANALYSEBWAENUM_BUDGET));
					}
				}

				if (mCostingSetup != null)
				{
					// Plan variants and the direct and target costing options come from the setup
					// and are added to all three lists alike.
					if (mCostingSetup.PlanVariants.Count > 0)
					{
						this.mDynamicValuationComboBoxStringList.Add(this.mBwaTypStringList.GetString(AnalyseBwaEnum.ANALYSEBWAENUM_PLANKOSTENVARIANTE));
						this.mDynamicLeftValuationComboBoxStringList.Add(this.mBwaTypStringList.GetString(AnalyseBwaEnum.ANALYSEBWAENUM_PLANKOSTENVARIANTE));
						this.mDynamicRightValuationComboBoxStringList.Add(this.mBwaTypStringList.GetString(AnalyseBwaEnum.ANALYSEBWAENUM_PLANKOSTENVARIANTE));
					}

					if (mCostingSetup.IsDirectCostingEnabled)
					{
						this.mDynamicValuationComboBoxStringList.Add(this.mBwaTypStringList.GetString(AnalyseBwaEnum.ANALYSEBWAENUM_GRENZPLANKOSTENRECHNUNG));
						this.mDynamicLeftValuationComboBoxStringList.Add(this.mBwaTypStringList.GetString(AnalyseBwaEnum.ANALYSEBWAENUM_GRENZPLANKOSTENRECHNUNG));
						this.mDynamicRightValuationComboBoxStringList.Add(this.mBwaTypStringList.GetString(AnalyseBwaEnum.ANALYSEBWAENUM_GRENZPLANKOSTENRECHNUNG));
					}

					if (mCostingSetup.IsTargetCostingEnabled)
					{
						this.mDynamicValuationComboBoxStringList.Add(this.mBwaTypStringList.GetString(AnalyseBwaEnum.ANALYSEBWAENUM_ZIELKOSTENRECHNUNG));
						this.mDynamicLeftValuationComboBoxStringList.Add(this.mBwaTypStringList.GetString(AnalyseBwaEnum.ANALYSEBWAENUM_ZIELKOSTENRECHNUNG));
						this.mDynamicRightValuationComboBoxStringList.Add(this.mBwaTypStringList.GetString(AnalyseBwaEnum.ANALYSEBWAENUM_ZIELKOSTENRECHNUNG));

					}
				}

				// After each refill the filter's stored type is reselected through the dynamic
				// list, since the indices changed.
				this.mFrame.ValuationComboBox.Items.Clear();
				this.mFrame.ValuationComboBox.Items.AddRange(this.mDynamicValuationComboBoxStringList.Strings.ToArray());
				this.SetValuationComboBoxIndex(this.mFilter.Period.Type, ref mFrame.ValuationComboBox, mDynamicValuationComboBoxStringList, mBwaTypStringList);

				this.mFrame.ValuationLeftComboBox.Items.Clear();
				this.mFrame.ValuationLeftComboBox.Items.AddRange(this.mDynamicLeftValuationComboBoxStringList.Strings.ToArray());
				this.SetValuationComboBoxIndex(this.mFilter.Comparison.LeftSide.Type, ref mFrame.ValuationLeftComboBox, mDynamicLeftValuationComboBoxStringList, mBwaTwoTypStringList);

				this.mFrame.ValuationRightComboBox.Items.Clear();
				this.mFrame.ValuationRightComboBox.Items.AddRange(this.mDynamicRightValuationComboBoxStringList.Strings.ToArray());
				this.SetValuationComboBoxIndex(this.mFilter.Comparison.RightSide.Type, ref mFrame.ValuationRightComboBox, mDynamicRightValuationComboBoxStringList, mBwaTwoTypStringList);
			}
		}

		/** 
		* Liefert das Kalkulationsschema aus den Controller zurück und gibt diesem das korrekte Objekt zurück
		*/
		protected void SetCurrentCostingSetup()
		{

			// The setup is cleared first, so every early return leaves it null.
			string companyOid = null;
			string costingYearString = null;
			CostingYear costingYear = null;
			this.mCostingSetup = null;
			CompanyShort company = this.mDocumentController.GetCurrentCompany();
			if (company != null)
			{
				companyOid = company.ObjectID;
				if (string.IsNullOrEmpty(companyOid))
				{
					return;
				}
				// The year always comes from the period-mode year combo's text, in comparison mode
				// as well.
				costingYearString = this.mFrame.YearComboBox.Text;
				if (string.IsNullOrEmpty(costingYearString))
				{
					return;
				}
				// The shown year code is resolved to a CostingYear for the company before the
				// setup is fetched.
				costingYear = CostingYear.GetCostingYearByCode(companyOid, costingYearString);

				// The setup that CostingSetup.GetCostingSetup returns is wrapped in a new
				// CostingSetup.
				this.mCostingSetup = new CostingSetup(CostingSetup.GetCostingSetup(companyOid, costingYear.ObjectID));
			}
		}

		/** 
		* Überprüft, ob das (direkt)-verurusachungsgerechte Auswertungsgruppenfeld aktiviert werden soll.
		*/
		protected void SetIsWithFixAndVarOptionenVCheckBox()
		{

			// With no setup the checkbox keeps its state. Otherwise it follows
			// IsDirectCostingEnabled, and RetrieveData ANDs Enabled with Checked, so a disabled
			// box always yields false.
			this.SetCurrentCostingSetup();
			if (mCostingSetup != null)
			{
				bool isDirect = mCostingSetup.IsDirectCostingEnabled;
				if (isDirect)
				{
					this.mFrame.VCheckBoxWithFixAndVar.Visible = true;
					this.mFrame.VCheckBoxWithFixAndVar.Enabled = true;
					// Restores the user's earlier fix/var choice from the filter when direct
					// costing is on.
					this.mFrame.VCheckBoxWithFixAndVar.Checked = this.mFilter.IsWithFixAndVar;
					this.mFrame.IsWithFixAndVarVLabel.Visible = true;
				}
				else
				{
					this.mFrame.VCheckBoxWithFixAndVar.Checked = false;
					this.mFrame.VCheckBoxWithFixAndVar.Enabled = false;
					this.mFrame.VCheckBoxWithFixAndVar.Visible = false;
					this.mFrame.IsWithFixAndVarVLabel.Visible = false;
				}
			}
		}

		/** 
		* Überprüft, ob das Abweichungenfeld aktiviert werden soll.
		*/
		protected void SetIsWithVariancesOptionenVCheckBox()
		{
			// The variance option exists only in comparison mode and shows the filter's flag; in
			// period mode it is hidden and cleared.
			if (IsComparison)
			{
				this.mFrame.VPanelVariances.Visible = true;
				this.mFrame.VarianceCheckBox.Enabled = true;
				this.mFrame.VarianceCheckBox.Checked = this.mFilter.Comparison.IsWithVariance;
			}
			else
			{
				this.mFrame.VPanelVariances.Visible = false;
				this.mFrame.VarianceCheckBox.Checked = false;
				this.mFrame.VarianceCheckBox.Enabled = false;
			}
		}

		//Gibt den Index der Stringlist-Liste zurück.
		protected int GetComboBoxIndex(string valueAtIndex, TTntStringList comboBoxStringList)
		{
			// Returns -1 when the list is null or does not contain the value.
			int index = -1;
			if (comboBoxStringList != null)
			{
				index = comboBoxStringList.IndexOf(valueAtIndex);
			}
			return index;
		}

		// * Ändert die (De-)Aktivierung.
		// *
		// * @param analyseBwaType Auswertungstyp
		// * @param comboBox die Budget- oder Plankostenvarianten-ComboBox
		// * @param stringList Liste mit Budget oder Plankostenvarianten
		protected void ActivateBudgetAndPlanComboBox(AnalyseBwaEnum analyseBwaType, ref VarCom10.TVComboBox comboBox, TTntStringList stringList)
		{
			// Identifies the combo by reference against the frame's three budget and three plan
			// combos. An unknown combo shows an error message, and both flags stay false.
			bool isBudget = false;
			bool isPlan = false;
			if (comboBox == mFrame.BudgetVariantComboBox || comboBox == mFrame.BudgetLeftComboBox || comboBox == mFrame.BudgetRightComboBox)
			{
				isBudget = true;
			}
			else if (comboBox == mFrame.PlanVariantVComboBox || comboBox == mFrame.PlanVariantLeftVComboBox || comboBox == mFrame.PlanVariantRightVComboBox)
			{
				isPlan = true;
			}
			else
			{
				TVMessageDialog.ShowMessage("Fehler in CostingAnalysisSearchDetailState::ActivateBudgetAndPlanComboBox()!");
			}
			// A combo is filled when the valuation matches its kind: BUDGET for budget combos,
			// PLANKOSTENVARIANTE for plan combos, and OBSOLETGENEHMBUDGET for both.
			if (analyseBwaType == AnalyseBwaEnum.ANALYSEBWAENUM_OBSOLETGENEHMBUDGET || (isBudget && analyseBwaType == AnalyseBwaEnum.ANALYSEBWAENUM_BUDGET) || (isPlan && analyseBwaType == AnalyseBwaEnum.ANALYSEBWAENUM_PLANKOSTENVARIANTE))
			{
				// With no string list the combo is left as it is.
				if (stringList != null)
				{
					// With OBSOLETGENEHMBUDGET the plan combo is filled but stays disabled.
					comboBox.Enabled = !(analyseBwaType == AnalyseBwaEnum.ANALYSEBWAENUM_OBSOLETGENEHMBUDGET && isPlan);
					comboBox.Items.Clear();
					comboBox.Items.AddRange(stringList.Strings.ToArray());
					// The first entry is selected after a refill.
					comboBox.SelectedIndex = 0;
				}
			}
			else
			{
				// For any other valuation the combo moves to the list's empty entry, if it has
				// one, and is disabled.
				int index = this.GetComboBoxIndex("", stringList);
				if (index > -1)
				{
					comboBox.SelectedIndex = index;
				}
				comboBox.Enabled = false;
			}
		}

		protected void CostQuantitySelectionVComboBox()
		{

			// Rebuilt on each call. Amount-only is always first and cost derivation always last.
			// The monthly percentage option sits between them only when the distribution
			// qualifies.
			this.mDynCostQuantitySelectionEnumStringList = new TTntStringList();

			// Absolut nur Betragswert sollte erscheinen wenn "Grundverrechnung". Sollte nicht nur bei gewählter Distribution 12 erscheinen!

			this.mDynCostQuantitySelectionEnumStringList.Add(this.mCostQuantitySelectionEnumStringList.GetString(CostQuantitySelectionEnum.ABSOLUTE_NUR_BETRAGSWERT));
			bool existsDistributionIsGreaterOrEqualThanAMonth = false;

			// Period mode checks its single distribution; comparison mode needs both sides
			// selected and both at least a month.
			if (!IsComparison)
			{
				if (this.mFrame.DistributionComboBox.SelectedIndex > -1 &&
					this.DistributionIsGreaterOrEqualThanAMonth(this.GetPeriodTypeEnum(this.mFrame.DistributionComboBox.SelectedIndex, ComboBoxType.PERIOD)))
				{
					existsDistributionIsGreaterOrEqualThanAMonth = true;
				}
			}
			else if (IsComparison)
			{
				if (this.mFrame.DistributionLeftComboBox.SelectedIndex > -1 &&
					this.mFrame.DistributionRightComboBox.SelectedIndex > -1 &&
					this.DistributionLeftIsGreaterOrEqualThanAMonth() &&
					this.DistributionRightIsGreaterOrEqualThanAMonth())
				{
					existsDistributionIsGreaterOrEqualThanAMonth = true;
				}
			}
			// These two analysis types never offer the monthly percentage option, whatever the
			// distribution.
			if (this.GetAnalysisType() == AuswertungEnum.AUSWERTUNGENUM_INTERNERZINSFUSSKALKULATION || this.GetAnalysisType() == AuswertungEnum.AUSWERTUNGENUM_MEHRPERIODENKALKULATION)
			{
				existsDistributionIsGreaterOrEqualThanAMonth = false;
			}
			if (existsDistributionIsGreaterOrEqualThanAMonth)
			{
				this.mDynCostQuantitySelectionEnumStringList.Add(this.mCostQuantitySelectionEnumStringList.GetString(CostQuantitySelectionEnum.PROZENTUALE_KOSTENVERTEILUNG_AUF_MONATSEBENE));
			}
			this.mDynCostQuantitySelectionEnumStringList.Add(this.mCostQuantitySelectionEnumStringList.GetString(CostQuantitySelectionEnum.ABSOLUTE_KOSTENHERLEITUNG));

			this.mFrame.CostQuantitySelectionVComboBox.Items.Clear();
			this.mFrame.CostQuantitySelectionVComboBox.Items.AddRange(this.mDynCostQuantitySelectionEnumStringList.Strings.ToArray());

			// With three entries the filter's enum value is used directly as the index. With two,
			// cost derivation moves to index 1 because the middle entry is missing.
			if (existsDistributionIsGreaterOrEqualThanAMonth)
			{
				this.mFrame.CostQuantitySelectionVComboBox.SelectedIndex = (int)mFilter.CostQuantitySelection;
			}
			else
			{
				if (mFilter.CostQuantitySelection == CostQuantitySelectionEnum.ABSOLUTE_KOSTENHERLEITUNG)
				{
					this.mFrame.CostQuantitySelectionVComboBox.SelectedIndex = 1;
				}
				else
				{
					this.mFrame.CostQuantitySelectionVComboBox.SelectedIndex = (int)mFilter.CostQuantitySelection;
				}
			}

			// When nothing ends up selected, the first entry, amount-only, is selected.
			if (this.mFrame.CostQuantitySelectionVComboBox.SelectedIndex < 0)
			{
				this.mFrame.CostQuantitySelectionVComboBox.SelectedIndex = 0;
			}

			// Writes the visible choice back to the filter and syncs the quantities checkbox.
			this.CostQuantitySelectionVComboBoxChangeEvent();
		}

		/** 
		* Managed das Ändern des aktuellen Geschäftsjahres
		*/
		protected void ChangeOfYearComboBoxes()
		{
			// Period mode needs only YearComboBoxChange, which already runs the distribution and
			// valuation steps.
			if (!IsComparison)
			{
				YearComboBoxChange();
			}
			else
			{
				// Comparison mode updates both sides, then rebuilds the valuation combos and
				// reruns the side valuation handlers against the new items.
				YearLeftComboBoxChange();
				YearRightComboBoxChange();
				FillValuationComboBox();
				if (!IsComparison)
				{
					ValuationComboBoxChange();
				}
				else
				{
					ValuationLeftComboBoxChange();
					ValuationRightComboBoxChange();
				}
			}
		}

		/** 
		* Distribution werden nochmal bearbeitet. wird auch von den 3 anderen verwendet.
		*
		* @param stringListDistribution
		* @param distributions die Distibutionen
		* @param costingYear das Geschäftsjahr
		* @param costingYearChanged hat sich das GJ geändert?
		* @param comboBoxType der Typ der ComboBox
		* @param distributionComboBox die (linke) Distributionsbezeichner ComboBox
		*/
		private void HandleDistribution(ref TTntStringList distributionStringList, ref List<FrameworkWrapper.PeriodDistributionShort> distributions, CostingYear costingYear, bool costingYearChanged, ComboBoxType comboBoxType, ref TVComboBox distributionComboBox)
		{
			// Rebuilds a side's distribution list when needed, then selects an entry and refreshes
			// that side's periods.
			int i;

			// Kein Geschaeftsjahr ausgewählt
			if (costingYear == null)
			{
				// Without a year there is nothing to load, and the list and combo stay as they
				// are.
				return;
			}

			// The list is rebuilt only at start, after a style change or on a year change.
			// Otherwise the existing list is kept and only the selection is handled below.
			if (this.mIsProgramStart || this.mAnalyseStyleTypeChanged || costingYearChanged)
			{
				DisposeObject(distributionStringList);
				distributionStringList = new TTntStringList();

				// Loads the distributions of the year's interval.
				List<FrameworkWrapper.PeriodDistributionShort> tmpDistributions = FrameworkWrapper.PeriodDistributionShort.GetPeriodDistributionsShort(costingYear.Interval.GetObjectID());
				int distCount = tmpDistributions.Count;

				// The field list is recreated with one placeholder per loaded distribution. Kept
				// entries overwrite it from the front, so indices 0 to tPos line up with the
				// string list.
				NetHelpers.delVec<FrameworkWrapper.PeriodDistributionShort>(ref distributions);
				distributions = new List<FrameworkWrapper.PeriodDistributionShort>();

				for (i = 0; i < distCount; i++)
				{
					distributions.Add(new FrameworkWrapper.PeriodDistributionShort());
				}

				FrameworkWrapper.PeriodDistributionShort dist = null;
				FrameworkWrapper.PeriodTypeEnum periodType = FrameworkWrapper.PeriodTypeEnum.JAHR;
				int yearPos = 0;
				int tPos = -1;

				// With no distributions a message is shown, and the method returns before the
				// combo is refilled.
				if (distCount == 0)
				{
					TVMessageDialog.ShowMessage("Das Geschäftsjahr bzw. eines der zu vergleichenden Geschäftsjahre hat keine Distribution!(-> CostingAnalysisSearchDetailState::HandleDistribution()");
					return;
				}

				for (i = 0; i < distCount; i++)
				{
					bool existsPeriodType = true;
					dist = tmpDistributions[i];
					periodType = dist.GetPeriodType();
					// While monthly percentage is selected, distributions shorter than a month are
					// skipped. With 4 distributions and one skipped, the string list has 3 entries
					// and distributions[3] stays a placeholder.
					if (this.mFrame.CostQuantitySelectionVComboBox.SelectedIndex == (int)CostQuantitySelectionEnum.PROZENTUALE_KOSTENVERTEILUNG_AUF_MONATSEBENE)
					{
						if (DistributionIsSmallerThanAMonth(periodType))
						{
							existsPeriodType = false;
						}
					}
					if (existsPeriodType)
					{
						distributionStringList.Add(dist.GetLocalDescription());
						++tPos;
						distributions[tPos] = tmpDistributions[i];
					}
					// Die Jahresdistribution wird als Vorgabe gewählt
					if (periodType == FrameworkWrapper.PeriodTypeEnum.JAHR)
					{
						yearPos = tPos;
					}
				}

				tmpDistributions = null;

				distributionComboBox.Items.Clear();
				distributionComboBox.Items.AddRange(distributionStringList.Strings.ToArray());
				distributionComboBox.SelectedIndex = yearPos;
				// Clears the one-shot flag once a rebuild has used it.
				if (this.mAnalyseStyleTypeChanged)
				{
					this.mAnalyseStyleTypeChanged = false;
				}

			}

			// At start or on return from the details, the filter's distribution is looked up by
			// description; IndexOf gives -1 when it is missing, and index 0 is used instead.
			if (comboBoxType == ComboBoxType.PERIOD)
			{
				if (this.mBackFromDetails || this.mIsProgramStart)
				{
					distributionComboBox.SelectedIndex = distributionStringList.IndexOf(this.mFilter.Period.Distribution.GetLocalDescription());
				}
				if (distributionComboBox.SelectedIndex < 0)
				{
					distributionComboBox.SelectedIndex = 0;
				}
				this.UpdatePeriod();
			}
			else if (comboBoxType == ComboBoxType.COMPARISON_LEFT)
			{
				if (this.mBackFromDetails || this.mIsProgramStart)
				{
					distributionComboBox.SelectedIndex = distributionStringList.IndexOf(this.mFilter.Comparison.LeftSide.Distribution.GetLocalDescription());
				}
				if (distributionComboBox.SelectedIndex < 0)
				{
					distributionComboBox.SelectedIndex = 0;
				}
				this.UpdatePeriodLeft();
			}
			else if (comboBoxType == ComboBoxType.COMPARISON_RIGHT)
			{
				if (this.mBackFromDetails || this.mIsProgramStart)
				{
					distributionComboBox.SelectedIndex = distributionStringList.IndexOf(this.mFilter.Comparison.RightSide.Distribution.GetLocalDescription());
				}
				if (distributionComboBox.SelectedIndex < 0)
				{
					distributionComboBox.SelectedIndex = 0;
				}
				this.UpdatePeriodRight();
			}
		}
		/** 
		* Budget werden nochmal bearbeitet. wird auch von den 3 anderen verwendet.
		* @param budgetStringList
		* @param budgetVariants die Budgetvarianten die zu einem Geschäftsjahr gehören --> alt
		* @param budgetVariantsNew die Budgets die zu einem Geschäftsjahr gehören --> neu
		* @param costingYear das Geschäftsjahr
		* @param budgetVariantComboBox die (linke) Budgetauwahl ComboBox
		*/
		private void HandleBudget(ref TTntStringList budgetStringList, ref List<BudgetVariant> budgetVariants, ref List<BudgetTrunk> budgetVariantsNew, CostingYear costingYear, ref TVComboBox budgetVariantComboBox, ComboBoxType comboBoxType)
		{

			// Kein Geschaeftsjahr ausgewählt
			if (costingYear == null)
			{
				// Without a year the budget list and combo stay as they are.
				return;
			}
			DisposeObject(budgetStringList);
			budgetStringList = new TTntStringList();


			// The old budget variants of the year are reloaded into the field passed by ref.
			NetHelpers.delVec<BudgetVariant>(ref budgetVariants);
			budgetVariants = BudgetVariant.GetBudgetVariants(costingYear.ObjectID);



			// neue Budgets
			budgetVariantsNew = BudgetTrunk.GetBudgets(costingYear.ObjectID, costingYear.ObjectID, false);

			// Not used at the moment, but for the future possibly necessary
			mStartPosNewBudget = budgetVariants.Count;

			// Erst die alten Budgets ausgeben
			for (int i = 0; i < budgetVariants.Count; i++)
			{
				// Old budgets come first with their plain code. String index k below
				// mStartPosNewBudget is old budget k, and a higher index is new budget k minus
				// that count.
				budgetStringList.Add(budgetVariants[i].Code);
			}
			// Jetzt die neuen
			for (int i = 0; i < budgetVariantsNew.Count; i++)
			{
				// New budgets get a star, and supplements also get "+" and their count. Old B1,
				// new B2 and supplement B3 with 2 give B1, B2* and B3*+2.
				if (budgetVariantsNew[i].IsSupplement)
				{
					int supplementCount = budgetVariantsNew[i].SupplementCount;
					budgetStringList.Add(budgetVariantsNew[i].Code + "*+" + supplementCount);
				}
				else
				{
					// es werden die neuen und die alten Budgets ausgegeben, deswegen das Sternchen
					budgetStringList.Add(budgetVariantsNew[i].Code + "*");
				}
			}

		}

		/** 
		* Die Währungen werden gesetzt
		*
		* @param currencyStringList Liste Währungsbezeichner
		* @param currencies Die Liste der Währungen
		* @param costingYear Das Geschaeftsjahr
		* @param currencyComboBox Die ComboBox mit Währungen
		*/
		private void HandleCurrency(ref TTntStringList currencyStringList, ref List<FrameworkWrapper.VCurrency> currencies, CostingYear costingYear, ref TVComboBox currencyComboBox)
		{

			// Nothing is loaded without a year or a company.
			if (costingYear == null || this.mController.GetCurrentCompany() == null)
			{
				return;
			}
			DisposeObject(currencyStringList);
			currencyStringList = new TTntStringList();
			NetHelpers.delVec<FrameworkWrapper.VCurrency>(ref currencies);

			// This setup is fetched by company and year objects and only serves to read the
			// currencies.
			CostingSetup costingSetup = CostingSetup.GetCostingSetup(this.mController.GetCurrentCompany(), costingYear);
			currencies = new List<FrameworkWrapper.VCurrency>(costingSetup.SecondaryCurrencies);
			FrameworkWrapper.VCurrency baseCurrency = new FrameworkWrapper.VCurrency(costingSetup.BaseCurrency);
			// The base currency goes to index 0, ahead of the secondary ones. Base A with
			// secondaries B and C gives A, B, C.
			currencies.Insert(0, baseCurrency);

			int currenciesCount = currencies.Count;
			for (int i = 0; i < currenciesCount; i++)
			{
				currencyStringList.Add(currencies[i].Code);
			}

			currencyComboBox.Items.Clear();
			currencyComboBox.Items.AddRange(currencyStringList.Strings.ToArray());
			int index = 0;
			// On return from the details the filter's currency code is looked up; if it is
			// missing, IndexOf gives -1 and the combo ends up without a selection.
			if (this.mBackFromDetails)
			{
				index = currencyStringList.IndexOf(this.mFilter.Currency.Code);
			}
			currencyComboBox.SelectedIndex = index;
		}

		private bool DistributionIsGreaterOrEqualThanAMonth(FrameworkWrapper.PeriodTypeEnum enumType)
		{
			// At least a month means the opposite of DistributionIsSmallerThanAMonth for that
			// period type.
			return !DistributionIsSmallerThanAMonth(enumType);
		}

		private bool DistributionLeftIsGreaterOrEqualThanAMonth()
		{
			// Gets the period type of the selected left distribution through GetPeriodTypeEnum.
			return DistributionIsGreaterOrEqualThanAMonth(this.GetPeriodTypeEnum(this.mFrame.DistributionLeftComboBox.SelectedIndex, ComboBoxType.COMPARISON_LEFT));
		}

		private bool DistributionRightIsGreaterOrEqualThanAMonth()
		{
			return DistributionIsGreaterOrEqualThanAMonth(this.GetPeriodTypeEnum(this.mFrame.DistributionRightComboBox.SelectedIndex, ComboBoxType.COMPARISON_RIGHT));
		}

		/** 
		* Distributionsbezeichner behandeln
		*
		* @param resetStyleTypeFlag der Flag für den Auswertungstyp
		*/
		private void HandleDistributionComboBoxes(bool resetStyleTypeFlag)
		{
			// costingYearChanged is passed as false, so a rebuild happens only at start or after a
			// style change. Each side indexes mCostingYears with its year combo's selection, which
			// must exist.
			if (!IsComparison)
			{
				this.HandleDistribution(
					ref this.mDistributionStringList, ref this.mDistributions,
						this.mCostingYears[this.mFrame.YearComboBox.SelectedIndex], false,
						ComboBoxType.PERIOD, ref this.mFrame.DistributionComboBox);
			}
			else if (IsComparison)
			{
				HandleDistribution(
						ref this.mDistributionLeftStringList, ref this.mDistributionsLeft,
						this.mCostingYears[this.mFrame.YearLeftComboBox.SelectedIndex], false,
						ComboBoxType.COMPARISON_LEFT, ref this.mFrame.DistributionLeftComboBox);
				// The flag is set between the two sides, so the right side rebuilds even after the
				// left side's HandleDistribution has cleared it.
				if (resetStyleTypeFlag)
				{
					this.mAnalyseStyleTypeChanged = true;
				}

				HandleDistribution(
						ref this.mDistributionRightStringList, ref this.mDistributionsRight,
						this.mCostingYears[this.mFrame.YearRightComboBox.SelectedIndex], false,
						ComboBoxType.COMPARISON_RIGHT, ref this.mFrame.DistributionRightComboBox);
			}
		}

		private void HandleDistributionComboBoxes()
		{
			// The parameterless overload never sets the style-change flag.
			HandleDistributionComboBoxes(false);
		}

		public bool IsComparison
		{
			get
			{
				// Mode checks follow the visible list-type selection (index 1 means comparison),
				// not mFilter.IsAnalyseStyleTypePeriodic.
				return mFrame.ListTypeComboBox.SelectedIndex == 1;
			}
		}
	}
}
