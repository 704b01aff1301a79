/*
 * Keeps the search state's company, business-year, period and budget selections in step with the
 * filter. UpdateCompany reloads the cost-type hierarchies into the group combo and calls FillData.
 * For a kept filter it calls UpdateCostingYears, which fills the three year combos (period, left
 * and right comparison) and then triggers ChangeOfYearComboBoxes. HandleYearDependentFields and
 * UpdatePeriod take lists and combos by ref, so one routine serves each of the three sides, and
 * each releases the old list before replacing it. The combo change handlers write the selected
 * period or budget into the matching filter side.
 */
using System;
using System.Collections.Generic;
using VarCom10;
using BaseWrapper;
using BasicCostingWrapper;
using CostingAnalyseStringLists;
using CostingStringLists;

namespace VCostingAnalysis
{
	/** 
	* Der zweite Teil des Suchzustands: Geschäftsjahre, Firma, die vom Geschäftsjahr abhängigen
	* Felder (Distributionen, Budgets, Planvarianten, Währungen), die Perioden und die Ereignisse
	* der Perioden- und Budgetauswahl.
	*/
	public abstract partial class CostingAnalysisSearchDetailState
	{
		/** 
		* Liefert die Auswertungsart des Dokuments
		*/
		public AuswertungEnum GetAnalysisType()
		{
			return mAnalysisType;
		}

		/** 
		* Lädt nach einem Wechsel der Firma deren Kostenartenhierarchien, den gespeicherten Filter
		* und die Geschäftsjahre.
		*/
		protected void UpdateCompany()
		{
			CompanyShort company = this.mController.GetCurrentCompany();
			this.ResetStringLists();
			// Only hierarchies of type CostType for the current company are loaded.
			this.mKoaFolders = CostingHierarchy.GetCostingHierarchies(HierarchyTypeEnum.CostType, company.ObjectID);
			this.mKoaFolderStringList = new TTntStringList();
			// The empty first entry shifts every hierarchy by one, so combo index 0 means "no
			// hierarchy".
			this.mKoaFolderStringList.Add("");
			foreach (CostingHierarchy folder in this.mKoaFolders)
			{
				this.mKoaFolderStringList.Add(folder.Code);
			}
			this.mFrame.GroupComboBox.Items.Clear();
			this.mFrame.GroupComboBox.Items.AddRange(this.mKoaFolderStringList.Strings.ToArray());
			this.mIsProgramStart = true;
			this.FillData();
			if (!this.mFilter.IsNew())
			{
				// A kept filter: the year combos are filled and set to its years.
				this.UpdateCostingYears();
			}
			// A null hierarchy gives 0. A code not in the list gives -1, which Math.Max turns into
			// the empty entry.
			int folderIndex = this.mFilter.KoaHierarchie == null ? 0 : this.mKoaFolderStringList.IndexOf(this.mFilter.KoaHierarchie.Code);
			this.mFrame.GroupComboBox.SelectedIndex = Math.Max(0, folderIndex);
			// The hierarchy change is run explicitly after the index is set.
			this.HierarchicComboBoxChange();
		}

		/** 
		* Füllt die Geschäftsjahre der Firma in die Jahres-Comboboxen, wählt das Jahr des Filters,
		* sonst das aktuelle Geschäftsjahr, und lädt die davon abhängigen Felder.
		*/
		protected void UpdateCostingYears()
		{
			string oidCompany = this.mController.GetCurrentCompany().ObjectID;
			// The previous year list is released before the new one is loaded.
			NetHelpers.delVec<CostingYear>(ref this.mCostingYears);
			this.mCostingYears = CostingYear.GetCostingYears(oidCompany);
			this.mCostingYearStringList = new TTntStringList();
			foreach (CostingYear year in this.mCostingYears)
			{
				this.mCostingYearStringList.Add(year.Code);
			}
			CostingYear current = CostingYear.GetCurrentCostingYear(oidCompany);
			// If there is no current year, or its code is not found, the default falls back to the
			// first year.
			int currentIndex = current == null ? 0 : Math.Max(0, this.mCostingYearStringList.IndexOf(current.Code));
			// All three combos get the same year list. Each prefers its own filter side's year and
			// otherwise shows the current year.
			this.FillYearComboBox(this.mFrame.YearComboBox, this.mFilter.Period.CostingYear, currentIndex);
			this.FillYearComboBox(this.mFrame.YearLeftComboBox, this.mFilter.Comparison.LeftSide.CostingYear, currentIndex);
			this.FillYearComboBox(this.mFrame.YearRightComboBox, this.mFilter.Comparison.RightSide.CostingYear, currentIndex);
			this.ChangeOfYearComboBoxes();
		}

		private void FillYearComboBox(TVComboBox yearComboBox, CostingYear selected, int defaultIndex)
		{
			yearComboBox.Items.Clear();
			yearComboBox.Items.AddRange(this.mCostingYearStringList.Strings.ToArray());
			// A null year or an empty code skips the lookup and uses the default index.
			int index = selected == null || string.IsNullOrEmpty(selected.Code) ? -1 : this.mCostingYearStringList.IndexOf(selected.Code);
			yearComboBox.SelectedIndex = index >= 0 ? index : defaultIndex;
		}

		/** 
		* Setzt die Bewertungs-Combobox auf den Eintrag der Bewertung, sonst auf den ersten.
		*/
		protected void SetValuationComboBoxIndex(AnalyseBwaEnum type, ref TVComboBox comboBox, TTntStringList comboBoxStringList, BwaTypStringList bwaTypStringList)
		{
			int index = this.GetComboBoxIndex(bwaTypStringList.GetString(type), comboBoxStringList);
			// The index is set only when the combo has entries. An index below 0 selects the first
			// entry.
			if (comboBox.Items.Count > 0)
			{
				comboBox.SelectedIndex = index >= 0 ? index : 0;
			}
		}

		/** 
		* Lädt zum gewählten Geschäftsjahr die Distributionen, Budgets, Planvarianten und Währungen.
		*/
		private void HandleYearDependentFields(ref TVComboBox yearComboBox, bool costingYearChanged, ComboBoxType comboBoxType,
			ref TTntStringList distributionStringList, ref List<FrameworkWrapper.PeriodDistributionShort> distributions, ref TVComboBox distributionComboBox,
			ref TTntStringList budgetStringList, ref List<BudgetVariant> budgetVariants, ref List<BudgetTrunk> budgetVariantsNew, ref TVComboBox budgetComboBox,
			ref PlanVariantStringList planStringList, ref List<PlanVariant> planVariants, ref TVComboBox planComboBox,
			ref TTntStringList currencyStringList, ref List<FrameworkWrapper.VCurrency> currencies, ref TVComboBox currencyComboBox)
		{
			// The combo index is used directly on mCostingYears, because the combos were filled
			// from mCostingYearStringList in the same order.
			int yearIndex = yearComboBox.SelectedIndex;
			if (this.mCostingYears == null || yearIndex < 0 || yearIndex >= this.mCostingYears.Count)
			{
				return;
			}
			CostingYear costingYear = this.mCostingYears[yearIndex];
			this.HandleDistribution(ref distributionStringList, ref distributions, costingYear, costingYearChanged, comboBoxType, ref distributionComboBox);
			this.HandleBudget(ref budgetStringList, ref budgetVariants, ref budgetVariantsNew, costingYear, ref budgetComboBox, comboBoxType);
			// The old plan string list and plan variants are released, then rebuilt from the
			// costing setup for this company and year.
			DisposeObject(planStringList);
			planStringList = new PlanVariantStringList();
			NetHelpers.delVec<PlanVariant>(ref planVariants);
			planVariants = CostingSetup.GetCostingSetup(this.mController.GetCurrentCompany(), costingYear).PlanVariants;
			foreach (PlanVariant plan in planVariants)
			{
				planStringList.Add(plan.Code);
			}
			this.HandleCurrency(ref currencyStringList, ref currencies, costingYear, ref currencyComboBox);
		}

		/** 
		* Füllt die Perioden der gewählten Distribution in die Von- und Bis-Comboboxen und wählt die
		* Perioden des Filters, sonst die erste und die letzte.
		*/
		private void UpdatePeriod(ref TVComboBox yearComboBox, ref List<FrameworkWrapper.PeriodDistributionShort> distributions,
			ref TVComboBox distributionComboBox, ref TTntStringList periodStringList, ref List<FrameworkWrapper.Period> periods,
			ref TVComboBox periodFromComboBox, ref TVComboBox periodUntilComboBox, ComboBoxType comboBoxType)
		{
			int distIndex = distributionComboBox.SelectedIndex;
			// Without a valid distribution selection, the period list and both combos are left
			// unchanged.
			if (distributions == null || distIndex < 0 || distIndex >= distributions.Count)
			{
				return;
			}
			NetHelpers.delVec<FrameworkWrapper.Period>(ref periods);
			periods = distributions[distIndex].GetPeriods();
			DisposeObject(periodStringList);
			periodStringList = new TTntStringList();
			foreach (FrameworkWrapper.Period period in periods)
			{
				periodStringList.Add(period.GetLocalDescription());
			}
			// PERIOD selects mFilter.Period and COMPARISON_LEFT selects the left side. Any other
			// type selects the right side.
			AnalyseFilterPeriod side = comboBoxType == ComboBoxType.PERIOD ? this.mFilter.Period
				: comboBoxType == ComboBoxType.COMPARISON_LEFT ? this.mFilter.Comparison.LeftSide : this.mFilter.Comparison.RightSide;
			// Filter periods are matched by ObjectID. A missing or unmatched period gives -1.
			int fromIndex = side.FromPeriod == null ? -1 : periods.FindIndex(p => p.ObjectID == side.FromPeriod.ObjectID);
			int untilIndex = side.UntilPeriod == null ? -1 : periods.FindIndex(p => p.ObjectID == side.UntilPeriod.ObjectID);
			periodFromComboBox.Items.Clear();
			periodFromComboBox.Items.AddRange(periodStringList.Strings.ToArray());
			periodUntilComboBox.Items.Clear();
			periodUntilComboBox.Items.AddRange(periodStringList.Strings.ToArray());
			if (periods.Count > 0)
			{
				periodFromComboBox.SelectedIndex = fromIndex >= 0 ? fromIndex : 0;
				// For example, with 12 periods and no filter periods, "from" becomes index 0 and
				// "until" becomes index 11.
				periodUntilComboBox.SelectedIndex = untilIndex >= 0 ? untilIndex : periods.Count - 1;
			}
		}

		/** 
		* Die Periodenlänge der Distribution an der Stelle der Distributions-Combobox
		*/
		private FrameworkWrapper.PeriodTypeEnum GetPeriodTypeEnum(int index, ComboBoxType comboBoxType)
		{
			List<FrameworkWrapper.PeriodDistributionShort> distributions = comboBoxType == ComboBoxType.PERIOD ? this.mDistributions
				: comboBoxType == ComboBoxType.COMPARISON_LEFT ? this.mDistributionsLeft : this.mDistributionsRight;
			// An out-of-range index or missing list falls back to JAHR.
			if (distributions == null || index < 0 || index >= distributions.Count)
			{
				return FrameworkWrapper.PeriodTypeEnum.JAHR;
			}
			return distributions[index].GetPeriodType();
		}

		private static bool DistributionIsSmallerThanAMonth(FrameworkWrapper.PeriodTypeEnum periodType)
		{
			// Only TAG and WOCHE count as shorter than a month.
			return periodType == FrameworkWrapper.PeriodTypeEnum.TAG || periodType == FrameworkWrapper.PeriodTypeEnum.WOCHE;
		}

		/** 
		* Übernimmt vor dem Weiterschalten eine noch nicht verlassene Eingabe im Objekt- und im Kostenartenfeld.
		*/
		protected void PerformOnExit()
		{
			this.mFrame.DynamicVEditPanel.PerformExit();
			this.mFrame.CostTypeBaseEditPanel.PerformExit();
		}

		public void PeriodFromComboBoxChange()
		{
			// The combo index matches the mPeriods index because both come from the same period
			// list.
			int selectedIndex = this.mFrame.PeriodFromComboBox.SelectedIndex;
			if (this.mPeriods != null && selectedIndex > -1 && selectedIndex < this.mPeriods.Count)
			{
				this.mFilter.Period.FromPeriod = new FrameworkWrapper.Period(this.mPeriods[selectedIndex]);
			}
		}

		public void PeriodComboBoxChange()
		{
			// This combo sets the until period, while PeriodFromComboBox sets the from period.
			int selectedIndex = this.mFrame.PeriodComboBox.SelectedIndex;
			if (this.mPeriods != null && selectedIndex > -1 && selectedIndex < this.mPeriods.Count)
			{
				this.mFilter.Period.UntilPeriod = new FrameworkWrapper.Period(this.mPeriods[selectedIndex]);
			}
		}

		public void BudgetVariantComboBoxChange()
		{
			// The three budget handlers differ only in the filter side and the lists they pass.
			this.SetBudget(this.mFilter.Period, this.mFrame.BudgetVariantComboBox, this.mBudgetVariants, this.mBudgetVariantsNew);
		}

		public void BudgetLeftComboBoxChange()
		{
			this.SetBudget(this.mFilter.Comparison.LeftSide, this.mFrame.BudgetLeftComboBox, this.mBudgetVariantsLeft, this.mBudgetVariantsLeftNew);
		}

		public void BudgetRightComboBoxChange()
		{
			this.SetBudget(this.mFilter.Comparison.RightSide, this.mFrame.BudgetRightComboBox, this.mBudgetVariantsRight, this.mBudgetVariantsRightNew);
		}

		/** 
		* Schreibt das gewählte Budget in den Filter: die alten Budgetvarianten stehen vorn in der
		* Liste, die Budgets aus Stamm und Nachträgen dahinter.
		*/
		private void SetBudget(AnalyseFilterPeriod side, TVComboBox budgetComboBox, List<BudgetVariant> budgetVariants, List<BudgetTrunk> budgetVariantsNew)
		{
			// Both fields are cleared first, so a disabled combo or an empty selection leaves the
			// side without any budget.
			side.Budget = null;
			side.BudgetTrunk = null;
			int index = budgetComboBox.SelectedIndex;
			// The combo box is enabled only for the budget valuations (ActivateBudgetAndPlanComboBox).
			if (!budgetComboBox.Enabled || index < 0 || budgetVariants == null)
			{
				return;
			}
			// For example, with 3 old variants and 2 budget trunks, index 1 sets Budget from
			// variant 1, index 4 sets BudgetTrunk from trunk 1, and index 5 sets neither.
			if (index < budgetVariants.Count)
			{
				side.Budget = new BudgetVariant(budgetVariants[index]);
			}
			else if (budgetVariantsNew != null && index - budgetVariants.Count < budgetVariantsNew.Count)
			{
				side.BudgetTrunk = new BudgetTrunk(budgetVariantsNew[index - budgetVariants.Count]);
			}
		}
	}
}
